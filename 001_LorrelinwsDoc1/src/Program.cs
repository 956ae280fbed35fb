/*
 * Command-line entry point. With exactly seven arguments it sets culture and TLS, builds a
 * user-name client for fixed service addresses, converts the input file with LoadXml, and runs the
 * batch method for the chosen action. Any other argument count does nothing.
 */
using System;
using Lorrelin.wsDoc1.LorrelinFormationDocument1Service;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.Globalization;
using System.Threading;
using System.Net;

namespace Lorrelin.wsDoc1
{
    class Program
    {
        #region Members
        /// <summary>
        /// The HTTPS address the channel actually connects to; SERVICE_TARGET_ADDRESS is the
        /// logical address placed in the SOAP To header.
        /// </summary>
        public static string SERVICE_PHYSICAL_ADDRESS = "https://services-web.etnic.be:11443/ecole";
        public static string SERVICE_TARGET_ADDRESS = "http://services-web.etnic.be/lorrelin";
        
        /// <summary>
        /// These are the numbers the seventh argument must hold. Because 2 has no member, passing
        /// it reaches the default branch.
        /// </summary>
        public enum TheAction
        {
            Lire = 0,
            Modifier = 1,
            Approuver =  3
        }
        public static LorrelinUser lorrelinUser;
        public static LorrelinClient lorrelin;
        #endregion
        
        static void Main(string[] args)
        {
            string theWorkingDirectory;
            int theFaseEcole;
            string theAnneeScolaire;
            string username;
            string password;
            string theFileName;
            TheAction? action = null;
            int taction;

            // fr-BE drives the current-culture parsing used by LoadXml's int and date helpers.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-BE");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-BE");
            // This is set before any client is built, so HTTPS connections use TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Argument order is user, password, fase, school year, input file, working directory,
            // action number. The fase must be an integer, or int.Parse throws before anything
            // runs.
            if (args.Length == 7)
            {
                username = args[0];
                password = args[1];
                theFaseEcole = int.Parse(args[2]);
                theAnneeScolaire = args[3];
                theFileName = args[4];
                theWorkingDirectory = args[5];
                // Any integer casts to TheAction, so values other than 0, 1 and 3 are caught only
                // by the default branch.
                if (int.TryParse(args[6], out taction))
                {
                    action = (TheAction)taction;
                }
                lorrelinUser = new LorrelinUser(username, password);
                // The client is built even when the action is invalid, but no service call is made
                // in that case.
                lorrelin = new LorrelinClient(SERVICE_PHYSICAL_ADDRESS, SERVICE_TARGET_ADDRESS, lorrelinUser);
                if (action != null)
                    switch (action)
                    {
                        case TheAction.Lire:
                            lorrelin.LoadXml(theFileName, theWorkingDirectory);
                            lorrelin.ReadPopulationDoc1s(theWorkingDirectory, theAnneeScolaire, theFaseEcole);
                            break;
                        case TheAction.Modifier:
                            lorrelin.LoadXml(theFileName, theWorkingDirectory);
                            lorrelin.UpdatePopulationDoc1s(theWorkingDirectory, theAnneeScolaire, theFaseEcole);
                            break;
                        case TheAction.Approuver:
                            lorrelin.LoadXml(theFileName, theWorkingDirectory);
                            lorrelin.ApprovePopulationDoc1s(theWorkingDirectory, theAnneeScolaire, theFaseEcole);
                            break;
                        default:
                            Console.WriteLine("Action diférente des actions définies");
                            break;
                    }
                else
                    Console.WriteLine("Action n'est pas un entier");

            }

        }
    }
}
