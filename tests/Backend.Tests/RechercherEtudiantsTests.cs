/*
 * Runs the search program's Main in-process through TestSupport.RunMain and reads its XML results
 * back from the Trsout folder. Each test first registers students through
 * SauvegarderEtudiantsTests.Register, using unique names or NISS values from TestSupport.NextId so
 * earlier runs against the same service cannot match. The action argument selects the operation:
 * "1" searches and writes RechercherEtudiants, "0" reads by cfnum and writes ReadAllEtudiants. The
 * extern alias keeps this program's Etudiant and Program apart from the same-named types of the
 * save program.
 */
extern alias rechercher;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Etudiant = rechercher::ZENVIRA.wsRechercherEtudiants.Etudiant;
using Program = rechercher::ZENVIRA.wsRechercherEtudiants.Program;

namespace Backend.Tests
{
    public class RechercherEtudiantsTests
    {
        /// <summary>
        /// The output name is built from the "2023-2024" and "5" arguments, so changing either
        /// argument means changing the path too.
        /// </summary>
        static List<Etudiant> Run(string students, string action, string file)
        {
            string dir = TestSupport.WorkDir("<Export>" + students + "</Export>", out string input);
            TestSupport.RunMain(typeof(Program), "backend-client", "services-web.etnic.be", "5", "2023-2024", input, dir, action);
            return Lorrelin.wsDocA2022.SaveExtensions.LoadFromFile(new List<Etudiant>(), Path.Combine(dir, "Trsout", file + "_2023-2024_5.xml"));
        }

        /// <summary>
        /// NISS_GIPS is 0 with its Specified flag false, so every entry searches by name; each
        /// optional flag is the bool of "argument given", written as True or False.
        /// </summary>
        static string Search(string nom, string prenom = null, string date = null, string sexe = null) =>
            "<Etudiant><NISS_GIPS>0</NISS_GIPS><NISS_GIPS_Specified>false</NISS_GIPS_Specified><Nom_GIPS>" + nom + "</Nom_GIPS>" +
            "<Prenom_GIPS>" + prenom + "</Prenom_GIPS><Prenom_GIPS_Specified>" + (prenom != null) + "</Prenom_GIPS_Specified>" +
            "<DateNaissance_GIPS>" + date + "</DateNaissance_GIPS><DateNaissance_GIPS_Specified>" + (date != null) + "</DateNaissance_GIPS_Specified>" +
            "<Sexe_GIPS>" + sexe + "</Sexe_GIPS><Sexe_GIPS_Specified>" + (sexe != null) + "</Sexe_GIPS_Specified></Etudiant>";

        /// <summary>
        /// A search with no hit has a null etudiant array; mapping it to an empty one lets
        /// Assert.Empty and array equality work.
        /// </summary>
        static string[] Found(Etudiant etudiant) =>
            (etudiant.ReponseRechercherEtudiants.etudiant ?? new rechercher::ZENVIRA.wsRechercherEtudiants.EtudiantType[0]).Select(e => e.cfNum).ToArray();

        [Fact]
        public void SearchByNissFindsTheRegisteredStudentAndKeepsTheRequestId()
        {
            // The client certificate is only where the installer puts it, in CurrentUser\My.
            InstallationCertificatTests.Count(System.Security.Cryptography.X509Certificates.StoreName.Root, "backend-client", true);
            // The "87" prefix keeps these NISS values apart from the 85, 86 and 88 prefixes used
            // by the save tests.
            string niss = "87" + TestSupport.NextId();
            string cfNum = SauvegarderEtudiantsTests.Register(SauvegarderEtudiantsTests.Niss(niss))[0].ReponseEnregistrerEtudiant.cfNum;

            // Nom_GIPS is a throwaway value: with the NISS marked as specified, the assertions
            // expect the match on the NISS alone.
            var searched = Run("<Etudiant><NISS_GIPS>" + niss + "</NISS_GIPS><NISS_GIPS_Specified>true</NISS_GIPS_Specified><Nom_GIPS>X</Nom_GIPS></Etudiant>", "1", "RechercherEtudiants");

            Assert.True(searched[0].ReponseRechercherEtudiants.success);
            Assert.Equal(new[] { cfNum }, Found(searched[0]));
            Assert.Equal(niss, searched[0].ReponseRechercherEtudiants.etudiant[0].niss);
            Assert.True(System.Guid.TryParse(searched[0].RequestId, out _), "requestId header: " + searched[0].RequestId);
        }

        [Fact]
        public void SearchByNameSendsEachSetOfOptionalFieldsInItsOrder()
        {
            string nom = "Nom" + TestSupport.NextId();
            var registered = SauvegarderEtudiantsTests.Register(SauvegarderEtudiantsTests.Details(nom, "Marie", "2001-05-17", "F") +
                SauvegarderEtudiantsTests.Details(nom, "Jean", "2002-06-18", "M"));
            string marie = registered[0].ReponseEnregistrerEtudiant.cfNum, jean = registered[1].ReponseEnregistrerEtudiant.cfNum;

            // Nine searches map to results 0 to 8: the upper-cased name alone finds both;
            // lower-case "marie" finds Marie; a dd/MM/yyyy date finds Jean, as does the ISO date;
            // search 7 pairs Jean's name and date with the wrong sex and finds nothing, while
            // search 8 with sex M finds Jean.
            var searched = Run(Search(nom.ToUpper()) + Search(nom, prenom: "marie") + Search(nom, date: "18/06/2002") + Search(nom, sexe: "M") +
                Search(nom, prenom: "Jean", date: "2002-06-18") + Search(nom, prenom: "Marie", sexe: "F") + Search(nom, date: "17/05/2001", sexe: "F") +
                Search(nom, prenom: "Jean", date: "18/06/2002", sexe: "F") + Search(nom, prenom: "Jean", date: "18/06/2002", sexe: "M"), "1", "RechercherEtudiants");

            Assert.Equal(new[] { marie, jean }, Found(searched[0]));
            Assert.Equal(new[] { marie }, Found(searched[1]));
            Assert.Equal(new[] { jean }, Found(searched[2]));
            Assert.Equal(new[] { jean }, Found(searched[3]));
            Assert.Equal(new[] { jean }, Found(searched[4]));
            Assert.Equal(new[] { marie }, Found(searched[5]));
            Assert.Equal(new[] { marie }, Found(searched[6]));
            Assert.Empty(Found(searched[7]));
            Assert.Equal(new[] { jean }, Found(searched[8]));
        }

        [Fact]
        public void ReadByCfNumRecordsAnUnknownOneAndGoesOn()
        {
            string nom = "Nom" + TestSupport.NextId();
            string cfNum = SauvegarderEtudiantsTests.Register(SauvegarderEtudiantsTests.Details(nom, "Luc", "1999-12-31", "M"))[0].ReponseEnregistrerEtudiant.cfNum;

            // The unknown cfnum comes first to show that a failed read is recorded and the next
            // entry is still processed; fromdate is given in dd/MM/yyyy form.
            var read = Run("<Etudiant><cfnum>99999999</cfnum></Etudiant><Etudiant><cfnum>" + cfNum + "</cfnum><fromdate>01/09/2023</fromdate></Etudiant>", "0", "ReadAllEtudiants");

            Assert.False(read[0].ReponseLireEtudiant.success);
            Assert.Contains("inconnu", read[0].ReponseLireEtudiant.messages.error[0].description);
            Assert.True(read[1].ReponseLireEtudiant.success);
            Assert.Equal(nom, read[1].ReponseLireEtudiant.etudiant.nom);
            // The service returns the birth date in ISO form, as registered.
            Assert.Equal("1999-12-31", read[1].ReponseLireEtudiant.etudiant.dateNaissance);
        }
    }
}
