/*
 * Holds one organisation record: the values read from the input XML, what is sent to the service,
 * and the replies and timestamps written back to output files.
 */
using System;

namespace Lorrelin.wsDocA
{
    public class Organisation
    {
        /// <summary>
        /// Selects the operation in CreateOrUpdateOrganisations; only "Creer" and "Modifier" are
        /// acted on.
        /// </summary>
        public string action { get; set; }
        public int ID_TLWSLorrelinOrganisations { get; set; }
        public string PK_TOrganisationsGIPS { get; set; }
        public string anneeScolaire { get; set; }
        public DateTime? dateDebutOrganisation { get; set; }
        public DateTime? dateFinOrganisation { get; set; }
        public int etabId { get; set; }
        public int implId { get; set; }
        public int numAdmFormation { get; set; }
        /// <summary>
        /// Nullable flags: null means the element was absent, and the field is then left out of
        /// requests.
        /// </summary>
        public bool? eLearning { get; set; }
        public bool? enPrison { get; set; }
        public bool? activiteFormation { get; set; }
        public bool? interventionExtérieure50p { get; set; }
        public bool? organisationPeriodesSupplOuEPT { get; set; }

        public string typeInterventionExterieure { get; set; }
        public bool? valorisationAcquis { get; set; }
        public bool? conseillerPrevention { get; set; }
        public bool? partiellementDistance { get; set; }
        public int numOrganisation2AnneesScolaires { get; set; }
        public System.DateTime DateRequest { get; set; }
        public System.DateTime DateResponse { get; set; }
        /// <summary>
        /// Identity number that a successful create reply fills in.
        /// </summary>
        public int numOrganisation { get; set; }
        public int nombreSemaineFormation { get; set; }

        /// <summary>
        /// One reply slot per operation, so create, read, delete and modify results never overwrite
        /// each other.
        /// </summary>
        public LorrelinFormationOrganisationService.CreerOrganisationReponseCT Response { get; set; }
        public LorrelinFormationOrganisationService.LireOrganisationReponseCT ResponseLire { get; set; }
        public LorrelinFormationOrganisationService.SupprimerOrganisationReponseCT ResponseSupprimer { get; set; }
        public LorrelinFormationOrganisationService.ModifierOrganisationReponseCT ResponseModifier { get; set; }
    }
}
