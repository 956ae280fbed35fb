using System.Diagnostics;
using System.Xml.Serialization;
namespace Lorrelin.wsDocA2022.LorrelinFormationOrganisationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v6")]
    public partial class CreerOrganisationRequeteCT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CreerOrganisationRequeteCTID idField;
        
        private System.DateTime dateDebutOrganisationField;
        
        private System.DateTime dateFinOrganisationField;
        
        private bool organisationPeriodesSupplOuEPTField;
        
        private bool organisationPeriodesSupplOuEPTFieldSpecified;
        
        private bool valorisationAcquisField;
        
        private bool valorisationAcquisFieldSpecified;
        
        private bool enPrisonField;
        
        private bool enPrisonFieldSpecified;
        
        private bool activiteFormationField;
        
        private bool activiteFormationFieldSpecified;
        
        private bool conseillerPreventionField;
        
        private bool conseillerPreventionFieldSpecified;
        
        private bool enseignementHybrideField;
        
        private bool enseignementHybrideFieldSpecified;
        
        private int numOrganisation2AnneesScolairesField;
        
        private bool numOrganisation2AnneesScolairesFieldSpecified;
        
        private string typeInterventionExterieureField;
        
        private bool interventionExterieure50pField;
        
        private bool interventionExterieure50pFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CreerOrganisationRequeteCTID id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dateDebutOrganisation {
            get {
                return this.dateDebutOrganisationField;
            }
            set {
                this.dateDebutOrganisationField = value;
                this.RaisePropertyChanged("dateDebutOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime dateFinOrganisation {
            get {
                return this.dateFinOrganisationField;
            }
            set {
                this.dateFinOrganisationField = value;
                this.RaisePropertyChanged("dateFinOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool organisationPeriodesSupplOuEPT {
            get {
                return this.organisationPeriodesSupplOuEPTField;
            }
            set {
                this.organisationPeriodesSupplOuEPTField = value;
                this.RaisePropertyChanged("organisationPeriodesSupplOuEPT");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool organisationPeriodesSupplOuEPTSpecified {
            get {
                return this.organisationPeriodesSupplOuEPTFieldSpecified;
            }
            set {
                this.organisationPeriodesSupplOuEPTFieldSpecified = value;
                this.RaisePropertyChanged("organisationPeriodesSupplOuEPTSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool valorisationAcquis {
            get {
                return this.valorisationAcquisField;
            }
            set {
                this.valorisationAcquisField = value;
                this.RaisePropertyChanged("valorisationAcquis");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorisationAcquisSpecified {
            get {
                return this.valorisationAcquisFieldSpecified;
            }
            set {
                this.valorisationAcquisFieldSpecified = value;
                this.RaisePropertyChanged("valorisationAcquisSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enPrison {
            get {
                return this.enPrisonField;
            }
            set {
                this.enPrisonField = value;
                this.RaisePropertyChanged("enPrison");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enPrisonSpecified {
            get {
                return this.enPrisonFieldSpecified;
            }
            set {
                this.enPrisonFieldSpecified = value;
                this.RaisePropertyChanged("enPrisonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool activiteFormation {
            get {
                return this.activiteFormationField;
            }
            set {
                this.activiteFormationField = value;
                this.RaisePropertyChanged("activiteFormation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activiteFormationSpecified {
            get {
                return this.activiteFormationFieldSpecified;
            }
            set {
                this.activiteFormationFieldSpecified = value;
                this.RaisePropertyChanged("activiteFormationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool conseillerPrevention {
            get {
                return this.conseillerPreventionField;
            }
            set {
                this.conseillerPreventionField = value;
                this.RaisePropertyChanged("conseillerPrevention");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conseillerPreventionSpecified {
            get {
                return this.conseillerPreventionFieldSpecified;
            }
            set {
                this.conseillerPreventionFieldSpecified = value;
                this.RaisePropertyChanged("conseillerPreventionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enseignementHybride {
            get {
                return this.enseignementHybrideField;
            }
            set {
                this.enseignementHybrideField = value;
                this.RaisePropertyChanged("enseignementHybride");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enseignementHybrideSpecified {
            get {
                return this.enseignementHybrideFieldSpecified;
            }
            set {
                this.enseignementHybrideFieldSpecified = value;
                this.RaisePropertyChanged("enseignementHybrideSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int numOrganisation2AnneesScolaires {
            get {
                return this.numOrganisation2AnneesScolairesField;
            }
            set {
                this.numOrganisation2AnneesScolairesField = value;
                this.RaisePropertyChanged("numOrganisation2AnneesScolaires");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOrganisation2AnneesScolairesSpecified {
            get {
                return this.numOrganisation2AnneesScolairesFieldSpecified;
            }
            set {
                this.numOrganisation2AnneesScolairesFieldSpecified = value;
                this.RaisePropertyChanged("numOrganisation2AnneesScolairesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string typeInterventionExterieure {
            get {
                return this.typeInterventionExterieureField;
            }
            set {
                this.typeInterventionExterieureField = value;
                this.RaisePropertyChanged("typeInterventionExterieure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool interventionExterieure50p {
            get {
                return this.interventionExterieure50pField;
            }
            set {
                this.interventionExterieure50pField = value;
                this.RaisePropertyChanged("interventionExterieure50p");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interventionExterieure50pSpecified {
            get {
                return this.interventionExterieure50pFieldSpecified;
            }
            set {
                this.interventionExterieure50pFieldSpecified = value;
                this.RaisePropertyChanged("interventionExterieure50pSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v6")]
    public partial class CreerOrganisationRequeteCTID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string anneeScolaireField;
        
        private int etabIdField;
        
        private int implIdField;
        
        private int numAdmFormationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string anneeScolaire {
            get {
                return this.anneeScolaireField;
            }
            set {
                this.anneeScolaireField = value;
                this.RaisePropertyChanged("anneeScolaire");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
                this.RaisePropertyChanged("etabId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int implId {
            get {
                return this.implIdField;
            }
            set {
                this.implIdField = value;
                this.RaisePropertyChanged("implId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int numAdmFormation {
            get {
                return this.numAdmFormationField;
            }
            set {
                this.numAdmFormationField = value;
                this.RaisePropertyChanged("numAdmFormation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v6")]
    public partial class SupprimerOrganisationRequeteCT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SupprimerOrganisationRequeteCTID idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SupprimerOrganisationRequeteCTID id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v6")]
    public partial class SupprimerOrganisationRequeteCTID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string anneeScolaireField;
        
        private int etabIdField;
        
        private int numAdmFormationField;
        
        private int numOrganisationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string anneeScolaire {
            get {
                return this.anneeScolaireField;
            }
            set {
                this.anneeScolaireField = value;
                this.RaisePropertyChanged("anneeScolaire");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
                this.RaisePropertyChanged("etabId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int numAdmFormation {
            get {
                return this.numAdmFormationField;
            }
            set {
                this.numAdmFormationField = value;
                this.RaisePropertyChanged("numAdmFormation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int numOrganisation {
            get {
                return this.numOrganisationField;
            }
            set {
                this.numOrganisationField = value;
                this.RaisePropertyChanged("numOrganisation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v6")]
    public partial class LireOrganisationRequeteCT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LireOrganisationRequeteCTID idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LireOrganisationRequeteCTID id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v6")]
    public partial class LireOrganisationRequeteCTID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string anneeScolaireField;
        
        private int etabIdField;
        
        private int numAdmFormationField;
        
        private int numOrganisationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string anneeScolaire {
            get {
                return this.anneeScolaireField;
            }
            set {
                this.anneeScolaireField = value;
                this.RaisePropertyChanged("anneeScolaire");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
                this.RaisePropertyChanged("etabId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int numAdmFormation {
            get {
                return this.numAdmFormationField;
            }
            set {
                this.numAdmFormationField = value;
                this.RaisePropertyChanged("numAdmFormation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int numOrganisation {
            get {
                return this.numOrganisationField;
            }
            set {
                this.numOrganisationField = value;
                this.RaisePropertyChanged("numOrganisation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v6")]
    public partial class ModifierOrganisationRequeteCT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ModifierOrganisationRequeteCTID idField;
        
        private System.DateTime dateDebutOrganisationField;
        
        private System.DateTime dateFinOrganisationField;
        
        private bool organisationPeriodesSupplOuEPTField;
        
        private bool organisationPeriodesSupplOuEPTFieldSpecified;
        
        private bool valorisationAcquisField;
        
        private bool valorisationAcquisFieldSpecified;
        
        private bool enPrisonField;
        
        private bool enPrisonFieldSpecified;
        
        private bool activiteFormationField;
        
        private bool activiteFormationFieldSpecified;
        
        private bool conseillerPreventionField;
        
        private bool conseillerPreventionFieldSpecified;
        
        private bool enseignementHybrideField;
        
        private bool enseignementHybrideFieldSpecified;
        
        private int numOrganisation2AnneesScolairesField;
        
        private bool numOrganisation2AnneesScolairesFieldSpecified;
        
        private string typeInterventionExterieureField;
        
        private bool interventionExterieure50pField;
        
        private bool interventionExterieure50pFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModifierOrganisationRequeteCTID id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dateDebutOrganisation {
            get {
                return this.dateDebutOrganisationField;
            }
            set {
                this.dateDebutOrganisationField = value;
                this.RaisePropertyChanged("dateDebutOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime dateFinOrganisation {
            get {
                return this.dateFinOrganisationField;
            }
            set {
                this.dateFinOrganisationField = value;
                this.RaisePropertyChanged("dateFinOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool organisationPeriodesSupplOuEPT {
            get {
                return this.organisationPeriodesSupplOuEPTField;
            }
            set {
                this.organisationPeriodesSupplOuEPTField = value;
                this.RaisePropertyChanged("organisationPeriodesSupplOuEPT");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool organisationPeriodesSupplOuEPTSpecified {
            get {
                return this.organisationPeriodesSupplOuEPTFieldSpecified;
            }
            set {
                this.organisationPeriodesSupplOuEPTFieldSpecified = value;
                this.RaisePropertyChanged("organisationPeriodesSupplOuEPTSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool valorisationAcquis {
            get {
                return this.valorisationAcquisField;
            }
            set {
                this.valorisationAcquisField = value;
                this.RaisePropertyChanged("valorisationAcquis");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorisationAcquisSpecified {
            get {
                return this.valorisationAcquisFieldSpecified;
            }
            set {
                this.valorisationAcquisFieldSpecified = value;
                this.RaisePropertyChanged("valorisationAcquisSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enPrison {
            get {
                return this.enPrisonField;
            }
            set {
                this.enPrisonField = value;
                this.RaisePropertyChanged("enPrison");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enPrisonSpecified {
            get {
                return this.enPrisonFieldSpecified;
            }
            set {
                this.enPrisonFieldSpecified = value;
                this.RaisePropertyChanged("enPrisonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool activiteFormation {
            get {
                return this.activiteFormationField;
            }
            set {
                this.activiteFormationField = value;
                this.RaisePropertyChanged("activiteFormation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activiteFormationSpecified {
            get {
                return this.activiteFormationFieldSpecified;
            }
            set {
                this.activiteFormationFieldSpecified = value;
                this.RaisePropertyChanged("activiteFormationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool conseillerPrevention {
            get {
                return this.conseillerPreventionField;
            }
            set {
                this.conseillerPreventionField = value;
                this.RaisePropertyChanged("conseillerPrevention");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conseillerPreventionSpecified {
            get {
                return this.conseillerPreventionFieldSpecified;
            }
            set {
                this.conseillerPreventionFieldSpecified = value;
                this.RaisePropertyChanged("conseillerPreventionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enseignementHybride {
            get {
                return this.enseignementHybrideField;
            }
            set {
                this.enseignementHybrideField = value;
                this.RaisePropertyChanged("enseignementHybride");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enseignementHybrideSpecified {
            get {
                return this.enseignementHybrideFieldSpecified;
            }
            set {
                this.enseignementHybrideFieldSpecified = value;
                this.RaisePropertyChanged("enseignementHybrideSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int numOrganisation2AnneesScolaires {
            get {
                return this.numOrganisation2AnneesScolairesField;
            }
            set {
                this.numOrganisation2AnneesScolairesField = value;
                this.RaisePropertyChanged("numOrganisation2AnneesScolaires");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOrganisation2AnneesScolairesSpecified {
            get {
                return this.numOrganisation2AnneesScolairesFieldSpecified;
            }
            set {
                this.numOrganisation2AnneesScolairesFieldSpecified = value;
                this.RaisePropertyChanged("numOrganisation2AnneesScolairesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string typeInterventionExterieure {
            get {
                return this.typeInterventionExterieureField;
            }
            set {
                this.typeInterventionExterieureField = value;
                this.RaisePropertyChanged("typeInterventionExterieure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool interventionExterieure50p {
            get {
                return this.interventionExterieure50pField;
            }
            set {
                this.interventionExterieure50pField = value;
                this.RaisePropertyChanged("interventionExterieure50p");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interventionExterieure50pSpecified {
            get {
                return this.interventionExterieure50pFieldSpecified;
            }
            set {
                this.interventionExterieure50pFieldSpecified = value;
                this.RaisePropertyChanged("interventionExterieure50pSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v6")]
    public partial class ModifierOrganisationRequeteCTID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string anneeScolaireField;
        
        private int etabIdField;
        
        private int numAdmFormationField;
        
        private int numOrganisationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string anneeScolaire {
            get {
                return this.anneeScolaireField;
            }
            set {
                this.anneeScolaireField = value;
                this.RaisePropertyChanged("anneeScolaire");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
                this.RaisePropertyChanged("etabId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int numAdmFormation {
            get {
                return this.numAdmFormationField;
            }
            set {
                this.numAdmFormationField = value;
                this.RaisePropertyChanged("numAdmFormation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int numOrganisation {
            get {
                return this.numOrganisationField;
            }
            set {
                this.numOrganisationField = value;
                this.RaisePropertyChanged("numOrganisation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/formation/organisation/v6")]
    public partial class StatutCT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statutField;
        
        private System.DateTime dateStatutField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string statut {
            get {
                return this.statutField;
            }
            set {
                this.statutField = value;
                this.RaisePropertyChanged("statut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dateStatut {
            get {
                return this.dateStatutField;
            }
            set {
                this.dateStatutField = value;
                this.RaisePropertyChanged("dateStatut");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/formation/organisation/v6")]
    public partial class OrganisationIdCT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string anneeScolaireField;
        
        private int etabIdField;
        
        private int implIdField;
        
        private bool implIdFieldSpecified;
        
        private int numAdmFormationField;
        
        private int numOrganisationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string anneeScolaire {
            get {
                return this.anneeScolaireField;
            }
            set {
                this.anneeScolaireField = value;
                this.RaisePropertyChanged("anneeScolaire");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
                this.RaisePropertyChanged("etabId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int implId {
            get {
                return this.implIdField;
            }
            set {
                this.implIdField = value;
                this.RaisePropertyChanged("implId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool implIdSpecified {
            get {
                return this.implIdFieldSpecified;
            }
            set {
                this.implIdFieldSpecified = value;
                this.RaisePropertyChanged("implIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int numAdmFormation {
            get {
                return this.numAdmFormationField;
            }
            set {
                this.numAdmFormationField = value;
                this.RaisePropertyChanged("numAdmFormation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int numOrganisation {
            get {
                return this.numOrganisationField;
            }
            set {
                this.numOrganisationField = value;
                this.RaisePropertyChanged("numOrganisation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
