/*
 * Runs the Document1 program as a process would, with action codes in its arguments, and checks
 * the XML files it writes under Trsout and Trsin. From the file names and assertions: action 1
 * writes UpdateDoc1 (modify), 0 writes ReadDocs1 (read) and 3 writes ApproveDoc1. Any other
 * number, or text that is not a number, only prints a message. Each result file carries the
 * request and its response per declaration, in input order, so tests can follow one declaration
 * across several runs. The input file is rewritten between runs to move a declaration through its
 * life, and the server keeps its state between runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Lorrelin.wsDoc1;
using Xunit;

namespace Backend.Tests
{
    public class Doc1Tests
    {
        /// <summary>
        /// Builds one Document1 element whose PK_TOrganisationsGIPS and etabId are both the given
        /// id; the school year, 77 and 1 are fixed, so the id alone keeps declarations apart.
        /// </summary>
        static string Declaration(int etabId, string lines) =>
            "<Document1><PK_TOrganisationsGIPS>" + etabId + "</PK_TOrganisationsGIPS><id><anneeScolaire>2023-2024</anneeScolaire>" +
            "<etabId>" + etabId + "</etabId><numAdmFormation>77</numAdmFormation><numOrganisation>1</numOrganisation></id>" +
            "<populationListe>" + lines + "</populationListe></Document1>";

        /// <summary>
        /// Two population lines, each setting different counts, so the read-back test can check
        /// that every field makes it through the round trip.
        /// </summary>
        const string Lines = "<population><coAnnEtude>1</coAnnEtude><nbEleveA>12</nbEleveA><nbEleveTotFem>7</nbEleveTotFem></population>" +
                             "<population><coAnnEtude>2</coAnnEtude><nbEleveB>3</nbEleveB></population>";

        /// <summary>
        /// Argument order: user, password, the number 5, school year, input file, working folder,
        /// action. The 5 and the year show up again in the output file names built by Output.
        /// </summary>
        static string Run(string dir, string input, string action) =>
            TestSupport.RunMain(typeof(Program), "user", "password", "5", "2023-2024", input, dir, action);

        /// <summary>
        /// Reads a result file back into the same list type; "UpdateDoc1" becomes
        /// Trsout/UpdateDoc1_2023-2024_5.xml.
        /// </summary>
        static List<PopulationDoc1> Output(string dir, string file) =>
            new List<PopulationDoc1>().LoadFromFile(Path.Combine(dir, "Trsout", file + "_2023-2024_5.xml"));

        [Fact]
        public void ModifierThenLireReturnsTheLinesSent()
        {
            string dir = TestSupport.WorkDir("<Export>" + Declaration(TestSupport.NextId(), Lines) + "</Export>", out string input);

            Run(dir, input, "1");
            Run(dir, input, "0");

            Assert.True(Output(dir, "UpdateDoc1")[0].ResponseModifier.success);
            var read = Output(dir, "ReadDocs1")[0].ResponseLire;
            Assert.True(read.success);
            // The declaration was never approved, so the approval flag read back is false.
            Assert.False(read.swAppD1);
            Assert.Equal(new[] { 1, 2 }, read.populationListe.Select(l => l.coAnnEtude));
            Assert.Equal(12, read.populationListe[0].nbEleveA);
            Assert.Equal(7, read.populationListe[0].nbEleveTotFem);
            Assert.Equal(3, read.populationListe[1].nbEleveB);
        }

        [Fact]
        public void ApprouverThenModifierIsRefused()
        {
            string dir = TestSupport.WorkDir("<Export>" + Declaration(TestSupport.NextId(), Lines) + "</Export>", out string input);

            // Approving before any modification is enough for the later modification to be
            // refused.
            Run(dir, input, "3");
            Run(dir, input, "1");

            var approved = Output(dir, "ApproveDoc1")[0].ResponseApprouver;
            Assert.True(approved.success);
            Assert.True(approved.swAppD1);
            var refused = Output(dir, "UpdateDoc1")[0].ResponseModifier;
            Assert.False(refused.success);
            Assert.Contains("approuvé", refused.messages.error[0].description);
        }

        [Fact]
        public void UnknownDeclarationOnLireIsRecordedAndTheBatchGoesOn()
        {
            int known = TestSupport.NextId();
            string dir = TestSupport.WorkDir("<Export>" + Declaration(known, Lines) + "</Export>", out string input);
            Run(dir, input, "1");
            // Rewrites the input: an id the server has never seen comes first, then the known one,
            // both with no lines, so the read keeps what action 1 stored earlier.
            File.WriteAllText(input, "<Export>" + Declaration(TestSupport.NextId(), "") + Declaration(known, "") + "</Export>");

            Run(dir, input, "0");

            var read = Output(dir, "ReadDocs1");
            Assert.False(read[0].ResponseLire.success);
            Assert.Contains("inconnu", read[0].ResponseLire.messages.error[0].description);
            // The failed first record does not stop the second, and the two lines come from the
            // server, not from the empty input.
            Assert.True(read[1].ResponseLire.success);
            Assert.Equal(2, read[1].ResponseLire.populationListe.Length);
        }

        [Fact]
        public void ModifierThatThrowsStopsTheBatchAndWritesNoOutput()
        {
            string dir = TestSupport.WorkDir("<Export>" + Declaration(TestSupport.NextId(), Lines) + Declaration(TestSupport.NextId(), Lines) + "</Export>", out string input);
            string address = Program.SERVICE_PHYSICAL_ADDRESS;
            // Port 1 on loopback has nothing listening, so the first service call throws; the
            // static field is restored in finally because every other test uses it.
            Program.SERVICE_PHYSICAL_ADDRESS = "https://127.0.0.1:1/ecole";
            try
            {
                Assert.ThrowsAny<Exception>(() => Run(dir, input, "1"));
            }
            finally
            {
                Program.SERVICE_PHYSICAL_ADDRESS = address;
            }
            // An exception during the batch leaves Trsout empty, so a partial result file is never
            // written.
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Trsout")));
        }

        [Fact]
        public void ActionsOtherThanTheDefinedOnesArePrinted()
        {
            string dir = TestSupport.WorkDir("<Export/>", out string input);

            Assert.Contains("Action n'est pas un entier", Run(dir, input, "x"));
            // 2 is a valid integer with no action defined for it, so it gets the second message
            // rather than the first.
            Assert.Contains("Action diférente des actions définies", Run(dir, input, "2"));
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Trsout")));
        }

        [Fact]
        public void LoadXmlKeepsDefaultsForMissingElementsAndZeroForNonNumericCounts()
        {
            string dir = TestSupport.WorkDir("<Export><Document1><id><etabId>12</etabId></id><populationListe><population>" +
                "<coAnnEtude>3</coAnnEtude><nbEleveA>douze</nbEleveA></population></populationListe></Document1></Export>", out string input);

            // Only LoadXml is called, with no service call, and the parsed records are saved to
            // Trsin/Populations In.xml.
            new LorrelinClient(Program.SERVICE_PHYSICAL_ADDRESS, Program.SERVICE_TARGET_ADDRESS, new LorrelinUser("u", "p")).LoadXml(input, dir);

            var saved = new List<PopulationDoc1>().LoadFromFile(Path.Combine(dir, "Trsin", "Populations In.xml"))[0];
            Assert.Null(saved.anneeScolaire);
            Assert.Null(saved.PK_TOrganisationsGIPS);
            Assert.Equal(12, saved.etabId);
            // Missing elements stay at their defaults (null for strings, 0 for numbers), and the
            // non-numeric "douze" is stored as 0 rather than rejected.
            Assert.Equal(0, saved.numOrganisation);
            Assert.Equal(3, saved.PopulationListe[0].coAnnEtude);
            Assert.Equal(0, saved.PopulationListe[0].nbEleveA);
        }

        [Fact]
        public void CertificateClientFindsBothCertificatesInLocalMachineRootAndReads()
        {
            // Puts the test certificates into the local machine root store so LorrelinCertificat
            // can find both names it is given.
            TestSupport.InstallInLocalMachineRoot();
            int etabId = TestSupport.NextId();
            string dir = TestSupport.WorkDir("<Export>" + Declaration(etabId, Lines) + "</Export>", out string input);
            Run(dir, input, "1");

            var client = new LorrelinClient(Program.SERVICE_PHYSICAL_ADDRESS, Program.SERVICE_TARGET_ADDRESS,
                new LorrelinCertificat("backend-client", "services-web.etnic.be"));
            var declaration = new PopulationDoc1 { anneeScolaire = "2023-2024", etabId = etabId, numAdmFormation = 77, numOrganisation = 1 };
            // Lire fills ResponseLire on the object passed in rather than returning a result.
            client.Lire(declaration);

            Assert.True(declaration.ResponseLire.success);
            Assert.Equal(2, declaration.ResponseLire.populationListe.Length);
        }
    }
}
