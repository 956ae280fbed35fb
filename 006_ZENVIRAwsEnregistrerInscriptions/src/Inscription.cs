/*
 * Holds one inscription as mutable auto-properties with no logic of its own. The input fields are
 * nullable wherever a value may be absent. DateRequest, DateResponse and the two reply properties
 * are filled in around the service call.
 */
using System;

namespace ZENVIRA.wsEnregistrerInscriptions
{
    /// <summary>
    /// One inscription of the input, as LoadXml reads it, with the service's reply once it is sent.
    /// </summary>
    public class Inscription
    {
        public string Action { get; set; }
        /// <summary>
        /// This is null when the input gives no identifier.
        /// </summary>
        public int? ID_TLWSSielInscriptionsEtudiants { get; set; }
        public string PK_TOrganisationsGIPS { get; set; }
        public string cfNum { get; set; }
        public string idEtab { get; set; }
        public string idImplantation { get; set; }
        public string codePostalLieuCours { get; set; }
        /// <summary>
        /// The date and year values are kept as strings, and nothing here parses or checks their
        /// format.
        /// </summary>
        public string dateInscription { get; set; }
        public string anneeScolaire { get; set; }
        public string noAdministratif { get; set; }
        public string noOrganisation { get; set; }
        /// <summary>
        /// Making the enum nullable keeps "absent" distinct from the enum's zero member. Without
        /// it, a missing value would read as that member.
        /// </summary>
        public CodeStatutType? statut { get; set; }
        public IndicateurType? regulier1 { get; set; }
        public IndicateurType? regulier5 { get; set; }
        public IndicateurType? indicateurDroitInscription { get; set; }
        public IndicateurType? indicateurExempteDroitInscription { get; set; }
        public MotifExemptionType? motifExemptionDroitInscription { get; set; }
        public IndicateurType? indicateurDroitInscriptionSpecifique { get; set; }
        public IndicateurType? indicateurExempteDroitInscriptionSpec { get; set; }
        public MotifExemptionSpecType? motifExemptionDroitInscriptionSpec { get; set; }
        /// <summary>
        /// This has three states: true, false, or null when the input is missing.
        /// </summary>
        public bool? fse { get; set; }
        public DureeInoccupationType? dureeInoccupation { get; set; }
        public SituationMenageType? situationMenage { get; set; }
        public IndicateurType? enfantACharge { get; set; }
        public IndicateurXType? difficulteHandicap { get; set; }
        public IndicateurXType? difficulteAutre { get; set; }
        public CodeAdmissionType? codeAdmission { get; set; }
        public TypeEnseignementType? typeEnseignement { get; set; }
        public TitreDelivreType? titreDelivre { get; set; }
        public EquivalenceType? equivalence { get; set; }
        public ValorisationAcquisType? valorisationAcquis { get; set; }
        public CodeSanctionType? codeSanction { get; set; }
        public ValorisationAcquisSanctionType? valorisationAcquisSanction { get; set; }
        public MotifAbandonType? motifAbandon { get; set; }
        public StatutFinFormationType? statutFinFormation { get; set; }
        /// <summary>
        /// This is not nullable, so it holds DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime DateRequest { get; set; }
        public DateTime DateResponse { get; set; }
        /// <summary>
        /// There are separate properties for the create and modify reply types, and nothing in this
        /// class ties either one to Action.
        /// </summary>
        public EnregistrerInscriptionReponseType ReponseEnregistrerInscriptions { get; set; }
        public ModifierInscriptionReponseType ReponseModifierInscriptions { get; set; }
    }
}
