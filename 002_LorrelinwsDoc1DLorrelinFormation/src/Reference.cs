namespace Lorrelin.wsDoc1D.LorrelinFormationDocument1DService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
    public partial class FormationDocument1DLireReqCT {
        
        private OrganisationReqIdCT idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OrganisationReqIdCT id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
    public partial class FormationDocument1DModifReqCT {
        
        private OrganisationReqIdCT idField;
        
        private PopDocument1DAnneeEtudeLineSaveCT[] populationListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OrganisationReqIdCT id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("populationListe", Order=1)]
        public PopDocument1DAnneeEtudeLineSaveCT[] populationListe {
            get {
                return this.populationListeField;
            }
            set {
                this.populationListeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
    public partial class FormationDocument1DApprReqCT {
        
        private OrganisationReqIdCT idField;
        
        private PopDocument1DAnneeEtudeLineSaveCT[] populationListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OrganisationReqIdCT id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("populationListe", Order=1)]
        public PopDocument1DAnneeEtudeLineSaveCT[] populationListe {
            get {
                return this.populationListeField;
            }
            set {
                this.populationListeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
    public partial class OrganisationReqIdCT {
        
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
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int numAdmFormation {
            get {
                return this.numAdmFormationField;
            }
            set {
                this.numAdmFormationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int numOrganisation {
            get {
                return this.numOrganisationField;
            }
            set {
                this.numOrganisationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
    public partial class PopDocument1DAnneeEtudeLineSaveCT {
        
        private int coAnnEtudeField;
        
        private int nbEleveAField;
        
        private int nbEleveEhrField;
        
        private int nbEleveBField;
        
        private int nbEleveDemField;
        
        private int nbEleveMinField;
        
        private int nbEleveExmField;
        
        private int nbElevePlField;
        
        private int nbEleveTotHomField;
        
        private int nbEleveTotFemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int coAnnEtude {
            get {
                return this.coAnnEtudeField;
            }
            set {
                this.coAnnEtudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int nbEleveA {
            get {
                return this.nbEleveAField;
            }
            set {
                this.nbEleveAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int nbEleveEhr {
            get {
                return this.nbEleveEhrField;
            }
            set {
                this.nbEleveEhrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int nbEleveB {
            get {
                return this.nbEleveBField;
            }
            set {
                this.nbEleveBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int nbEleveDem {
            get {
                return this.nbEleveDemField;
            }
            set {
                this.nbEleveDemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int nbEleveMin {
            get {
                return this.nbEleveMinField;
            }
            set {
                this.nbEleveMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int nbEleveExm {
            get {
                return this.nbEleveExmField;
            }
            set {
                this.nbEleveExmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int nbElevePl {
            get {
                return this.nbElevePlField;
            }
            set {
                this.nbElevePlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int nbEleveTotHom {
            get {
                return this.nbEleveTotHomField;
            }
            set {
                this.nbEleveTotHomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int nbEleveTotFem {
            get {
                return this.nbEleveTotFemField;
            }
            set {
                this.nbEleveTotFemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document1DReponseCT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1")]
    public partial class Document1DReponseCT : AbstractExternalResponseType {
        
        private PopDocument1DAnneeEtudeLineSaveCT[] populationListeField;
        
        private bool swAppD1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("populationListe", Order=0)]
        public PopDocument1DAnneeEtudeLineSaveCT[] populationListe {
            get {
                return this.populationListeField;
            }
            set {
                this.populationListeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool swAppD1 {
            get {
                return this.swAppD1Field;
            }
            set {
                this.swAppD1Field = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LireDocument1DRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1", Order=0)]
        public FormationDocument1DLireReqCT LireDocument1D;
        
        public LireDocument1DRequest() {
        }
        
        public LireDocument1DRequest(FormationDocument1DLireReqCT LireDocument1D) {
            this.LireDocument1D = LireDocument1D;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LireDocument1DResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1", Order=0)]
        public Document1DReponseCT LireDocument1DReponse;
        
        public LireDocument1DResponse() {
        }
        
        public LireDocument1DResponse(Document1DReponseCT LireDocument1DReponse) {
            this.LireDocument1DReponse = LireDocument1DReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifierDocument1DRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1", Order=0)]
        public FormationDocument1DModifReqCT ModifierDocument1D;
        
        public ModifierDocument1DRequest() {
        }
        
        public ModifierDocument1DRequest(FormationDocument1DModifReqCT ModifierDocument1D) {
            this.ModifierDocument1D = ModifierDocument1D;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifierDocument1DResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1", Order=0)]
        public Document1DReponseCT ModifierDocument1DReponse;
        
        public ModifierDocument1DResponse() {
        }
        
        public ModifierDocument1DResponse(Document1DReponseCT ModifierDocument1DReponse) {
            this.ModifierDocument1DReponse = ModifierDocument1DReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApprouverDocument1DRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1", Order=0)]
        public FormationDocument1DApprReqCT ApprouverDocument1D;
        
        public ApprouverDocument1DRequest() {
        }
        
        public ApprouverDocument1DRequest(FormationDocument1DApprReqCT ApprouverDocument1D) {
            this.ApprouverDocument1D = ApprouverDocument1D;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApprouverDocument1DResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/messages/v1", Order=0)]
        public Document1DReponseCT ApprouverDocument1DReponse;
        
        public ApprouverDocument1DResponse() {
        }
        
        public ApprouverDocument1DResponse(Document1DReponseCT ApprouverDocument1DReponse) {
            this.ApprouverDocument1DReponse = ApprouverDocument1DReponse;
        }
    }
}
