/*
 * Reads student records from an XML file, stages them to a file under Trsin, then reloads that
 * file and sends each record to a SOAP registration service that is signed with mutual
 * certificates over HTTPS. LoadXml must have written the "Etudiants In.xml" staging file before
 * EnregistrerEtudiants reads it back. EnregistrerEtudiants routes each student by its Action text
 * to the NISS or DETAILS request builder. Each builder stores the service reply, or a failure
 * reply built from the exception, on the student, and the whole list is then saved to a Trsout
 * file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Lorrelin.wsDocA2022;

namespace ZENVIRA.wsSauvegarderEtudiants
{
	public class ZENVIRAClient
	{
		/// <summary>
		/// Replaced wholesale by the list loaded in EnregistrerEtudiants, which is then updated
		/// with replies and saved.
		/// </summary>
		List<Etudiant> etudiants = new List<Etudiant>();
		Etudiant etudiant = new Etudiant();

		public ZENVIRAClient()
		{
		}

		/// <summary>
		/// The client is built and opened here, so a certificate lookup or channel open failure
		/// surfaces at construction. The parameterless constructor leaves
		/// ClientZENVIRAEnregistrerEtudiants unset.
		/// </summary>
		public ZENVIRAClient(string serviceTargetAddress, ZENVIRACertificat zenviraCertificat)
		{
			ClientZENVIRAEnregistrerEtudiants = 
				GetWSClientZENVIRAEnregistrerEtudiantsWithCertificate(zenviraCertificat.CLIENT_CERTIFICATE_NAME, zenviraCertificat.SERVER_CERTIFICATE_COMPLETE_NAME, serviceTargetAddress);
		}

		public ZENVIRAEnregistrerEtudiantV1PortTypeClient ClientZENVIRAEnregistrerEtudiants { get; set; }

		/// <summary>
		/// The binding stack is SOAP 1.1 UTF-8 text, then asymmetric mutual-certificate security,
		/// then HTTPS. The transport element must be added last in a WCF custom binding.
		/// </summary>
		public ZENVIRAEnregistrerEtudiantV1PortTypeClient GetWSClientZENVIRAEnregistrerEtudiantsWithCertificate(string subjectClient, string subjectServer, string targetAddress)
		{
			CustomBinding binding = new CustomBinding();
			binding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));

			AsymmetricSecurityBindingElement ase = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();
			// Lets the reply carry its signing token in the message, and lets the client accept a
			// response that has no security header.
			ase.AllowSerializedSigningTokenOnReply = true;
			ase.EnableUnsecuredResponse = true;
			binding.Elements.Add(ase);
			binding.Elements.Add(new HttpsTransportBindingElement());

			EndpointAddress endpointAddress = new EndpointAddress(new Uri(targetAddress));
			var client = new ZENVIRAEnregistrerEtudiantV1PortTypeClient(binding, endpointAddress);

			// Both certificates are looked up by subject name, the client's in the current user's My
			// store and the service's in its Root store; if none matches, setting the credential fails.
			client.ClientCredentials.ClientCertificate.SetCertificate(
				StoreLocation.CurrentUser,
				StoreName.My,
				X509FindType.FindBySubjectName,
				subjectClient);

			client.ClientCredentials.ServiceCertificate.SetDefaultCertificate(
				StoreLocation.CurrentUser,
				StoreName.Root,
				X509FindType.FindBySubjectName,
				subjectServer);

			// The service certificate is accepted only if it chains to a trusted root.
			client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
					X509CertificateValidationMode.ChainTrust;

			// Messages are signed but not encrypted.
			client.Endpoint.Contract.ProtectionLevel = ProtectionLevel.Sign;

			client.Open();

			return client;
		}

		/// <summary>
		/// GetElementsByTagName matches "Etudiant" elements at any depth. Each node["name"] takes
		/// the first child element with that name, so an absent child leaves the property at its
		/// default. The staging path is built by plain concatenation, so theRepertoire should not
		/// end with a backslash.
		/// </summary>
		public void LoadXml(string fileName, string theRepertoire)
		{
			var doc = new XmlDocument();
			doc.Load(fileName);
			var LesEtudiants = new List<Etudiant>();

			foreach (XmlNode node in doc.GetElementsByTagName("Etudiant"))
			{
				var leEtudiant = new Etudiant();
				LesEtudiants.Add(leEtudiant);

				if (node["Action"] != null) leEtudiant.Action = node["Action"].InnerText;
				if (node["Id_Etud_GIPS"] != null) leEtudiant.Id_Etud_GIPS = node["Id_Etud_GIPS"].InnerText;
				// An absent element or an unparsable date yields null.
				if (node["fromdate"] != null) leEtudiant.fromDate_Recherche = GetDate(node["fromdate"]);
				if (node["NISS_GIPS"] != null) leEtudiant.NISS_GIPS = node["NISS_GIPS"].InnerText;
				// Null when absent, otherwise true only for a case-insensitive "true".
				if (node["forcernflag"] != null) leEtudiant.forceRnFlag_Recherche = GetBoolean(node["forcernflag"]);
				if (node["Nom_GIPS"] != null) leEtudiant.Nom_GIPS = node["Nom_GIPS"].InnerText;
				if (node["Prenom_GIPS"] != null) leEtudiant.Prenom_GIPS = node["Prenom_GIPS"].InnerText;
				if (node["Sexe_GIPS"] != null) leEtudiant.Sexe_GIPS = node["Sexe_GIPS"].InnerText;
				if (node["DateNaissance_GIPS"] != null) leEtudiant.DateNaissance_GIPS = node["DateNaissance_GIPS"].InnerText;
				if (node["CodePaysNaissance_GIPS"] != null) leEtudiant.CodePaysNaissance_GIPS = node["CodePaysNaissance_GIPS"].InnerText;
				if (node["CodeLieuNaissance_GIPS"] != null) leEtudiant.CodeLieuNaissance_GIPS = node["CodeLieuNaissance_GIPS"].InnerText;
				if (node["LieuNaissance_GIPS"] != null) leEtudiant.LieuNaissance_GIPS = node["LieuNaissance_GIPS"].InnerText;
				if (node["Id_Nation_GIPS"] != null) leEtudiant.Id_Nation_GIPS = node["Id_Nation_GIPS"].InnerText;
				if (node["CodeNationnalite_GIPS"] != null) leEtudiant.CodeNationnalite_GIPS = node["CodeNationnalite_GIPS"].InnerText;
			}

			try
			{
				LesEtudiants.SaveToFile(theRepertoire + @"\Trsin\Etudiants In.xml");
			}
			catch (Exception ex)
			{
				// Logs the error, then rethrows so the caller still sees the failure.
				Console.WriteLine("code = " + ex.HResult + " description = " + ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Example: "True" gives true, "1" or "" gives false, and a null element gives null.
		/// </summary>
		private static bool? GetBoolean(XmlElement xmlElement)
		{
			bool? retVal = null;

			if (xmlElement != null)
			{
				retVal = false;

				if (xmlElement?.InnerText.ToLower() == "true")
				{
					retVal = true;
				}
			}

			return retVal;
		}

		/// <summary>
		/// TryParse sets i to 0 on failure, so a missing or unparsable value such as "12a" returns
		/// 0.
		/// </summary>
		private static int GetInt(XmlElement xmlElement)
		{
			int.TryParse(xmlElement?.InnerText, out var i);

			return i;
		}

		private static DateTime? GetDate(XmlElement xmlElement)
		{
			if (xmlElement != null)
			{
				// Parsing uses the current culture, so an ambiguous text like "03/04/2020" can be
				// read as either day-first or month-first.
				if (DateTime.TryParse(xmlElement.InnerText, out var dat))
					return dat;
			}

			return null;
		}

		internal void EnregistrerEtudiants(string theRepertoire, string theAnneeScolaire, int theFaseEcole)
		{
			etudiants = etudiants.LoadFromFile(theRepertoire + @"\Trsin\Etudiants In.xml");

			foreach (var item in etudiants)
			{
				// An Action other than exactly "NISS" or "DETAILS", including null, is skipped,
				// and that student is saved with whatever reply it was loaded with.
				switch (item.Action)
				{
					case "NISS":
						EnregistrerEtudiantNISS(item);
						break;
					case "DETAILS":
						EnregistrerEtudiantDETAILS(item);
						break;
				}
			}

			try {
				// Example: repertoire D:\w, year "AS", phase 2 gives
				// D:\w\Trsout\SauvegarderEtudiants_AS_2.xml.
				etudiants.SaveToFile(string.Format(@"{0}\Trsout\SauvegarderEtudiants_{1}_{2}.xml",
						theRepertoire, theAnneeScolaire, theFaseEcole));
			}
			catch (Exception ex)
			{
				Console.WriteLine("code = " + ex.HResult + " description = " + ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Sends only the NISS. The request ID is passed by reference and is not kept afterwards.
		/// </summary>
		internal void EnregistrerEtudiantNISS(Etudiant etudiant)
		{
			string requestID = null;

			var request = new EnregistrerEtudiantRequeteType {
				modeEnregistrement = ModeEnregistrement.NISS,
				etudiantDetails = new EtudiantDetailsType {  niss = etudiant.NISS_GIPS }
			};

			try
			{
				etudiant.ReponseEnregistrerEtudiant = ClientZENVIRAEnregistrerEtudiants.enregistrerEtudiant(ref requestID, request);
			}
			catch (Exception ex)
			{
				// Any exception becomes a failure reply whose code is the HResult, so one failing
				// student does not stop the loop in EnregistrerEtudiants.
				Console.WriteLine("code = " + ex.HResult + " description = " + ex.Message);

				etudiant.ReponseEnregistrerEtudiant = new EnregistrerEtudiantReponseType {
					success = false,
					messages = new messages {
						error = new[] {
							new MessageType {
								code = ex.HResult.ToString(),
								description = ex.Message
							}
						}
					}
				};
			}
		}

		internal void EnregistrerEtudiantDETAILS(Etudiant etudiant)
		{
			string requestID = null;

			// With XmlSerializer, createBisFlag is emitted only because createBisFlagSpecified is
			// true, so an explicit false is sent.
			var request = new EnregistrerEtudiantRequeteType() {
				modeEnregistrement = ModeEnregistrement.DETAILS,
				createBisFlag = false,
				createBisFlagSpecified = true,
				etudiantDetails = new EtudiantDetailsType() {
					nom = etudiant.Nom_GIPS,
					prenom = etudiant.Prenom_GIPS
				}
			};

			// Only the exact uppercase texts "M" and "F" are matched. Lowercase, empty or null
			// values all become X.
			if (etudiant.Sexe_GIPS == "M") request.etudiantDetails.sexe = SexeType.M;
			else if (etudiant.Sexe_GIPS == "F") request.etudiantDetails.sexe = SexeType.F;
			else request.etudiantDetails.sexe = SexeType.X;
			// Without this flag the serializer would omit sexe.
			request.etudiantDetails.sexeSpecified = true;

			request.etudiantDetails.naissance = new NaissanceType() {
				date = etudiant.DateNaissance_GIPS,
				codePays = etudiant.CodePaysNaissance_GIPS
			};

			// The localite element is always sent with its description. Its code stays unset for
			// non-B nationalities.
			request.etudiantDetails.naissance.localite = new LocaliteType();

			// Codification d'un lieu de naissance géré par l'ECOLE UNIQUEMENT pour les étudiants de nationalité belge
			if (etudiant.Id_Nation_GIPS == "B") request.etudiantDetails.naissance.localite.code = etudiant.CodeLieuNaissance_GIPS;

			request.etudiantDetails.naissance.localite.description = etudiant.LieuNaissance_GIPS;
			request.etudiantDetails.codeNationalite = etudiant.CodeNationnalite_GIPS;
			
			try
			{
				etudiant.ReponseEnregistrerEtudiant = ClientZENVIRAEnregistrerEtudiants.enregistrerEtudiant(ref requestID, request);
			}
			catch (Exception ex)
			{
				Console.WriteLine("code = " + ex.HResult + " description = " + ex.Message);

				// Same failure reply as in the NISS path, so both modes leave a reply on every
				// dispatched student.
				etudiant.ReponseEnregistrerEtudiant = new EnregistrerEtudiantReponseType {
					success = false,
					messages = new messages {
						error = new[] {
							new MessageType {
								code = ex.HResult.ToString(),
								description = ex.Message
							}
						}
					}
				};
			}
		}
	}
}
