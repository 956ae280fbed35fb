/*
 * Runs one batch against the SOAP document service. LoadXml turns an input XML export into
 * PopulationDoc1 records and saves them to Trsin\Populations In.xml. ReadPopulationDoc1s,
 * UpdatePopulationDoc1s or ApprovePopulationDoc1s then reload that file into the shared
 * PopulationDoc1s list, stamp each record, call Lire, Modifier or Approuver for it, and save the
 * records with their replies under Trsout. Each constructor builds the WCF client once and keeps
 * it in Client, which every service call reuses. The certificate channel is opened on creation;
 * the user-name channel opens on its first call.
 */
using Lorrelin.wsDoc1.LorrelinFormationDocument1Service;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Lorrelin.wsDoc1
{
    public class LorrelinClient
    {
        public LorrelinClient(string servicePhysicalAddress, string serviceTargetAddress, LorrelinUser lorrelinUser)
        {
            Client = GetWSClientWithUserPassword(servicePhysicalAddress, serviceTargetAddress, lorrelinUser);
           
        }
        /// <summary>
        /// Shared working list that each batch method replaces with the contents of the staging
        /// file. Its current value only acts as the receiver from which LoadFromFile infers
        /// List&lt;PopulationDoc1&gt;; LoadXml fills a local list of the same name instead.
        /// </summary>
        private List<PopulationDoc1> PopulationDoc1s = new List<PopulationDoc1>();

        /// <summary>
        /// The helper's argument order differs from the user-name path: the certificate subjects
        /// come first and the two addresses after them.
        /// </summary>
        public LorrelinClient(string servicePhysicalAddress, string serviceTargetAddress, LorrelinCertificat lorrelinCertificat)
        {
            Client = GetWSClientWithCertificate(lorrelinCertificat.CLIENT_CERTIFICATE_NAME, lorrelinCertificat.SERVER_CERTIFICATE_COMPLETE_NAME, servicePhysicalAddress, serviceTargetAddress);
        }
        public FormationDocument1PortTypeClient Client { get; set; }

        /// <summary>
        /// Builds a client that signs each message with a client certificate and checks the
        /// service's certificate (mutual-certificate WS-Security) over HTTPS. The elements must
        /// stay in the order encoding, security, transport, because a CustomBinding expects its
        /// transport element last.
        /// </summary>
        public FormationDocument1PortTypeClient GetWSClientWithCertificate(string subjectClient, string subjectServer, string physicalAddress, string targetAddress)
        {
            System.ServiceModel.Channels.BindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11WSAddressing10, System.Text.Encoding.UTF8);
            System.ServiceModel.Channels.AsymmetricSecurityBindingElement asymmetricSecurityBindingElement = System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();
            // Lets the reply carry the service's signing token serialized inside the message
            // itself.
            asymmetricSecurityBindingElement.AllowSerializedSigningTokenOnReply = true;
            // Replies that arrive with no security header are accepted instead of being rejected.
            asymmetricSecurityBindingElement.EnableUnsecuredResponse = true;

            System.ServiceModel.Channels.HttpsTransportBindingElement transportBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
            System.ServiceModel.Channels.CustomBinding cb = new System.ServiceModel.Channels.CustomBinding();
            cb.Elements.Add(textBindingElement);
            cb.Elements.Add(asymmetricSecurityBindingElement);
            cb.Elements.Add(transportBindingElement);

            // The SOAP To address is targetAddress, but the expected DNS identity is the host of
            // physicalAddress, so the service certificate is matched against that host name.
            var address = new System.ServiceModel.EndpointAddress(new Uri(targetAddress), System.ServiceModel.EndpointIdentity.CreateDnsIdentity(new Uri(physicalAddress).Host));

            FormationDocument1PortTypeClient client = new FormationDocument1PortTypeClient(cb, address);

            // The client certificate is looked up by subject name in the LocalMachine Root store;
            // this call throws if no certificate there matches subjectClient.
            client.ClientCredentials.ClientCertificate.SetCertificate(
                StoreLocation.LocalMachine,
                StoreName.Root,
                X509FindType.FindBySubjectName,
                subjectClient);

            // This overload finds the service certificate by its complete subject distinguished
            // name, so a full name must be passed rather than a fragment.
            client.ClientCredentials.ServiceCertificate.SetDefaultCertificate(subjectServer, StoreLocation.LocalMachine, StoreName.Root);
            // Sign means message parts are signed but not encrypted.
            client.Endpoint.Contract.ProtectionLevel = System.Net.Security.ProtectionLevel.Sign;
            // ClientViaBehavior sends the bytes to physicalAddress while the addressing header
            // keeps targetAddress, so the two URIs may differ.
            client.Endpoint.EndpointBehaviors.Add(new System.ServiceModel.Description.ClientViaBehavior(new Uri(physicalAddress)));
            // Opening here makes the channel ready, or makes it fail, before the constructor
            // returns.
            client.Open();
            return client;
        }

        /// <summary>
        /// Queries the service for every staged record. Lire catches its own errors, so one failed
        /// call only marks that record and the loop continues. The file is written after the loop;
        /// for example, directory D, year A and fase 2 give D\Trsout\ReadDocs1_A_2.xml.
        /// </summary>
        internal void ReadPopulationDoc1s(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            // If the staging file is missing, LoadFromFile returns an empty list and an empty
            // result file is still written.
            PopulationDoc1s = PopulationDoc1s.LoadFromFile(theRepertoire + "\\Trsin\\Populations In.xml");
            foreach (PopulationDoc1 po1 in PopulationDoc1s)
            {
                // DateRequest is stamped just before each call; on this path Lire does not set
                // DateResponse.
                po1.DateRequest = DateTime.Now;
                Lire(po1);
            }
            try
            {
                PopulationDoc1s.SaveToFile(string.Format("{0}\\Trsout\\ReadDocs1_{1}_{2}.xml", theRepertoire, theAnneeScolaire, theFaseEcole));
            }
            catch (Exception e)
            {
                // Save errors are printed with their HResult and message and then rethrown, so the
                // run ends with that exception.
                Console.WriteLine("code = " + e.HResult.ToString() + " description = " + e.Message);
                throw;
            }

        }

        /// <summary>
        /// Sends each staged record's population lines as a modification. Modifier rethrows after
        /// recording a failure, so the first failing record ends the loop, and the exception leaves
        /// this method before SaveToFile. Records after it are not sent, and nothing is written to
        /// Trsout for that run.
        /// </summary>
        internal void UpdatePopulationDoc1s(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            PopulationDoc1s = PopulationDoc1s.LoadFromFile(theRepertoire + "\\Trsin\\Populations In.xml");
            foreach (PopulationDoc1 po1 in PopulationDoc1s)
            {
                po1.DateRequest = DateTime.Now;
                Modifier(po1);
            }
            try
            {
                PopulationDoc1s.SaveToFile(string.Format("{0}\\Trsout\\UpdateDoc1_{1}_{2}.xml", theRepertoire, theAnneeScolaire, theFaseEcole));
            }
            catch (Exception e)
            {
                Console.WriteLine("code = " + e.HResult.ToString() + " description = " + e.Message);
                throw;
            }

        }

        /// <summary>
        /// Follows the same flow as UpdatePopulationDoc1s but calls Approuver. Replies go to
        /// ResponseApprouver and the output file is ApproveDoc1_{year}_{fase}.xml. A failing call
        /// likewise stops the batch before anything is saved.
        /// </summary>
        internal void ApprovePopulationDoc1s(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            PopulationDoc1s = PopulationDoc1s.LoadFromFile(theRepertoire + "\\Trsin\\Populations In.xml");
            foreach (PopulationDoc1 po1 in PopulationDoc1s)
            {
                po1.DateRequest = DateTime.Now;
                Approuver(po1);
            }
            try
            {
                PopulationDoc1s.SaveToFile(string.Format("{0}\\Trsout\\ApproveDoc1_{1}_{2}.xml", theRepertoire, theAnneeScolaire, theFaseEcole));
            }
            catch (Exception e)
            {
                Console.WriteLine("code = " + e.HResult.ToString() + " description = " + e.Message);
                throw;
            }

        }

        /// <summary>
        /// Converts an input export into PopulationDoc1 records and overwrites Trsin\Populations
        /// In.xml with them; every batch method then reloads that file. Missing elements leave the
        /// defaults, which are null for strings and 0 for ints.
        /// </summary>
        public void LoadXml(string fileName, string theRepertoire)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities referenced by the
            // input.
            document.XmlResolver = null;
            
            document.Load(fileName);
            List<PopulationDoc1> PopulationDoc1s=new List<PopulationDoc1>();
            // GetElementsByTagName matches Document1 elements at any depth in document order, so
            // how they are nested in the input does not matter.
            foreach (XmlNode node in document.GetElementsByTagName("Document1"))
            {
                //document1
                XmlElement id = (XmlElement)node["id"];
                // The record is added before it is filled, so a Document1 with no recognised
                // children still yields one empty entry.
                PopulationDoc1 PopulationDoc1 = new PopulationDoc1();
                PopulationDoc1s.Add(PopulationDoc1);
                if (node["PK_TOrganisationsGIPS"] != null)
                    PopulationDoc1.PK_TOrganisationsGIPS = node["PK_TOrganisationsGIPS"].InnerText;
                // The id element may be absent; the null-conditional checks then skip all four key
                // fields, leaving anneeScolaire null and the three numbers at 0.
                if (id?["anneeScolaire"] != null)
                    PopulationDoc1.anneeScolaire = id["anneeScolaire"].InnerText;
                if (id?["etabId"] != null)
                    PopulationDoc1.etabId = GetInt(id["etabId"]);
                if (id?["numAdmFormation"] != null)
                    PopulationDoc1.numAdmFormation = GetInt(id["numAdmFormation"]);
                if (id?["numOrganisation"] != null)
                    PopulationDoc1.numOrganisation = GetInt(id["numOrganisation"]);

                if (node["populationListe"] != null)
                {
                    // Every population element below populationListe is taken, at any depth. Only
                    // coAnnEtude and nine counters are read, so the other Population members stay
                    // at their defaults.
                    foreach (XmlNode population in ((XmlElement)node["populationListe"]).GetElementsByTagName("population"))
                    {
                        Population Population = new Population();
                        if (population["coAnnEtude"] != null)
                            Population.coAnnEtude = GetInt(population["coAnnEtude"]);
                        if (population["nbEleveA"] != null)
                            Population.nbEleveA = GetInt(population["nbEleveA"]);
                        if (population["nbEleveEhr"] != null)
                            Population.nbEleveEhr = GetInt(population["nbEleveEhr"]);
                        if (population["nbEleveB"] != null)
                            Population.nbEleveB = GetInt(population["nbEleveB"]);
                        if (population["nbEleveDem"] != null)
                            Population.nbEleveDem = GetInt(population["nbEleveDem"]);
                        if (population["nbEleveMin"] != null)
                            Population.nbEleveMin = GetInt(population["nbEleveMin"]);
                        if (population["nbEleveExm"] != null)
                            Population.nbEleveExm = GetInt(population["nbEleveExm"]);
                        if (population["nbElevePl"] != null)
                            Population.nbElevePl = GetInt(population["nbElevePl"]);
                        if (population["nbEleveTotHom"] != null)
                            Population.nbEleveTotHom = GetInt(population["nbEleveTotHom"]);
                        if (population["nbEleveTotFem"] != null)
                            Population.nbEleveTotFem = GetInt(population["nbEleveTotFem"]);
                        PopulationDoc1.PopulationListe.Add(Population);
                    }
                    
                }
            }
            try
            {
                // The staging file is overwritten on every run.
                PopulationDoc1s.SaveToFile(theRepertoire + "\\Trsin\\Populations In.xml");
            }
            catch (Exception e)
            {
                Console.WriteLine("code = " + e.HResult.ToString() + " description = " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Maps an element to a tri-state flag. A missing element gives null, text equal to true in
        /// any letter case gives true, and any other text, including empty text, gives false.
        /// </summary>
        private static bool? GetBoolean(XmlElement xmlElement)
        {
            bool? result=null;
            if (xmlElement != null)
            {
                result = false;
                if (xmlElement?.InnerText.ToLower() == "true")
                    result = true;
            }

            return result;
        }

        /// <summary>
        /// Returns 0 whenever the element is missing or its text is not an int in the current
        /// culture. For example, 42 gives 42, while empty text, 4.5 or 3000000000 (beyond int
        /// range) all give 0, so a stored 0 cannot be told apart from bad input.
        /// </summary>
        private static int GetInt(XmlElement xmlElement)
        {
            var r=0;
            int.TryParse(xmlElement?.InnerText, out r);
            return r;
        }

        /// <summary>
        /// Returns null only when the element is missing. Unparseable text yields
        /// DateTime.MinValue, because TryParse leaves the out value at its default. Parsing follows
        /// the current culture, which Main sets to fr-BE, so the day comes before the month.
        /// </summary>
        private static DateTime? GetDate(XmlElement xmlElement)
        {
            if (xmlElement != null)
            {
                DateTime.TryParse(xmlElement.InnerText, out DateTime r);
                return r;
            }
            else
                return null;
        }

        /// <summary>
        /// Builds a client that sends the user name and password in a WS-Security UsernameToken,
        /// with HTTPS as the only protection of the exchange. No client certificate or signing is
        /// configured, and unlike the certificate variant the channel is not opened here.
        /// </summary>
        public FormationDocument1PortTypeClient GetWSClientWithUserPassword(string physicalAddress, string targetAddress, LorrelinUser lorrelinUser)
        {
            System.ServiceModel.Channels.BindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11WSAddressing10, System.Text.Encoding.UTF8);
            System.ServiceModel.Channels.TransportSecurityBindingElement transportBindingElement = System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameOverTransportBindingElement();
            // Replies that carry no security header are accepted.
            transportBindingElement.EnableUnsecuredResponse = true;
            System.ServiceModel.Channels.HttpsTransportBindingElement httpsTransportBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
            System.ServiceModel.Channels.CustomBinding cb = new System.ServiceModel.Channels.CustomBinding();
            cb.Elements.Add(textBindingElement);
            cb.Elements.Add(transportBindingElement);
            cb.Elements.Add(httpsTransportBindingElement);

            // As in the certificate client, the identity is the host of physicalAddress while the
            // addressed URI is targetAddress.
            var address = new System.ServiceModel.EndpointAddress(new Uri(targetAddress), System.ServiceModel.EndpointIdentity.CreateDnsIdentity(new Uri(physicalAddress).Host));

            FormationDocument1PortTypeClient client = new FormationDocument1PortTypeClient(cb, address);

            // The strings are copied once here, so assigning new values to lorrelinUser later does
            // not change this client's credentials.
            client.ClientCredentials.UserName.UserName = lorrelinUser.Name;
            client.ClientCredentials.UserName.Password = lorrelinUser.Password;

            client.Endpoint.EndpointBehaviors.Add(new System.ServiceModel.Description.ClientViaBehavior(new Uri(physicalAddress)));
            return client;
        }

        /// <summary>
        /// Asks the service for the current document of one record, keyed only by year,
        /// establishment, formation and organisation numbers; no population lines are sent.
        /// </summary>
        internal void Lire(PopulationDoc1 populationDoc1)
        {
            LorrelinFormationDocument1Service.LireDocument1RequeteCT lireDocument1RequeteCT = new LorrelinFormationDocument1Service.LireDocument1RequeteCT
            {
                id = new LorrelinFormationDocument1Service.OrganisationReqIdCT()
            };
            lireDocument1RequeteCT.id.anneeScolaire = populationDoc1.anneeScolaire;
            lireDocument1RequeteCT.id.etabId = populationDoc1.etabId;
            lireDocument1RequeteCT.id.numAdmFormation = populationDoc1.numAdmFormation;
            lireDocument1RequeteCT.id.numOrganisation = populationDoc1.numOrganisation;

            try
            {
                populationDoc1.ResponseLire = Client.LireDocument1(lireDocument1RequeteCT);
            }
            catch (Exception e)
            {
                // Any failure becomes a reply with success set to false and one error, whose code
                // is the exception's HResult and whose description is its message. It is not
                // rethrown, so ReadPopulationDoc1s carries on with the next record.
                populationDoc1.ResponseLire = new Document1ReponseCT
                {
                    success = false,
                    messages = new LorrelinFormationDocument1Service.messages
                    {
                        error = new LorrelinFormationDocument1Service.MessageType[]
                        {
                                new LorrelinFormationDocument1Service.MessageType
                                {
                                    code=e.HResult.ToString(),
                                    description=e.Message
                                }
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Per-record wrapper: the service reply goes to ResponseModifier, and DateResponse is
        /// stamped only when the call succeeds.
        /// </summary>
        internal void Modifier(PopulationDoc1 populationDoc1)
        {
            try
            {
                populationDoc1.ResponseModifier = Modifier(
                                                        populationDoc1.anneeScolaire,
                                                        populationDoc1.etabId,
                                                        populationDoc1.numAdmFormation,
                                                        populationDoc1.numOrganisation,
                                                        populationDoc1.PopulationListe
                                                        );
                populationDoc1.DateResponse = DateTime.Now;
            }
            catch (Exception e)
            {
                // The failed reply is stored on the record before the exception is rethrown. The
                // caller's loop does not catch it, so this reply stays in memory and is not saved.
                populationDoc1.ResponseModifier = new Document1ReponseCT
                {
                    success = false,
                    messages = new LorrelinFormationDocument1Service.messages
                    {
                        error = new LorrelinFormationDocument1Service.MessageType[]
                        {
                                new LorrelinFormationDocument1Service.MessageType
                                {
                                    code=e.HResult.ToString(),
                                    description=e.Message
                                }
                        }
                    }
                };
                throw;
            }
        }
        /// <summary>
        /// Builds the modification request. The four key values become the id, and each Population
        /// becomes the line at the same index; for example, a list of 3 gives an array of length 3,
        /// and an empty list gives an empty array. Only coAnnEtude and nine counters are copied.
        /// </summary>
        internal Document1ReponseCT Modifier(string anneeScolaire, int etabId, int numAdmFormation, int numOrganisation, List<Population> PopListe)
        {
            LorrelinFormationDocument1Service.ModifierDocument1RequeteCT modifierDocument1RequeteCT = new ModifierDocument1RequeteCT
            {
                id = new LorrelinFormationDocument1Service.OrganisationReqIdCT()
            };
            modifierDocument1RequeteCT.id.anneeScolaire = anneeScolaire;
            modifierDocument1RequeteCT.id.etabId = etabId;
            modifierDocument1RequeteCT.id.numAdmFormation = numAdmFormation;
            modifierDocument1RequeteCT.id.numOrganisation = numOrganisation;

            modifierDocument1RequeteCT.populationListe = new PopDocument1AnneeEtudeLineSaveCT[PopListe.Count];
            for (int i = 0; i < PopListe.Count; i++)
            {
                modifierDocument1RequeteCT.populationListe[i] = new PopDocument1AnneeEtudeLineSaveCT();
                modifierDocument1RequeteCT.populationListe[i].coAnnEtude = PopListe[i].coAnnEtude;
                modifierDocument1RequeteCT.populationListe[i].nbEleveA = PopListe[i].nbEleveA;
                modifierDocument1RequeteCT.populationListe[i].nbEleveEhr = PopListe[i].nbEleveEhr;
                modifierDocument1RequeteCT.populationListe[i].nbEleveB = PopListe[i].nbEleveB;
                modifierDocument1RequeteCT.populationListe[i].nbEleveDem = PopListe[i].nbEleveDem;
                modifierDocument1RequeteCT.populationListe[i].nbEleveMin = PopListe[i].nbEleveMin;
                modifierDocument1RequeteCT.populationListe[i].nbEleveExm = PopListe[i].nbEleveExm;
                modifierDocument1RequeteCT.populationListe[i].nbElevePl = PopListe[i].nbElevePl;
                modifierDocument1RequeteCT.populationListe[i].nbEleveTotHom = PopListe[i].nbEleveTotHom;
                modifierDocument1RequeteCT.populationListe[i].nbEleveTotFem = PopListe[i].nbEleveTotFem;
            };

            // Service faults and transport errors propagate to the caller.
            return Client.ModifierDocument1(modifierDocument1RequeteCT);
        }
        /// <summary>
        /// Follows the same pattern as Modifier: the reply goes in ResponseApprouver, DateResponse
        /// is set on success, and a failed reply is recorded and then rethrown.
        /// </summary>
        internal void Approuver(PopulationDoc1 populationDoc1)
        {
            try
            {
                populationDoc1.ResponseApprouver = Approuver(
                                                        populationDoc1.anneeScolaire,
                                                        populationDoc1.etabId,
                                                        populationDoc1.numAdmFormation,
                                                        populationDoc1.numOrganisation,
                                                        populationDoc1.PopulationListe
                                                        );
                populationDoc1.DateResponse = DateTime.Now;
            }
            catch (Exception ex)
            {
                populationDoc1.ResponseApprouver = new Document1ReponseCT
                {
                    success = false,
                    messages = new LorrelinFormationDocument1Service.messages
                    {
                        error = new LorrelinFormationDocument1Service.MessageType[]
                        {
                                new LorrelinFormationDocument1Service.MessageType
                                {
                                    code=ex.HResult.ToString(),
                                    description=ex.Message
                                }
                        }
                    }
                };
                throw;
            }
        }
        /// <summary>
        /// The approval request carries the same id and the same fields per line as the
        /// modification request, so approving also resubmits the population figures.
        /// </summary>
        internal Document1ReponseCT Approuver(string anneeScolaire, int etabId, int numAdmFormation, int numOrganisation, List<Population> PopListe)
        {
            LorrelinFormationDocument1Service.ApprouverDocument1RequeteCT approuverDocument1RequeteCT = new ApprouverDocument1RequeteCT
            {
                id = new LorrelinFormationDocument1Service.OrganisationReqIdCT()
            };
            approuverDocument1RequeteCT.id.anneeScolaire = anneeScolaire;
            approuverDocument1RequeteCT.id.etabId = etabId;
            approuverDocument1RequeteCT.id.numAdmFormation = numAdmFormation;
            approuverDocument1RequeteCT.id.numOrganisation = numOrganisation;

            approuverDocument1RequeteCT.populationListe = new PopDocument1AnneeEtudeLineSaveCT[PopListe.Count];
            for (int i = 0; i < PopListe.Count; i++)
            {
                approuverDocument1RequeteCT.populationListe[i] = new PopDocument1AnneeEtudeLineSaveCT();
                approuverDocument1RequeteCT.populationListe[i].coAnnEtude = PopListe[i].coAnnEtude;
                approuverDocument1RequeteCT.populationListe[i].nbEleveA = PopListe[i].nbEleveA;
                approuverDocument1RequeteCT.populationListe[i].nbEleveEhr = PopListe[i].nbEleveEhr;
                approuverDocument1RequeteCT.populationListe[i].nbEleveB = PopListe[i].nbEleveB;
                approuverDocument1RequeteCT.populationListe[i].nbEleveDem = PopListe[i].nbEleveDem;
                approuverDocument1RequeteCT.populationListe[i].nbEleveMin = PopListe[i].nbEleveMin;
                approuverDocument1RequeteCT.populationListe[i].nbEleveExm = PopListe[i].nbEleveExm;
                approuverDocument1RequeteCT.populationListe[i].nbElevePl = PopListe[i].nbElevePl;
                approuverDocument1RequeteCT.populationListe[i].nbEleveTotHom = PopListe[i].nbEleveTotHom;
                approuverDocument1RequeteCT.populationListe[i].nbEleveTotFem = PopListe[i].nbEleveTotFem;
            };

            return Client.ApprouverDocument1(approuverDocument1RequeteCT);
        }
    }
}
