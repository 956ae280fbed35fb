/*
 * Sends enrolment records to a SOAP web service and keeps each reply with its record. LoadXml
 * turns an XML export of Inscription elements into a list, converting values through GetValueType,
 * and saves it as Trsin\Inscriptions In.xml under a directory. CreateOrUpdateInscriptions reloads
 * that file, passes each record to Creer or Modifier by its Action text, and saves the list with
 * the responses under Trsout. Creer and Modifier build the same nested request and call the
 * service through the client opened in the constructor. A failed call becomes an unsuccessful
 * response on the record and does not stop the batch.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using Lorrelin.wsDocA2022;

namespace ZENVIRA.wsEnregistrerInscriptions
{
    /// <summary>
    /// Holds one opened service client, set up once at construction, and the working list used by
    /// CreateOrUpdateInscriptions; the same instance can run LoadXml and then
    /// CreateOrUpdateInscriptions, in that order, because the second reads the file the first
    /// writes.
    /// </summary>
    public class ZENVIRAClient
    {
        /// <summary>
        /// Building the client also opens it, so the certificate lookups and the channel open all
        /// happen here; if any of them throws, no instance is created and no record is ever sent.
        /// </summary>
        public ZENVIRAClient(string serviceTargetAddress, ZENVIRACertificat zenviraCertificat)
        {
            // Only the client certificate name and the complete server certificate name are taken
            // from zenviraCertificat; a relative serviceTargetAddress throws UriFormatException
            // when it is parsed, and the HTTPS transport accepts only https addresses.
            this.ClientZENVIRAEnregistrerInscriptions = GetWSClientZENVIRAEnregistrerInscriptionsWithCertificate(zenviraCertificat.CLIENT_CERTIFICATE_NAME, zenviraCertificat.SERVER_CERTIFICATE_COMPLETE_NAME, serviceTargetAddress);
        }

        /// <summary>
        /// WS des inscription
        /// </summary>
        public ZENVIRAEnregistrerInscriptionV1PortTypeClient ClientZENVIRAEnregistrerInscriptions { get; set; }


        /// <summary>
        /// return wcf client wsEnregistrerInscriptions
        /// </summary>
        /// <param name="subjectClient"></param>
        /// <param name="subjectServer"></param>
        /// <param name="targetAddress"></param>
        /// <returns></returns>
        public ZENVIRAEnregistrerInscriptionV1PortTypeClient GetWSClientZENVIRAEnregistrerInscriptionsWithCertificate(string subjectClient, string subjectServer, string targetAddress)
        {
            // Lier l'URL et les algorithmes parameters
            CustomBinding myBinding = new CustomBinding();
            // Messages are SOAP 1.1 encoded as UTF-8 text; MessageVersion.Soap11 carries no
            // WS-Addressing headers.
            System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, Encoding.UTF8);
            // Elements are stacked in the order added: message encoding, then message security,
            // then transport; a CustomBinding needs its transport element last, so any new element
            // belongs before the HTTPS element.
            myBinding.Elements.Add(textBindingElement);

            // Mutual certificate security: the client signs with its own certificate and
            // identifies the service by the service certificate; with the protection level set
            // further down to Sign, messages are signed but not encrypted.
            System.ServiceModel.Channels.AsymmetricSecurityBindingElement asymmetricBinding = System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();
            // Allows the reply to include its signing token serialized in the message, instead of
            // only referencing a token the client already holds.
            asymmetricBinding.AllowSerializedSigningTokenOnReply = true;
            // Accepts replies that carry no security header; without this setting an unsigned
            // response would fail security processing on the client side.
            asymmetricBinding.EnableUnsecuredResponse = true;
            myBinding.Elements.Add(asymmetricBinding);
            // Transport over HTTPS, so TLS protects the connection while the message-level
            // signature configured above travels inside it.
            myBinding.Elements.Add(new System.ServiceModel.Channels.HttpsTransportBindingElement());

            // Création du client d'appel
            System.ServiceModel.EndpointAddress address = new System.ServiceModel.EndpointAddress(new Uri(targetAddress));

            // The generated proxy is given this binding and address directly, so no endpoint from
            // a configuration file is consulted.
            ZENVIRAEnregistrerInscriptionV1PortTypeClient client = new ZENVIRAEnregistrerInscriptionV1PortTypeClient(myBinding, address);

            //// Lier vers le certificat
            client.ClientCredentials.ClientCertificate.SetCertificate(
                       System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser,
                       System.Security.Cryptography.X509Certificates.StoreName.My,
                       System.Security.Cryptography.X509Certificates.X509FindType.FindBySubjectName,
                       subjectClient);

            // Both certificates are looked up by subject name, the client's in CurrentUser\My and
            // the service's in CurrentUser\Root. If no match or several matches are found,
            // SetCertificate or SetDefaultCertificate throws. This happens during construction,
            // before any record is read.
            client.ClientCredentials.ServiceCertificate.SetDefaultCertificate(
                   System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser,
                   System.Security.Cryptography.X509Certificates.StoreName.Root,
                   System.Security.Cryptography.X509Certificates.X509FindType.FindBySubjectName,
                   subjectServer);

            // Service certificates are validated by building a chain to a trusted root authority;
            // a self-signed service certificate passes only when it is itself in a trusted root
            // store.
            client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            // Lier vers les protection level
            client.Endpoint.Contract.ProtectionLevel = System.Net.Security.ProtectionLevel.Sign;

            // Ouvrir la WS
            client.Open();

            // retrun result
            return client;
        }

        /// <summary>
        /// The working list: replaced by the file load at the start of CreateOrUpdateInscriptions
        /// and then updated record by record by Creer and Modifier during the loop; LoadXml builds
        /// its own local list and does not touch this field.
        /// </summary>
        List<Inscription> inscriptions = new List<Inscription>();

        /// <summary>
        /// Needs the input file written by LoadXml, or an equivalent file, under
        /// theRepertoire\Trsin. theAnneeScolaire and theFaseEcole only shape the output file name
        /// and are not used to filter records: with A and 2 the output is
        /// Trsout\CreateOrUpdateInscriptions_A_2.xml.
        /// </summary>
        internal void CreateOrUpdateInscriptions(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
        {
            // Charger l'inscription depuis le formulaire
            inscriptions = inscriptions.LoadFromFile<List<Inscription>>($"{theRepertoire}\\Trsin\\Inscriptions In.xml");

            // Records are processed one at a time in file order; an exception raised outside the
            // try blocks of Creer and Modifier, such as from a null dateInscription, ends the loop
            // and the output file is not written.
            foreach (var inscription in inscriptions)
            {
                // The request time is set for every record, including those whose Action matches
                // neither case, so the saved output shows when each record was reached.
                inscription.DateRequest = DateTime.Now;
                // The match is exact and case-sensitive: "creer", "Créer" or "Creer " with a
                // trailing space falls to the default branch.
                switch (inscription.Action)
                {
                    // Creer fills ReponseEnregistrerInscriptions and Modifier fills
                    // ReponseModifierInscriptions, so the output file carries the reply under the
                    // property that matches the action.
                    case "Creer":
                        Creer(inscription);
                        break;
                    case "Modifier":
                        Modifier(inscription);
                        break;
                    // Unknown or missing actions leave the record unchanged apart from
                    // DateRequest, and it is still written to the output.
                    default:
                        break;
                }
            }

            // Sauver les inscriptions a jour dans le formulaire
            inscriptions.SaveToFile<List<Inscription>>($"{theRepertoire}\\Trsout\\CreateOrUpdateInscriptions_{theAnneeScolaire}_{theFaseEcole}.xml");
        }      

        /// <summary>
        /// call ws
        /// </summary>
        /// <param name="inscription"></param>
        internal void Creer(Inscription inscription)
        {
            // Passed by reference to the service call, which may write to it; it starts null for
            // every record.
            string token = null;
            string date = null;

            // Le mchanischme de transport endommage des dates fixes
            // on les transforme donc en string intermediaire pour bien respecter le format
            if (inscription.dateInscription.Length == 10)
            {
                // Every ten-character value is read as day, month, year and rewritten as
                // year-month-day, whatever its separators: for "dd/mm/yyyy", Substring(6) gives
                // "yyyy", Substring(3, 2) gives "mm" and Substring(0, 2) gives "dd", so the result
                // is "yyyy-mm-dd". A null dateInscription throws on Length here, outside the try
                // block.
                date = inscription.dateInscription.Substring(6) + "-" + inscription.dateInscription.Substring(3, 2) + "-" + inscription.dateInscription.Substring(0, 2);
            }
            else
            {
                // Other lengths, such as a value that carries a time part, are sent unchanged.
                date = inscription.dateInscription;
            }

            // Call WS
            EnregistrerInscriptionRequeteType rqt = new EnregistrerInscriptionRequeteType();
            // The request mirrors the record field by field; identifying and text fields are
            // copied as they are, including null.
            rqt.inscriptionInputData = new InscriptionInputDataType();
            rqt.inscriptionInputData.cfNum = inscription.cfNum;
            rqt.inscriptionInputData.idEtab = inscription.idEtab;
            rqt.inscriptionInputData.idImplantation = inscription.idImplantation;
            rqt.inscriptionInputData.codePostalLieuCours = inscription.codePostalLieuCours;
            rqt.inscriptionInputData.inscription = new InscriptionInputType();
            rqt.inscriptionInputData.inscription.dateInscription = date;
            rqt.inscriptionInputData.inscription.anneeScolaire = inscription.anneeScolaire;
            // LoadXml fills statut through GetValueType, which yields only DE, AN or null for it.
            rqt.inscriptionInputData.inscription.statut = (CodeStatutType)inscription.statut;
            rqt.inscriptionInputData.inscription.ue = new UEInputType();
            rqt.inscriptionInputData.inscription.ue.noAdministratif = inscription.noAdministratif;
            rqt.inscriptionInputData.inscription.ue.noOrganisation = inscription.noOrganisation;
            // Optional value-type elements follow the XmlSerializer Specified pattern: a value is
            // emitted only when its companion Specified flag is true, so each null source field
            // clears the flag and that element is left out of the request.
            rqt.inscriptionInputData.inscription.specificite = new SpecificiteDataType();
            if (inscription.regulier1 != null)
            {
                rqt.inscriptionInputData.inscription.specificite.regulier1 = (IndicateurType)inscription.regulier1;
                rqt.inscriptionInputData.inscription.specificite.regulier1Specified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.regulier1Specified = false;
            }
            if (inscription.regulier5 != null)
            {
                rqt.inscriptionInputData.inscription.specificite.regulier5 = (IndicateurType)inscription.regulier5;
                rqt.inscriptionInputData.inscription.specificite.regulier5Specified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.regulier5Specified = false;
            }
            // The droitInscription object is always created, even when both of its indicators are
            // null; indicateurDroitInscription is assigned only when present and has no Specified
            // flag set here, so otherwise it keeps whatever the new object holds.
            rqt.inscriptionInputData.inscription.specificite.droitInscription = new DroitInscriptionType();
            if (inscription.indicateurDroitInscription != null)
            {
                rqt.inscriptionInputData.inscription.specificite.droitInscription.indicateurDroitInscription = (IndicateurType)inscription.indicateurDroitInscription;
            }
            // The exempte block exists only when its indicator is known, and a motif is attached
            // only when that indicator is O, so for N any motif read from the input is dropped.
            if (inscription.indicateurExempteDroitInscription != null)
            {
                rqt.inscriptionInputData.inscription.specificite.droitInscription.exempte = new ExempteDroitInscriptionType();
                rqt.inscriptionInputData.inscription.specificite.droitInscription.exempte.indicateurExempteDroitInscription = (IndicateurType)inscription.indicateurExempteDroitInscription;
                if (inscription.indicateurExempteDroitInscription == IndicateurType.O)
                {
                    if (inscription.motifExemptionDroitInscription != null)
                    {
                        rqt.inscriptionInputData.inscription.specificite.droitInscription.exempte.motifExemption = (MotifExemptionType)inscription.motifExemptionDroitInscription;
                    }
                }
            }
            // Same structure as droitInscription: the container is always created, the specific
            // exemption only when its indicator is known, and its motif only for O.
            rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique = new DroitInscriptionSpecifiqueType();
            if (inscription.indicateurDroitInscriptionSpecifique != null)
            {
                rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique.indicateurDroitInscriptionSpecifique = (IndicateurType)inscription.indicateurDroitInscriptionSpecifique;
            }
            if (inscription.indicateurExempteDroitInscriptionSpec != null)
            {
                rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique.exempte = new ExempteDroitInscriptionSpecType();
                rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique.exempte.indicateurExempteDroitInscriptionSpec = (IndicateurType)inscription.indicateurExempteDroitInscriptionSpec;
                if (inscription.indicateurExempteDroitInscriptionSpec == IndicateurType.O)
                {
                    if (inscription.motifExemptionDroitInscriptionSpec != null)
                    {
                        rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique.exempte.motifExemptionSpec = (MotifExemptionSpecType)inscription.motifExemptionDroitInscriptionSpec;
                    }
                }
            }

            // The remaining specificite fields each set their value and Specified flag together,
            // or clear only the flag when the source is null.
            if (inscription.dureeInoccupation != null)
            {
                rqt.inscriptionInputData.inscription.specificite.dureeInoccupation = (DureeInoccupationType)inscription.dureeInoccupation;
                rqt.inscriptionInputData.inscription.specificite.dureeInoccupationSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.dureeInoccupationSpecified = false;
            }
            if (inscription.situationMenage != null)
            {
                rqt.inscriptionInputData.inscription.specificite.situationMenage = (SituationMenageType)inscription.situationMenage;
                rqt.inscriptionInputData.inscription.specificite.situationMenageSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.situationMenageSpecified = false;
            }
            // enfantACharge uses the two-valued IndicateurType, so an X in the input is not
            // accepted for it: GetValueType returns null and the flag is cleared.
            if (inscription.enfantACharge != null)
            {
                rqt.inscriptionInputData.inscription.specificite.enfantACharge = (IndicateurType)inscription.enfantACharge;
                rqt.inscriptionInputData.inscription.specificite.enfantAChargeSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.enfantAChargeSpecified = false;
            }
            // difficulteHandicap and difficulteAutre use the three-valued IndicateurXType, which
            // GetValueType can set to O, N or X.
            if (inscription.difficulteHandicap != null)
            {
                rqt.inscriptionInputData.inscription.specificite.difficulteHandicap = (IndicateurXType)inscription.difficulteHandicap;
                rqt.inscriptionInputData.inscription.specificite.difficulteHandicapSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.difficulteHandicapSpecified = false;
            }
            if (inscription.difficulteAutre != null)
            {
                rqt.inscriptionInputData.inscription.specificite.difficulteAutre = (IndicateurXType)inscription.difficulteAutre;
                rqt.inscriptionInputData.inscription.specificite.difficulteAutreSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.difficulteAutreSpecified = false;
            }
            // admission is always created; codeAdmission is assigned only when present and carries
            // no Specified flag, while the other fields of this block follow the Specified
            // pattern.
            rqt.inscriptionInputData.inscription.specificite.admission = new AdmissionType();
            if (inscription.codeAdmission != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.codeAdmission = (CodeAdmissionType)inscription.codeAdmission;
            }
            if (inscription.typeEnseignement != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.typeEnseignement = (TypeEnseignementType)inscription.typeEnseignement;
                rqt.inscriptionInputData.inscription.specificite.admission.typeEnseignementSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.admission.typeEnseignementSpecified = false;
            }
            if (inscription.titreDelivre != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.titreDelivre = (TitreDelivreType)inscription.titreDelivre;
                rqt.inscriptionInputData.inscription.specificite.admission.titreDelivreSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.admission.titreDelivreSpecified = false;
            }
            if (inscription.equivalence != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.equivalence = (EquivalenceType)inscription.equivalence;
                rqt.inscriptionInputData.inscription.specificite.admission.equivalenceSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.admission.equivalenceSpecified = false;
            }
            if (inscription.valorisationAcquis != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.valorisationAcquis = (ValorisationAcquisType)inscription.valorisationAcquis;
                rqt.inscriptionInputData.inscription.specificite.admission.valorisationAcquisSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.admission.valorisationAcquisSpecified = false;
            }
            // Like admission, the sanction block is sent even when all of its source fields are
            // null; codeSanction has no Specified flag.
            rqt.inscriptionInputData.inscription.specificite.sanction = new SanctionType();
            if (inscription.codeSanction != null)
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.codeSanction = (CodeSanctionType)inscription.codeSanction;
            }
            if (inscription.valorisationAcquisSanction != null)
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.valorisationAcquisSanction = (ValorisationAcquisSanctionType)inscription.valorisationAcquisSanction;
                rqt.inscriptionInputData.inscription.specificite.sanction.valorisationAcquisSanctionSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.valorisationAcquisSanctionSpecified = false;
            }
            if (inscription.motifAbandon != null)
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.motifAbandon = (MotifAbandonType)inscription.motifAbandon;
                rqt.inscriptionInputData.inscription.specificite.sanction.motifAbandonSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.motifAbandonSpecified = false;
            }
            if (inscription.statutFinFormation != null)
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.statutFinFormation = (StatutFinFormationType)inscription.statutFinFormation;
                rqt.inscriptionInputData.inscription.specificite.sanction.statutFinFormationSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.statutFinFormationSpecified = false;
            }

            // Save to file
            rqt.SaveToFile("C:\\local\\ETNIC_WS\\Trsout\\RequeteEnregistrerInscription.xml");

            // The request has already been written to a fixed path, not one under theRepertoire,
            // before the call is attempted, so it is on disk even when the call fails.
            try
            {
                // A returned reply is stored as it is, whatever its own success flag says;
                // DateResponse is set only when the call returns, not when it throws.
                inscription.ReponseEnregistrerInscriptions = ClientZENVIRAEnregistrerInscriptions.enregistrerInscription(ref token, rqt);
                inscription.DateResponse = DateTime.Now;

            }
            catch (Exception ere)
            {
                // Every exception from the call is caught and logged with its HResult and message,
                // and the loop in CreateOrUpdateInscriptions then moves on to the next record.
                Console.WriteLine($"code = {ere.HResult} description = {ere.Message}");

                // The substitute reply has success false and exactly one error, whose code is the
                // exception HResult as text and whose description is the exception message, so a
                // reader of the output file sees it in the same shape as a service error.
                inscription.ReponseEnregistrerInscriptions = new EnregistrerInscriptionReponseType() { success = false, messages = new messages() { error = new MessageType[1] { new MessageType { code = ere.HResult.ToString(), description = ere.Message } } } };
            }
        }

        /// <summary>
        /// call ws
        /// </summary>
        /// <param name="inscription"></param>
        internal void Modifier(Inscription inscription)
        {
            // Mirrors Creer step for step; only the request type, the saved request path, the
            // service operation and the response property differ, so a mapping change in one needs
            // the same change in the other.
            string token = null;
            string date = null;

            // Le mchanischme de transport endommage des dates fixes
            // on les transforme donc en string intermediaire pour bien respecter le format
            if (inscription.dateInscription.Length == 10)
            {
                // Same date reordering as in Creer: any ten-character value is read as day, month,
                // year and rewritten as year-month-day.
                date = inscription.dateInscription.Substring(6) + "-" + inscription.dateInscription.Substring(3, 2) + "-" + inscription.dateInscription.Substring(0, 2);
            }
            else
            {
                date = inscription.dateInscription;
            }

            // Call WS
            ModifierInscriptionRequeteType rqt = new ModifierInscriptionRequeteType();
            rqt.inscriptionInputData = new InscriptionInputDataType();
            rqt.inscriptionInputData.cfNum = inscription.cfNum;
            rqt.inscriptionInputData.idEtab = inscription.idEtab;
            rqt.inscriptionInputData.idImplantation = inscription.idImplantation;
            rqt.inscriptionInputData.codePostalLieuCours = inscription.codePostalLieuCours;
            rqt.inscriptionInputData.inscription = new InscriptionInputType();
            rqt.inscriptionInputData.inscription.dateInscription = date;
            // statut and anneeScolaire are set in the opposite order from Creer; the resulting
            // request holds the same values.
            rqt.inscriptionInputData.inscription.statut = (CodeStatutType)inscription.statut;
            rqt.inscriptionInputData.inscription.anneeScolaire = inscription.anneeScolaire;
            rqt.inscriptionInputData.inscription.ue = new UEInputType();
            rqt.inscriptionInputData.inscription.ue.noAdministratif = inscription.noAdministratif;
            rqt.inscriptionInputData.inscription.ue.noOrganisation = inscription.noOrganisation;
            rqt.inscriptionInputData.inscription.specificite = new SpecificiteDataType();
            if (inscription.regulier1 != null)
            {
                rqt.inscriptionInputData.inscription.specificite.regulier1 = (IndicateurType)inscription.regulier1;
                rqt.inscriptionInputData.inscription.specificite.regulier1Specified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.regulier1Specified = false;
            }
            if (inscription.regulier5 != null)
            {
                rqt.inscriptionInputData.inscription.specificite.regulier5 = (IndicateurType)inscription.regulier5;
                rqt.inscriptionInputData.inscription.specificite.regulier5Specified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.regulier5Specified = false;
            }
            rqt.inscriptionInputData.inscription.specificite.droitInscription = new DroitInscriptionType();
            if (inscription.indicateurDroitInscription != null)
            {
                rqt.inscriptionInputData.inscription.specificite.droitInscription.indicateurDroitInscription = (IndicateurType)inscription.indicateurDroitInscription;
            }
            if (inscription.indicateurExempteDroitInscription != null)
            {
                rqt.inscriptionInputData.inscription.specificite.droitInscription.exempte = new ExempteDroitInscriptionType();
                rqt.inscriptionInputData.inscription.specificite.droitInscription.exempte.indicateurExempteDroitInscription = (IndicateurType)inscription.indicateurExempteDroitInscription;
                if (inscription.indicateurExempteDroitInscription == IndicateurType.O)
                {
                    if (inscription.motifExemptionDroitInscription != null)
                    {
                        rqt.inscriptionInputData.inscription.specificite.droitInscription.exempte.motifExemption = (MotifExemptionType)inscription.motifExemptionDroitInscription;
                    }
                }
            }
            rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique = new DroitInscriptionSpecifiqueType();
            if (inscription.indicateurDroitInscriptionSpecifique != null)
            {
                rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique.indicateurDroitInscriptionSpecifique = (IndicateurType)inscription.indicateurDroitInscriptionSpecifique;
            }
            if (inscription.indicateurExempteDroitInscriptionSpec != null)
            {
                rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique.exempte = new ExempteDroitInscriptionSpecType();
                rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique.exempte.indicateurExempteDroitInscriptionSpec = (IndicateurType)inscription.indicateurExempteDroitInscriptionSpec;
                if (inscription.indicateurExempteDroitInscriptionSpec == IndicateurType.O)
                {
                    if (inscription.motifExemptionDroitInscriptionSpec != null)
                    {
                        rqt.inscriptionInputData.inscription.specificite.droitInscriptionSpecifique.exempte.motifExemptionSpec = (MotifExemptionSpecType)inscription.motifExemptionDroitInscriptionSpec;
                    }
                }
            }
            if (inscription.dureeInoccupation != null)
            {
                rqt.inscriptionInputData.inscription.specificite.dureeInoccupation = (DureeInoccupationType)inscription.dureeInoccupation;
                rqt.inscriptionInputData.inscription.specificite.dureeInoccupationSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.dureeInoccupationSpecified = false;
            }
            if (inscription.situationMenage != null)
            {
                rqt.inscriptionInputData.inscription.specificite.situationMenage = (SituationMenageType)inscription.situationMenage;
                rqt.inscriptionInputData.inscription.specificite.situationMenageSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.situationMenageSpecified = false;
            }
            if (inscription.enfantACharge != null)
            {
                rqt.inscriptionInputData.inscription.specificite.enfantACharge = (IndicateurType)inscription.enfantACharge;
                rqt.inscriptionInputData.inscription.specificite.enfantAChargeSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.enfantAChargeSpecified = false;
            }
            if (inscription.difficulteHandicap != null)
            {
                rqt.inscriptionInputData.inscription.specificite.difficulteHandicap = (IndicateurXType)inscription.difficulteHandicap;
                rqt.inscriptionInputData.inscription.specificite.difficulteHandicapSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.difficulteHandicapSpecified = false;
            }
            if (inscription.difficulteAutre != null)
            {
                rqt.inscriptionInputData.inscription.specificite.difficulteAutre = (IndicateurXType)inscription.difficulteAutre;
                rqt.inscriptionInputData.inscription.specificite.difficulteAutreSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.difficulteAutreSpecified = false;
            }
            rqt.inscriptionInputData.inscription.specificite.admission = new AdmissionType();
            if (inscription.codeAdmission != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.codeAdmission = (CodeAdmissionType)inscription.codeAdmission;
            }
            if (inscription.typeEnseignement != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.typeEnseignement = (TypeEnseignementType)inscription.typeEnseignement;
                rqt.inscriptionInputData.inscription.specificite.admission.typeEnseignementSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.admission.typeEnseignementSpecified = false;
            }
            if (inscription.titreDelivre != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.titreDelivre = (TitreDelivreType)inscription.titreDelivre;
                rqt.inscriptionInputData.inscription.specificite.admission.titreDelivreSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.admission.titreDelivreSpecified = false;
            }
            if (inscription.equivalence != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.equivalence = (EquivalenceType)inscription.equivalence;
                rqt.inscriptionInputData.inscription.specificite.admission.equivalenceSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.admission.equivalenceSpecified = false;
            }
            if (inscription.valorisationAcquis != null)
            {
                rqt.inscriptionInputData.inscription.specificite.admission.valorisationAcquis = (ValorisationAcquisType)inscription.valorisationAcquis;
                rqt.inscriptionInputData.inscription.specificite.admission.valorisationAcquisSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.admission.valorisationAcquisSpecified = false;
            }
            rqt.inscriptionInputData.inscription.specificite.sanction = new SanctionType();
            if (inscription.codeSanction != null)
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.codeSanction = (CodeSanctionType)inscription.codeSanction;
            }
            if (inscription.valorisationAcquisSanction != null)
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.valorisationAcquisSanction = (ValorisationAcquisSanctionType)inscription.valorisationAcquisSanction;
                rqt.inscriptionInputData.inscription.specificite.sanction.valorisationAcquisSanctionSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.valorisationAcquisSanctionSpecified = false;
            }
            if (inscription.motifAbandon != null)
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.motifAbandon = (MotifAbandonType)inscription.motifAbandon;
                rqt.inscriptionInputData.inscription.specificite.sanction.motifAbandonSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.motifAbandonSpecified = false;
            }
            if (inscription.statutFinFormation != null)
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.statutFinFormation = (StatutFinFormationType)inscription.statutFinFormation;
                rqt.inscriptionInputData.inscription.specificite.sanction.statutFinFormationSpecified = true;
            }
            else
            {
                rqt.inscriptionInputData.inscription.specificite.sanction.statutFinFormationSpecified = false;
            }

            // Save to file
            rqt.SaveToFile("C:\\local\\ETNIC_WS\\Trsout\\RequeteModifierInscription.xml");

            // Failure handling matches Creer: DateResponse is set only on a returned reply, and
            // any exception becomes an unsuccessful ModifierInscriptionReponseType with one error
            // built from the HResult and message.
            try
            {
                inscription.ReponseModifierInscriptions = ClientZENVIRAEnregistrerInscriptions.modifierInscription(ref token, rqt);
                inscription.DateResponse = DateTime.Now;
            }
            catch (Exception ere)
            {
                Console.WriteLine($"code = {ere.HResult} description = {ere.Message}");

                inscription.ReponseModifierInscriptions = new ModifierInscriptionReponseType() { success = false, messages = new messages() { error = new MessageType[1] { new MessageType { code = ere.HResult.ToString(), description = ere.Message } } } };
            }
        }

        /// <summary>
        /// Converts an external XML file into the input list read by CreateOrUpdateInscriptions;
        /// fileName is loaded as given, while the output always goes to
        /// theRepertoire\Trsin\Inscriptions In.xml.
        /// </summary>
        public void LoadXml(string fileName, string theRepertoire)
        {
            // Charger et analyser 
            XmlDocument xmlDoc = new XmlDocument();
            // Load reads the whole document into memory and throws on a missing file or malformed
            // XML before anything is written.
            xmlDoc.Load(fileName);

            // A local list, separate from the inscriptions field, so the field changes only when
            // CreateOrUpdateInscriptions reloads the saved file.
            var inscriptions = new List<Inscription>();

            // Parcourir tous les eleve du fichier xml
            foreach (XmlNode node in xmlDoc.GetElementsByTagName("Inscription"))
            {
                // Each Inscription element at any depth yields one record, in document order, and
                // the record is added before its fields are read, so an element with no known
                // children is still kept.
                var inscription = new Inscription();
                inscriptions.Add(inscription);

                // node["name"] returns the first child element with that name, or null; a missing
                // element leaves the property at its default, and any later duplicate child is
                // ignored. The text is not trimmed, so surrounding spaces in Action defeat the
                // exact match in CreateOrUpdateInscriptions.
                if (node["Action"] != null) { inscription.Action = node["Action"].InnerText; }

                // Proprietes
                if (node["ID_TLWSSielInscriptionsEtudiants"] != null) { inscription.ID_TLWSSielInscriptionsEtudiants = GetValueType<int?>(node["ID_TLWSSielInscriptionsEtudiants"]); }
                // Text fields are copied as raw InnerText without trimming or validation;
                // dateInscription in particular is later reshaped only according to its length.
                if (node["PK_TOrganisationsGIPS"] != null) { inscription.PK_TOrganisationsGIPS = node["PK_TOrganisationsGIPS"].InnerText; }
                if (node["cfNum"] != null) { inscription.cfNum = node["cfNum"].InnerText; }
                if (node["idEtab"] != null) { inscription.idEtab = node["idEtab"].InnerText; }
                if (node["idImplantation"] != null) { inscription.idImplantation = node["idImplantation"].InnerText; }
                if (node["codePostalLieuCours"] != null) { inscription.codePostalLieuCours = node["codePostalLieuCours"].InnerText; }
                if (node["dateInscription"] != null) { inscription.dateInscription = node["dateInscription"].InnerText; }
                if (node["anneeScolaire"] != null) { inscription.anneeScolaire = node["anneeScolaire"].InnerText; }
                if (node["noAdministratif"] != null) { inscription.noAdministratif = node["noAdministratif"].InnerText; }
                if (node["noOrganisation"] != null) { inscription.noOrganisation = node["noOrganisation"].InnerText; }
                // Typed fields go through GetValueType; a value it does not recognise becomes
                // null, which Creer and Modifier treat like a missing element for the optional
                // fields.
                if (node["statut"] != null) { inscription.statut = GetValueType<CodeStatutType?>(node["statut"]); }
                if (node["regulier1"] != null) { inscription.regulier1 = GetValueType<IndicateurType?>(node["regulier1"]); }
                if (node["regulier5"] != null) { inscription.regulier5 = GetValueType<IndicateurType?>(node["regulier5"]); }
                if (node["indicateurDroitInscription"] != null) { inscription.indicateurDroitInscription = GetValueType<IndicateurType?>(node["indicateurDroitInscription"]); }
                if (node["indicateurExempteDroitInscription"] != null) { inscription.indicateurExempteDroitInscription = GetValueType<IndicateurType?>(node["indicateurExempteDroitInscription"]); }
                // The source elements are named motifExemption and motifExemptionSpec, while the
                // properties have longer names; the input file must use the element names.
                if (node["motifExemption"] != null) { inscription.motifExemptionDroitInscription = GetValueType<MotifExemptionType?>(node["motifExemption"]); }
                if (node["indicateurDroitInscriptionSpecifique"] != null) { inscription.indicateurDroitInscriptionSpecifique = GetValueType<IndicateurType?>(node["indicateurDroitInscriptionSpecifique"]); }
                if (node["indicateurExempteDroitInscriptionSpec"] != null) { inscription.indicateurExempteDroitInscriptionSpec = GetValueType<IndicateurType?>(node["indicateurExempteDroitInscriptionSpec"]); }
                if (node["motifExemptionSpec"] != null) { inscription.motifExemptionDroitInscriptionSpec = GetValueType<MotifExemptionSpecType?>(node["motifExemptionSpec"]); }
                // The source element is spelled FSE in upper case; XML element names are
                // case-sensitive, so fse or Fse is not read.
                if (node["FSE"] != null) { inscription.fse = GetValueType<bool?>(node["FSE"]); }
                if (node["dureeInoccupation"] != null) { inscription.dureeInoccupation = GetValueType<DureeInoccupationType?>(node["dureeInoccupation"]); }
                if (node["situationMenage"] != null) { inscription.situationMenage = GetValueType<SituationMenageType?>(node["situationMenage"]); }
                if (node["enfantACharge"] != null) { inscription.enfantACharge = GetValueType<IndicateurType?>(node["enfantACharge"]); }
                if (node["difficulteHandicap"] != null) { inscription.difficulteHandicap = GetValueType<IndicateurXType?>(node["difficulteHandicap"]); }
                if (node["difficulteAutre"] != null) { inscription.difficulteAutre = GetValueType<IndicateurXType?>(node["difficulteAutre"]); }
                if (node["codeAdmission"] != null) { inscription.codeAdmission = GetValueType<CodeAdmissionType?>(node["codeAdmission"]); }
                if (node["typeEnseignement"] != null) { inscription.typeEnseignement = GetValueType<TypeEnseignementType?>(node["typeEnseignement"]); }
                if (node["titreDelivre"] != null) { inscription.titreDelivre = GetValueType<TitreDelivreType?>(node["titreDelivre"]); }
                if (node["equivalence"] != null) { inscription.equivalence = GetValueType<EquivalenceType?>(node["equivalence"]); }
                if (node["valorisationAcquis"] != null) { inscription.valorisationAcquis = GetValueType<ValorisationAcquisType?>(node["valorisationAcquis"]); }
                if (node["codeSanction"] != null) { inscription.codeSanction = GetValueType<CodeSanctionType?>(node["codeSanction"]); }
                if (node["valorisationAcquisSanction"] != null) { inscription.valorisationAcquisSanction = GetValueType<ValorisationAcquisSanctionType?>(node["valorisationAcquisSanction"]); }
                if (node["motifAbandon"] != null) { inscription.motifAbandon = GetValueType<MotifAbandonType?>(node["motifAbandon"]); }
                // Child elements that are not named in this list are ignored.
                if (node["statutFinFormation"] != null) { inscription.statutFinFormation = GetValueType<StatutFinFormationType?>(node["statutFinFormation"]); }
            }

            // Save to file
            try
            {
                // A failure to write the input file is logged to the console and rethrown, so the
                // caller stops before CreateOrUpdateInscriptions reads a stale or missing file.
                inscriptions.SaveToFile($"{theRepertoire}\\Trsin\\Inscriptions In.xml");
            }
            catch (Exception ere)
            {
                // Same console format as the failures of service calls, code then description;
                // throw; keeps the original stack trace.
                Console.WriteLine($"code = {ere.HResult} description = {ere.Message}");
                throw;
            }
        }

        /// <summary>
        /// Converts an element's text to the nullable type named by T and returns it as dynamic, so
        /// the caller's property assignment is converted at runtime. Each branch returns null for
        /// text it cannot map, and a null element or a T not listed here also yields null.
        /// </summary>
        public dynamic GetValueType<T>(XmlElement xmlElement)
        {
            if (xmlElement != null)
            {
                string valueString = xmlElement.InnerText;
                // Booleans accept true, vrai or -1 and false, faux or 0, ignoring case but not
                // surrounding spaces: "VRAI" gives true, " vrai" gives null and "1" gives null.
                if (typeof(T) == typeof(bool?))
                {
                    bool? value = null;
                    if (valueString.ToLower() == "true" || valueString.ToLower() == "vrai" || valueString.ToLower() == "-1") { value = true; }
                    if (valueString.ToLower() == "false" || valueString.ToLower() == "faux" || valueString.ToLower() == "0") { value = false; }
                    return value;
                }
                // Integers use int.TryParse with the current culture; non-numeric or out-of-range
                // text gives null.
                if (typeof(T) == typeof(int?))
                {
                    int? value = null;
                    if (int.TryParse(valueString, out int intValue)) { value = intValue; }
                    return value;
                }
                else if(typeof(T) == typeof(DateTime?))
                {
                    // Dates use DateTime.TryParse, so the accepted formats depend on the current
                    // culture.
                    DateTime? value = null;
                    if (DateTime.TryParse(valueString, out DateTime dateValue)) { value = dateValue; }
                    return value;
                }
                else if (typeof(T) == typeof(CodeStatutType?))
                {
                    // Only DE and AN, in either case, are recognised; any other statut gives null.
                    CodeStatutType? value = null;
                    if (valueString.ToUpper() == "DE") { value = CodeStatutType.DE; }
                    if (valueString.ToUpper() == "AN") { value = CodeStatutType.AN; }
                    return value;
                }
                else if (typeof(T) == typeof(IndicateurType?))
                {
                    // The same true and false words as for bool map to O and N.
                    IndicateurType? value = null;
                    if (valueString.ToLower() == "true" || valueString.ToLower() == "vrai" || valueString.ToLower() == "-1") { value = IndicateurType.O; }
                    if (valueString.ToLower() == "false" || valueString.ToLower() == "faux" || valueString.ToLower() == "0") { value = IndicateurType.N; }
                    return value;
                }
                else if (typeof(T) == typeof(IndicateurXType?))
                {
                    // Adds X, in either case, as a third value: "x" gives X and "0" gives N.
                    IndicateurXType? value = null;
                    if (valueString.ToLower() == "true" || valueString.ToLower() == "vrai" || valueString.ToLower() == "-1") { value = IndicateurXType.O; }
                    if (valueString.ToLower() == "false" || valueString.ToLower() == "faux" || valueString.ToLower() == "0") { value = IndicateurXType.N; }
                    if (valueString.ToUpper() == "X") { value = IndicateurXType.X; }
                    return value;
                }
                else if (typeof(T) == typeof(MotifExemptionType?))
                {
                    // The remaining enums use Enum.TryParse without ignoring case, so the text
                    // must match a member name exactly; TryParse also accepts a numeric string and
                    // then yields that number even when no member is defined for it.
                    MotifExemptionType? value = null;
                    if (Enum.TryParse<MotifExemptionType>(valueString, out MotifExemptionType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(MotifExemptionSpecType?))
                {
                    MotifExemptionSpecType? value = null;
                    if (Enum.TryParse<MotifExemptionSpecType>(valueString, out MotifExemptionSpecType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(DureeInoccupationType?))
                {
                    DureeInoccupationType? value = null;
                    if (Enum.TryParse<DureeInoccupationType>(valueString, out DureeInoccupationType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(SituationMenageType?))
                {
                    SituationMenageType? value = null;
                    if (Enum.TryParse<SituationMenageType>(valueString, out SituationMenageType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(CodeAdmissionType?))
                {
                    CodeAdmissionType? value = null;
                    if (Enum.TryParse<CodeAdmissionType>(valueString, out CodeAdmissionType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(TypeEnseignementType?))
                {
                    TypeEnseignementType? value = null;
                    if (Enum.TryParse<TypeEnseignementType>(valueString, out TypeEnseignementType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(TitreDelivreType?))
                {
                    TitreDelivreType? value = null;
                    if (Enum.TryParse<TitreDelivreType>(valueString, out TitreDelivreType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(EquivalenceType?))
                {
                    EquivalenceType? value = null;
                    if (Enum.TryParse<EquivalenceType>(valueString, out EquivalenceType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(ValorisationAcquisType?))
                {
                    ValorisationAcquisType? value = null;
                    if (Enum.TryParse<ValorisationAcquisType>(valueString, out ValorisationAcquisType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(CodeSanctionType?))
                {
                    CodeSanctionType? value = null;
                    if (Enum.TryParse<CodeSanctionType>(valueString, out CodeSanctionType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(ValorisationAcquisSanctionType?))
                {
                    ValorisationAcquisSanctionType? value = null;
                    if (Enum.TryParse<ValorisationAcquisSanctionType>(valueString, out ValorisationAcquisSanctionType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(MotifAbandonType?))
                {
                    MotifAbandonType? value = null;
                    if (Enum.TryParse<MotifAbandonType>(valueString, out MotifAbandonType enumValue)) { value = enumValue; }
                    return value;
                }
                else if (typeof(T) == typeof(StatutFinFormationType?))
                {
                    StatutFinFormationType? value = null;
                    if (Enum.TryParse<StatutFinFormationType>(valueString, out StatutFinFormationType enumValue)) { value = enumValue; }
                    return value;
                }
            }
            // Reached for a null element or for a T with no branch; the bool branch returns on its
            // own, so it never falls through to the branches after it.
            return null;
        }
    }
}
