namespace Lorrelin.wsDoc1.LorrelinFormationDocument1Service {
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LireDocument1RequeteCT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
    public partial class FormationDocument1LireReqCT {
        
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
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifierDocument1RequeteCT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
    public partial class FormationDocument1ModifReqCT {
        
        private OrganisationReqIdCT idField;
        
        private PopDocument1AnneeEtudeLineSaveCT[] populationListeField;
        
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
        public PopDocument1AnneeEtudeLineSaveCT[] populationListe {
            get {
                return this.populationListeField;
            }
            set {
                this.populationListeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprouverDocument1RequeteCT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
    public partial class FormationDocument1ApprReqCT {
        
        private OrganisationReqIdCT idField;
        
        private PopDocument1AnneeEtudeLineSaveCT[] populationListeField;
        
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
        public PopDocument1AnneeEtudeLineSaveCT[] populationListe {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
    public partial class ModifierDocument1RequeteCT : FormationDocument1ModifReqCT {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
    public partial class ApprouverDocument1RequeteCT : FormationDocument1ApprReqCT {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
    public partial class PopDocument1AnneeEtudeLineSaveCT {
        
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
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document1ReponseCT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
    public partial class Document1ReponseCT : AbstractExternalResponseType {
        
        private PopDocument1AnneeEtudeLineSaveCT[] populationListeField;
        
        private bool swAppD1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("populationListe", Order=0)]
        public PopDocument1AnneeEtudeLineSaveCT[] populationListe {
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
    public partial class LireDocument1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1", Order=0)]
        public LireDocument1RequeteCT LireDocument1;
        
        public LireDocument1Request() {
        }
        
        public LireDocument1Request(LireDocument1RequeteCT LireDocument1) {
            this.LireDocument1 = LireDocument1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LireDocument1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1", Order=0)]
        public Document1ReponseCT LireDocument1Reponse;
        
        public LireDocument1Response() {
        }
        
        public LireDocument1Response(Document1ReponseCT LireDocument1Reponse) {
            this.LireDocument1Reponse = LireDocument1Reponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifierDocument1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1", Order=0)]
        public ModifierDocument1RequeteCT ModifierDocument1;
        
        public ModifierDocument1Request() {
        }
        
        public ModifierDocument1Request(ModifierDocument1RequeteCT ModifierDocument1) {
            this.ModifierDocument1 = ModifierDocument1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifierDocument1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1", Order=0)]
        public Document1ReponseCT ModifierDocument1Reponse;
        
        public ModifierDocument1Response() {
        }
        
        public ModifierDocument1Response(Document1ReponseCT ModifierDocument1Reponse) {
            this.ModifierDocument1Reponse = ModifierDocument1Reponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApprouverDocument1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1", Order=0)]
        public ApprouverDocument1RequeteCT ApprouverDocument1;
        
        public ApprouverDocument1Request() {
        }
        
        public ApprouverDocument1Request(ApprouverDocument1RequeteCT ApprouverDocument1) {
            this.ApprouverDocument1 = ApprouverDocument1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApprouverDocument1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1", Order=0)]
        public Document1ReponseCT ApprouverDocument1Reponse;
        
        public ApprouverDocument1Response() {
        }
        
        public ApprouverDocument1Response(Document1ReponseCT ApprouverDocument1Reponse) {
            this.ApprouverDocument1Reponse = ApprouverDocument1Reponse;
        }
    }
}
