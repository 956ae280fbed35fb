using System;

namespace ZENVIRA.wsSauvegarderEtudiants
{
    /// <summary>
    /// One student of the input, as LoadXml reads it, with the service's reply once it is sent.
    /// </summary>
    public class Etudiant
    {
        public string Action { get; set; }
        public string Id_Etud_GIPS { get; set; }
        public DateTime? fromDate_Recherche { get; set; }
        public string NISS_GIPS { get; set; }
        public bool? forceRnFlag_Recherche { get; set; }
        public string Nom_GIPS { get; set; }
        public string Prenom_GIPS { get; set; }
        public string Sexe_GIPS { get; set; }
        public string DateNaissance_GIPS { get; set; }
        public string CodePaysNaissance_GIPS { get; set; }
        public string CodeLieuNaissance_GIPS { get; set; }
        public string LieuNaissance_GIPS { get; set; }
        public string Id_Nation_GIPS { get; set; }
        public string CodeNationnalite_GIPS { get; set; }
        public EnregistrerEtudiantReponseType ReponseEnregistrerEtudiant { get; set; }
    }
}
