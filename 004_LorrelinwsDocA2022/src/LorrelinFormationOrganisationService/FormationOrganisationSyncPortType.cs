namespace Lorrelin.wsDocA2022.LorrelinFormationOrganisationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/v6", ConfigurationName="LorrelinFormationOrganisationService.FormationOrganisationSyncPortType")]
    public interface FormationOrganisationSyncPortType {
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV6?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        CreerOrganisationResponse CreerOrganisation(CreerOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV6?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<CreerOrganisationResponse> CreerOrganisationAsync(CreerOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV6?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        ModifierOrganisationResponse ModifierOrganisation(ModifierOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV6?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<ModifierOrganisationResponse> ModifierOrganisationAsync(ModifierOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV6?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        LireOrganisationResponse LireOrganisation(LireOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV6?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<LireOrganisationResponse> LireOrganisationAsync(LireOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV6?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        SupprimerOrganisationResponse SupprimerOrganisation(SupprimerOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV6?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<SupprimerOrganisationResponse> SupprimerOrganisationAsync(SupprimerOrganisationRequest request);
    }
}
