/*
 * Runs the installer executable, copied into a fresh folder, and checks its effect on the
 * CurrentUser certificate stores, its console output and the log file it writes there.
 * InstallerFolder builds that folder from the shipped .cfg (optionally edited) and the stub
 * certificates, and TestSupport.RunExe runs it there. Because every test shares the real
 * CurrentUser stores, tests first clear matching certificates with Count(..., true), so a positive
 * count afterwards can only come from this run. One test skips the executable and drives
 * CFG_XMLParser directly.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;
using ZENVIRA.InstallationCertificat;

namespace Backend.Tests
{
    public class InstallationCertificatTests
    {
        /// <summary>
        /// Copied from the test output directory (BaseDirectory), so the installer must be built
        /// next to the test assembly.
        /// </summary>
        const string Exe = "ZENVIRA.InstallationCertificat.exe";
        const string Cfg = "ZENVIRA.InstallationCertificat.cfg";
        /// <summary>
        /// Count matches these with FindBySubjectName, which also hits any subject that merely
        /// contains the text.
        /// </summary>
        const string ServerSubject = "services-web.etnic.be";
        const string ClientSubject = "backend-client";

        /// <summary>A folder laid out as a user gets it: the exe, and optionally the .cfg and the certificates.</summary>
        static string InstallerFolder(string cfgText)
        {
            string dir = TestSupport.NewFolder();
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, Exe), Path.Combine(dir, Exe));
            // A null cfgText leaves only the executable in the folder, which the
            // missing-configuration test relies on.
            if (cfgText != null)
            {
                File.WriteAllText(Path.Combine(dir, Cfg), cfgText);
                foreach (string file in new[] { "ServerCertificate.cer", "ClientCertificate.pfx" })
                    File.Copy(Path.Combine(TestSupport.Root, "stubs", "certs", file), Path.Combine(dir, file));
            }
            return dir;
        }

        /// <summary>
        /// Reads the configuration shipped with the installer, so the tests exercise its real
        /// settings; the wrong-password test depends on this text containing the
        /// CLIENT_CERTIFICATE_PASSWORD element with the value changeit.
        /// </summary>
        static string ShippedCfg => File.ReadAllText(Path.Combine(TestSupport.Root, "005_ZENVIRAInstallationCertificat", Cfg));

        /// <summary>
        /// The store is opened ReadWrite even for a plain count so the same call can also remove;
        /// validOnly is false, so expired certificates are counted too, and with remove set the
        /// returned number is how many were just removed.
        /// </summary>
        internal static int Count(StoreName name, string subject, bool remove = false)
        {
            var store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            var found = store.Certificates.Find(X509FindType.FindBySubjectName, subject, false);
            if (remove)
                store.RemoveRange(found);
            store.Close();
            return found.Count;
        }

        [Fact]
        public void InstallsTheServerCertificateIntoCurrentUserRootAndTheClientCertificateIntoMy()
        {
            // Clearing all three places first means the later positive counts prove installation,
            // and the zero count proves the client certificate did not also land in Root.
            Count(StoreName.Root, ServerSubject, true);
            Count(StoreName.Root, ClientSubject, true);
            Count(StoreName.My, ClientSubject, true);
            string dir = InstallerFolder(ShippedCfg);

            string output = TestSupport.RunExe(Path.Combine(dir, Exe), dir);

            Assert.Contains("après add ClientCertificate (backend-client)", output);
            Assert.True(Count(StoreName.Root, ServerSubject) > 0, output);
            Assert.True(Count(StoreName.My, ClientSubject) > 0, output);
            Assert.Equal(0, Count(StoreName.Root, ClientSubject));
            // The installer writes this log into its working folder, dir.
            string log = File.ReadAllText(Path.Combine(dir, "CertificatSIEL.txt"));
            Assert.Contains("Simple Name server : services-web.etnic.be", log);
            Assert.Contains("Simple Name client : backend-client", log);
        }

        [Fact]
        public void RemovesExpiredCopiesOfTheServerCertificateAndKeepsOtherSubjectsContainingItsName()
        {
            // An expired copy of the server certificate and a certificate whose subject only
            // contains the server name are preloaded into Root before the run.
            var expired = new X509Certificate2(Path.Combine(TestSupport.Root, "stubs", "certs", "old-server.crt"));
            var other = new X509Certificate2(Path.Combine(TestSupport.Root, "stubs", "certs", "other-server.crt"));
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.AddRange(new X509Certificate2Collection(new[] { expired, other }));
            store.Close();
            string dir = InstallerFolder(ShippedCfg);

            string output = TestSupport.RunExe(Path.Combine(dir, Exe), dir);

            store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            // Lookups use thumbprints so each of the two exact certificates is checked, not
            // everything matching the subject.
            var expiredLeft = store.Certificates.Find(X509FindType.FindByThumbprint, expired.Thumbprint, false);
            var otherLeft = store.Certificates.Find(X509FindType.FindByThumbprint, other.Thumbprint, false);
            // The surviving certificate is removed before the assertions so it cannot leak into
            // other tests even when one fails.
            store.Remove(other);
            store.Close();
            Assert.Empty(expiredLeft);
            Assert.NotEmpty(otherLeft);
            Assert.Contains("après add ServerCertificate", output);
        }

        [Fact]
        public void ACfgTheUserMayReadButNotWriteIsLoaded()
        {
            string dir = InstallerFolder(ShippedCfg);

            string output = TestSupport.RunExe(Path.Combine(dir, Exe), dir, "nobody");

            Assert.DoesNotContain("Erreur dans le fichier de configuration", output);
            Assert.Contains("theFile = ", output);
        }

        [Fact]
        public void MissingCfgEndsWithFichierIntrouvableAndFin()
        {
            // No .cfg and no certificates, only the executable.
            string dir = InstallerFolder(null);

            string output = TestSupport.RunExe(Path.Combine(dir, Exe), dir);

            Assert.Contains("Fichier introuvable", output);
            Assert.Contains("Fin", output);
        }

        [Fact]
        public void CfgParserIgnoresUnknownElementsAndTakesTheLastOfARepeatedOne()
        {
            string dir = TestSupport.NewFolder();
            File.WriteAllText(Path.Combine(dir, "Setup.cfg"),
                "<CONFIGURATION><UNKNOWN>x</UNKNOWN><SERVER_CERTIFICATE_NAME>first</SERVER_CERTIFICATE_NAME>" +
                "<SERVER_CERTIFICATE_NAME> last </SERVER_CERTIFICATE_NAME><CLIENT_CERTIFICATE_PASSWORD>pw</CLIENT_CERTIFICATE_PASSWORD></CONFIGURATION>");
            // Name, folder with a trailing separator and extension together point the parser at
            // Setup.cfg; LoadXml must succeed before parse fills the values.
            var cfg = new CFG_XMLParser("Setup", dir + Path.DirectorySeparatorChar, "cfg");

            Assert.True(cfg.LoadXml());
            cfg.parse();

            // The repeated element wins with its last value, trimmed from " last "; an absent
            // element reads back as an empty string.
            Assert.Equal("last", cfg.getServerCertificateName());
            Assert.Equal("pw", cfg.getClientCertificatePassword());
            Assert.Equal("", cfg.getClientCertificateName());
        }

        [Fact]
        public void WrongClientPasswordStillInstallsTheServerCertificateAndReportsTheError()
        {
            Count(StoreName.Root, ServerSubject, true);
            // Only the password changes, so the server part of the run still installs while the
            // client import fails, reports "code = " and never logs its add message, yet the run
            // still reaches "Fin".
            string dir = InstallerFolder(ShippedCfg.Replace("<CLIENT_CERTIFICATE_PASSWORD>changeit<", "<CLIENT_CERTIFICATE_PASSWORD>wrong<"));

            string output = TestSupport.RunExe(Path.Combine(dir, Exe), dir);

            Assert.True(Count(StoreName.Root, ServerSubject) > 0, output);
            Assert.Contains("code = ", output);
            Assert.DoesNotContain("après add ClientCertificate", output);
            Assert.Contains("Fin", output);
        }
    }
}
