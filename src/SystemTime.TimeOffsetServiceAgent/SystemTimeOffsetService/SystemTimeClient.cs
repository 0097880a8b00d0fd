using SystemTime.TimeOffsetContractGroup;

namespace SystemTime.TimeOffsetServiceAgent.SystemTimeOffsetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SystemTimeClient : System.ServiceModel.ClientBase<SystemTime.TimeOffsetServiceAgent.SystemTimeOffsetService.ISystemTime>, SystemTime.TimeOffsetServiceAgent.SystemTimeOffsetService.ISystemTime {
        
        public SystemTimeClient() {
        }
        
        public SystemTimeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SystemTimeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemTimeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemTimeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SystemTime.TimeOffsetContractGroup.Response GetSystemTimeShift() {
            return base.Channel.GetSystemTimeShift();
        }

        public SystemTime.TimeOffsetContractGroup.Response CalculateTimeShift(SystemTime.TimeOffsetContractGroup.Request request) {
            return base.Channel.CalculateTimeShift(request);
        }
        
        public SystemTime.TimeOffsetContractGroup.Response UpdateOffsetValue(int timeShitfValue) {
            return base.Channel.UpdateOffsetValue(timeShitfValue);
        }
    }
}
