/*
 * Runs the organisation program and reads back its XML output, following organisations through
 * create, read, modify and delete. Each record carries an Action text, and the action argument
 * decides which call is made: 1 creates or modifies (CreateOrUpdateDocA), 0 reads (ReadAllDocA), 2
 * deletes (DeleteDocA). The server hands out numOrganisation values and week counts, and the tests
 * compare them with the date ranges sent. Input dates use day/month/year order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorrelin.wsDocA2022;
using Xunit;

namespace Backend.Tests
{
    public class DocA2022Tests
    {
        /// <summary>
        /// The implId of 3, 77 and the school year are fixed; etabId and numOrganisation pick the
        /// organisation, and more is appended for extra elements.
        /// </summary>
        static string Organisation(string action, int etabId, int numOrganisation, string debut, string fin, string more = "") =>
            "<Organisation><Action>" + action + "</Action><id><anneeScolaire>2023-2024</anneeScolaire><etabId>" + etabId +
            "</etabId><implId>3</implId><numAdmFormation>77</numAdmFormation><numOrganisation>" + numOrganisation + "</numOrganisation></id>" +
            "<dateDebutOrganisation>" + debut + "</dateDebutOrganisation><dateFinOrganisation>" + fin + "</dateFinOrganisation>" + more + "</Organisation>";

        /// <summary>
        /// Unlike the Document1 program, the password comes before the login here.
        /// </summary>
        static string Run(string dir, string input, string action) =>
            TestSupport.RunMain(typeof(Program), "password", "login", "5", "2023-2024", input, dir, action);

        static List<Organisation> Output(string dir, string file) =>
            new List<Organisation>().LoadFromFile(Path.Combine(dir, "Trsout", file + "_2023-2024_5.xml"));

        [Fact]
        public void CreateReadModifyAndDeleteOrganisations()
        {
            int etabId = TestSupport.NextId();
            string dir = TestSupport.WorkDir("<Export>" + Organisation("Creer", etabId, 0, "04/09/2023", "30/06/2024") +
                Organisation("Creer", etabId, 0, "01/02/2024", "14/02/2024") + "</Export>", out string input);

            Run(dir, input, "1");
            var created = Output(dir, "CreateOrUpdateDocA");
            Assert.Equal(new[] { 1, 2 }, created.Select(o => o.numOrganisation));
            // Counted inclusively, 04/09/2023 to 30/06/2024 spans 301 days and 01/02/2024 to
            // 14/02/2024 spans 14, which the test expects as 43 and 2 weeks.
            Assert.Equal(new[] { 43, 2 }, created.Select(o => o.nombreSemaineFormation));

            File.WriteAllText(input, "<Export>" + Organisation("Lire", etabId, 1, "", "") + Organisation("Lire", etabId, 2, "", "") + "</Export>");
            Run(dir, input, "0");
            var read = Output(dir, "ReadAllDocA").Select(o => o.ResponseLire.response.organisation).ToList();
            Assert.Equal(new[] { 1, 2 }, read.Select(o => o.id.numOrganisation));
            Assert.Equal(new[] { 43, 2 }, read.Select(o => o.nombreSemaineFormation));
            // 04/09/2023 is read day first, giving 4 September, not 9 April.
            Assert.Equal(new DateTime(2023, 9, 4), read[0].dateDebutOrganisation);
            Assert.Equal("CREE", read[0].statut.statut);

            // Moving the end of organisation 2 to 29/02/2024 gives a 29-day range, expected as 5
            // weeks.
            File.WriteAllText(input, "<Export>" + Organisation("Modifier", etabId, 2, "01/02/2024", "29/02/2024") + "</Export>");
            Run(dir, input, "1");
            var modified = Output(dir, "CreateOrUpdateDocA")[0].ResponseModifier;
            Assert.True(modified.success);
            Assert.Equal(5, modified.response.organisation.nombreSemaineFormation);
            Assert.Equal("MODIFIE", modified.response.organisation.statut.statut);

            // The input still holds a Modifier record for organisation 2, but action 2 deletes it;
            // the Action text does not choose the call.
            Run(dir, input, "2");
            Assert.True(Output(dir, "DeleteDocA")[0].ResponseSupprimer.success);
            Run(dir, input, "0");
            var gone = Output(dir, "ReadAllDocA")[0].ResponseLire;
            Assert.False(gone.success);
            Assert.Contains("inconnue", gone.messages.error[0].description);
        }

        [Fact]
        public void RecordWhoseActionIsNeitherCreerNorModifierIsSavedUnsent()
        {
            int etabId = TestSupport.NextId();
            string dir = TestSupport.WorkDir("<Export>" + Organisation("Autre", etabId, 0, "04/09/2023", "30/06/2024") +
                Organisation("Creer", etabId, 0, "04/09/2023", "30/06/2024") + "</Export>", out string input);

            Run(dir, input, "1");

            var saved = Output(dir, "CreateOrUpdateDocA");
            // A record whose Action is neither Creer nor Modifier is still written to the output,
            // with both responses null.
            Assert.Null(saved[0].Response);
            Assert.Null(saved[0].ResponseModifier);
            Assert.Equal(0, saved[0].numOrganisation);
            // The skipped record does not use up a number, so the Creer after it still gets 1.
            Assert.Equal(1, saved[1].numOrganisation);
        }

        [Fact]
        public void CreerThatThrowsStopsTheBatchAndWritesNoOutput()
        {
            string dir = TestSupport.WorkDir("<Export>" + Organisation("Creer", TestSupport.NextId(), 0, "04/09/2023", "30/06/2024") + "</Export>", out string input);
            string address = Program.SERVICE_PHYSICAL_ADDRESS;
            // Nothing listens on port 1; the original address is restored in finally because it is
            // a static field shared by every test.
            Program.SERVICE_PHYSICAL_ADDRESS = "https://127.0.0.1:1/ecole";
            try
            {
                Assert.ThrowsAny<Exception>(() => Run(dir, input, "1"));
            }
            finally
            {
                Program.SERVICE_PHYSICAL_ADDRESS = address;
            }
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Trsout")));
        }

        [Fact]
        public void LoadXmlLeavesAbsentElementsAtDefaultsReadsFlagsAndFrenchDates()
        {
            string dir = TestSupport.WorkDir("<Export><Organisation><id><etabId>12</etabId></id>" +
                "<dateDebutOrganisation>03/04/2022</dateDebutOrganisation><enPrison>TRUE</enPrison><activiteFormation>1</activiteFormation>" +
                "</Organisation><Organisation><valorisationAcquis>true</valorisationAcquis></Organisation></Export>", out string input);

            // Neither record has an Action, so running action 1 only parses the input and saves it
            // under Trsin.
            Run(dir, input, "1");

            var loaded = new List<Organisation>().LoadFromFile(Path.Combine(dir, "Trsin", "Organisations In.xml"))[0];
            Assert.Null(loaded.action);
            Assert.Null(loaded.anneeScolaire);
            Assert.Equal(12, loaded.etabId);
            Assert.Equal(0, loaded.numAdmFormation);
            Assert.Null(loaded.dateFinOrganisation);
            // "03/04/2022" is read day first, giving 3 April 2022.
            Assert.Equal(new DateTime(2022, 4, 3), loaded.dateDebutOrganisation);
            Assert.True(loaded.enPrison);
            // "TRUE" reads as true, but "1" reads as false; an absent flag stays null, as
            // valorisationAcquis shows in the first record.
            Assert.False(loaded.activiteFormation);
            Assert.Null(loaded.valorisationAcquis);
            var withoutId = new List<Organisation>().LoadFromFile(Path.Combine(dir, "Trsin", "Organisations In.xml"))[1];
            // A record with no id element keeps etabId at 0.
            Assert.Equal(0, withoutId.etabId);
            Assert.True(withoutId.valorisationAcquis);
        }

        [Fact]
        public void CertificateClientFindsBothCertificatesInLocalMachineRootAndReads()
        {
            TestSupport.InstallInLocalMachineRoot();
            int etabId = TestSupport.NextId();
            string dir = TestSupport.WorkDir("<Export>" + Organisation("Creer", etabId, 0, "04/09/2023", "30/06/2024") + "</Export>", out string input);
            Run(dir, input, "1");

            var client = new LorrelinClient(Program.SERVICE_PHYSICAL_ADDRESS, Program.SERVICE_TARGET_ADDRESS,
                new LorrelinCertificat("backend-client", "services-web.etnic.be"));
            var organisation = new Organisation { anneeScolaire = "2023-2024", etabId = etabId, numAdmFormation = 77, numOrganisation = 1 };
            client.Lire(organisation);

            Assert.True(organisation.ResponseLire.success);
            Assert.Equal(43, organisation.ResponseLire.response.organisation.nombreSemaineFormation);
        }
    }
}
