namespace Lorrelin.wsDocA.LorrelinFormationOrganisationService {
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreerOrganisationReponseCT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifierOrganisationReponseCT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LireOrganisationReponseCT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupprimerOrganisationReponseCT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
    public partial class AbstractExternalResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool successField;
        
        private messages messagesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
                this.RaisePropertyChanged("success");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public messages messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
                this.RaisePropertyChanged("messages");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
    public partial class messages : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageType[] errorField;
        
        [System.Xml.Serialization.XmlElementAttribute("error", Order=0)]
        public MessageType[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("error");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
    public partial class MessageType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
    public partial class CreerOrganisationReponseCT : AbstractExternalResponseType {
        
        private OrganisationReponseCTResponse responseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OrganisationReponseCTResponse response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
                this.RaisePropertyChanged("response");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
    public partial class ModifierOrganisationReponseCT : AbstractExternalResponseType {
        
        private OrganisationReponseCTResponse responseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OrganisationReponseCTResponse response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
                this.RaisePropertyChanged("response");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
    public partial class LireOrganisationReponseCT : AbstractExternalResponseType {
        
        private OrganisationReponseCTResponse responseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OrganisationReponseCTResponse response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
                this.RaisePropertyChanged("response");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
    public partial class SupprimerOrganisationReponseCT : AbstractExternalResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5")]
    public partial class OrganisationReponseCTResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OrganisationCT organisationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OrganisationCT organisation {
            get {
                return this.organisationField;
            }
            set {
                this.organisationField = value;
                this.RaisePropertyChanged("organisation");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/formation/organisation/v5")]
    public partial class OrganisationCT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OrganisationIdCT idField;
        
        private System.DateTime dateDebutOrganisationField;
        
        private System.DateTime dateFinOrganisationField;
        
        private int nombreSemaineFormationField;
        
        private StatutCT statutField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OrganisationIdCT id {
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
        public int nombreSemaineFormation {
            get {
                return this.nombreSemaineFormationField;
            }
            set {
                this.nombreSemaineFormationField = value;
                this.RaisePropertyChanged("nombreSemaineFormation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public StatutCT statut {
            get {
                return this.statutField;
            }
            set {
                this.statutField = value;
                this.RaisePropertyChanged("statut");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/formation/organisation/v5")]
    public partial class OrganisationIdCT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string anneeScolaireField;
        
        private int etabIdField;
        
        private int implIdField;
        
        private bool implIdSpecifiedField;
        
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
                return this.implIdSpecifiedField;
            }
            set {
                this.implIdSpecifiedField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreerOrganisationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5", Order=0)]
        public CreerOrganisationRequeteCT CreerOrganisation;
        
        public CreerOrganisationRequest() {
        }
        
        public CreerOrganisationRequest(CreerOrganisationRequeteCT CreerOrganisation) {
            this.CreerOrganisation = CreerOrganisation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreerOrganisationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5", Order=0)]
        public CreerOrganisationReponseCT CreerOrganisationReponse;
        
        public CreerOrganisationResponse() {
        }
        
        public CreerOrganisationResponse(CreerOrganisationReponseCT CreerOrganisationReponse) {
            this.CreerOrganisationReponse = CreerOrganisationReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifierOrganisationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5", Order=0)]
        public ModifierOrganisationRequeteCT ModifierOrganisation;
        
        public ModifierOrganisationRequest() {
        }
        
        public ModifierOrganisationRequest(ModifierOrganisationRequeteCT ModifierOrganisation) {
            this.ModifierOrganisation = ModifierOrganisation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifierOrganisationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5", Order=0)]
        public ModifierOrganisationReponseCT ModifierOrganisationReponse;
        
        public ModifierOrganisationResponse() {
        }
        
        public ModifierOrganisationResponse(ModifierOrganisationReponseCT ModifierOrganisationReponse) {
            this.ModifierOrganisationReponse = ModifierOrganisationReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LireOrganisationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5", Order=0)]
        public LireOrganisationRequeteCT LireOrganisation;
        
        public LireOrganisationRequest() {
        }
        
        public LireOrganisationRequest(LireOrganisationRequeteCT LireOrganisation) {
            this.LireOrganisation = LireOrganisation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LireOrganisationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5", Order=0)]
        public LireOrganisationReponseCT LireOrganisationReponse;
        
        public LireOrganisationResponse() {
        }
        
        public LireOrganisationResponse(LireOrganisationReponseCT LireOrganisationReponse) {
            this.LireOrganisationReponse = LireOrganisationReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SupprimerOrganisationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5", Order=0)]
        public SupprimerOrganisationRequeteCT SupprimerOrganisation;
        
        public SupprimerOrganisationRequest() {
        }
        
        public SupprimerOrganisationRequest(SupprimerOrganisationRequeteCT SupprimerOrganisation) {
            this.SupprimerOrganisation = SupprimerOrganisation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SupprimerOrganisationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/messages/v5", Order=0)]
        public SupprimerOrganisationReponseCT SupprimerOrganisationReponse;
        
        public SupprimerOrganisationResponse() {
        }
        
        public SupprimerOrganisationResponse(SupprimerOrganisationReponseCT SupprimerOrganisationReponse) {
            this.SupprimerOrganisationReponse = SupprimerOrganisationReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FormationOrganisationSyncPortTypeClient : System.ServiceModel.ClientBase<FormationOrganisationSyncPortType>, FormationOrganisationSyncPortType {
        
        public FormationOrganisationSyncPortTypeClient() {
        }
        
        public FormationOrganisationSyncPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FormationOrganisationSyncPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreerOrganisationResponse FormationOrganisationSyncPortType.CreerOrganisation(CreerOrganisationRequest request) {
            return base.Channel.CreerOrganisation(request);
        }
        
        public CreerOrganisationReponseCT CreerOrganisation(CreerOrganisationRequeteCT CreerOrganisation1) {
            CreerOrganisationRequest inValue = new CreerOrganisationRequest();
            inValue.CreerOrganisation = CreerOrganisation1;
            CreerOrganisationResponse retVal = ((FormationOrganisationSyncPortType)(this)).CreerOrganisation(inValue);
            return retVal.CreerOrganisationReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreerOrganisationResponse> FormationOrganisationSyncPortType.CreerOrganisationAsync(CreerOrganisationRequest request) {
            return base.Channel.CreerOrganisationAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ModifierOrganisationResponse FormationOrganisationSyncPortType.ModifierOrganisation(ModifierOrganisationRequest request) {
            return base.Channel.ModifierOrganisation(request);
        }
        
        public ModifierOrganisationReponseCT ModifierOrganisation(ModifierOrganisationRequeteCT ModifierOrganisation1) {
            ModifierOrganisationRequest inValue = new ModifierOrganisationRequest();
            inValue.ModifierOrganisation = ModifierOrganisation1;
            ModifierOrganisationResponse retVal = ((FormationOrganisationSyncPortType)(this)).ModifierOrganisation(inValue);
            return retVal.ModifierOrganisationReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ModifierOrganisationResponse> FormationOrganisationSyncPortType.ModifierOrganisationAsync(ModifierOrganisationRequest request) {
            return base.Channel.ModifierOrganisationAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LireOrganisationResponse FormationOrganisationSyncPortType.LireOrganisation(LireOrganisationRequest request) {
            return base.Channel.LireOrganisation(request);
        }
        
        public LireOrganisationReponseCT LireOrganisation(LireOrganisationRequeteCT LireOrganisation1) {
            LireOrganisationRequest inValue = new LireOrganisationRequest();
            inValue.LireOrganisation = LireOrganisation1;
            LireOrganisationResponse retVal = ((FormationOrganisationSyncPortType)(this)).LireOrganisation(inValue);
            return retVal.LireOrganisationReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LireOrganisationResponse> FormationOrganisationSyncPortType.LireOrganisationAsync(LireOrganisationRequest request) {
            return base.Channel.LireOrganisationAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SupprimerOrganisationResponse FormationOrganisationSyncPortType.SupprimerOrganisation(SupprimerOrganisationRequest request) {
            return base.Channel.SupprimerOrganisation(request);
        }
        
        public SupprimerOrganisationReponseCT SupprimerOrganisation(SupprimerOrganisationRequeteCT SupprimerOrganisation1) {
            SupprimerOrganisationRequest inValue = new SupprimerOrganisationRequest();
            inValue.SupprimerOrganisation = SupprimerOrganisation1;
            SupprimerOrganisationResponse retVal = ((FormationOrganisationSyncPortType)(this)).SupprimerOrganisation(inValue);
            return retVal.SupprimerOrganisationReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SupprimerOrganisationResponse> FormationOrganisationSyncPortType.SupprimerOrganisationAsync(SupprimerOrganisationRequest request) {
            return base.Channel.SupprimerOrganisationAsync(request);
        }
    }
}
