/*
 * Registers students by running the save program's Main in-process with action "1" and the
 * certificates the installer tests put in place, then loads SauvegarderEtudiants_2023-2024_5.xml
 * from Trsout. Niss and Details build input entries with Action NISS or DETAILS and are shared
 * with RechercherEtudiantsTests. The tests check one reply per entry, that refusals do not stop
 * the batch, and that a missing Trsin or Trsout folder raises an IOException. The last test swaps
 * the static SERVICE_TARGET_ADDRESS for a CaptureServer to inspect the exact requests sent.
 */
extern alias sauvegarder;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Etudiant = sauvegarder::ZENVIRA.wsSauvegarderEtudiants.Etudiant;
using Program = sauvegarder::ZENVIRA.wsSauvegarderEtudiants.Program;

namespace Backend.Tests
{
    public class SauvegarderEtudiantsTests
    {
        /// <summary>
        /// Niss("") yields an empty NISS_GIPS element, which the refusal test relies on.
        /// </summary>
        public static string Niss(string niss) => "<Etudiant><Action>NISS</Action><NISS_GIPS>" + niss + "</NISS_GIPS></Etudiant>";

        /// <summary>
        /// Birth country, place code, place name and nationality code are fixed; only nation and
        /// sex vary, defaulting to "B" and "F".
        /// </summary>
        public static string Details(string nom, string prenom, string date, string sexe = "F", string nation = "B") =>
            "<Etudiant><Action>DETAILS</Action><Nom_GIPS>" + nom + "</Nom_GIPS><Prenom_GIPS>" + prenom + "</Prenom_GIPS>" +
            "<Sexe_GIPS>" + sexe + "</Sexe_GIPS><DateNaissance_GIPS>" + date + "</DateNaissance_GIPS><CodePaysNaissance_GIPS>150</CodePaysNaissance_GIPS>" +
            "<CodeLieuNaissance_GIPS>21004</CodeLieuNaissance_GIPS><LieuNaissance_GIPS>Bruxelles</LieuNaissance_GIPS>" +
            "<Id_Nation_GIPS>" + nation + "</Id_Nation_GIPS><CodeNationnalite_GIPS>150</CodeNationnalite_GIPS></Etudiant>";

        /// <summary>Registers the students of the input through the program, with the installed certificates; returns its output file.</summary>
        public static List<Etudiant> Register(string students)
        {
            // WorkDir writes the Export document and returns the folder and input path; the
            // arguments are client subject, server subject, "5", year, input, folder and action.
            string dir = TestSupport.WorkDir("<Export>" + students + "</Export>", out string input);
            TestSupport.RunMain(typeof(Program), "backend-client", "services-web.etnic.be", "5", "2023-2024", input, dir, "1");
            return Lorrelin.wsDocA2022.SaveExtensions.LoadFromFile(new List<Etudiant>(),
                Path.Combine(dir, "Trsout", "SauvegarderEtudiants_2023-2024_5.xml"));
        }

        [Fact]
        public void RegistersByNissAndByDetailsAndSavesOthersUnsent()
        {
            // One id per test keeps its NISS and names unique across runs against the same
            // service.
            string id = TestSupport.NextId().ToString();

            // The AUTRE entry is neither NISS nor DETAILS, so it is kept in the output without a
            // reply, which is why saved[2].ReponseEnregistrerEtudiant is null.
            var saved = Register(Niss("85" + id) + Details("Nom" + id, "Marie", "2001-05-17") +
                "<Etudiant><Action>AUTRE</Action><Nom_GIPS>Nobody</Nom_GIPS></Etudiant>");

            Assert.Equal(3, saved.Count);
            Assert.True(saved[0].ReponseEnregistrerEtudiant.success);
            Assert.True(saved[1].ReponseEnregistrerEtudiant.success);
            Assert.NotEmpty(saved[0].ReponseEnregistrerEtudiant.cfNum);
            Assert.NotEqual(saved[0].ReponseEnregistrerEtudiant.cfNum, saved[1].ReponseEnregistrerEtudiant.cfNum);
            Assert.Null(saved[2].ReponseEnregistrerEtudiant);
            // Registering the same NISS again must return the same cfNum.
            Assert.Equal(saved[0].ReponseEnregistrerEtudiant.cfNum, Register(Niss("85" + id))[0].ReponseEnregistrerEtudiant.cfNum);
        }

        [Fact]
        public void MissingNissAndDuplicateDetailsAreRefusedWhileTheBatchGoesOn()
        {
            string id = TestSupport.NextId().ToString();

            // Entries run in order: the empty NISS is refused, the first Jean is saved, the
            // identical second Jean is refused as existing, and the last NISS still succeeds.
            var saved = Register(Niss("") + Details("Nom" + id, "Jean", "2000-01-02") +
                Details("Nom" + id, "Jean", "2000-01-02") + Niss("86" + id));

            Assert.False(saved[0].ReponseEnregistrerEtudiant.success);
            Assert.Contains("niss", saved[0].ReponseEnregistrerEtudiant.messages.error[0].description);
            Assert.True(saved[1].ReponseEnregistrerEtudiant.success);
            Assert.False(saved[2].ReponseEnregistrerEtudiant.success);
            Assert.Contains("existe déjà", saved[2].ReponseEnregistrerEtudiant.messages.error[0].description);
            Assert.True(saved[3].ReponseEnregistrerEtudiant.success);
        }

        [Fact]
        public void AnInputOrResultFileThatCannotBeWrittenStopsTheRun()
        {
            // Each pass builds a fresh work folder and deletes only one of the two folders, so
            // each case is tested on its own.
            foreach (string missing in new[] { "Trsin", "Trsout" })
            {
                string dir = TestSupport.WorkDir("<Export>" + Niss("88" + TestSupport.NextId()) + "</Export>", out string input);
                Directory.Delete(Path.Combine(dir, missing));

                Assert.ThrowsAny<IOException>(() =>
                    TestSupport.RunMain(typeof(Program), "backend-client", "services-web.etnic.be", "5", "2023-2024", input, dir, "1"));
            }
        }

        [Fact]
        public void SexOtherThanMOrFIsSentAsXAndBirthplaceCodeOnlyForBelgians()
        {
            // The static address is saved and restored in finally so later tests reach the real
            // service even if Register throws.
            string address = Program.SERVICE_TARGET_ADDRESS;
            using (var capture = new CaptureServer("<enregistrerEtudiantReponse><success xmlns=\"http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1\">true</success></enregistrerEtudiantReponse>"))
            {
                Program.SERVICE_TARGET_ADDRESS = capture.Address;
                try
                {
                    // The first entry has lower-case "m" and nation "B"; the second has "M" and
                    // nation "F".
                    Register(Details("Un", "A", "2001-01-01", "m", "B") + Details("Deux", "B", "2001-01-01", "M", "F"));
                }
                finally
                {
                    Program.SERVICE_TARGET_ADDRESS = address;
                }

                // One request per entry, in input order; the CaptureServer answers each with the
                // fixed success reply.
                Assert.Equal(2, capture.Requests.Count);
                // Per the test name, only exact "M" or "F" passes through, so "m" is sent as X,
                // and the place code 21004 is sent only for nation "B".
                Assert.Contains(">X</sexe>", capture.Requests[0]);
                Assert.Contains(">21004</code>", capture.Requests[0]);
                Assert.Contains(">M</sexe>", capture.Requests[1]);
                // For the non-"B" entry the code is left out but the place name is still sent as
                // the description.
                Assert.DoesNotContain("21004", capture.Requests[1]);
                Assert.Contains(">Bruxelles</description>", capture.Requests[1]);
            }
        }
    }
}
