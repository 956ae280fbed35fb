/*
 * Builds a SOAP client for the student search service and runs batch searches and reads from XML
 * files. GetWSClientZENVIRARechercheEtudiantsWithCertificate sets up a SOAP 1.1 HTTPS channel that
 * signs messages with a client certificate and checks the server certificate. LoadXml must run
 * first: it turns an input XML of Etudiant elements into a list and saves it to Trsin\Etudiants
 * In.xml. RechercherEtudiants and LireEtudiants then reload that file, call the service once per
 * student and write the list, now holding the responses, to a file under Trsout. A failed call is
 * stored as a failed response, so one bad student does not stop the batch.
 */
namespace ZENVIRA.wsRechercherEtudiants
{
   using ZENVIRA;
   using System;
   using System.Collections.Generic;
   using System.ServiceModel;
   using System.ServiceModel.Channels;
   using System.Xml;
   using Lorrelin.wsDocA2022;

   public class ZENVIRAClient
   {
      /// <summary>
      /// Holds the list for the batch methods, which replace it with the loaded file. The initial
      /// empty list only serves as the receiver of LoadFromFile. LoadXml builds its own local list
      /// and leaves this field alone.
      /// </summary>
      private List<Etudiant> etudiants = new List<Etudiant>();
      private Etudiant etudiant = new Etudiant();

      public ZENVIRAClient()
      {
      }
      
      public ZENVIRAClient(string serviceTargetAddress, ZENVIRACertificat zenviraCertificat)
      {
         // The constructor opens a live channel. The parameterless constructor leaves
         // ClientZENVIRARechercherEtudiants null, so it must be set before any call.
         this.ClientZENVIRARechercherEtudiants = GetWSClientZENVIRARechercheEtudiantsWithCertificate(zenviraCertificat.CLIENT_CERTIFICATE_NAME, zenviraCertificat.SERVER_CERTIFICATE_COMPLETE_NAME, serviceTargetAddress);
      }

      /// <summary>
      /// Every service call in this class goes through this property. It is either set by the
      /// certificate constructor or assigned by the caller.
      /// </summary>
      public ZENVIRARechercheEtudiantsV1PortTypeClient ClientZENVIRARechercherEtudiants { get; set; }

      public ZENVIRARechercheEtudiantsV1PortTypeClient GetWSClientZENVIRARechercheEtudiantsWithCertificate(string subjectClient, string subjectServer, string targetAddress)
      {
         // WCF needs the transport element last in a custom binding. The order here is encoding,
         // then message security, then HTTPS transport.
         var cb = new CustomBinding();

         cb.Elements.Add(new TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, System.Text.Encoding.UTF8));

         // Mutual certificate duplex security signs requests with the client certificate and uses
         // the server certificate set below to protect and verify messages.
         var securityElement = System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();
         // Lets the reply carry its signing token in serialized form. EnableUnsecuredResponse also
         // lets the client accept a response that has no security header.
         securityElement.AllowSerializedSigningTokenOnReply = true;
         securityElement.EnableUnsecuredResponse = true;

         cb.Elements.Add(securityElement);

         cb.Elements.Add(new HttpsTransportBindingElement());

         var endpoint = new EndpointAddress(new Uri(targetAddress));
         var channel = new ZENVIRARechercheEtudiantsV1PortTypeClient(cb, endpoint);

         // choix du certificat du "client"
         // The client certificate is looked up by subject name in the CurrentUser My store. If
         // no certificate matches the subject, the lookup throws here, before the channel opens.
         channel.ClientCredentials.ClientCertificate.SetCertificate(
            System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser,
            System.Security.Cryptography.X509Certificates.StoreName.My,
            System.Security.Cryptography.X509Certificates.X509FindType.FindBySubjectName,
            subjectClient);

         // choix du certificat du "serveur"
         // The service certificate is looked up by subject name in CurrentUser Root.
         channel.ClientCredentials.ServiceCertificate.SetDefaultCertificate(
            System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser,
            System.Security.Cryptography.X509Certificates.StoreName.Root,
            System.Security.Cryptography.X509Certificates.X509FindType.FindBySubjectName,
            subjectServer);

         // ChainTrust accepts the service certificate only if it builds a chain to a trusted root.
         channel.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

         // Sign makes the contract's messages signed but not encrypted. This overrides the
         // protection level the security element would otherwise apply.
         channel.Endpoint.Contract.ProtectionLevel = System.Net.Security.ProtectionLevel.Sign; //IMPORTEANT IMPORTEANT IMPORTEANT IMPORTEANT IMPORTEANT IMPORTEANT

         // Opening now means binding, address or certificate problems surface while the client is
         // being constructed, not on the first call.
         channel.Open();

         return channel;
      }
 
      public void LoadXml(string fileName, string theRepertoire)
      {
         var xDoc = new XmlDocument();
         // With no resolver, external DTDs and entities referenced by the file are not fetched.
         xDoc.XmlResolver = null;

         xDoc.Load(fileName);

         List<Etudiant> etudiants = new List<Etudiant>();

         // GetElementsByTagName finds Etudiant elements at any depth, in document order.
         foreach (XmlNode item in xDoc.GetElementsByTagName("Etudiant"))
         {
            Etudiant etudiant = new Etudiant();

            // The object is added before its fields are filled. Because the list holds the
            // reference, the assignments below still show up in the saved list.
            etudiants.Add(etudiant);

            // The indexer returns the first child element with that name. A missing child leaves
            // the property at its default. A non-numeric value such as "12a" becomes 0 through
            // GetInt.
            if (item["ID_TLWSSIELEtudiantsNISS"] != null) { etudiant.ID_TLWSSIELEtudiantsNISS = GetInt(item["ID_TLWSSIELEtudiantsNISS"]); }
            if (item["Id_Etud_GIPS"] != null) { etudiant.Id_Etud_GIPS = item["Id_Etud_GIPS"].InnerText; }
            if (item["cfnum"] != null) { etudiant.cfNum_Recherche = item["cfnum"].InnerText; }
            if (item["fromdate"] != null) { etudiant.fromDate_Recherche = GetDate(item["fromdate"]); }

            // recherche   
            if (item["NISS_GIPS"] != null) { etudiant.NISS_GIPS = item["NISS_GIPS"].InnerText; }
            // The *_Specified flags decide later which criteria RechercherEtudiant puts in the
            // request. Only the text "true", in any case, gives true. Any other present text, such
            // as "1", gives false.
            if (item["NISS_GIPS_Specified"] != null) { etudiant.NISS_GIPS_Specified = GetBoolean(item["NISS_GIPS_Specified"]); }
            if (item["forcernflag"] != null) { etudiant.forceRnFlag_Recherche = GetBoolean(item["forcernflag"]); }

            if (item["Nom_GIPS"] != null) { etudiant.Nom_GIPS = item["Nom_GIPS"].InnerText; }
            if (item["Prenom_GIPS"] != null) { etudiant.Prenom_GIPS = item["Prenom_GIPS"].InnerText; }
            if (item["Prenom_GIPS_Specified"] != null) { etudiant.Prenom_GIPS_Specified = GetBoolean(item["Prenom_GIPS_Specified"]); }
            if (item["DateNaissance_GIPS"] != null) { etudiant.DateNaissance_GIPS = item["DateNaissance_GIPS"].InnerText; }
            if (item["DateNaissance_GIPS_Specified"] != null) { etudiant.DateNaissance_GIPS_Specified = GetBoolean(item["DateNaissance_GIPS_Specified"]); }
            if (item["Sexe_GIPS"] != null) { etudiant.Sexe_GIPS = item["Sexe_GIPS"].InnerText; }
            if (item["Sexe_GIPS_Specified"] != null) { etudiant.Sexe_GIPS_Specified = GetBoolean(item["Sexe_GIPS_Specified"]); }

         }

         try
         {
            // A save failure is written to the console and rethrown, so the caller stops instead
            // of reading a stale or missing file.
            etudiants.SaveToFile(theRepertoire + "\\Trsin\\Etudiants In.xml");
         }
         catch (Exception ex)
         {
            Console.WriteLine("code = " + ex.HResult + " description = " + ex.Message);
            throw;
         }
      }

      /// <summary>
      /// A missing element gives null and a present one gives true or false. In RechercherEtudiant
      /// both null and false count as not specified.
      /// </summary>
      private static bool? GetBoolean(XmlElement xmlElement)
      {
         bool? result = null;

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

      private static int GetInt(XmlElement xmlElement)
      {
         int result;

         // When parsing fails, or the text is null, TryParse leaves result at 0, so 0 is returned.
         int.TryParse(xmlElement?.InnerText, out result);

         return result;
      }

      /// <summary>
      /// Text that cannot be parsed gives null, as an absent element does, so no date is sent.
      /// </summary>
      private static DateTime? GetDate(XmlElement xmlElement)
      {
         if (xmlElement != null)
         {
            DateTime result;

            if (DateTime.TryParse(xmlElement.InnerText, out result))
               return result;
         }

         return null;
      }

      internal void RechercherEtudiants(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
      {
         // Reloads the file written by LoadXml. Any earlier contents of the field are replaced.
         etudiants = etudiants.LoadFromFile(theRepertoire + "\\Trsin\\Etudiants In.xml");

         foreach (var item in etudiants)
         {
            // The request time is stamped before the call. The response time is set only if the
            // call succeeds.
            item.DateRequestRechercherEtudiants = System.DateTime.Now;

            RechercherEtudiant(item);
         }

         try
         {
            // For example, a directory "D:\x", year "Y" and theFaseEcole 2 give
            // "D:\x\Trsout\RechercherEtudiants_Y_2.xml".
            etudiants.SaveToFile(theRepertoire + "\\Trsout\\RechercherEtudiants_" + theAnneeScolaire + "_" + theFaseEcole + ".xml");
         }
         catch (Exception ex)
         {
            Console.WriteLine("code = " + ex.HResult + " description = " + ex.Message);
            throw;
         }
      }

      /// <summary>
      /// Builds one search request from the student's fields and stores the service reply, or a
      /// synthetic failure, on the same object.
      /// </summary>
      internal void RechercherEtudiant(Etudiant etudiant)
      {
         //      nom
         //       forceRnFlag? 
         //       (niss
         //      | (nom
         //       (prenom, dateNaissance, sexe?)?
         //       )
         //      )

         int c = 1;

         // recherche   
         RechercherEtudiantsRequeteType request = new RechercherEtudiantsRequeteType();
         
         // A specified NISS takes precedence: the request then carries only the NISS, and every
         // name field is ignored.
         if (etudiant.NISS_GIPS_Specified == true)
         {
            // recherche avec le niss
            request.Items = new object[1];
            request.ItemsElementName = new ItemsChoiceType[1];
            request.Items[0] = etudiant.NISS_GIPS;
            request.ItemsElementName[0] = ItemsChoiceType.niss;
         }
         else
         {
            // recherche avec le lastname
            if (etudiant.Prenom_GIPS_Specified == true) c++;
            if (etudiant.DateNaissance_GIPS_Specified == true) c++;
            if (etudiant.Sexe_GIPS_Specified == true) c++;

            // Items and ItemsElementName are parallel arrays: the value at each index is sent
            // under the element name at the same index. c is 1 for nom plus one per specified
            // optional field, so it is always between 1 and 4 and the default branch is never
            // reached.
            request.Items = new object[c];
            request.ItemsElementName = new ItemsChoiceType[c];

            switch (c)
            {
               case 1:
                  request.Items[0] = etudiant.Nom_GIPS;
                  request.ItemsElementName[0] = ItemsChoiceType.nom;
                  break;
               case 2:
                  request.Items[0] = etudiant.Nom_GIPS;
                  request.ItemsElementName[0] = ItemsChoiceType.nom;

                  // With c equal to 2, exactly one of prenom, dateNaissance or sexe is specified,
                  // and this chain picks it in that order.
                  if (etudiant.Prenom_GIPS_Specified == true)
                  {
                     request.Items[1] = etudiant.Prenom_GIPS;
                     request.ItemsElementName[1] = ItemsChoiceType.prenom;
                  }
                  else if (etudiant.DateNaissance_GIPS_Specified == true)
                  {
                     request.Items[1] = etudiant.DateNaissance_GIPS;
                     request.ItemsElementName[1] = ItemsChoiceType.dateNaissance;
                  }
                  else if (etudiant.Sexe_GIPS_Specified == true)
                  {
                     // "M" and "F" map to their enum values. Any other text, including null, is
                     // sent as X.
                     if (etudiant.Sexe_GIPS == "M")
                     {
                        request.Items[1] = SexeType.M;
                     }
                     else if (etudiant.Sexe_GIPS == "F")
                     {
                        request.Items[1] = SexeType.F;
                     }
                     else
                     {
                        request.Items[1] = SexeType.X;
                     }

                     request.ItemsElementName[1] = ItemsChoiceType.sexe;
                  }
                  break;
               case 3:
                  request.Items[0] = etudiant.Nom_GIPS;
                  request.ItemsElementName[0] = ItemsChoiceType.nom;

                  // With c equal to 3 and prenom specified, the third item is dateNaissance if
                  // that is specified, otherwise sexe. Example: prenom and sexe set with sexe "F"
                  // gives [nom, prenom, F].
                  if (etudiant.Prenom_GIPS_Specified == true)
                  {
                     request.Items[1] = etudiant.Prenom_GIPS;
                     request.ItemsElementName[1] = ItemsChoiceType.prenom;

                     if (etudiant.DateNaissance_GIPS_Specified == true)
                     {
                        request.Items[2] = etudiant.DateNaissance_GIPS;
                        request.ItemsElementName[2] = ItemsChoiceType.dateNaissance;
                     }
                     else if (etudiant.Sexe_GIPS_Specified == true)
                     {
                        if (etudiant.Sexe_GIPS == "M")
                        {
                           request.Items[2] = SexeType.M;
                        }
                        else if (etudiant.Sexe_GIPS == "F")
                        {
                           request.Items[2] = SexeType.F;
                        }
                        else
                        {
                           request.Items[2] = SexeType.X;
                        }

                        request.ItemsElementName[2] = ItemsChoiceType.sexe;
                     }
                  }
                  else
                  {
                     // Without prenom, c equal to 3 means both dateNaissance and sexe are
                     // specified, so both are added without further checks.
                     request.Items[1] = etudiant.DateNaissance_GIPS;
                     request.ItemsElementName[1] = ItemsChoiceType.dateNaissance;

                     if (etudiant.Sexe_GIPS == "M")
                     {
                        request.Items[2] = SexeType.M;
                     }
                     else if (etudiant.Sexe_GIPS == "F")
                     {
                        request.Items[2] = SexeType.F;
                     }
                     else
                     {
                        request.Items[2] = SexeType.X;
                     }

                     request.ItemsElementName[2] = ItemsChoiceType.sexe;
                  }
                  break;
               case 4:
                  // All three optional flags are set, so the request is nom, prenom, dateNaissance
                  // and sexe in that order.
                  request.Items[0] = etudiant.Nom_GIPS;
                  request.ItemsElementName[0] = ItemsChoiceType.nom;

                  request.Items[1] = etudiant.Prenom_GIPS;
                  request.ItemsElementName[1] = ItemsChoiceType.prenom;

                  request.Items[2] = etudiant.DateNaissance_GIPS;
                  request.ItemsElementName[2] = ItemsChoiceType.dateNaissance;

                  if (etudiant.Sexe_GIPS == "M")
                  {
                     request.Items[3] = SexeType.M;
                  }
                  else if (etudiant.Sexe_GIPS == "F")
                  {
                     request.Items[3] = SexeType.F;
                  }
                  else
                  {
                     request.Items[3] = SexeType.X;
                  }

                  request.ItemsElementName[3] = ItemsChoiceType.sexe;

                  break;
               default:
                  break;
            }
         }

         try
         {
            string requestId = null;
            // The call fills requestId through the ref parameter. It is copied to the student only
            // when the call does not throw.
            etudiant.ReponseRechercherEtudiants = ClientZENVIRARechercherEtudiants.rechercherEtudiants(ref requestId, request);
            etudiant.RequestId = requestId;
            etudiant.DateResponseRechercherEtudiants = System.DateTime.Now;
         }
         catch (Exception ex)
         {
            // The exception becomes a failed response carrying its HResult and message, so the
            // batch loop goes on. RequestId and the response date keep their previous values.
            etudiant.ReponseRechercherEtudiants = new RechercherEtudiantsReponseType()
            {
               success = false,
               messages = new messages()
               {
                  error = new[] { new MessageType() { code = ex.HResult.ToString(), description = ex.Message } }
               }
            };
         }
      }

      internal void LireEtudiants(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
      {
         // Reads the same input file as RechercherEtudiants, so LoadXml must have produced it
         // first.
         etudiants = etudiants.LoadFromFile(theRepertoire + "\\Trsin\\Etudiants In.xml");

         foreach (var item in etudiants)
         {
            // The request time is stamped into DateRequestRechercherEtudiants. LireEtudiant
            // records no response time.
            item.DateRequestRechercherEtudiants = System.DateTime.Now;
            LireEtudiant(item);
         }

         try
         {
            // The output name follows the same pattern as the search batch, with the prefix
            // ReadAllEtudiants_.
            etudiants.SaveToFile(theRepertoire + "\\Trsout\\ReadAllEtudiants_"+ theAnneeScolaire +"_"+ theFaseEcole +".xml");
         }
         catch (Exception ex)
         {
            Console.WriteLine("code = " + ex.HResult + " description = " + ex.Message);
            throw;
         }
      }

      /// <summary>
      /// Reads one student by cfNum, optionally from a start date, and stores the reply or a
      /// synthetic failure in ReponseLireEtudiant.
      /// </summary>
      internal void LireEtudiant(Etudiant etudiant)
      {
         string requestId = null;

         LireEtudiantRequeteType request = new LireEtudiantRequeteType();
         request.cfNum = etudiant.cfNum_Recherche;

         // fromDate is a non-nullable DateTime in the request. fromDateSpecified tells the XML
         // serializer whether to emit it, so a missing date leaves the element out.
         if (etudiant.fromDate_Recherche != null)
         {
            request.fromDate = (DateTime)etudiant.fromDate_Recherche;
            request.fromDateSpecified = true;
         }
         else
         {
            request.fromDateSpecified = false;
         }

         try
         {
            etudiant.ReponseLireEtudiant = ClientZENVIRARechercherEtudiants.lireEtudiant(ref requestId, request);
         }
         catch (Exception ex)
         {
            // Same failure pattern as RechercherEtudiant: the exception's HResult and message
            // become a failed response.
            etudiant.ReponseLireEtudiant = new LireEtudiantReponseType()
            {
               success = false,
               messages = new messages()
               {
                  error = new[] { new MessageType() { code = ex.HResult.ToString(), description = ex.Message } }
               }
            };
         }
      }

      /// <summary>
      /// Sends one search by the given NISS. It discards the reply and swallows any exception, so a
      /// caller sees no outcome.
      /// </summary>
      internal void TEST(string xniss)
      {
         RechercherEtudiantsRequeteType request = new RechercherEtudiantsRequeteType();

         // recherche avec le niss
         request.Items = new object[1];
         request.ItemsElementName = new ItemsChoiceType[1];
         request.Items[0] = xniss;
         request.ItemsElementName[0] = ItemsChoiceType.niss;

         try
         {
            string requestId = null;
            ClientZENVIRARechercherEtudiants.rechercherEtudiants(ref requestId, request);
         }
         catch (Exception)
         {
         }
      }

   }
}
