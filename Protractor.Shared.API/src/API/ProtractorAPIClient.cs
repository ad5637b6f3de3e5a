namespace Protractor.Shared.API {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ProtractorAPIClient : System.ServiceModel.ClientBase<IProtractorAPI>, IProtractorAPI {
        
        public readonly object SyncRoot = new object();
        
        public ProtractorAPIClient() {
        }
        
        public ProtractorAPIClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProtractorAPIClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProtractorAPIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProtractorAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public byte[] Execute(byte[] requestMessage) {
            return base.Channel.Execute(requestMessage);
        }
    }
}
