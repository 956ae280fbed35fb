/*
 * Runs the enrolment program against the service and checks the XML it saves, after first
 * registering a real student through SauvegarderEtudiantsTests. The program writes some files to
 * the fixed path C:\local\ETNIC_WS\Trsout, so Run creates that path inside the working folder and
 * makes the folder current for the length of the run. Each Inscription record carries an Action:
 * Creer fills ReponseEnregistrerInscriptions and Modifier fills ReponseModifierInscriptions. The
 * last test checks how LoadXml turns free text into statut and indicator enum values.
 */
extern alias inscriptions;
using System.Collections.Generic;
using System.IO;
using inscriptions::ZENVIRA.wsEnregistrerInscriptions;
using Xunit;

namespace Backend.Tests
{
    public class EnregistrerInscriptionsTests
    {
        /// <summary>
        /// By default the enrolment date is 05/09/2023 and the statut is DE; more replaces the
        /// statut element.
        /// </summary>
        static string Inscription(string action, string cfNum, string date = "05/09/2023", string more = "<statut>DE</statut>") =>
            "<Inscription><Action>" + action + "</Action><cfNum>" + cfNum + "</cfNum><idEtab>1001</idEtab><dateInscription>" + date +
            "</dateInscription><anneeScolaire>2023-2024</anneeScolaire><noAdministratif>77</noAdministratif><noOrganisation>1</noOrganisation>" + more + "</Inscription>";

        /// <summary>Runs the program from a folder holding C:\local\ETNIC_WS\Trsout, where it saves each request.</summary>
        static List<Inscription> Run(string dir, string input, string file = "Trsout/CreateOrUpdateInscriptions_2023-2024_5.xml")
        {
            // Creating the folder first means the program's writes under C:\local\ETNIC_WS\Trsout
            // land inside the working folder.
            Directory.CreateDirectory(Path.Combine(dir, "C:", "local", "ETNIC_WS", "Trsout"));
            string current = Directory.GetCurrentDirectory();
            // The current directory is process-wide, so finally puts it back even if the run
            // throws.
            Directory.SetCurrentDirectory(dir);
            try
            {
                // The two names are the same certificate names the certificate client tests use;
                // the action is always 1.
                TestSupport.RunMain(typeof(Program), "backend-client", "services-web.etnic.be", "5", "2023-2024", input, dir, "1");
            }
            finally
            {
                Directory.SetCurrentDirectory(current);
            }
            // file is relative to the working folder; the default is the create-or-update result
            // file.
            return Lorrelin.wsDocA2022.SaveExtensions.LoadFromFile(new List<Inscription>(), Path.Combine(dir, file));
        }

        static string Student() =>
            SauvegarderEtudiantsTests.Register(SauvegarderEtudiantsTests.Niss("88" + TestSupport.NextId()))[0].ReponseEnregistrerEtudiant.cfNum;

        [Fact]
        public void CreateThenModify()
        {
            string cfNum = Student();
            string dir = TestSupport.WorkDir("<Export>" + Inscription("Creer", cfNum) + "</Export>", out string input);

            Assert.True(Run(dir, input)[0].ReponseEnregistrerInscriptions.success);
            File.WriteAllText(input, "<Export>" + Inscription("Modifier", cfNum, more: "<statut>AN</statut>") + Inscription("Creer", cfNum) + "</Export>");
            var second = Run(dir, input);

            Assert.True(second[0].ReponseModifierInscriptions.success);
            // A Modifier record fills only the modify response and leaves the create response
            // null.
            Assert.Null(second[0].ReponseEnregistrerInscriptions);
            Assert.False(second[1].ReponseEnregistrerInscriptions.success);
            // The second Creer names a student who is already enrolled for the same year, so it is
            // refused.
            Assert.Contains("déjà inscrit", second[1].ReponseEnregistrerInscriptions.messages.error[0].description);
        }

        [Fact]
        public void DayMonthYearDateReachesTheServiceAsYearMonthDay()
        {
            string dir = TestSupport.WorkDir("<Export>" + Inscription("Creer", Student(), "17/09/2023") + "</Export>", out string input);

            Assert.True(Run(dir, input)[0].ReponseEnregistrerInscriptions.success);
            var sent = Lorrelin.wsDocA2022.SaveExtensions.LoadFromFile(new EnregistrerInscriptionRequeteType(),
                Path.Combine(dir, "C:", "local", "ETNIC_WS", "Trsout", "RequeteEnregistrerInscription.xml"));
            // The input 17/09/2023 is read day first and sent as 2023-09-17.
            Assert.Equal("2023-09-17", sent.inscriptionInputData.inscription.dateInscription);
        }

        [Fact]
        public void UnknownStudentIsRefusedAndTheBatchGoesOn()
        {
            // "X" plus a fresh id is never registered, so the first enrolment fails and the
            // second, for a real student, still goes through.
            string dir = TestSupport.WorkDir("<Export>" + Inscription("Creer", "X" + TestSupport.NextId()) + Inscription("Creer", Student()) + "</Export>", out string input);

            var saved = Run(dir, input);

            Assert.False(saved[0].ReponseEnregistrerInscriptions.success);
            Assert.Contains("Etudiant inconnu", saved[0].ReponseEnregistrerInscriptions.messages.error[0].description);
            Assert.True(saved[1].ReponseEnregistrerInscriptions.success);
        }

        [Fact]
        public void LoadXmlReadsTrueAndFalseWordsXStatutsAndGivesNullForUnknownText()
        {
            string dir = TestSupport.WorkDir("<Export><Inscription><statut>an</statut><regulier1>Vrai</regulier1><regulier5>-1</regulier5>" +
                "<enfantACharge>faux</enfantACharge><indicateurDroitInscription>0</indicateurDroitInscription><indicateurExempteDroitInscription>oui</indicateurExempteDroitInscription>" +
                "<difficulteHandicap>x</difficulteHandicap><difficulteAutre>TRUE</difficulteAutre><FSE>false</FSE>" +
                "<ID_TLWSSielInscriptionsEtudiants>douze</ID_TLWSSielInscriptionsEtudiants></Inscription>" +
                "<Inscription><statut>DE</statut><FSE>1</FSE></Inscription></Export>", out string input);

            // Reads back the parsed input saved under Trsin rather than the service results.
            var loaded = Run(dir, input, "Trsin/Inscriptions In.xml");

            Assert.Equal(CodeStatutType.AN, loaded[0].statut);
            Assert.Equal(IndicateurType.O, loaded[0].regulier1);
            // "Vrai", "-1" and "TRUE" all map to O, and "faux" and "0" to N; "oui" is not accepted
            // and gives null.
            Assert.Equal(IndicateurType.O, loaded[0].regulier5);
            Assert.Equal(IndicateurType.N, loaded[0].enfantACharge);
            Assert.Equal(IndicateurType.N, loaded[0].indicateurDroitInscription);
            Assert.Null(loaded[0].indicateurExempteDroitInscription);
            // An indicator that also allows X reads "x" as X.
            Assert.Equal(IndicateurXType.X, loaded[0].difficulteHandicap);
            Assert.Equal(IndicateurXType.O, loaded[0].difficulteAutre);
            Assert.False(loaded[0].fse);
            // fse reads "false" as false, while "1" and the non-numeric "douze" give null.
            Assert.Null(loaded[0].ID_TLWSSielInscriptionsEtudiants);
            Assert.Equal(CodeStatutType.DE, loaded[1].statut);
            Assert.Null(loaded[1].fse);
        }
    }
}
