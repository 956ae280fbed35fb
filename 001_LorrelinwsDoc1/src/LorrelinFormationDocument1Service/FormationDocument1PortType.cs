namespace Lorrelin.wsDoc1.LorrelinFormationDocument1Service {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/v1", ConfigurationName="LorrelinFormationDocument1Service.FormationDocument1PortType")]
    public interface FormationDocument1PortType {
        
        // CODEGEN: Generating message contract since the operation LireDocument1 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1V1?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1ApprReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1ModifReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1LireReqCT))]
        LireDocument1Response LireDocument1(LireDocument1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1V1?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<LireDocument1Response> LireDocument1Async(LireDocument1Request request);
        
        // CODEGEN: Generating message contract since the operation ModifierDocument1 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1V1?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1ApprReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1ModifReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1LireReqCT))]
        ModifierDocument1Response ModifierDocument1(ModifierDocument1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1V1?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<ModifierDocument1Response> ModifierDocument1Async(ModifierDocument1Request request);
        
        // CODEGEN: Generating message contract since the operation ApprouverDocument1 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1V1?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1ApprReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1ModifReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1LireReqCT))]
        ApprouverDocument1Response ApprouverDocument1(ApprouverDocument1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1V1?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<ApprouverDocument1Response> ApprouverDocument1Async(ApprouverDocument1Request request);
    }
}
