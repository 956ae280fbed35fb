#pragma warning disable 1591

namespace Lorrelin.wsDocA.LorrelinFormationOrganisationService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/organisation/v5", ConfigurationName="LorrelinFormationOrganisationService.FormationOrganisationSyncPortType")]
    public interface FormationOrganisationSyncPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (CreerOrganisationRequest) of message CreerOrganisationRequest does not match the default value (CreerOrganisation)
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV5?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        CreerOrganisationResponse CreerOrganisation(CreerOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV5?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<CreerOrganisationResponse> CreerOrganisationAsync(CreerOrganisationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ModifierOrganisationRequest) of message ModifierOrganisationRequest does not match the default value (ModifierOrganisation)
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV5?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        ModifierOrganisationResponse ModifierOrganisation(ModifierOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV5?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<ModifierOrganisationResponse> ModifierOrganisationAsync(ModifierOrganisationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (LireOrganisationRequest) of message LireOrganisationRequest does not match the default value (LireOrganisation)
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV5?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        LireOrganisationResponse LireOrganisation(LireOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV5?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<LireOrganisationResponse> LireOrganisationAsync(LireOrganisationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SupprimerOrganisationRequest) of message SupprimerOrganisationRequest does not match the default value (SupprimerOrganisation)
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV5?mode=sync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractExternalResponseType))]
        SupprimerOrganisationResponse SupprimerOrganisation(SupprimerOrganisationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="lorrelin:formationOrganisationV5?mode=sync", ReplyAction="*")]
        System.Threading.Tasks.Task<SupprimerOrganisationResponse> SupprimerOrganisationAsync(SupprimerOrganisationRequest request);
    }
}
#pragma warning restore 1591
