namespace Lorrelin.wsDocA.LorrelinFormationOrganisationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://enseignement.cfwb.be/types/formation/organisation/v5")]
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
}
