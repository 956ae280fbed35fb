/*
 * Holds one student's input values and what the two calls return: identifiers, search criteria,
 * the request identifier, the time the search was sent and answered, and the typed search and read
 * replies. It has no logic of its own, so the code that sets these values decides whether they
 * match.
 */
using System;

namespace ZENVIRA.wsRechercherEtudiants
{
    /// <summary>
    /// One student of the input, as LoadXml reads it, with the search and read replies once sent.
    /// </summary>
    public class Etudiant
    {
        public int ID_TLWSSIELEtudiantsNISS { get; set; }
        public string Id_Etud_GIPS { get; set; }
        public string cfNum_Recherche { get; set; }
        public DateTime? fromDate_Recherche { get; set; }
        public string NISS_GIPS { get; set; }
        /// <summary>
        /// These nullable flags have three states: null when unset, true or false.
        /// </summary>
        public bool? NISS_GIPS_Specified { get; set; }
        public bool? forceRnFlag_Recherche { get; set; }
        public string Nom_GIPS { get; set; }
        public string Prenom_GIPS { get; set; }
        public bool? Prenom_GIPS_Specified { get; set; }
        public string DateNaissance_GIPS { get; set; }
        public bool? DateNaissance_GIPS_Specified { get; set; }
        public string Sexe_GIPS { get; set; }
        public bool? Sexe_GIPS_Specified { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so it stays DateTime.MinValue until assigned.
        /// </summary>
        public DateTime DateRequestRechercherEtudiants { get; set; }
        public DateTime DateResponseRechercherEtudiants { get; set; }
        public string RequestId { get; set; }
        public RechercherEtudiantsReponseType ReponseRechercherEtudiants { get; set; }
        public LireEtudiantReponseType ReponseLireEtudiant { get; set; }
    }
}
