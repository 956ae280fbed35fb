/*
 * Runs a console client for the Document1D SOAP contract. It first checks for eight arguments. It
 * then builds a WCF binding that sends a username token over HTTPS and opens a channel whose
 * logical address differs from the host it posts to. Next it sends one identifier and one
 * population line to the modify, approve and read operations, in that order, and prints each reply
 * through Print. The calls are synchronous, so a fault or a bad number ends the run with an
 * exception before the factory is closed.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using Lorrelin.wsDoc1D.LorrelinFormationDocument1DService;

namespace Lorrelin.wsDoc1D.Example
{
    /// <summary>
    /// Opens the Document1D contract with the user and password binding of the Lorrelin clients,
    /// then modifies, approves and reads one declaration and prints each reply.
    /// Arguments: user password anneeScolaire etabId numAdmFormation numOrganisation coAnnEtude nbEleveA
    /// </summary>
    static class Program
    {
        public static string SERVICE_PHYSICAL_ADDRESS = "https://services-web.etnic.be:11443/ecole";
        public static string SERVICE_TARGET_ADDRESS = "http://services-web.etnic.be/lorrelin";

        static void Main(string[] args)
        {
            if (args.Length != 8)
            {
                Console.WriteLine("user password anneeScolaire etabId numAdmFormation numOrganisation coAnnEtude nbEleveA");
                return;
            }
            // This is set before any channel is created so that the HTTPS requests use TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var security = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
            // This lets the client accept replies that carry no security header.
            security.EnableUnsecuredResponse = true;
            var binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressing10, Encoding.UTF8),
                security, new HttpsTransportBindingElement());
            var physical = new Uri(SERVICE_PHYSICAL_ADDRESS);
            // The endpoint identity is a DNS identity built from the host of the physical URI, not
            // from the target URI.
            var address = new EndpointAddress(new Uri(SERVICE_TARGET_ADDRESS), EndpointIdentity.CreateDnsIdentity(physical.Host));
            var factory = new ChannelFactory<FormationDocument1DPortType>(binding, address);
            factory.Credentials.UserName.UserName = args[0];
            factory.Credentials.UserName.Password = args[1];
            // Messages are posted to the physical URI, while the WS-Addressing To header keeps the
            // target address.
            factory.Endpoint.EndpointBehaviors.Add(new ClientViaBehavior(physical));
            FormationDocument1DPortType service = factory.CreateChannel();

            // int.Parse throws FormatException on non-numeric input. The same id object is sent in
            // all three requests.
            var id = new OrganisationReqIdCT { anneeScolaire = args[2], etabId = int.Parse(args[3]), numAdmFormation = int.Parse(args[4]), numOrganisation = int.Parse(args[5]) };
            // Only coAnnEtude and nbEleveA are set, so every other count in the line is sent as 0.
            var lines = new[] { new PopDocument1DAnneeEtudeLineSaveCT { coAnnEtude = int.Parse(args[6]), nbEleveA = int.Parse(args[7]) } };
            Print("ModifierDocument1D", service.ModifierDocument1D(new ModifierDocument1DRequest(new FormationDocument1DModifReqCT { id = id, populationListe = lines })).ModifierDocument1DReponse);
            Print("ApprouverDocument1D", service.ApprouverDocument1D(new ApprouverDocument1DRequest(new FormationDocument1DApprReqCT { id = id, populationListe = lines })).ApprouverDocument1DReponse);
            Print("LireDocument1D", service.LireDocument1D(new LireDocument1DRequest(new FormationDocument1DLireReqCT { id = id })).LireDocument1DReponse);
            factory.Close();
        }

        static void Print(string operation, Document1DReponseCT reply)
        {
            Console.WriteLine(operation + ": success = " + reply.success + ", swAppD1 = " + reply.swAppD1);
            // A missing populationListe or messages element is treated as an empty array, so Print
            // skips those loops instead of throwing.
            foreach (var line in reply.populationListe ?? new PopDocument1DAnneeEtudeLineSaveCT[0])
                Console.WriteLine("  coAnnEtude = " + line.coAnnEtude + ", nbEleveA = " + line.nbEleveA);
            foreach (var error in reply.messages?.error ?? new MessageType[0])
                Console.WriteLine("  " + error.code + " " + error.description);
        }
    }
}
