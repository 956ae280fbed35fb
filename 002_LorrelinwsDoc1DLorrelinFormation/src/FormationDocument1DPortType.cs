namespace Lorrelin.wsDoc1D.LorrelinFormationDocument1DService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1D/v1", ConfigurationName="LorrelinFormationDocument1DService.FormationDocument1DPortType")]
    public interface FormationDocument1DPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1DV1?mode=sync", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DApprReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DModifReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DLireReqCT))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.LireDocument1DResponse LireDocument1D(Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.LireDocument1DRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1DV1?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.LireDocument1DResponse> LireDocument1DAsync(Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.LireDocument1DRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1DV1?mode=sync", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DApprReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DModifReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DLireReqCT))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.ModifierDocument1DResponse ModifierDocument1D(Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.ModifierDocument1DRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1DV1?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.ModifierDocument1DResponse> ModifierDocument1DAsync(Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.ModifierDocument1DRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1DV1?mode=sync", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DApprReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DModifReqCT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormationDocument1DLireReqCT))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.ApprouverDocument1DResponse ApprouverDocument1D(Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.ApprouverDocument1DRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationDocument1DV1?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.ApprouverDocument1DResponse> ApprouverDocument1DAsync(Lorrelin.wsDoc1D.LorrelinFormationDocument1DService.ApprouverDocument1DRequest request);
    }
}
