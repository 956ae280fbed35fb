namespace ZENVIRA.wsSauvegarderEtudiants {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
    public partial class EnregistrerEtudiantRequeteType {
        
        private ModeEnregistrement modeEnregistrementField;
        
        private bool createBisFlagField;
        
        private bool createBisFlagSpecifiedField;
        
        private EtudiantDetailsType etudiantDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModeEnregistrement modeEnregistrement {
            get {
                return this.modeEnregistrementField;
            }
            set {
                this.modeEnregistrementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool createBisFlag {
            get {
                return this.createBisFlagField;
            }
            set {
                this.createBisFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createBisFlagSpecified {
            get {
                return this.createBisFlagSpecifiedField;
            }
            set {
                this.createBisFlagSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EtudiantDetailsType etudiantDetails {
            get {
                return this.etudiantDetailsField;
            }
            set {
                this.etudiantDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/etudiantDetails/v1")]
    public partial class EtudiantDetailsType {
        
        private string nissField;
        
        private string nomField;
        
        private string prenomField;
        
        private SexeType sexeField;
        
        private bool sexeSpecifiedField;
        
        private NaissanceType naissanceField;
        
        private string codeNationaliteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string niss {
            get {
                return this.nissField;
            }
            set {
                this.nissField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nom {
            get {
                return this.nomField;
            }
            set {
                this.nomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string prenom {
            get {
                return this.prenomField;
            }
            set {
                this.prenomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NaissanceType naissance {
            get {
                return this.naissanceField;
            }
            set {
                this.naissanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string codeNationalite {
            get {
                return this.codeNationaliteField;
            }
            set {
                this.codeNationaliteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/etudiantDetails/v1")]
    public partial class NaissanceType {
        
        private string dateField;
        
        private string codePaysField;
        
        private LocaliteType localiteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string codePays {
            get {
                return this.codePaysField;
            }
            set {
                this.codePaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LocaliteType localite {
            get {
                return this.localiteField;
            }
            set {
                this.localiteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/etudiantDetails/v1")]
    public partial class LocaliteType {
        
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
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnregistrerEtudiantReponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
    public partial class EnregistrerEtudiantReponseType : AbstractExternalResponseType {
        
        private string cfNumField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cfNum {
            get {
                return this.cfNumField;
            }
            set {
                this.cfNumField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enregistrerEtudiantRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1", Order=0)]
        public EnregistrerEtudiantRequeteType enregistrerEtudiantRequete;
        
        public enregistrerEtudiantRequest() {
        }
        
        public enregistrerEtudiantRequest(string requestId, EnregistrerEtudiantRequeteType enregistrerEtudiantRequete) {
            this.requestId = requestId;
            this.enregistrerEtudiantRequete = enregistrerEtudiantRequete;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enregistrerEtudiantResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1", Order=0)]
        public EnregistrerEtudiantReponseType enregistrerEtudiantReponse;
        
        public enregistrerEtudiantResponse() {
        }
        
        public enregistrerEtudiantResponse(string requestId, EnregistrerEtudiantReponseType enregistrerEtudiantReponse) {
            this.requestId = requestId;
            this.enregistrerEtudiantReponse = enregistrerEtudiantReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifierEtudiantRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
        public string requestId;
        
        public modifierEtudiantRequest() {
        }
        
        public modifierEtudiantRequest(string requestId) {
            this.requestId = requestId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifierEtudiantResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
        public string requestId;
        
        public modifierEtudiantResponse() {
        }
        
        public modifierEtudiantResponse(string requestId) {
            this.requestId = requestId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ZENVIRAEnregistrerEtudiantV1PortTypeClient : System.ServiceModel.ClientBase<ZENVIRAEnregistrerEtudiantV1PortType>, ZENVIRAEnregistrerEtudiantV1PortType {
        
        public ZENVIRAEnregistrerEtudiantV1PortTypeClient() {
        }
        
        public ZENVIRAEnregistrerEtudiantV1PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ZENVIRAEnregistrerEtudiantV1PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enregistrerEtudiantResponse ZENVIRAEnregistrerEtudiantV1PortType.enregistrerEtudiant(enregistrerEtudiantRequest request) {
            return base.Channel.enregistrerEtudiant(request);
        }
        
        public EnregistrerEtudiantReponseType enregistrerEtudiant(ref string requestId, EnregistrerEtudiantRequeteType enregistrerEtudiantRequete1) {
            enregistrerEtudiantRequest inValue = new enregistrerEtudiantRequest();
            inValue.requestId = requestId;
            inValue.enregistrerEtudiantRequete = enregistrerEtudiantRequete1;
            enregistrerEtudiantResponse retVal = ((ZENVIRAEnregistrerEtudiantV1PortType)(this)).enregistrerEtudiant(inValue);
            requestId = retVal.requestId;
            return retVal.enregistrerEtudiantReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<enregistrerEtudiantResponse> ZENVIRAEnregistrerEtudiantV1PortType.enregistrerEtudiantAsync(enregistrerEtudiantRequest request) {
            return base.Channel.enregistrerEtudiantAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        modifierEtudiantResponse ZENVIRAEnregistrerEtudiantV1PortType.modifierEtudiant(modifierEtudiantRequest request) {
            return base.Channel.modifierEtudiant(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<modifierEtudiantResponse> ZENVIRAEnregistrerEtudiantV1PortType.modifierEtudiantAsync(modifierEtudiantRequest request) {
            return base.Channel.modifierEtudiantAsync(request);
        }
    }
}
