/*
 * Command-line entry point. With exactly seven arguments it sets the culture and TLS 1.2, builds a
 * user-name client and converts the request file with LoadXml. It then runs the read,
 * create-or-modify or delete batch chosen by the last argument. Any other argument count does
 * nothing and the program ends silently.
 */
using System;
using System.Net;

namespace Lorrelin.wsDocA2022
{
    static class Program
    {
        public static LorrelinUser lorrelinUser;
        public static LorrelinClient lorrelin;
        /// <summary>
        /// Matches the integer in the seventh argument. Modifier runs CreateOrUpdateOrganisations,
        /// which creates or modifies according to each entry's own action.
        /// </summary>
        public enum TheAction
        {
            Lire=0,
            Modifier=1,
            Supprimer=2,
        }
        /// <summary>
        /// Requests go to the physical address; the target address is only used as the logical
        /// endpoint in message addressing.
        /// </summary>
        public static string SERVICE_PHYSICAL_ADDRESS = "https://services-web.etnic.be:11443/ecole";
        public static string SERVICE_TARGET_ADDRESS = "http://services-web.etnic.be/lorrelin";

        static void Main(string[] args)
        {
            string theLogin = null;
            int theFaseEcole = 0;
            string theAnneeScolaire = null;
            string theRequestFilePath = null;
            string theRepertoire = null;

            TheAction? theAction = null;


            // The culture also decides how GetDate reads dates in LoadXml and how int.Parse reads
            // the phase argument.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("fr-BE");
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            // Read only the standard SSL/TLS protocol (not SSLv3 or TLS1.0):
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Argument order: password, login, phase, school year, request file path, working
            // directory, action number.
            if (args.Length == 7)
            {
                string thePassWord = args[0];
                theLogin = args[1];
                // A non-numeric phase makes int.Parse throw FormatException before any client is
                // built.
                theFaseEcole = int.Parse(args[2]);
                theAnneeScolaire = args[3];
                theRequestFilePath = args[4];
                theRepertoire = args[5];
                var theIntegerAction = args[6];

                 

                // A non-integer action leaves theAction null. An integer outside 0 to 2, such as
                // "5", still casts and reaches the default branch.
                if (int.TryParse(theIntegerAction, out int _action))
                {
                    theAction = (TheAction)_action;
                }

                lorrelinUser = new LorrelinUser(thePassWord, theLogin);

                lorrelin = new LorrelinClient(SERVICE_PHYSICAL_ADDRESS, SERVICE_TARGET_ADDRESS, lorrelinUser);

                if (theAction != null)
                {
                    switch (theAction.Value)
                    {
                        case TheAction.Lire:
                            lorrelin.LoadXml(theRequestFilePath, theRepertoire);
                            lorrelin.ReadOrganisations(theRepertoire, theAnneeScolaire, theFaseEcole);
                            break;
                        case TheAction.Modifier:
                            lorrelin.LoadXml(theRequestFilePath, theRepertoire);
                            lorrelin.CreateOrUpdateOrganisations(theRepertoire, theAnneeScolaire, theFaseEcole);
                            break;
                        case TheAction.Supprimer:
                            lorrelin.LoadXml(theRequestFilePath, theRepertoire);
                            lorrelin.DeleteOrganisations(theRepertoire, theAnneeScolaire, theFaseEcole);
                            break;
                        default:
                            Console.WriteLine("Action diférente des actions définies");
                            break;
                    }
                } else
                {
                    Console.WriteLine("Action n'est pas un entier");
                }
            }

        }


    }
}
