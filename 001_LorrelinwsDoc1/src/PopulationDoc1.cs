/*
 * One batch record: the key values sent to the service, the request and response timestamps, and
 * the reply to each operation. All of these are serialized to the Trsin and Trsout files.
 */
using Lorrelin.wsDoc1.LorrelinFormationDocument1Service;
using System;
using System.Collections.Generic;

namespace Lorrelin.wsDoc1
{
    public class PopulationDoc1
    {
        #region Members
        public string PK_TOrganisationsGIPS { get; set; }
        public string anneeScolaire { get; set; }
        public int etabId { get; set; }
        public int numAdmFormation { get; set; }
        public int numOrganisation { get; set; }
        public int implId { get; set; }
        public DateTime DateRequest { get; set; }
        public DateTime DateResponse { get; set; }
        public Document1ReponseCT ResponseLire { get; set; }
        public Document1ReponseCT ResponseModifier { get; set; }
        public Document1ReponseCT ResponseApprouver { get; set; }
        /// <summary>
        /// Initialised so that LoadXml can add lines without a null check; as a public field it is
        /// still serialized by XmlSerializer.
        /// </summary>
        public List<Population> PopulationListe = new List<Population>();
        #endregion
    }
}
