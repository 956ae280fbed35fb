namespace ZENVIRA.wsRechercherEtudiants {
    
    /// <remarks/>
    [System.SerializableAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/messages/v1", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        dateNaissance,
        
        /// <remarks/>
        forceRnFlag,
        
        /// <remarks/>
        niss,
        
        /// <remarks/>
        nom,
        
        /// <remarks/>
        prenom,
        
        /// <remarks/>
        sexe,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/zenvira/etudiantDetails/v1")]
    public enum SexeType {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        X,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etnic.be/zenvira/rechercheEtudiants/v1", ConfigurationName="ZENVIRARechercheEtudiantsV1PortType")]
    public interface ZENVIRARechercheEtudiantsV1PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/rechercheEtudiants/v1/ZENVIRARechercheEtudiantsV1PortType/lireEt" +
            "udiantRequest", ReplyAction="http://ws.etnic.be/zenvira/rechercheEtudiants/v1/ZENVIRARechercheEtudiantsV1PortType/lireEtu" +
            "diantResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        lireEtudiantResponse lireEtudiant(lireEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/rechercheEtudiants/v1/ZENVIRARechercheEtudiantsV1PortType/lireEt" +
            "udiantRequest", ReplyAction="http://ws.etnic.be/zenvira/rechercheEtudiants/v1/ZENVIRARechercheEtudiantsV1PortType/lireEtu" +
            "diantResponse")]
        System.Threading.Tasks.Task<lireEtudiantResponse> lireEtudiantAsync(lireEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/rechercheEtudiants/v1/ZENVIRARechercheEtudiantsV1PortType/rechercher" +
            "EtudiantsRequest", ReplyAction="http://ws.etnic.be/zenvira/rechercheEtudiants/v1/ZENVIRARechercheEtudiantsV1PortType/rechercher" +
            "EtudiantsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        rechercherEtudiantsResponse rechercherEtudiants(rechercherEtudiantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/rechercheEtudiants/v1/ZENVIRARechercheEtudiantsV1PortType/rechercher" +
            "EtudiantsRequest", ReplyAction="http://ws.etnic.be/zenvira/rechercheEtudiants/v1/ZENVIRARechercheEtudiantsV1PortType/rechercher" +
            "EtudiantsResponse")]
        System.Threading.Tasks.Task<rechercherEtudiantsResponse> rechercherEtudiantsAsync(rechercherEtudiantsRequest request);
    }
}
