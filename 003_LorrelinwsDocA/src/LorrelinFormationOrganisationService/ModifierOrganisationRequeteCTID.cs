namespace Lorrelin.wsDocA.LorrelinFormationOrganisationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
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
}
