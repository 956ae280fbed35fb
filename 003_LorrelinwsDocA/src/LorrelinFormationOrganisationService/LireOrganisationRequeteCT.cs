namespace Lorrelin.wsDocA.LorrelinFormationOrganisationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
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
}
