/*
 * Console installer that reads certificate settings from a .cfg file named after the executable
 * and stored in the executable's own folder. For each of the two certificates, it loads the file
 * and logs the simple name to the console and to a log file in that folder. It then removes the
 * stored copies with the same subject and adds the new certificate only if no removal failed.
 * Errors are printed rather than rethrown, and the window stays open until a key is pressed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace ZENVIRA.InstallationCertificat
{
    class Program
    {
        /// <summary>
        /// Installs the server certificate into the current user's Root store and then the client
        /// certificate into the current user's personal (My) store, deleting any certificate with the
        /// same subject first. Every error ends up in the single catch at the bottom.
        /// </summary>
        static void Main(string[] args)
        {
            try { 
                // StartupPath has no trailing separator, so one is appended here, because
                // AXMLParser joins path and name without adding one.
                string workSpace = Application.StartupPath + "\\";
                // An executable Install.exe in D:\tools gives the settings file
                // D:\tools\Install.cfg.
                CFG_XMLParser cfg = new CFG_XMLParser(Path.GetFileNameWithoutExtension(Application.ExecutablePath), workSpace, "cfg");

                // Called with no argument, so the default folder, not workSpace, replaces the
                // matched path text inside the file.
                cfg.LoadXml();

                cfg.parse();
                string theFile;
                string clientCertificateName = cfg.getClientCertificateName();
                string clientCertificateNameExt = cfg.getClientCertificateNameExt();
                string clientCertificateSimpleName;
                string clientCertificatePassword  = cfg.getClientCertificatePassword();

                string serverCertificateName = cfg.getServerCertificateName();
                string serverCertificateNameExt = cfg.getServerCertificateNameExt();

                theFile = workSpace + serverCertificateName + "." + serverCertificateNameExt;
                Console.WriteLine("theFile = " + theFile);
                // The file is read before the name check below, so with an empty name and
                // extension theFile is workSpace followed by "." and the load runs on that path.
                X509Certificate2 serverCertificate = new X509Certificate2(X509Certificate.CreateFromCertFile(theFile));
                // The false argument asks for the subject's name rather than the issuer's.
                string serverCertificateSimpleName = serverCertificate.GetNameInfo(X509NameType.SimpleName, false);

                Console.WriteLine("{0}[Subject] Simple Name: {1}{0}", Environment.NewLine, serverCertificateSimpleName);

                // The true argument opens in append mode, so each run adds its lines to the end of
                // the same log file.
                using (StreamWriter writer = new StreamWriter(Path.Combine(workSpace,"CertificatSIEL.txt"), true))
                {
                    writer.WriteLine("Executé le : " + DateTime.Now);
                    writer.WriteLine("[Subject] Simple Name server : " + serverCertificateSimpleName);
                }

                // CERTIFICAT SERVER
                X509Store storeServer = new X509Store(StoreName.Root, StoreLocation.CurrentUser) ;
                // ReadWrite is needed for the Remove and Add calls that follow.
                storeServer.Open(OpenFlags.ReadWrite); 
                
                Boolean result_delete;
                // An empty server name skips the whole store update, although the certificate has
                // already been loaded and logged.
                if (!String.IsNullOrEmpty(serverCertificateName))
                {
                    // The exact subject, valid or not: expired old copies are removed, and
                    // certificates whose subject only contains the name are kept.
                    X509Certificate2Collection foundCertificatesServer = storeServer.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, serverCertificate.Subject, false);
                    // Starts true and is cleared by any failed removal; with three matches where
                    // the second removal throws, the first and third are still removed but the new
                    // certificate is not added.
                    result_delete = true;
                    Console.WriteLine("nombre de certificats " + serverCertificateName + " (" + serverCertificateSimpleName + ") : " + foundCertificatesServer.Count);
                    foreach (X509Certificate2 item in foundCertificatesServer)
                    {
                        try
                        {
                            storeServer.Remove(item);
                            Console.WriteLine("suppression " + serverCertificateName + " (" + serverCertificateSimpleName + ") = OK");
                        }
                        catch (System.Security.Cryptography.CryptographicException e)
                        {
                            Console.WriteLine("suppression " + serverCertificateName + " (" + serverCertificateSimpleName + ") = ratée");
                            Console.WriteLine("code = " + e.HResult + " description = " + e.Message);
                            result_delete = false;
                        }
                    }
                    Console.WriteLine("Delete " + serverCertificateName + " (" + serverCertificateSimpleName + ") = " + result_delete);
                    if (result_delete)
                    {    // Add the certificate to a store. 
                        storeServer.Add(serverCertificate);
                        Console.WriteLine("après add " + serverCertificateName + " (" + serverCertificateSimpleName + ")");
                    }
                    storeServer.Close();
                }

    
        

                theFile = workSpace + clientCertificateName + "." + clientCertificateNameExt;
                Console.WriteLine("\r\ntheFile = " + theFile);
                // PersistKeySet keeps the private key from the password-protected file stored
                // after the process ends, so the installed client certificate keeps its key.
                X509Certificate2 clientCertificate = new X509Certificate2(theFile, clientCertificatePassword, X509KeyStorageFlags.PersistKeySet);
                clientCertificateSimpleName = clientCertificate.GetNameInfo(X509NameType.SimpleName, false);

                Console.WriteLine("{0}[Subject] Simple Name: {1}{0}", Environment.NewLine, clientCertificateSimpleName);

                using (StreamWriter writer = new StreamWriter(Path.Combine(workSpace, "CertificatSIEL.txt"), true))
                {
                    writer.WriteLine("[Subject] Simple Name client : " + clientCertificateSimpleName);
                }

                // CERTIFICAT CLIENT

                X509Store storeClient = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                storeClient.Open(OpenFlags.ReadWrite);

                // Same remove-then-add sequence as the server, on the personal store and matched
                // by the client certificate's exact subject.
                if (!String.IsNullOrEmpty(clientCertificateName))
                {
                    X509Certificate2Collection foundCertificatesClient = storeClient.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, clientCertificate.Subject, false);
                    result_delete = true;
                    Console.WriteLine("nombre de certificats " + clientCertificateName + " (" + clientCertificateSimpleName + ") : " + foundCertificatesClient.Count);
                    foreach (X509Certificate2 item in foundCertificatesClient)
                    {
                        try
                        {
                            storeClient.Remove(item);
                            Console.WriteLine("suppression " + clientCertificateName + " (" + clientCertificateSimpleName + ") = OK");
                        }
                        catch (System.Security.Cryptography.CryptographicException e)
                        {
                            Console.WriteLine("suppression " + clientCertificateName + " (" + clientCertificateSimpleName + ") = ratée");
                            Console.WriteLine("code = " + e.HResult + " description = " + e.Message);
                            result_delete = false;
                        }
                    }
                    Console.WriteLine("Delete " + clientCertificateName + " (" + clientCertificateSimpleName + ") = " + result_delete);
                    // Unlike the server add, a failed client add is caught and only logged here,
                    // so the Close below still runs.
                    if (result_delete)
                    { 
                        try
                        {    // Add the certificate to a store. 
                            storeClient.Add(clientCertificate);
                            Console.WriteLine("après add " + clientCertificateName + " (" + clientCertificateSimpleName + ")");
                        }
                        catch (System.Security.Cryptography.CryptographicException e)
                        {
                            Console.WriteLine("suppression " + clientCertificateName + " (" + clientCertificateSimpleName + ") = ratée");
                            Console.WriteLine("code = " + e.HResult + " description = " + e.Message);
                            
                        }
                    }
                        storeClient.Close();
                }
            
            
        }
            catch (Exception e)
            {
                // Every uncaught failure ends here, including LoadXml's generic messages; the
                // HResult and message are printed, then execution continues to the closing lines.
                Console.WriteLine("code = " + e.HResult + " description = " + e.Message);
            }

            Console.WriteLine("Fin");
            // Keeps the console open until a key is pressed, whether or not an error occurred.
            Console.ReadKey();
        }
    }
}
