using System;
using System.Globalization;
using System.Net;
using System.Threading;

namespace ZENVIRA.wsEnregistrerInscriptions
{
    /// <summary>
    /// Entry point, shaped like the Lorrelin programs: client certificate subject, server
    /// certificate subject, FASE, school year, input file, working directory and action. With any
    /// other count it exits without output.
    /// </summary>
    static class Program
    {
        public enum TheAction
        {
            Modifier = 1,
        }
        public static string SERVICE_TARGET_ADDRESS = "https://services-web.etnic.be:11443/ecole";

        static void Main(string[] args)
        {
            if (args.Length != 7)
                return;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-BE");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-BE");
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            int theFaseEcole = int.Parse(args[2]);
            if (!int.TryParse(args[6], out int action))
            {
                Console.WriteLine("Action n'est pas un entier");
                return;
            }
            switch ((TheAction)action)
            {
                case TheAction.Modifier:
                    var zenvira = new ZENVIRAClient(SERVICE_TARGET_ADDRESS, new ZENVIRACertificat(args[0], args[1]));
                    zenvira.LoadXml(args[4], args[5]);
                    zenvira.CreateOrUpdateInscriptions(args[5], args[3], theFaseEcole);
                    break;
                default:
                    Console.WriteLine("Action diférente des actions définies");
                    break;
            }
        }
    }
}
