namespace GALSARIA {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ELSAVIAUserMetricsServiceClient : System.ServiceModel.ClientBase<IVTBUserMetricsService>, IVTBUserMetricsService {
        
        public ELSAVIAUserMetricsServiceClient() {
        }
        
        public ELSAVIAUserMetricsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ELSAVIAUserMetricsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ELSAVIAUserMetricsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ELSAVIAUserMetricsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool UploadMetrics(UserMetrics userMetrics) {
            return base.Channel.UploadMetrics(userMetrics);
        }
    }
}
