namespace ZENVIRA.wsRechercherEtudiants {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
    public partial class RechercherEtudiantsRequeteType {
        
        private object[] ItemsField;
        
        private ItemsChoiceType[] ItemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("dateNaissance", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("forceRnFlag", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("niss", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("nom", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("prenom", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sexe", typeof(SexeType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.ItemsElementNameField;
            }
            set {
                this.ItemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
    public partial class LireEtudiantRequeteType {
        
        private string cfNumField;
        
        private System.DateTime fromDateField;
        
        private bool fromDateSpecifiedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cfNum {
            get {
                return this.cfNumField;
            }
            set {
                this.cfNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime fromDate {
            get {
                return this.fromDateField;
            }
            set {
                this.fromDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fromDateSpecified {
            get {
                return this.fromDateSpecifiedField;
            }
            set {
                this.fromDateSpecifiedField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RechercherEtudiantsReponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LireEtudiantReponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
    public partial class AbstractExternalResponseType {
        
        private bool successField;
        
        private messages messagesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public messages messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
    public partial class messages {
        
        private MessageType[] errorField;
        
        [System.Xml.Serialization.XmlElementAttribute("error", Order=0)]
        public MessageType[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
    public partial class MessageType {
        
        private string codeField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
    public partial class RechercherEtudiantsReponseType : AbstractExternalResponseType {
        
        private EtudiantType[] etudiantField;
        
        [System.Xml.Serialization.XmlElementAttribute("etudiant", Order=0)]
        public EtudiantType[] etudiant {
            get {
                return this.etudiantField;
            }
            set {
                this.etudiantField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
    public partial class LireEtudiantReponseType : AbstractExternalResponseType {
        
        private EtudiantType etudiantField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EtudiantType etudiant {
            get {
                return this.etudiantField;
            }
            set {
                this.etudiantField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
    public partial class EtudiantType {
        
        private string cfNumField;
        
        private string nissField;
        
        private string nomField;
        
        private string prenomField;
        
        private string dateNaissanceField;
        
        private SexeType sexeField;
        
        private bool sexeSpecifiedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cfNum {
            get {
                return this.cfNumField;
            }
            set {
                this.cfNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string niss {
            get {
                return this.nissField;
            }
            set {
                this.nissField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nom {
            get {
                return this.nomField;
            }
            set {
                this.nomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string prenom {
            get {
                return this.prenomField;
            }
            set {
                this.prenomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string dateNaissance {
            get {
                return this.dateNaissanceField;
            }
            set {
                this.dateNaissanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SexeType sexe {
            get {
                return this.sexeField;
            }
            set {
                this.sexeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sexeSpecified {
            get {
                return this.sexeSpecifiedField;
            }
            set {
                this.sexeSpecifiedField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class rechercherEtudiantsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1", Order=0)]
        public RechercherEtudiantsRequeteType rechercherEtudiantsRequete;
        
        public rechercherEtudiantsRequest() {
        }
        
        public rechercherEtudiantsRequest(string requestId, RechercherEtudiantsRequeteType rechercherEtudiantsRequete) {
            this.requestId = requestId;
            this.rechercherEtudiantsRequete = rechercherEtudiantsRequete;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class rechercherEtudiantsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1", Order=0)]
        public RechercherEtudiantsReponseType rechercherEtudiantsReponse;
        
        public rechercherEtudiantsResponse() {
        }
        
        public rechercherEtudiantsResponse(string requestId, RechercherEtudiantsReponseType rechercherEtudiantsReponse) {
            this.requestId = requestId;
            this.rechercherEtudiantsReponse = rechercherEtudiantsReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class lireEtudiantRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1", Order=0)]
        public LireEtudiantRequeteType lireEtudiantRequete;
        
        public lireEtudiantRequest() {
        }
        
        public lireEtudiantRequest(string requestId, LireEtudiantRequeteType lireEtudiantRequete) {
            this.requestId = requestId;
            this.lireEtudiantRequete = lireEtudiantRequete;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class lireEtudiantResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1", Order=0)]
        public LireEtudiantReponseType lireEtudiantReponse;
        
        public lireEtudiantResponse() {
        }
        
        public lireEtudiantResponse(string requestId, LireEtudiantReponseType lireEtudiantReponse) {
            this.requestId = requestId;
            this.lireEtudiantReponse = lireEtudiantReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ZENVIRARechercheEtudiantsV1PortTypeClient : System.ServiceModel.ClientBase<ZENVIRARechercheEtudiantsV1PortType>, ZENVIRARechercheEtudiantsV1PortType {
        
        public ZENVIRARechercheEtudiantsV1PortTypeClient() {
        }
        
        public ZENVIRARechercheEtudiantsV1PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ZENVIRARechercheEtudiantsV1PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            // stubs/WcfMono: reads the requestId header of the replies, which Mono's formatter leaves out.
            this.Endpoint.Behaviors.Add(new WcfMono.ReplyHeadersBehavior());
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rechercherEtudiantsResponse ZENVIRARechercheEtudiantsV1PortType.rechercherEtudiants(rechercherEtudiantsRequest request) {
            return base.Channel.rechercherEtudiants(request);
        }
        
        public RechercherEtudiantsReponseType rechercherEtudiants(ref string requestId, RechercherEtudiantsRequeteType rechercherEtudiantsRequete1) {
            rechercherEtudiantsRequest inValue = new rechercherEtudiantsRequest();
            inValue.requestId = requestId;
            inValue.rechercherEtudiantsRequete = rechercherEtudiantsRequete1;
            rechercherEtudiantsResponse retVal = ((ZENVIRARechercheEtudiantsV1PortType)(this)).rechercherEtudiants(inValue);
            requestId = retVal.requestId;
            return retVal.rechercherEtudiantsReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rechercherEtudiantsResponse> ZENVIRARechercheEtudiantsV1PortType.rechercherEtudiantsAsync(rechercherEtudiantsRequest request) {
            return base.Channel.rechercherEtudiantsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        lireEtudiantResponse ZENVIRARechercheEtudiantsV1PortType.lireEtudiant(lireEtudiantRequest request) {
            return base.Channel.lireEtudiant(request);
        }
        
        public LireEtudiantReponseType lireEtudiant(ref string requestId, LireEtudiantRequeteType lireEtudiantRequete1) {
            lireEtudiantRequest inValue = new lireEtudiantRequest();
            inValue.requestId = requestId;
            inValue.lireEtudiantRequete = lireEtudiantRequete1;
            lireEtudiantResponse retVal = ((ZENVIRARechercheEtudiantsV1PortType)(this)).lireEtudiant(inValue);
            requestId = retVal.requestId;
            return retVal.lireEtudiantReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<lireEtudiantResponse> ZENVIRARechercheEtudiantsV1PortType.lireEtudiantAsync(lireEtudiantRequest request) {
            return base.Channel.lireEtudiantAsync(request);
        }
    }
}
