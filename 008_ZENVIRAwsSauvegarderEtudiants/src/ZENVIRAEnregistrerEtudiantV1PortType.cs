namespace ZENVIRA.wsSauvegarderEtudiants {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/messages/v1")]
    public enum ModeEnregistrement {
        
        /// <remarks/>
        NISS,
        
        /// <remarks/>
        DETAILS,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1", ConfigurationName="ZENVIRAEnregistrerEtudiantV1PortType")]
    public interface ZENVIRAEnregistrerEtudiantV1PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1/ZENVIRAEnregistrerEtudiantV1PortType/modifi" +
            "erEtudiantRequest", ReplyAction="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1/ZENVIRAEnregistrerEtudiantV1PortType/modifi" +
            "erEtudiantResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        ZENVIRA.wsSauvegarderEtudiants.modifierEtudiantResponse modifierEtudiant(ZENVIRA.wsSauvegarderEtudiants.modifierEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1/ZENVIRAEnregistrerEtudiantV1PortType/modifi" +
            "erEtudiantRequest", ReplyAction="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1/ZENVIRAEnregistrerEtudiantV1PortType/modifi" +
            "erEtudiantResponse")]
        System.Threading.Tasks.Task<ZENVIRA.wsSauvegarderEtudiants.modifierEtudiantResponse> modifierEtudiantAsync(ZENVIRA.wsSauvegarderEtudiants.modifierEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1/ZENVIRAEnregistrerEtudiantV1PortType/enregi" +
            "strerEtudiantRequest", ReplyAction="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1/ZENVIRAEnregistrerEtudiantV1PortType/enregi" +
            "strerEtudiantResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        ZENVIRA.wsSauvegarderEtudiants.enregistrerEtudiantResponse enregistrerEtudiant(ZENVIRA.wsSauvegarderEtudiants.enregistrerEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1/ZENVIRAEnregistrerEtudiantV1PortType/enregi" +
            "strerEtudiantRequest", ReplyAction="http://ws.etnic.be/zenvira/enregistrerEtudiant/v1/ZENVIRAEnregistrerEtudiantV1PortType/enregi" +
            "strerEtudiantResponse")]
        System.Threading.Tasks.Task<ZENVIRA.wsSauvegarderEtudiants.enregistrerEtudiantResponse> enregistrerEtudiantAsync(ZENVIRA.wsSauvegarderEtudiants.enregistrerEtudiantRequest request);
    }
}
