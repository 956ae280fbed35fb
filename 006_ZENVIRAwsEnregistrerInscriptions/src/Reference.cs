namespace ZENVIRA.wsEnregistrerInscriptions {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/v1", ConfigurationName="ZENVIRAEnregistrerInscriptionV1PortType")]
    public interface ZENVIRAEnregistrerInscriptionV1PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/enregistrerInscription/v1/ZENVIRAEnregistrerInscriptionV1PortType/enregistrerInscriptionRequest", ReplyAction="http://ws.etnic.be/zenvira/enregistrerInscription/v1/ZENVIRAEnregistrerInscriptionV1PortType/enregistrerInscriptionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        enregistrerInscriptionResponse enregistrerInscription(enregistrerInscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/enregistrerInscription/v1/ZENVIRAEnregistrerInscriptionV1PortType/enregistrerInscriptionRequest", ReplyAction="http://ws.etnic.be/zenvira/enregistrerInscription/v1/ZENVIRAEnregistrerInscriptionV1PortType/enregistrerInscriptionResponse")]
        System.Threading.Tasks.Task<enregistrerInscriptionResponse> enregistrerInscriptionAsync(enregistrerInscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/enregistrerInscription/v1/ZENVIRAEnregistrerInscriptionV1PortType/modifierInscriptionRequest", ReplyAction="http://ws.etnic.be/zenvira/enregistrerInscription/v1/ZENVIRAEnregistrerInscriptionV1PortType/modifierInscriptionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        modifierInscriptionResponse modifierInscription(modifierInscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/enregistrerInscription/v1/ZENVIRAEnregistrerInscriptionV1PortType/modifierInscriptionRequest", ReplyAction="http://ws.etnic.be/zenvira/enregistrerInscription/v1/ZENVIRAEnregistrerInscriptionV1PortType/modifierInscriptionResponse")]
        System.Threading.Tasks.Task<modifierInscriptionResponse> modifierInscriptionAsync(modifierInscriptionRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum CodeStatutType {
        
        /// <remarks/>
        DE,
        
        /// <remarks/>
        AN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum IndicateurType {
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum IndicateurXType {
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        X,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum MotifExemptionType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum MotifExemptionSpecType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum DureeInoccupationType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum SituationMenageType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum CodeAdmissionType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum TypeEnseignementType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum TitreDelivreType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum EquivalenceType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum ValorisationAcquisType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum CodeSanctionType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum ValorisationAcquisSanctionType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum MotifAbandonType {
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/inscription/v1")]
    public enum StatutFinFormationType {
        
        /// <remarks/>
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class EnregistrerInscriptionRequeteType {
        
        private InscriptionInputDataType inscriptionInputDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InscriptionInputDataType inscriptionInputData {
            get {
                return this.inscriptionInputDataField;
            }
            set {
                this.inscriptionInputDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class ModifierInscriptionRequeteType {
        
        private InscriptionInputDataType inscriptionInputDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InscriptionInputDataType inscriptionInputData {
            get {
                return this.inscriptionInputDataField;
            }
            set {
                this.inscriptionInputDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class InscriptionInputDataType {
        
        private string cfNumField;
        
        private string idEtabField;
        
        private string idImplantationField;
        
        private string codePostalLieuCoursField;
        
        private InscriptionInputType inscriptionField;
        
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
        public string idEtab {
            get {
                return this.idEtabField;
            }
            set {
                this.idEtabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string idImplantation {
            get {
                return this.idImplantationField;
            }
            set {
                this.idImplantationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string codePostalLieuCours {
            get {
                return this.codePostalLieuCoursField;
            }
            set {
                this.codePostalLieuCoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InscriptionInputType inscription {
            get {
                return this.inscriptionField;
            }
            set {
                this.inscriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class InscriptionInputType {
        
        private string anneeScolaireField;
        
        private string dateInscriptionField;
        
        private CodeStatutType statutField;
        
        private UEInputType ueField;
        
        private SpecificiteDataType specificiteField;
        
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
        public string dateInscription {
            get {
                return this.dateInscriptionField;
            }
            set {
                this.dateInscriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CodeStatutType statut {
            get {
                return this.statutField;
            }
            set {
                this.statutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UEInputType ue {
            get {
                return this.ueField;
            }
            set {
                this.ueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SpecificiteDataType specificite {
            get {
                return this.specificiteField;
            }
            set {
                this.specificiteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class UEInputType {
        
        private string noAdministratifField;
        
        private string noOrganisationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string noAdministratif {
            get {
                return this.noAdministratifField;
            }
            set {
                this.noAdministratifField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string noOrganisation {
            get {
                return this.noOrganisationField;
            }
            set {
                this.noOrganisationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class SpecificiteDataType {
        
        private IndicateurType regulier1Field;
        
        private bool regulier1SpecifiedField;
        
        private IndicateurType regulier5Field;
        
        private bool regulier5SpecifiedField;
        
        private DroitInscriptionType droitInscriptionField;
        
        private DroitInscriptionSpecifiqueType droitInscriptionSpecifiqueField;
        
        private DureeInoccupationType dureeInoccupationField;
        
        private bool dureeInoccupationSpecifiedField;
        
        private SituationMenageType situationMenageField;
        
        private bool situationMenageSpecifiedField;
        
        private IndicateurType enfantAChargeField;
        
        private bool enfantAChargeSpecifiedField;
        
        private IndicateurXType difficulteHandicapField;
        
        private bool difficulteHandicapSpecifiedField;
        
        private IndicateurXType difficulteAutreField;
        
        private bool difficulteAutreSpecifiedField;
        
        private AdmissionType admissionField;
        
        private SanctionType sanctionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType regulier1 {
            get {
                return this.regulier1Field;
            }
            set {
                this.regulier1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regulier1Specified {
            get {
                return this.regulier1SpecifiedField;
            }
            set {
                this.regulier1SpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IndicateurType regulier5 {
            get {
                return this.regulier5Field;
            }
            set {
                this.regulier5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regulier5Specified {
            get {
                return this.regulier5SpecifiedField;
            }
            set {
                this.regulier5SpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DroitInscriptionType droitInscription {
            get {
                return this.droitInscriptionField;
            }
            set {
                this.droitInscriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DroitInscriptionSpecifiqueType droitInscriptionSpecifique {
            get {
                return this.droitInscriptionSpecifiqueField;
            }
            set {
                this.droitInscriptionSpecifiqueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DureeInoccupationType dureeInoccupation {
            get {
                return this.dureeInoccupationField;
            }
            set {
                this.dureeInoccupationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dureeInoccupationSpecified {
            get {
                return this.dureeInoccupationSpecifiedField;
            }
            set {
                this.dureeInoccupationSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SituationMenageType situationMenage {
            get {
                return this.situationMenageField;
            }
            set {
                this.situationMenageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool situationMenageSpecified {
            get {
                return this.situationMenageSpecifiedField;
            }
            set {
                this.situationMenageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IndicateurType enfantACharge {
            get {
                return this.enfantAChargeField;
            }
            set {
                this.enfantAChargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enfantAChargeSpecified {
            get {
                return this.enfantAChargeSpecifiedField;
            }
            set {
                this.enfantAChargeSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IndicateurXType difficulteHandicap {
            get {
                return this.difficulteHandicapField;
            }
            set {
                this.difficulteHandicapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool difficulteHandicapSpecified {
            get {
                return this.difficulteHandicapSpecifiedField;
            }
            set {
                this.difficulteHandicapSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public IndicateurXType difficulteAutre {
            get {
                return this.difficulteAutreField;
            }
            set {
                this.difficulteAutreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool difficulteAutreSpecified {
            get {
                return this.difficulteAutreSpecifiedField;
            }
            set {
                this.difficulteAutreSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public AdmissionType admission {
            get {
                return this.admissionField;
            }
            set {
                this.admissionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SanctionType sanction {
            get {
                return this.sanctionField;
            }
            set {
                this.sanctionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class DroitInscriptionType {
        
        private IndicateurType indicateurDroitInscriptionField;
        
        private ExempteDroitInscriptionType exempteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType indicateurDroitInscription {
            get {
                return this.indicateurDroitInscriptionField;
            }
            set {
                this.indicateurDroitInscriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExempteDroitInscriptionType exempte {
            get {
                return this.exempteField;
            }
            set {
                this.exempteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class ExempteDroitInscriptionType {
        
        private IndicateurType indicateurExempteDroitInscriptionField;
        
        private MotifExemptionType motifExemptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType indicateurExempteDroitInscription {
            get {
                return this.indicateurExempteDroitInscriptionField;
            }
            set {
                this.indicateurExempteDroitInscriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MotifExemptionType motifExemption {
            get {
                return this.motifExemptionField;
            }
            set {
                this.motifExemptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class DroitInscriptionSpecifiqueType {
        
        private IndicateurType indicateurDroitInscriptionSpecifiqueField;
        
        private ExempteDroitInscriptionSpecType exempteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType indicateurDroitInscriptionSpecifique {
            get {
                return this.indicateurDroitInscriptionSpecifiqueField;
            }
            set {
                this.indicateurDroitInscriptionSpecifiqueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExempteDroitInscriptionSpecType exempte {
            get {
                return this.exempteField;
            }
            set {
                this.exempteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class ExempteDroitInscriptionSpecType {
        
        private IndicateurType indicateurExempteDroitInscriptionSpecField;
        
        private MotifExemptionSpecType motifExemptionSpecField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType indicateurExempteDroitInscriptionSpec {
            get {
                return this.indicateurExempteDroitInscriptionSpecField;
            }
            set {
                this.indicateurExempteDroitInscriptionSpecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MotifExemptionSpecType motifExemptionSpec {
            get {
                return this.motifExemptionSpecField;
            }
            set {
                this.motifExemptionSpecField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class AdmissionType {
        
        private CodeAdmissionType codeAdmissionField;
        
        private TypeEnseignementType typeEnseignementField;
        
        private bool typeEnseignementSpecifiedField;
        
        private TitreDelivreType titreDelivreField;
        
        private bool titreDelivreSpecifiedField;
        
        private EquivalenceType equivalenceField;
        
        private bool equivalenceSpecifiedField;
        
        private ValorisationAcquisType valorisationAcquisField;
        
        private bool valorisationAcquisSpecifiedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CodeAdmissionType codeAdmission {
            get {
                return this.codeAdmissionField;
            }
            set {
                this.codeAdmissionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TypeEnseignementType typeEnseignement {
            get {
                return this.typeEnseignementField;
            }
            set {
                this.typeEnseignementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeEnseignementSpecified {
            get {
                return this.typeEnseignementSpecifiedField;
            }
            set {
                this.typeEnseignementSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TitreDelivreType titreDelivre {
            get {
                return this.titreDelivreField;
            }
            set {
                this.titreDelivreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool titreDelivreSpecified {
            get {
                return this.titreDelivreSpecifiedField;
            }
            set {
                this.titreDelivreSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EquivalenceType equivalence {
            get {
                return this.equivalenceField;
            }
            set {
                this.equivalenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equivalenceSpecified {
            get {
                return this.equivalenceSpecifiedField;
            }
            set {
                this.equivalenceSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ValorisationAcquisType valorisationAcquis {
            get {
                return this.valorisationAcquisField;
            }
            set {
                this.valorisationAcquisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorisationAcquisSpecified {
            get {
                return this.valorisationAcquisSpecifiedField;
            }
            set {
                this.valorisationAcquisSpecifiedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class SanctionType {
        
        private CodeSanctionType codeSanctionField;
        
        private ValorisationAcquisSanctionType valorisationAcquisSanctionField;
        
        private bool valorisationAcquisSanctionSpecifiedField;
        
        private MotifAbandonType motifAbandonField;
        
        private bool motifAbandonSpecifiedField;
        
        private StatutFinFormationType statutFinFormationField;
        
        private bool statutFinFormationSpecifiedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CodeSanctionType codeSanction {
            get {
                return this.codeSanctionField;
            }
            set {
                this.codeSanctionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ValorisationAcquisSanctionType valorisationAcquisSanction {
            get {
                return this.valorisationAcquisSanctionField;
            }
            set {
                this.valorisationAcquisSanctionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorisationAcquisSanctionSpecified {
            get {
                return this.valorisationAcquisSanctionSpecifiedField;
            }
            set {
                this.valorisationAcquisSanctionSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MotifAbandonType motifAbandon {
            get {
                return this.motifAbandonField;
            }
            set {
                this.motifAbandonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool motifAbandonSpecified {
            get {
                return this.motifAbandonSpecifiedField;
            }
            set {
                this.motifAbandonSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StatutFinFormationType statutFinFormation {
            get {
                return this.statutFinFormationField;
            }
            set {
                this.statutFinFormationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statutFinFormationSpecified {
            get {
                return this.statutFinFormationSpecifiedField;
            }
            set {
                this.statutFinFormationSpecifiedField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnregistrerInscriptionReponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifierInscriptionReponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class EnregistrerInscriptionReponseType : AbstractExternalResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
    public partial class ModifierInscriptionReponseType : AbstractExternalResponseType {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enregistrerInscriptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1", Order=0)]
        public EnregistrerInscriptionRequeteType enregistrerInscriptionRequete;
        
        public enregistrerInscriptionRequest() {
        }
        
        public enregistrerInscriptionRequest(string token, EnregistrerInscriptionRequeteType enregistrerInscriptionRequete) {
            this.token = token;
            this.enregistrerInscriptionRequete = enregistrerInscriptionRequete;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enregistrerInscriptionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1", Order=0)]
        public EnregistrerInscriptionReponseType enregistrerInscriptionReponse;
        
        public enregistrerInscriptionResponse() {
        }
        
        public enregistrerInscriptionResponse(string token, EnregistrerInscriptionReponseType enregistrerInscriptionReponse) {
            this.token = token;
            this.enregistrerInscriptionReponse = enregistrerInscriptionReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifierInscriptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1", Order=0)]
        public ModifierInscriptionRequeteType modifierInscriptionRequete;
        
        public modifierInscriptionRequest() {
        }
        
        public modifierInscriptionRequest(string token, ModifierInscriptionRequeteType modifierInscriptionRequete) {
            this.token = token;
            this.modifierInscriptionRequete = modifierInscriptionRequete;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifierInscriptionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1")]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerInscription/messages/v1", Order=0)]
        public ModifierInscriptionReponseType modifierInscriptionReponse;
        
        public modifierInscriptionResponse() {
        }
        
        public modifierInscriptionResponse(string token, ModifierInscriptionReponseType modifierInscriptionReponse) {
            this.token = token;
            this.modifierInscriptionReponse = modifierInscriptionReponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ZENVIRAEnregistrerInscriptionV1PortTypeClient : System.ServiceModel.ClientBase<ZENVIRAEnregistrerInscriptionV1PortType>, ZENVIRAEnregistrerInscriptionV1PortType {
        
        public ZENVIRAEnregistrerInscriptionV1PortTypeClient() {
        }
        
        public ZENVIRAEnregistrerInscriptionV1PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ZENVIRAEnregistrerInscriptionV1PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enregistrerInscriptionResponse ZENVIRAEnregistrerInscriptionV1PortType.enregistrerInscription(enregistrerInscriptionRequest request) {
            return base.Channel.enregistrerInscription(request);
        }
        
        public EnregistrerInscriptionReponseType enregistrerInscription(ref string token, EnregistrerInscriptionRequeteType enregistrerInscriptionRequete1) {
            enregistrerInscriptionRequest inValue = new enregistrerInscriptionRequest();
            inValue.token = token;
            inValue.enregistrerInscriptionRequete = enregistrerInscriptionRequete1;
            enregistrerInscriptionResponse retVal = ((ZENVIRAEnregistrerInscriptionV1PortType)(this)).enregistrerInscription(inValue);
            token = retVal.token;
            return retVal.enregistrerInscriptionReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<enregistrerInscriptionResponse> ZENVIRAEnregistrerInscriptionV1PortType.enregistrerInscriptionAsync(enregistrerInscriptionRequest request) {
            return base.Channel.enregistrerInscriptionAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        modifierInscriptionResponse ZENVIRAEnregistrerInscriptionV1PortType.modifierInscription(modifierInscriptionRequest request) {
            return base.Channel.modifierInscription(request);
        }
        
        public ModifierInscriptionReponseType modifierInscription(ref string token, ModifierInscriptionRequeteType modifierInscriptionRequete1) {
            modifierInscriptionRequest inValue = new modifierInscriptionRequest();
            inValue.token = token;
            inValue.modifierInscriptionRequete = modifierInscriptionRequete1;
            modifierInscriptionResponse retVal = ((ZENVIRAEnregistrerInscriptionV1PortType)(this)).modifierInscription(inValue);
            token = retVal.token;
            return retVal.modifierInscriptionReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<modifierInscriptionResponse> ZENVIRAEnregistrerInscriptionV1PortType.modifierInscriptionAsync(modifierInscriptionRequest request) {
            return base.Channel.modifierInscriptionAsync(request);
        }
    }
}
