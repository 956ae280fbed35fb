/*
 * Talks to the organisation SOAP service over HTTPS through a WCF client, built either from a user
 * name and password or from two certificates in the LocalMachine Root store. LoadXml turns an
 * input XML document into Organisation objects and writes them to Trsin\Organisations In.xml under
 * a base folder. ReadOrganisations, CreateOrUpdateOrganisations and DeleteOrganisations each read
 * that same file back into the shared list and make one service call per item. Each then writes
 * the list, with its replies, to a Trsout file named after the operation, school year and phase. A
 * constructor must run first, because every service call goes through the Client it sets.
 */
using System;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using Lorrelin.wsDocA2022;

namespace Lorrelin.wsDocA
{
    public class LorrelinClient
    {
        /// <summary>
        /// Builds a client that sends a user name and password inside the message over HTTPS; its
        /// channel is opened on the first call.
        /// </summary>
        public LorrelinClient(string servicePhysicalAddress, string serviceTargetAddress, LorrelinUser lorrelinUser)
        {
            Client = GetWSClientWithUserPassword(servicePhysicalAddress, serviceTargetAddress, lorrelinUser);
        }

        /// <summary>
        /// Builds a client that signs requests with a client certificate and checks replies against
        /// a server certificate, both found by subject name; its channel is already open when the
        /// constructor returns.
        /// </summary>
        public LorrelinClient(string servicePhysicalAddress, string serviceTargetAddress, LorrelinCertificat lorrelinCertificat)
        {
            Client = GetWSClientWithCertificate(lorrelinCertificat.CLIENT_CERTIFICATE_NAME, lorrelinCertificat.SERVER_CERTIFICATE_COMPLETE_NAME, servicePhysicalAddress, serviceTargetAddress);
        }

        /// <summary>
        /// Shared working list: each batch method replaces it with the contents of the input file
        /// before looping, so items from an earlier batch never carry over. LoadXml fills a local
        /// list of its own and leaves this one alone.
        /// </summary>
        List<Organisation> organisations = new List<Organisation>();

        /// <summary>
        /// Generated service proxy used by Lire, Supprimer, Creer2 and the request-building Creer
        /// and Modifier overloads; either constructor sets it once.
        /// </summary>
        public LorrelinFormationOrganisationService.FormationOrganisationSyncPortTypeClient Client { get; set; }

        /// <summary>
        /// Stacks three binding elements in this order: SOAP 1.1 text encoding with WS-Addressing
        /// 1.0 in UTF-8, then mutual-certificate message security, then HTTPS transport. A custom
        /// binding needs its transport element last, so this order cannot be changed.
        /// </summary>
        public LorrelinFormationOrganisationService.FormationOrganisationSyncPortTypeClient GetWSClientWithCertificate(string subjectClient, string subjectServer, string physicalAddress, string targetAddress)
        {
            // Create binding
            CustomBinding serviceBinding = new CustomBinding();
            serviceBinding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressing10, Encoding.UTF8));
            // Duplex mutual-certificate security: the client certificate is the token for
            // requests, and the server certificate is the service's token.
            AsymmetricSecurityBindingElement security = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();
            // Lets the service put its signing certificate inside the reply.
            // EnableUnsecuredResponse lets the client accept a reply that has no security header,
            // such as a plain SOAP fault.
            security.AllowSerializedSigningTokenOnReply = true;
            security.EnableUnsecuredResponse = true;
            serviceBinding.Elements.Add(security);
            // HTTPS transport only: both service addresses must use the https scheme.
            serviceBinding.Elements.Add(new HttpsTransportBindingElement());

            // targetAddress becomes the logical To address. The expected service identity is a DNS
            // name taken from the host of physicalAddress, and the server certificate must match
            // it. With physicalAddress host h, the identity is h, whatever host targetAddress
            // names.
            EndpointAddress serviceAddress = new EndpointAddress(new Uri(targetAddress), EndpointIdentity.CreateDnsIdentity(new Uri(physicalAddress).Host));

            var srvClient = new LorrelinFormationOrganisationService.FormationOrganisationSyncPortTypeClient(serviceBinding, serviceAddress);

            // Set client certificate using Root store in LocalMachine
            srvClient.ClientCredentials.ClientCertificate.SetCertificate(
                StoreLocation.LocalMachine,
                StoreName.Root,
                X509FindType.FindBySubjectName,
                subjectClient);

            // Set service certificate using Root store in LocalMachine
            srvClient.ClientCredentials.ServiceCertificate.SetDefaultCertificate(subjectServer, StoreLocation.LocalMachine, StoreName.Root);
            // Sign only: requests and replies are signed, but their bodies are not encrypted.
            srvClient.Endpoint.Contract.ProtectionLevel = ProtectionLevel.Sign;
            // ClientViaBehavior sends the bytes to physicalAddress while the addressing header
            // keeps targetAddress, so the two addresses may differ.
            srvClient.Endpoint.EndpointBehaviors.Add(new ClientViaBehavior(new Uri(physicalAddress)));

            // Open channel
            srvClient.Open();
            // Returns an open client. If either certificate is not found by subject name,
            // SetCertificate or SetDefaultCertificate throws before this point, and the
            // constructor fails.
            return srvClient;
        }
        /// <summary>
        /// Reads each listed organisation from the service by its identity fields and stores the
        /// reply on the item. Lire catches service errors itself, so one failing item does not stop
        /// the loop. For example, theAnneeScolaire "S1" and theFaseEcole 2 give
        /// ReadAllDocA_S1_2.xml.
        /// </summary>
        internal void ReadOrganisations(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            // Paths are built with backslashes under theRepertoire: input comes from Trsin and
            // output goes to Trsout.
            organisations = organisations.LoadFromFile($@"{theRepertoire}\Trsin\Organisations In.xml");
            foreach (var item in organisations)
            {
                // Stamped just before the call, so each item records when its own read started.
                item.DateRequest = DateTime.Now;
                Lire(item);
            }
            try
            {
                organisations.SaveToFile($@"{theRepertoire}\Trsout\ReadAllDocA_{theAnneeScolaire}_{theFaseEcole}.xml");
            }
            catch (Exception ex)
            {
                // A failed save is written to the console and rethrown, so the run does not end
                // as if the results were kept.
                Console.WriteLine("code = " + ex.HResult.ToString() + " description = " + ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Sends a create or a modify for each item according to its action text. It then writes
        /// all items, replies included, to CreateOrUpdateDocA_&lt;year&gt;_&lt;phase&gt;.xml.
        /// </summary>
        internal void CreateOrUpdateOrganisations(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            organisations = organisations.LoadFromFile($@"{theRepertoire}\Trsin\Organisations In.xml");

            foreach (Organisation item in organisations)
            {
                item.DateRequest = DateTime.Now;

                // Matching is exact and case-sensitive: only "Creer" and "Modifier" trigger a
                // call. Any other value, null included, leaves the item unchanged apart from
                // DateRequest.
                switch (item.action)
                {
                    case "Creer":
                        // Creer and Modifier record the error on the item and then rethrow. An
                        // exception for one item therefore leaves this method before SaveToFile,
                        // and no output file is written for the run.
                        Creer(item);
                        break;
                    case "Modifier":
                        Modifier(item);
                        break;
                    default:
                        break;
                }

                // Only the create reply is checked here. Modifier stores its reply in
                // ResponseModifier, not Response, so a modify does not set numOrganisation or
                // nombreSemaineFormation.
                if (item.Response != null)
                {
                    if (item.Response.success)
                    {
                        // On success the number the service assigned, and the week count, are
                        // copied onto the item, so the output file holds them.
                        item.numOrganisation = item.Response.response.organisation.id.numOrganisation;
                        item.nombreSemaineFormation = item.Response.response.organisation.nombreSemaineFormation;
                    }
                }

            }
            organisations.SaveToFile($@"{theRepertoire}\Trsout\CreateOrUpdateDocA_{theAnneeScolaire}_{theFaseEcole}.xml");
        }
        /// <summary>
        /// Deletes each listed organisation by its identity fields. Supprimer turns service errors
        /// into a failed reply, so the loop runs to the end. DateRequest is not set in this batch.
        /// </summary>
        internal void DeleteOrganisations(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            organisations = organisations.LoadFromFile($@"{theRepertoire}\Trsin\Organisations In.xml");
            foreach (Organisation item in organisations)
            {
                Supprimer(item);
            }
            organisations.SaveToFile($@"{theRepertoire}\Trsout\DeleteDocA_{theAnneeScolaire}_{theFaseEcole}.xml");
        }

        /// <summary>
        /// Converts an input XML document into Organisation objects and writes them to
        /// Trsin\Organisations In.xml under theRepertoire; that is the file the three batch methods
        /// read. Each element named Organisation anywhere in the document gives one item. A child
        /// element is copied only when it is present, so a missing one keeps the default: null for
        /// strings, bool? and DateTime?, and 0 for int.
        /// </summary>
        public void LoadXml(string fileName, string theRepertoire)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            List<Organisation> organisations = new List<Organisation>();
            foreach (XmlNode node in doc.GetElementsByTagName("Organisation"))
            {
                // Without an id element, the identity fields keep their defaults.
                XmlElement id = node["id"];
                Organisation organisation = new Organisation();
                // The item is added before its fields are filled. The list holds the same object,
                // so later assignments still reach the saved list.
                organisations.Add(organisation);
                if (node["Action"] != null) { organisation.action = node["Action"].InnerText; }
                // GetInt gives 0 for text that is not an integer, so after loading a malformed
                // value looks the same as a real 0.
                if (node["ID_TLWSLorrelinOrganisations"] != null) { organisation.ID_TLWSLorrelinOrganisations = GetInt(node["ID_TLWSLorrelinOrganisations"]); }
                if (node["PK_TOrganisationsGIPS"] != null) { organisation.PK_TOrganisationsGIPS = node["PK_TOrganisationsGIPS"].InnerText; }
                // Identity fields are read from the id child element, not from the Organisation
                // element itself.
                if (id?["anneeScolaire"] != null) { organisation.anneeScolaire = id["anneeScolaire"].InnerText; }
                if (id?["etabId"] != null) { organisation.etabId = GetInt(id["etabId"]); }
                if (id?["implId"] != null) { organisation.implId = GetInt(id["implId"]); }
                if (id?["numAdmFormation"] != null) { organisation.numAdmFormation = GetInt(id["numAdmFormation"]); }
                if (id?["numOrganisation"] != null) { organisation.numOrganisation = GetInt(id["numOrganisation"]); }
                // GetDate returns DateTime.MinValue, not null, for text that does not parse, so
                // such a date is still sent by Creer or Modifier.
                if (node["dateDebutOrganisation"] != null) { organisation.dateDebutOrganisation = GetDate(node["dateDebutOrganisation"]); }
                if (node["dateFinOrganisation"] != null) { organisation.dateFinOrganisation = GetDate(node["dateFinOrganisation"]); }
                // Any text other than "true", in any letter case, becomes false; "1" and "yes" are
                // examples.
                if (node["organisationPeriodesSupplOuEPT"] != null) { organisation.organisationPeriodesSupplOuEPT = GetBoolean(node["organisationPeriodesSupplOuEPT"]); }
                if (node["valorisationAcquis"] != null) { organisation.valorisationAcquis = GetBoolean(node["valorisationAcquis"]); }
                if (node["eLearning"] != null) { organisation.eLearning = GetBoolean(node["eLearning"]); }
                if (node["enPrison"] != null) { organisation.enPrison = GetBoolean(node["enPrison"]); }
                if (node["activiteFormation"] != null) { organisation.activiteFormation = GetBoolean(node["activiteFormation"]); }
                if (node["conseillerPrevention"] != null) { organisation.conseillerPrevention = GetBoolean(node["conseillerPrevention"]); }
                if (node["partiellementDistance"] != null) { organisation.partiellementDistance = GetBoolean(node["partiellementDistance"]); }
                if (node["numOrganisation2AnneesScolaires"] != null) { organisation.numOrganisation2AnneesScolaires = GetInt(node["numOrganisation2AnneesScolaires"]); }
                if (node["typeInterventionExterieure"] != null) { organisation.typeInterventionExterieure = node["typeInterventionExterieure"]?.InnerText; }
                // The element name contains an accented é and must match it exactly.
                if (node["interventionExtérieure50p"] != null) { organisation.interventionExtérieure50p = GetBoolean(node["interventionExtérieure50p"]); }


            }
            // The file name is fixed, so each call overwrites the input of the next batch.
            organisations.SaveToFile($@"{theRepertoire}\Trsin\Organisations In.xml");
         }

        /// <summary>
        /// Returns null only for a missing element. Otherwise it returns true for "true", "TRUE" or
        /// "True", and false for any other text, empty text included.
        /// </summary>
        private static bool? GetBoolean(XmlElement xmlElement)
        {
            bool? result=null;
           if (xmlElement != null)
            {
                result = false;
                if (xmlElement.InnerText.ToLower() == "true")
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// TryParse leaves result at 0 when parsing fails and when the element is null. For
        /// example, "42" gives 42, while "4.2" or "" gives 0.
        /// </summary>
        private static int GetInt(XmlElement xmlElement)
        {
            int.TryParse(xmlElement?.InnerText, out int result);
            return result;
        }
        /// <summary>
        /// Parses with the current culture's rules. Text that does not parse gives
        /// DateTime.MinValue; only a null element gives null.
        /// </summary>
        private static DateTime? GetDate(XmlElement xmlElement)
        {
            if (xmlElement != null)
            {
                DateTime.TryParse(xmlElement.InnerText, out DateTime result);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Uses the same encoding and HTTPS transport as the certificate client, but carries the
        /// user name and password in the message security header and relies on HTTPS to protect
        /// them. No certificate is looked up, and the channel is not opened here.
        /// </summary>
        public LorrelinFormationOrganisationService.FormationOrganisationSyncPortTypeClient GetWSClientWithUserPassword(string physicalAddress, string targetAddress, LorrelinUser lorrelinUser)
        {
            // Create binding
            CustomBinding serviceBinding = new CustomBinding();
            serviceBinding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressing10, Encoding.UTF8));
            TransportSecurityBindingElement security = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
            // Accepts replies that carry no security header.
            security.EnableUnsecuredResponse = true;
            serviceBinding.Elements.Add(security);
            serviceBinding.Elements.Add(new HttpsTransportBindingElement());

            // Same identity rule as the certificate client: a DNS identity taken from the host of
            // physicalAddress.
            EndpointAddress serviceAddress = new EndpointAddress(new Uri(targetAddress), EndpointIdentity.CreateDnsIdentity(new Uri(physicalAddress).Host));

            var srvClient = new LorrelinFormationOrganisationService.FormationOrganisationSyncPortTypeClient(serviceBinding, serviceAddress);
            srvClient.ClientCredentials.UserName.UserName = lorrelinUser.Name;
            srvClient.ClientCredentials.UserName.Password = lorrelinUser.Password;
            srvClient.Endpoint.EndpointBehaviors.Add(new ClientViaBehavior(new Uri(physicalAddress)));
            return srvClient;
        }
        /// <summary>
        /// Builds a read request from the four identity fields and stores the reply in
        /// ResponseLire. Any exception becomes a reply with success false and one error, whose code
        /// is the exception's HResult and whose description is its message, so the caller never
        /// sees the exception. DateResponse is not set here.
        /// </summary>
        internal void Lire(Organisation organisation)
        {
            var request = new LorrelinFormationOrganisationService.LireOrganisationRequeteCT();
            request.id = new LorrelinFormationOrganisationService.LireOrganisationRequeteCTID();
            request.id.anneeScolaire = organisation.anneeScolaire;
            request.id.etabId = organisation.etabId;
            request.id.numAdmFormation = organisation.numAdmFormation;
            request.id.numOrganisation = organisation.numOrganisation;
            try
            {
                organisation.ResponseLire = Client.LireOrganisation(request);
            }
            catch (Exception ex)
            {
                organisation.ResponseLire = new LorrelinFormationOrganisationService.LireOrganisationReponseCT()
                {
                    success = false,
                    messages = new LorrelinFormationOrganisationService.messages()
                    {
                        error = new LorrelinFormationOrganisationService.MessageType[]
                        {
                             new LorrelinFormationOrganisationService.MessageType()
                            { code=ex.HResult.ToString(),description=ex.Message}
                        }
                    }
                };
            }
        }
        /// <summary>
        /// Same pattern as Lire, for delete: the identity fields go in, and the reply or a
        /// failed-reply record comes out in ResponseSupprimer. No exception reaches the caller.
        /// </summary>
        internal void Supprimer(Organisation organisation)
        {
            var request = new LorrelinFormationOrganisationService.SupprimerOrganisationRequeteCT();
            request.id = new LorrelinFormationOrganisationService.SupprimerOrganisationRequeteCTID();
            request.id.anneeScolaire = organisation.anneeScolaire;
            request.id.etabId = organisation.etabId;
            request.id.numAdmFormation = organisation.numAdmFormation;
            request.id.numOrganisation = organisation.numOrganisation;
            try
            {
                organisation.ResponseSupprimer = Client.SupprimerOrganisation(request);
            }
            catch (Exception ex)
            {
                organisation.ResponseSupprimer = new LorrelinFormationOrganisationService.SupprimerOrganisationReponseCT()
                {
                    success = false,
                    messages = new LorrelinFormationOrganisationService.messages()
                    {
                        error = new LorrelinFormationOrganisationService.MessageType[]
                        {
                             new LorrelinFormationOrganisationService.MessageType()
                            { code=ex.HResult.ToString(),description=ex.Message}
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Sends the create through the parameter overload; DateResponse is set only when a reply
        /// arrives.
        /// </summary>
        internal void Creer(Organisation organisation)
        {
            try
            {
                // Both dates must be set, because the overload reads .Value, which throws
                // InvalidOperationException on null. That exception is caught below like a service
                // error.
                organisation.Response = Creer(organisation.anneeScolaire, organisation.etabId, organisation.implId, organisation.numAdmFormation, organisation.dateDebutOrganisation, organisation.dateFinOrganisation, organisation.organisationPeriodesSupplOuEPT, organisation.valorisationAcquis, organisation.eLearning, organisation.enPrison, organisation.activiteFormation,organisation.conseillerPrevention, organisation.partiellementDistance, organisation.numOrganisation2AnneesScolaires, organisation.typeInterventionExterieure, organisation.interventionExtérieure50p);
                organisation.DateResponse= DateTime.Now;
            }
            catch (Exception ex)
            {
                organisation.Response = new LorrelinFormationOrganisationService.CreerOrganisationReponseCT()
                {
                    success = false,
                    messages = new LorrelinFormationOrganisationService.messages()
                    {
                        error = new LorrelinFormationOrganisationService.MessageType[]
                        {
                            new LorrelinFormationOrganisationService.MessageType()
                            {code=ex.HResult.ToString(),description=ex.Message}
                        }
                    }
                };
                // The item keeps the failed-reply record while the exception still reaches the
                // caller.
                throw;
            }
        }
        /// <summary>
        /// Counterpart of Creer for changes: the reply goes to ResponseModifier, the identity
        /// includes numOrganisation but no implId, and failures are recorded and then rethrown.
        /// </summary>
        internal void Modifier(Organisation organisation)
        {
            try
            {
                organisation.ResponseModifier = Modifier(organisation.anneeScolaire, organisation.etabId, organisation.numAdmFormation, organisation.numOrganisation, organisation.dateDebutOrganisation, organisation.dateFinOrganisation, organisation.organisationPeriodesSupplOuEPT, organisation.valorisationAcquis, organisation.eLearning, organisation.enPrison, organisation.activiteFormation,organisation.conseillerPrevention, organisation.partiellementDistance, organisation.numOrganisation2AnneesScolaires, organisation.typeInterventionExterieure, organisation.interventionExtérieure50p);
                organisation.DateResponse= DateTime.Now;
            }
            catch (Exception ex)
            {
                organisation.ResponseModifier = new LorrelinFormationOrganisationService.ModifierOrganisationReponseCT()
                {
                    success = false,
                    messages = new LorrelinFormationOrganisationService.messages()
                    {
                        error = new LorrelinFormationOrganisationService.MessageType[]
                        {
                            new LorrelinFormationOrganisationService.MessageType()
                            {code=ex.HResult.ToString(),description=ex.Message}
                        }
                    }
                };
                throw;
            }
        }
        /// <summary>
        /// Builds a create request like the Creer overload, but straight from the item. It prints
        /// the input fields and waits for a key before sending, then prints the outcome and waits
        /// again. It catches nothing, so a service error or a missing date reaches the caller.
        /// </summary>
        internal void Creer2(Organisation organisation)
        {
            var request = new LorrelinFormationOrganisationService.CreerOrganisationRequeteCT();
            request.id = new LorrelinFormationOrganisationService.CreerOrganisationRequeteCTID();
            Console.WriteLine("organisation.anneeScolaire = " + organisation.anneeScolaire);
            Console.WriteLine("organisation.etabId = " + organisation.etabId);
            Console.WriteLine("organisation.implId = " + organisation.implId);
            Console.WriteLine("organisation.numAdmFormation = " + organisation.numAdmFormation);
            // .Value throws InvalidOperationException if the date is null, before anything is
            // sent.
            Console.WriteLine("organisation.dateDebutOrganisation = " + organisation.dateDebutOrganisation.Value);
            Console.WriteLine("organisation.dateFinOrganisation = " + organisation.dateFinOrganisation.Value);
            if (organisation.organisationPeriodesSupplOuEPT != null) { Console.WriteLine("organisation.organisationPeriodesSupplOuEPT = " + organisation.organisationPeriodesSupplOuEPT.Value.ToString()); }


            if (organisation.valorisationAcquis != null) { Console.WriteLine("organisation.valorisationAcquis = " + organisation.valorisationAcquis.Value.ToString()); }
            if (organisation.eLearning != null) { Console.WriteLine("organisation.eLearning = " + organisation.eLearning.Value.ToString()); }
            if (organisation.enPrison != null) { Console.WriteLine("organisation.enPrison = " + organisation.enPrison.Value.ToString()); }

            if (organisation.typeInterventionExterieure != null) { Console.WriteLine("organisation.typeInterventionExterieure = " + organisation.typeInterventionExterieure); }
            if (organisation.interventionExtérieure50p != null) { Console.WriteLine("organisation.interventionExtérieure50p = " + organisation.interventionExtérieure50p.Value.ToString()); }

            // Blocks until a key is pressed, so this method needs an interactive console.
            Console.ReadKey();

            request.id.anneeScolaire = organisation.anneeScolaire;
            request.id.etabId = organisation.etabId;
            request.id.implId = organisation.implId;
            request.id.numAdmFormation = organisation.numAdmFormation;
            request.dateDebutOrganisation = organisation.dateDebutOrganisation.Value;
            request.dateFinOrganisation = organisation.dateFinOrganisation.Value;
            if (organisation.organisationPeriodesSupplOuEPT != null) { request.organisationPeriodesSupplOuEPT = organisation.organisationPeriodesSupplOuEPT.Value; request.organisationPeriodesSupplOuEPTSpecified = true; }

            if (organisation.valorisationAcquis != null) { request.valorisationAcquis = organisation.valorisationAcquis.Value; request.valorisationAcquisSpecified = true; }
            if (organisation.eLearning != null) { request.eLearning = organisation.eLearning.Value; request.eLearningSpecified = true; }
            if (organisation.enPrison != null) { request.enPrison = organisation.enPrison.Value; request.enPrisonSpecified = true; }
            if (organisation.activiteFormation != null) { request.activiteFormation = organisation.activiteFormation.Value; request.activiteFormationSpecified = true; }
            if (organisation.conseillerPrevention != null) { request.conseillerPrevention = organisation.conseillerPrevention.Value; request.conseillerPreventionSpecified = true; }
            if (organisation.partiellementDistance != null) { request.partiellementDistance = organisation.partiellementDistance.Value; request.partiellementDistanceSpecified = true; }
            // Always sent; it is 0 when the input file had no such element.
            request.numOrganisation2AnneesScolaires = organisation.numOrganisation2AnneesScolaires; request.numOrganisation2AnneesScolairesSpecified = true;
            // A null string needs no Specified flag, because the element is simply left out.
            if (organisation.typeInterventionExterieure != null) { request.typeInterventionExterieure = organisation.typeInterventionExterieure; }
            if (organisation.interventionExtérieure50p != null) { request.interventionExterieure50p = organisation.interventionExtérieure50p.Value; request.interventionExterieure50pSpecified = true; }
            // Stores the reply in Response, the same property the batch create uses.
            organisation.Response = Client.CreerOrganisation(request);

            Console.WriteLine("organisation.Response.success = " + organisation.Response.success.ToString());
            // A successful reply has no error message, and a refused one no response: each then
            // prints empty.
            Console.WriteLine("organisation.Response.messages..error[0].code = " + organisation.Response.messages?.error?[0].code);
            Console.WriteLine("organisation.Response.messages..error[0].description = " + organisation.Response.messages?.error?[0].description);
            Console.WriteLine("organisation.Response.organisation.statut.statut = " + organisation.Response.response?.organisation.statut.statut);
            Console.WriteLine("organisation.Response.organisation.statut.dateStatut = " + organisation.Response.response?.organisation.statut.dateStatut);

            Console.ReadKey();
        }
        /// <summary>
        /// Builds a modify request. Each nullable value is copied only when set, together with its
        /// Specified flag, because the generated serializer writes an optional value-type element
        /// only when that flag is true. A null therefore leaves the element out of the message
        /// instead of sending false.
        /// </summary>
        internal LorrelinFormationOrganisationService.ModifierOrganisationReponseCT Modifier(string anneeScolaire, int etabId, int numAdmFormation, int numOrganisation, DateTime? dateDebutOrganisation, DateTime? dateFinOrganisation, bool? organisationPeriodesSupplOuEPT, bool? valorisationAcquis, bool? eLearning, bool? enPrison, bool? activiteFormation, bool? conseillerPrevention, bool? partiellementDistance, int numOrganisation2AnneesScolaires, string typeInterventionExterieure, bool? interventionExtérieure50p)
        {
            var request = new LorrelinFormationOrganisationService.ModifierOrganisationRequeteCT();
            request.id = new LorrelinFormationOrganisationService.ModifierOrganisationRequeteCTID();
            request.id.anneeScolaire = anneeScolaire;
            request.id.etabId = etabId;
            request.id.numAdmFormation = numAdmFormation;
            request.id.numOrganisation = numOrganisation;
            // Both dates are required; a null throws InvalidOperationException here, before any
            // call is made.
            request.dateDebutOrganisation = dateDebutOrganisation.Value;
            request.dateFinOrganisation = dateFinOrganisation.Value;
            if (organisationPeriodesSupplOuEPT != null) { request.organisationPeriodesSupplOuEPT = organisationPeriodesSupplOuEPT.Value; request.organisationPeriodesSupplOuEPTSpecified = true; }

            if (valorisationAcquis != null) { request.valorisationAcquis = valorisationAcquis.Value; request.valorisationAcquisSpecified = true; }
            if (eLearning != null) { request.eLearning = eLearning.Value; request.eLearningSpecified = true; }
            if (enPrison != null) { request.enPrison = enPrison.Value; request.enPrisonSpecified = true; }
            if (activiteFormation != null) { request.activiteFormation = activiteFormation.Value; request.activiteFormationSpecified = true; }
            
            if (conseillerPrevention != null) { request.conseillerPrevention = conseillerPrevention.Value; request.conseillerPreventionSpecified = true; }
            if (partiellementDistance != null) { request.partiellementDistance = partiellementDistance.Value; request.partiellementDistanceSpecified = true; }
            // Unlike the nullable fields, this int is always marked as specified, so 0 is sent
            // when the input had none.
            request.numOrganisation2AnneesScolaires = numOrganisation2AnneesScolaires; request.numOrganisation2AnneesScolairesSpecified = true;

            if (typeInterventionExterieure != null) { request.typeInterventionExterieure = typeInterventionExterieure; }
            if (interventionExtérieure50p != null) { request.interventionExterieure50p = interventionExtérieure50p.Value; request.interventionExterieure50pSpecified = true; }
            // Service faults and transport errors reach the caller, Modifier(Organisation), which
            // records them and rethrows.
            return Client.ModifierOrganisation(request);
        }

        /// <summary>
        /// Create counterpart of the Modifier overload, with the same optional-field rules. The
        /// identity carries implId and no numOrganisation; the number comes back in the reply.
        /// </summary>
        internal LorrelinFormationOrganisationService.CreerOrganisationReponseCT Creer(string anneeScolaire, int etabId, int implId, int numAdmFormation, DateTime? dateDebutOrganisation, DateTime? dateFinOrganisation, bool? organisationPeriodesSupplOuEPT, bool? valorisationAcquis, bool? eLearning, bool? enPrison, bool? activiteFormation, bool? conseillerPrevention, bool? partiellementDistance, int numOrganisation2AnneesScolaires, string typeInterventionExterieure, bool? interventionExtérieure50p)
        {
            var request = new LorrelinFormationOrganisationService.CreerOrganisationRequeteCT();
            request.id = new LorrelinFormationOrganisationService.CreerOrganisationRequeteCTID();
            request.id.anneeScolaire = anneeScolaire;
            request.id.etabId = etabId;
            request.id.implId = implId;
            request.id.numAdmFormation = numAdmFormation;
            request.dateDebutOrganisation = dateDebutOrganisation.Value;
            request.dateFinOrganisation = dateFinOrganisation.Value;
            if (organisationPeriodesSupplOuEPT != null) { request.organisationPeriodesSupplOuEPT = organisationPeriodesSupplOuEPT.Value; request.organisationPeriodesSupplOuEPTSpecified = true; }

            if (valorisationAcquis != null) { request.valorisationAcquis = valorisationAcquis.Value; request.valorisationAcquisSpecified = true; }
            if (eLearning != null) { request.eLearning = eLearning.Value;request.eLearningSpecified = true; }
            if (enPrison != null) { request.enPrison = enPrison.Value; request.enPrisonSpecified = true; }
            if (activiteFormation != null) { request.activiteFormation = activiteFormation.Value; request.activiteFormationSpecified = true; }
           
            if (conseillerPrevention != null) { request.conseillerPrevention = conseillerPrevention.Value; request.conseillerPreventionSpecified = true; }
            if (partiellementDistance != null) { request.partiellementDistance = partiellementDistance.Value; request.partiellementDistanceSpecified = true; }
            request.numOrganisation2AnneesScolaires = numOrganisation2AnneesScolaires;
            request.numOrganisation2AnneesScolairesSpecified = true;
            if (typeInterventionExterieure != null) { request.typeInterventionExterieure = typeInterventionExterieure; }
            if (interventionExtérieure50p != null) { request.interventionExterieure50p = interventionExtérieure50p.Value; request.interventionExterieure50pSpecified = true; }
            // Returns the raw reply; CreateOrUpdateOrganisations reads its success flag and
            // organisation data.
            return Client.CreerOrganisation(request);
        }
    }
}
