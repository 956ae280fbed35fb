/*
 * Builds a SOAP client for the organisation service, signed with certificates or authenticated by
 * user name and password, then runs batch operations over lists of organisations. LoadXml turns a
 * request file into a list saved as Trsin\Organisations In.xml. ReadOrganisations,
 * CreateOrUpdateOrganisations and DeleteOrganisations each reload that file into the shared
 * organisations field. They call one service operation per entry, store its reply on the entry and
 * save the whole list under Trsout. LoadXml must therefore run first: without the Trsin file a
 * batch starts from an empty list and writes an empty result.
 */
using Lorrelin.wsDocA2022.LorrelinFormationOrganisationService;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;

namespace Lorrelin.wsDocA2022
{
    public class LorrelinClient
    {
        /// <summary>
        /// The user-name client is built but not opened here, so a connection or credential error
        /// only appears at the first service call.
        /// </summary>
        public LorrelinClient(string servicePhysicalAddress, string serviceTargetAddress, LorrelinUser lorrelinUser)
        {
            Client = GetWSClientWithUserPassword(servicePhysicalAddress, serviceTargetAddress, lorrelinUser);
        }

        /// <summary>
        /// The certificate client is opened before this returns, so a missing certificate or an
        /// unreachable service makes the constructor throw.
        /// </summary>
        public LorrelinClient(string servicePhysicalAddress, string serviceTargetAddress, LorrelinCertificat lorrelinCertificat)
        {
            Client = GetWSClientWithCertificate(lorrelinCertificat.CLIENT_CERTIFICATE_NAME, lorrelinCertificat.SERVER_CERTIFICATE_COMPLETE_NAME, servicePhysicalAddress, serviceTargetAddress);
        }

        /// <summary>
        /// Lire, Supprimer, Creer and Modifier all call the service through this client.
        /// </summary>
        public FormationOrganisationSyncPortTypeClient Client { get; set; }

        /// <summary>
        /// Working list for the batch methods. Each batch method replaces it with the Trsin file
        /// contents before looping, so no entries carry over from one batch to the next.
        /// </summary>
        List<Organisation> organisations = new List<Organisation>();

        /// <summary>
        /// Signs messages with the client certificate and checks the service against the server
        /// certificate. Both are found in the LocalMachine Root store by subject name, and
        /// SetCertificate throws when no match exists.
        /// </summary>
        public FormationOrganisationSyncPortTypeClient GetWSClientWithCertificate(
            string subjectClient,
            string subjectServer,
            string physicalAddress,
            string targetAddress)
        {



            // Create custom BindingElement and EndpointAddress.
            var targetUri = new Uri(targetAddress);
            // Requests are sent to physicalAddress, while targetAddress becomes the logical
            // endpoint address. The host of the physical address is the DNS identity expected from
            // the service.
            var physicalUri = new Uri(physicalAddress);

            var binding = new CustomBinding();

            // WCF custom bindings need the encoder and security elements before the transport
            // element, which must come last. SOAP 1.1 with WS-Addressing 1.0 carries the target
            // address in the message headers.
            binding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressing10, Encoding.UTF8));
            var security = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();

            // These flags accept a reply signed with a serialized token. They also accept replies
            // with no security header at all, so an unsigned answer or fault is still read.
            security.AllowSerializedSigningTokenOnReply = true;
            security.EnableUnsecuredResponse = true;

            binding.Elements.Add(security);

            binding.Elements.Add(new HttpsTransportBindingElement());

            // With this identity the service is checked against the physical host name rather than
            // the host of the target address.
            var endpoint = new EndpointAddress(targetUri, EndpointIdentity.CreateDnsIdentity(physicalUri.Host));
            // Create service channel.
            var client = new FormationOrganisationSyncPortTypeClient(binding, endpoint);

            // Set Client Certificate.

            client.ClientCredentials.ClientCertificate.SetCertificate(
                StoreLocation.LocalMachine,
                StoreName.Root,
                X509FindType.FindBySubjectName,
                subjectClient);

            // Set Service Certificate

            client.ClientCredentials.ServiceCertificate.SetDefaultCertificate(subjectServer, StoreLocation.LocalMachine, StoreName.Root);

            // Level of Protection

            client.Endpoint.Contract.ProtectionLevel = System.Net.Security.ProtectionLevel.Sign;

            // ClientViaBehavior sends the bytes to physicalUri while each message still addresses
            // targetUri.
            client.Endpoint.EndpointBehaviors.Add(new ClientViaBehavior(physicalUri));

            // Opening now makes binding and certificate problems surface while the client is
            // built, not during the first batch call.
            client.Open();
            return client;
        }




        /// <summary>
        /// Reads each organisation from the service. A failed call is stored in ResponseLire
        /// instead of stopping the loop. A save failure is written to the console and rethrown.
        /// </summary>
        internal void ReadOrganisations(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            // An absent file gives an empty list, and an output file is still written.
            organisations = organisations.LoadFromFile(theRepertoire + @"\Trsin\Organisations In.xml");

            foreach (var organisation in organisations)
            {
                // Only DateRequest is stamped, because Lire does not set DateResponse.
                organisation.DateRequest = DateTime.Now;
                Lire(organisation);
            }

            try
            {
                // For example, theAnneeScolaire "A" and theFaseEcole 2 give
                // Trsout\ReadAllDocA_A_2.xml.
                organisations.SaveToFile<List<Organisation>>($@"{theRepertoire}\Trsout\ReadAllDocA_{theAnneeScolaire}_{theFaseEcole}.xml");
            }
            catch (Exception ex)
            {
                Console.WriteLine("code = " + ex.HResult.ToString() + " description = " + ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Dispatches on the action text. "Creer" and "Modifier" are matched case-sensitively. Any
        /// other value, including null from a request without an Action element, is skipped but
        /// still saved. Creer and Modifier rethrow after recording an error, so one failed call
        /// ends the loop and this method writes no output file.
        /// </summary>
        internal void CreateOrUpdateOrganisations(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            organisations = organisations.LoadFromFile(theRepertoire + @"\Trsin\Organisations In.xml");


            foreach (var organisation in organisations)
            {
                organisation.DateRequest = DateTime.Now;

                switch (organisation.action)
                {
                    case "Creer":
                        Creer(organisation);
                        break;
                    case "Modifier":
                        Modifier(organisation);
                        break;
                }


                // Only Response is read here, and only Creer sets it in this class. So this copies
                // back the service-assigned number and week count only for successful creations.
                if (organisation.Response != null && organisation.Response.success)
                {
                    organisation.numOrganisation = organisation.Response.response.organisation.id.numOrganisation;
                    organisation.nombreSemaineFormation = organisation.Response.response.organisation.nombreSemaineFormation;
                }


            }

            organisations.SaveToFile<List<Organisation>>($@"{theRepertoire}\Trsout\CreateOrUpdateDocA_{theAnneeScolaire}_{theFaseEcole}.xml");
        }

        /// <summary>
        /// Calls Supprimer for every entry whatever its action. Failures are kept in
        /// ResponseSupprimer and the loop goes on. DateRequest is not stamped in this batch.
        /// </summary>
        internal void DeleteOrganisations(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            organisations = organisations.LoadFromFile(theRepertoire + @"\Trsin\Organisations In.xml");

            foreach (var organisation in organisations)
            {
                Supprimer(organisation);
            }

            organisations.SaveToFile<List<Organisation>>($@"{theRepertoire}\Trsout\DeleteDocA_{theAnneeScolaire}_{theFaseEcole}.xml");
        }

        /// <summary>
        /// Maps a request file onto Organisation objects field by field and saves them where the
        /// batch methods read them. Each Organisation element adds one entry even if it has no
        /// known children. An absent child leaves its property at the default: null for nullable
        /// values, 0 for ints. The Trsin file is overwritten on every run.
        /// </summary>
        public void LoadXml(string fileName, string theRepertoire)
        {
            var theList = new List<Organisation>();
            var xmldoc = new XmlDocument();
            // With no resolver, DTDs and external entities referenced by the request file are not
            // fetched.
            xmldoc.XmlResolver = null;
            xmldoc.Load(fileName);
            // GetElementsByTagName matches Organisation elements at any depth, including nested
            // ones.
            var asNodeList = xmldoc.GetElementsByTagName("Organisation");
            foreach (XmlNode node in asNodeList)
            {
                // Identity fields are read from the child "id" element, and keep their defaults
                // without one. The other fields are read directly under Organisation.
                var id = node["id"];
                var theOrganisation = new Organisation();
                theList.Add(theOrganisation);
                // Element lookups are case-sensitive, and the action is read from an element
                // spelled Action with a capital letter.
                if (node["Action"] != null)
                {
                    theOrganisation.action = node["Action"].InnerText;
                }
                if (node["ID_TLWSLorrelinOrganisations"] != null)
                {
                    // Text that is not an integer becomes 0 here, the same as an absent element.
                    theOrganisation.ID_TLWSLorrelinOrganisations = GetInt(node["ID_TLWSLorrelinOrganisations"]);
                }
                if (node["PK_TOrganisationsGIPS"] != null)
                {
                    theOrganisation.PK_TOrganisationsGIPS = node["PK_TOrganisationsGIPS"].InnerText;
                }

                if (id?["anneeScolaire"] != null)
                {
                    theOrganisation.anneeScolaire = id["anneeScolaire"].InnerText;
                }
                if (id?["etabId"] != null)
                {
                    theOrganisation.etabId = GetInt(id["etabId"]);
                }
                if (id?["implId"] != null)
                {
                    theOrganisation.implId = GetInt(id["implId"]);
                }
                if (id?["numAdmFormation"] != null)
                {
                    theOrganisation.numAdmFormation = GetInt(id["numAdmFormation"]);
                }

                if (id?["numOrganisation"] != null)
                {
                    theOrganisation.numOrganisation = GetInt(id["numOrganisation"]);
                }


                if (node["dateDebutOrganisation"] != null)
                {
                    theOrganisation.dateDebutOrganisation = GetDate(node["dateDebutOrganisation"]);
                }
                if (node["dateFinOrganisation"] != null)
                {
                    theOrganisation.dateFinOrganisation = GetDate(node["dateFinOrganisation"]);
                }
                if (node["organisationPeriodesSupplOuEPT"] != null)
                {
                    theOrganisation.organisationPeriodesSupplOuEPT = GetBoolean(node["organisationPeriodesSupplOuEPT"]);
                }
                if (node["valorisationAcquis"] != null)
                {
                    theOrganisation.valorisationAcquis = GetBoolean(node["valorisationAcquis"]);
                }
                if (node["enPrison"] != null)
                {
                    theOrganisation.enPrison = GetBoolean(node["enPrison"]);
                }

                if (node["activiteFormation"] != null)
                {
                    theOrganisation.activiteFormation = GetBoolean(node["activiteFormation"]);
                }
                if (node["conseillerPrevention"] != null)
                {
                    theOrganisation.conseillerPrevention = GetBoolean(node["conseillerPrevention"]);
                }

                if (node["numOrganisation2AnneesScolaires"] != null)
                {
                    theOrganisation.numOrganisation2AnneesScolaires = GetInt(node["numOrganisation2AnneesScolaires"]);
                }

                if (node["enseignementHybride"] != null)
                {
                    theOrganisation.enseignementHybride = GetBoolean(node["enseignementHybride"]);
                }

                if (node["typeInterventionExterieure"] != null)
                {
                    theOrganisation.typeInterventionExterieure = node["typeInterventionExterieure"]?.InnerText;
                }

                // The element name contains an accented letter and must match exactly.
                if (node["interventionExtérieure50p"] != null)
                {
                    theOrganisation.interventionExtérieure50p = GetBoolean(node["interventionExtérieure50p"]);
                }
            }

            // The file is saved through XmlSerializer, so it is the exact format LoadFromFile
            // expects in the batch methods.
            theList.SaveToFile<List<Organisation>>(theRepertoire + @"\Trsin\Organisations In.xml");


        }


        /// <summary>
        /// Three states: null when the element is absent, true when its text is "true" in any
        /// letter case, false for any other text such as "1" or "yes".
        /// </summary>
        private static bool? GetBoolean(XmlElement xmlElement)
        {
            bool? result = null;
            if (xmlElement != null)
            {
                result = false;
                if (xmlElement?.InnerText.ToLower() == "true")
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns 0 when the element is null or its text is not an integer. With the default
        /// integer style, " 12 " parses as 12 but "12.5" gives 0.
        /// </summary>
        private static int GetInt(XmlElement xmlElement)
        {
            _ = int.TryParse(xmlElement?.InnerText, out int result);
            return result;
        }

        /// <summary>
        /// Returns null only when the element is absent. Text that fails to parse gives
        /// DateTime.MinValue. Parsing uses the thread culture, which Main sets to fr-BE, so numeric
        /// dates are read day before month.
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
        /// Sends the user name and password in the SOAP security header and relies on HTTPS for
        /// protection. The credentials and the via behavior are set on the returned client through
        /// object initializers.
        /// </summary>
        public FormationOrganisationSyncPortTypeClient GetWSClientWithUserPassword(string physicalAddress, string targetAddress, LorrelinUser lorrelinUser)
        {



            // Create custom BindingElement and EndpointAddress.
            var targetUri = new Uri(targetAddress);
            var physicalUri = new Uri(physicalAddress);

            var binding = new CustomBinding();

            binding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressing10, Encoding.UTF8));
            // A user-name-over-transport element needs a secure transport, which the HTTPS element
            // added below provides.
            var security = SecurityBindingElement.CreateUserNameOverTransportBindingElement();

            // Replies with no security header are accepted, so an unsigned answer or fault is
            // still read.
            security.EnableUnsecuredResponse = true;

            binding.Elements.Add(security);

            binding.Elements.Add(new HttpsTransportBindingElement());
            var endpoint = new EndpointAddress(targetUri, EndpointIdentity.CreateDnsIdentity(physicalUri.Host));

            // Create service channel.
            return new FormationOrganisationSyncPortTypeClient(binding, endpoint)
            {
                ClientCredentials = { UserName = { UserName = lorrelinUser.Name, Password = lorrelinUser.Password}},
                Endpoint = { EndpointBehaviors = { new ClientViaBehavior(physicalUri) } },
            };
        }

        #region LireOrganisation
        /// <summary>
        /// The read request is keyed by year, establishment, formation number and organisation
        /// number; implId is not sent. An exception becomes a failed reply whose single error
        /// carries the HResult as text and the exception message.
        /// </summary>
        internal void Lire(Organisation organisation)
        {
            var request = new LireOrganisationRequeteCT();

            request.id = new LireOrganisationRequeteCTID();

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
                organisation.ResponseLire = new LireOrganisationReponseCT() { success = false, messages = new messages() { error = new MessageType[] { new MessageType() { code = ex.HResult.ToString(), description = ex.Message } } } };
            }
        }
        #endregion
        #region SupprimerOrganisation

        /// <summary>
        /// Uses the same key as Lire. An exception is turned into a failed reply in
        /// ResponseSupprimer and is not rethrown, so DeleteOrganisations carries on.
        /// </summary>
        internal void Supprimer(Organisation organisation)
        {
            var request = new SupprimerOrganisationRequeteCT();

            request.id = new SupprimerOrganisationRequeteCTID();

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
                organisation.ResponseSupprimer = new SupprimerOrganisationReponseCT() { success = false, messages = new messages() { error = new MessageType[] { new MessageType() { code = ex.HResult.ToString(), description = ex.Message } } } };
            }
        }
        #endregion

        #region CreerOrganisation

        //Création Organisation Formation
        internal void Creer(Organisation organisation)
        {
            // Creation is keyed by implId instead of numOrganisation. CreateOrUpdateOrganisations
            // reads the number back from the reply.
            var request = new CreerOrganisationRequeteCT();

            request.id = new CreerOrganisationRequeteCTID();

            request.id.anneeScolaire = organisation.anneeScolaire;
            request.id.etabId = organisation.etabId;
            request.id.implId = organisation.implId;
            request.id.numAdmFormation = organisation.numAdmFormation;

            // Value throws InvalidOperationException when the date element was missing from the
            // request file. This happens before the try, so Response stays unset. A date that was
            // present but did not parse is sent as DateTime.MinValue.
            request.dateDebutOrganisation = organisation.dateDebutOrganisation.Value;
            request.dateFinOrganisation = organisation.dateFinOrganisation.Value;

            // Each optional boolean is sent only when known. Setting its Specified flag makes the
            // XML serializer emit the element, and null leaves it out.
            if (organisation.organisationPeriodesSupplOuEPT != null)
            {
                request.organisationPeriodesSupplOuEPT = organisation.organisationPeriodesSupplOuEPT.Value;
                request.organisationPeriodesSupplOuEPTSpecified = true;
            }

            if (organisation.valorisationAcquis != null)
            {
                request.valorisationAcquis = organisation.valorisationAcquis.Value;
                request.valorisationAcquisSpecified = true;
            }


            if (organisation.enPrison != null)
            {
                request.enPrison = organisation.enPrison.Value;
                request.enPrisonSpecified = true;
            }

            if (organisation.activiteFormation != null)
            {
                request.activiteFormation = organisation.activiteFormation.Value;
                request.activiteFormationSpecified = true;
            }

            if (organisation.conseillerPrevention != null)
            {
                request.conseillerPrevention = organisation.conseillerPrevention.Value;
                request.conseillerPreventionSpecified = true;
            }

            if (organisation.enseignementHybride != null)
            {
                request.enseignementHybride = organisation.enseignementHybride.Value;
                request.enseignementHybrideSpecified = true;
            }


            // Always sent, as 0 when the request file had no such element.
            request.numOrganisation2AnneesScolaires = organisation.numOrganisation2AnneesScolaires;
            request.numOrganisation2AnneesScolairesSpecified = true;

            // This string has no Specified flag; a null value is simply not emitted.
            if (organisation.typeInterventionExterieure != null)
            {
                request.typeInterventionExterieure = organisation.typeInterventionExterieure;
            }

            if (organisation.interventionExtérieure50p != null)
            {
                // Here the Organisation property has an accented name and the request property
                // does not.
                request.interventionExterieure50p = organisation.interventionExtérieure50p.Value;
                request.interventionExterieure50pSpecified = true;
            }

            try
            {
                // DateResponse is set only after a successful call.
                organisation.Response = Client.CreerOrganisation(request);
                organisation.DateResponse = DateTime.Now;

            }
            catch (Exception ex)
            {
                // The failed reply is recorded first and the exception is then rethrown. This ends
                // the CreateOrUpdateOrganisations loop before its output file is saved.
                organisation.Response = new CreerOrganisationReponseCT() { success = false, messages = new messages() { error = new MessageType[] { new MessageType() { code = ex.HResult.ToString(), description = ex.Message } } } };
                throw;
            }
        }
        #endregion

        #region ModifierOrganisation

        internal void Modifier(Organisation organisation)
        {
            // Sends the same fields as Creer, but is keyed by numOrganisation instead of implId,
            // and the reply goes to ResponseModifier.
            var request = new ModifierOrganisationRequeteCT();

            request.id = new ModifierOrganisationRequeteCTID();

            request.id.anneeScolaire = organisation.anneeScolaire;
            request.id.etabId = organisation.etabId;
            request.id.numAdmFormation = organisation.numAdmFormation;
            request.id.numOrganisation = organisation.numOrganisation;

            // As in Creer, a missing date throws before the service call and leaves
            // ResponseModifier unset.
            request.dateDebutOrganisation = organisation.dateDebutOrganisation.Value;
            request.dateFinOrganisation = organisation.dateFinOrganisation.Value;

            if (organisation.organisationPeriodesSupplOuEPT != null)
            {
                request.organisationPeriodesSupplOuEPT = organisation.organisationPeriodesSupplOuEPT.Value;
                request.organisationPeriodesSupplOuEPTSpecified = true;
            }

            if (organisation.valorisationAcquis != null)
            {
                request.valorisationAcquis = organisation.valorisationAcquis.Value;
                request.valorisationAcquisSpecified = true;
            }


            if (organisation.enPrison != null)
            {
                request.enPrison = organisation.enPrison.Value;
                request.enPrisonSpecified = true;
            }

            if (organisation.activiteFormation != null)
            {
                request.activiteFormation = organisation.activiteFormation.Value;
                request.activiteFormationSpecified = true;
            }

            if (organisation.conseillerPrevention != null)
            {
                request.conseillerPrevention = organisation.conseillerPrevention.Value;
                request.conseillerPreventionSpecified = true;
            }

            if (organisation.enseignementHybride != null)
            {
                request.enseignementHybride = organisation.enseignementHybride.Value;
                request.enseignementHybrideSpecified = true;
            }


            request.numOrganisation2AnneesScolaires = organisation.numOrganisation2AnneesScolaires;
            request.numOrganisation2AnneesScolairesSpecified = true;

            if (organisation.typeInterventionExterieure != null)
            {
                request.typeInterventionExterieure = organisation.typeInterventionExterieure;
            }

            if (organisation.interventionExtérieure50p != null)
            {
                request.interventionExterieure50p = organisation.interventionExtérieure50p.Value;
                request.interventionExterieure50pSpecified = true;
            }

            try
            {
                organisation.ResponseModifier = Client.ModifierOrganisation(request);
                organisation.DateResponse = DateTime.Now;

            }
            catch (Exception ex)
            {
                // As in Creer, the failed reply is recorded, and the rethrow stops the batch
                // before anything is saved.
                organisation.ResponseModifier = new ModifierOrganisationReponseCT() { success = false, messages = new messages() { error = new MessageType[] { new MessageType() { code = ex.HResult.ToString(), description = ex.Message } } } };
                throw;
            }
        }
        #endregion
    }


}
