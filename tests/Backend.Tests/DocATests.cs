/*
 * Runs the v5 organisation program through the same create, read and delete flows as the newer
 * program, reading its output with the generic LoadFromFile from the other program. The Created
 * helper makes two organisations and checks their numbers, so later tests start from a known
 * state. The last test points a v5 client at a CaptureServer and checks the raw SOAP body it
 * sends.
 */
extern alias docA;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Organisation = docA::Lorrelin.wsDocA.Organisation;
using Program = docA::Lorrelin.wsDocA.Program;

namespace Backend.Tests
{
    /// <summary>The v5 program; the rules it shares with v6 are tested in DocA2022Tests.</summary>
    public class DocATests
    {
        /// <summary>
        /// Every record uses the same dates and sends eLearning true and partiellementDistance
        /// false, so the response can be checked against known flags.
        /// </summary>
        static string Organisation(string action, int etabId, int numOrganisation) =>
            "<Organisation><Action>" + action + "</Action><id><anneeScolaire>2023-2024</anneeScolaire><etabId>" + etabId +
            "</etabId><numAdmFormation>77</numAdmFormation><numOrganisation>" + numOrganisation + "</numOrganisation></id>" +
            "<dateDebutOrganisation>04/09/2023</dateDebutOrganisation><dateFinOrganisation>30/06/2024</dateFinOrganisation>" +
            "<eLearning>true</eLearning><partiellementDistance>false</partiellementDistance></Organisation>";

        static List<Organisation> Run(string dir, string input, string action, string file)
        {
            TestSupport.RunMain(typeof(Program), "password", "login", "5", "2023-2024", input, dir, action);
            // The generic LoadFromFile from the other program's SaveExtensions is reused with the
            // v5 Organisation type.
            return Lorrelin.wsDocA2022.SaveExtensions.LoadFromFile(new List<Organisation>(), Path.Combine(dir, "Trsout", file + "_2023-2024_5.xml"));
        }

        static string Created(out int etabId, out string input)
        {
            etabId = TestSupport.NextId();
            string dir = TestSupport.WorkDir("<Export>" + Organisation("Creer", etabId, 0) + Organisation("Creer", etabId, 0) + "</Export>", out input);
            var created = Run(dir, input, "1", "CreateOrUpdateDocA");
            Assert.Equal(new[] { 1, 2 }, created.Select(o => o.numOrganisation));
            // Both records use the same date range, so both get 43 weeks; their numbers 1 and 2
            // are given in input order.
            Assert.Equal(new[] { 43, 43 }, created.Select(o => o.nombreSemaineFormation));
            Assert.True(created[0].eLearning);
            return dir;
        }

        [Fact]
        public void CreateGivesNumbersAndWeeks() => Created(out _, out _);

        [Fact]
        public void ReadReturnsTheCreatedOrganisation()
        {
            string dir = Created(out int etabId, out string input);
            // A Lire record for organisation 2 reuses the working folder and the etabId that
            // Created set up.
            File.WriteAllText(input, "<Export>" + Organisation("Lire", etabId, 2) + "</Export>");

            var read = Run(dir, input, "0", "ReadAllDocA")[0].ResponseLire;

            Assert.True(read.success);
            Assert.Equal(2, read.response.organisation.id.numOrganisation);
            Assert.Equal("CREE", read.response.organisation.statut.statut);
        }

        [Fact]
        public void DeleteRemovesTheOrganisation()
        {
            string dir = Created(out int etabId, out string input);
            // The same organisation is deleted twice in one batch; records run in order, so the
            // second delete meets an organisation that is already gone.
            File.WriteAllText(input, "<Export>" + Organisation("Supprimer", etabId, 1) + Organisation("Supprimer", etabId, 1) + "</Export>");

            var deleted = Run(dir, input, "2", "DeleteDocA");

            Assert.True(deleted[0].ResponseSupprimer.success);
            Assert.False(deleted[1].ResponseSupprimer.success);
            Assert.Contains("inconnue", deleted[1].ResponseSupprimer.messages.error[0].description);
        }

        [Fact]
        public void Creer2SendsEveryFlagWithItsValue()
        {
            const string messages = "http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5";
            // The canned reply is a successful CreerOrganisationReponse in the v5 messages
            // namespace, with a CREE status, so Creer2 can parse a success.
            using (var capture = new CaptureServer("<CreerOrganisationReponse><success xmlns=\"" + messages + "\">true</success><response xmlns=\"" + messages +
                "\"><organisation><statut xmlns=\"http://enseignement.cfwb.be/types/formation/organisation/v5\"><statut>CREE</statut></statut></organisation></response></CreerOrganisationReponse>"))
            {
                var client = new docA::Lorrelin.wsDocA.LorrelinClient(capture.Address, Program.SERVICE_TARGET_ADDRESS, new docA::Lorrelin.wsDocA.LorrelinUser("login", "password"));
                var organisation = new Organisation { anneeScolaire = "2023-2024", etabId = 1, dateDebutOrganisation = new System.DateTime(2023, 9, 4),
                    dateFinOrganisation = new System.DateTime(2024, 6, 30), eLearning = true, enPrison = false, activiteFormation = true,
                    conseillerPrevention = false, partiellementDistance = true, numOrganisation2AnneesScolaires = 3 };

                // The client talks straight to the capture server, and the server stores the
                // request before it replies, so Requests[0] is filled once Creer2 returns.
                client.Creer2(organisation);

                Assert.True(organisation.Response.success);
                // False values and the number are checked too, to show every flag is sent with its
                // value and none is dropped when it is false.
                foreach (string sent in new[] { ">true</eLearning>", ">false</enPrison>", ">true</activiteFormation>", ">false</conseillerPrevention>",
                    ">true</partiellementDistance>", ">3</numOrganisation2AnneesScolaires>" })
                    Assert.Contains(sent, capture.Requests[0]);
            }
        }
    }
}
