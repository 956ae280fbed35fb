/*
 * One organisation as carried through a batch: input fields filled by LoadXml, and timestamps and
 * reply objects filled by LorrelinClient. The whole object is serialized to the Trsin and Trsout
 * XML files. Nullable dates and booleans tell an absent input element apart from a real value,
 * while plain ints default to 0.
 */
using Lorrelin.wsDocA2022.LorrelinFormationOrganisationService;
using System;

namespace Lorrelin.wsDocA2022
{
    public class Organisation
    {
        /// <summary>
        /// Compared with "Creer" and "Modifier" by CreateOrUpdateOrganisations; other values are
        /// ignored there.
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



        public bool? enPrison { get; set; }


        public bool? activiteFormation { get; set; }

        public bool? interventionExtérieure50p { get; set; }


        public bool? organisationPeriodesSupplOuEPT { get; set; }

        public string typeInterventionExterieure { get; set; }

        public bool? valorisationAcquis { get; set; }
        public bool? conseillerPrevention { get; set; }
        public int numOrganisation2AnneesScolaires { get; set; }
        public bool? enseignementHybride { get; set; }


        public DateTime DateRequest { get; set; }

        public DateTime DateResponse { get; set; }

        /// <summary>
        /// Sent in read, modify and delete requests. After a successful creation it is replaced by
        /// the number in the reply.
        /// </summary>
        public int numOrganisation { get; set; }
        public int nombreSemaineFormation { get; set; }

        public CreerOrganisationReponseCT Response { get; set; }
        public LireOrganisationReponseCT ResponseLire { get; set; }
        public SupprimerOrganisationReponseCT ResponseSupprimer { set; get; }

        public ModifierOrganisationReponseCT ResponseModifier { get; set; }
    }


}
