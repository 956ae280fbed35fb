/*
 * One line of population counters for a single coAnnEtude, as serialized in the batch files.
 * LoadXml fills only coAnnEtude and nine counters, and Modifier and Approuver send only those. The
 * remaining members keep their defaults: 0, null, or DateTime.MinValue.
 */
using System;
namespace Lorrelin.wsDoc1
{
    public class Population
    {
        #region Members

        public int coAnnEtude { get; set; }
        public int nbEleveA { get; set; }
        public int nbEleveEhr { get; set; }
        public int nbEleveFse { get; set; }
        public int nbElevePi { get; set; }
        public int nbEleveB { get; set; }
        public int nbEleveTot2a5 { get; set; }
        public int nbEleveDem { get; set; }
        public int nbEleveMin { get; set; }
        public int nbEleveExm { get; set; }
        public int nbElevePl { get; set; }
        public int nbEleveTot6et8 { get; set; }
        public int nbEleveTotFse { get; set; }
        public int nbEleveTotPi { get; set; }
        public int nbEleveTotHom { get; set; }
        public int nbEleveTotFem { get; set; }
        public Nullable<bool> swAppPopD1 { get; set; }
        public Nullable<bool> swAppD1 { get; set; }
        public DateTime tsMaj { get; set; }
        public Nullable<bool> teUserMaj { get; set; }

        #endregion


    }
}
