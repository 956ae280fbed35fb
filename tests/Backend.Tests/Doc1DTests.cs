/*
 * Runs the Document1D example program end to end and checks what it prints to the console. Each
 * run modifies, approves and reads one declaration with the given nbEleveA. Because an approved
 * declaration can no longer be changed, running a second time against the same etabId shows the
 * refusal.
 */
extern alias doc1D;
using Xunit;
using Program = doc1D::Lorrelin.wsDoc1D.Example.Program;

namespace Backend.Tests
{
    /// <summary>The Document1D contract, opened with a ChannelFactory by the part's example.</summary>
    public class Doc1DTests
    {
        /// <summary>
        /// The arguments go to Main in the order the example expects: credentials, school year,
        /// etabId, 77 and 1 for the rest of the key, 2 for the study year, then the nbEleveA value
        /// to send.
        /// </summary>
        static string Run(int etabId, string nbEleveA) =>
            TestSupport.RunMain(typeof(Program), "user", "password", "2023-2024", etabId.ToString(), "77", "1", "2", nbEleveA);

        [Fact]
        public void ModifyApproveAndReadThroughTheContract()
        {
            // A fresh id from NextId gives each test its own declaration on the server, so
            // leftovers from other tests cannot affect it.
            string output = Run(TestSupport.NextId(), "12");

            Assert.Contains("ModifierDocument1D: success = True, swAppD1 = False", output);
            Assert.Contains("ApprouverDocument1D: success = True, swAppD1 = True", output);
            // Carriage returns are removed so this two-line expectation matches whatever line
            // ending the console output uses.
            Assert.Contains("LireDocument1D: success = True, swAppD1 = True\n  coAnnEtude = 2, nbEleveA = 12", output.Replace("\r", ""));
        }

        [Fact]
        public void ModificationAfterApprovalIsRefused()
        {
            int etabId = TestSupport.NextId();
            // The first run already approves this declaration, so the second run below modifies an
            // approved one.
            Run(etabId, "12");

            string output = Run(etabId, "15");

            Assert.Contains("ModifierDocument1D: success = False", output);
            Assert.Contains("modification refusée", output);
        }
    }
}
