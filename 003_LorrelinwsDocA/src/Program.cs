/*
 * Reads seven command-line arguments, sets the thread culture to fr-BE and the process to TLS 1.2,
 * then builds one LorrelinClient around a LorrelinUser made from the first two arguments. It then
 * dispatches on the numeric action. Every branch first calls LoadXml with the input file and
 * working directory, and then reads, creates or updates, or deletes organisations for the given
 * school year and FASE.
 */
using System;
using System.Globalization;
using System.Net;
using System.Threading;

namespace Lorrelin.wsDocA
{
    /// <summary>
    /// Entry point, with the v6 program's arguments: password, login, FASE, school year, input
    /// file, working directory and action. With any other count it exits without output.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The integer values are the codes accepted in args[6].
        /// </summary>
        public enum TheAction
        {
            Lire = 0,
            Modifier = 1,
            Supprimer = 2,
        }
        public static string SERVICE_PHYSICAL_ADDRESS = "https://services-web.etnic.be:11443/ecole";
        public static string SERVICE_TARGET_ADDRESS = "http://services-web.etnic.be/lorrelin";

        static void Main(string[] args)
        {
            if (args.Length != 7)
                return;
            // Input dates are read in fr-BE day/month order.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-BE");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-BE");
            // This applies to every connection the process opens and is set before the client
            // exists.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The FASE must be an integer. It is parsed after the fr-BE culture is in place.
            int theFaseEcole = int.Parse(args[2]);
            string theAnneeScolaire = args[3], theRequestFilePath = args[4], theRepertoire = args[5];
            // A non-integer action prints a message and stops before any client is built.
            if (!int.TryParse(args[6], out int action))
            {
                Console.WriteLine("Action n'est pas un entier");
                return;
            }
            // The first two arguments go to LorrelinUser in the order they arrive.
            var lorrelin = new LorrelinClient(SERVICE_PHYSICAL_ADDRESS, SERVICE_TARGET_ADDRESS, new LorrelinUser(args[0], args[1]));
            // The cast does no range check, so 3 or -1 becomes an enum value and reaches default.
            switch ((TheAction)action)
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
        }
    }
}
