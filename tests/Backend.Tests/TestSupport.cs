using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Xunit;

// The tests share the console, the certificate stores and the stand-in server's store.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// Finds the checkout and runs a built program under Mono as a user would.
    /// </summary>
    static class TestSupport
    {
        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Backend.sln")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static int lastId = Environment.TickCount & 0xFFFFF;

        /// <summary>A number no other test of this run uses, to keep records apart in the stand-in server.</summary>
        public static int NextId() => Interlocked.Increment(ref lastId);

        /// <summary>A working directory holding Trsin and Trsout, with the input file written into it.</summary>
        public static string WorkDir(string input, out string inputFile)
        {
            string dir = NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "Trsin"));
            Directory.CreateDirectory(Path.Combine(dir, "Trsout"));
            inputFile = Path.Combine(dir, "input.xml");
            File.WriteAllText(inputFile, input);
            return dir;
        }

        /// <summary>Calls a program's Main in this process and returns what it printed.</summary>
        public static string RunMain(Type program, params string[] args)
        {
            var console = Console.Out;
            var output = new StringWriter();
            var culture = Thread.CurrentThread.CurrentCulture;
            Console.SetOut(output);
            try
            {
                program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, new object[] { args });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            finally
            {
                Console.SetOut(console);
                Thread.CurrentThread.CurrentCulture = culture;
            }
            return output.ToString();
        }

        /// <summary>Puts the stand-in certificates (stubs/make-certs.sh) into the LocalMachine Root store, alone of their subjects.</summary>
        public static void InstallInLocalMachineRoot()
        {
            var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            foreach (string file in new[] { "server.crt", "client.crt" })
            {
                var certificate = new X509Certificate2(Path.Combine(Root, "stubs", "certs", file));
                store.RemoveRange(store.Certificates.Find(X509FindType.FindBySubjectName, certificate.GetNameInfo(X509NameType.SimpleName, false), false));
                store.Add(certificate);
            }
            store.Close();
        }

        /// <summary>Runs "mono exe" in workDir, as the user given (through runuser) or as this one, with a newline on standard input; returns what it printed.</summary>
        public static string RunExe(string exe, string workDir, string user = null)
        {
            var info = new ProcessStartInfo(user == null ? "mono" : "runuser")
            {
                Arguments = (user == null ? "" : "-u " + user + " -- mono ") + "\"" + exe + "\"",
                WorkingDirectory = workDir,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                process.StandardInput.WriteLine();
                process.StandardInput.Close();
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output + error.Result;
            }
        }
    }
}
