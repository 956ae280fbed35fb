namespace Lorrelin.wsDoc1.LorrelinFormationDocument1Service {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FormationDocument1PortTypeClient : System.ServiceModel.ClientBase<FormationDocument1PortType>, FormationDocument1PortType {
        
        public FormationDocument1PortTypeClient() {
        }
        
        public FormationDocument1PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FormationDocument1PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FormationDocument1PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FormationDocument1PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LireDocument1Response FormationDocument1PortType.LireDocument1(LireDocument1Request request) {
            return base.Channel.LireDocument1(request);
        }
        
        public Document1ReponseCT LireDocument1(LireDocument1RequeteCT LireDocument11) {
            LireDocument1Request inValue = new LireDocument1Request();
            inValue.LireDocument1 = LireDocument11;
            LireDocument1Response retVal = ((FormationDocument1PortType)(this)).LireDocument1(inValue);
            return retVal.LireDocument1Reponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LireDocument1Response> FormationDocument1PortType.LireDocument1Async(LireDocument1Request request) {
            return base.Channel.LireDocument1Async(request);
        }
        
        public System.Threading.Tasks.Task<LireDocument1Response> LireDocument1Async(LireDocument1RequeteCT LireDocument1) {
            LireDocument1Request inValue = new LireDocument1Request();
            inValue.LireDocument1 = LireDocument1;
            return ((FormationDocument1PortType)(this)).LireDocument1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ModifierDocument1Response FormationDocument1PortType.ModifierDocument1(ModifierDocument1Request request) {
            return base.Channel.ModifierDocument1(request);
        }
        
        public Document1ReponseCT ModifierDocument1(ModifierDocument1RequeteCT ModifierDocument11) {
            ModifierDocument1Request inValue = new ModifierDocument1Request();
            inValue.ModifierDocument1 = ModifierDocument11;
            ModifierDocument1Response retVal = ((FormationDocument1PortType)(this)).ModifierDocument1(inValue);
            return retVal.ModifierDocument1Reponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ModifierDocument1Response> FormationDocument1PortType.ModifierDocument1Async(ModifierDocument1Request request) {
            return base.Channel.ModifierDocument1Async(request);
        }
        
        public System.Threading.Tasks.Task<ModifierDocument1Response> ModifierDocument1Async(ModifierDocument1RequeteCT ModifierDocument1) {
            ModifierDocument1Request inValue = new ModifierDocument1Request();
            inValue.ModifierDocument1 = ModifierDocument1;
            return ((FormationDocument1PortType)(this)).ModifierDocument1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApprouverDocument1Response FormationDocument1PortType.ApprouverDocument1(ApprouverDocument1Request request) {
            return base.Channel.ApprouverDocument1(request);
        }
        
        public Document1ReponseCT ApprouverDocument1(ApprouverDocument1RequeteCT ApprouverDocument11) {
            ApprouverDocument1Request inValue = new ApprouverDocument1Request();
            inValue.ApprouverDocument1 = ApprouverDocument11;
            ApprouverDocument1Response retVal = ((FormationDocument1PortType)(this)).ApprouverDocument1(inValue);
            return retVal.ApprouverDocument1Reponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ApprouverDocument1Response> FormationDocument1PortType.ApprouverDocument1Async(ApprouverDocument1Request request) {
            return base.Channel.ApprouverDocument1Async(request);
        }
        
        public System.Threading.Tasks.Task<ApprouverDocument1Response> ApprouverDocument1Async(ApprouverDocument1RequeteCT ApprouverDocument1) {
            ApprouverDocument1Request inValue = new ApprouverDocument1Request();
            inValue.ApprouverDocument1 = ApprouverDocument1;
            return ((FormationDocument1PortType)(this)).ApprouverDocument1Async(inValue);
        }
    }
}
