using System;
using System.ServiceModel;
using SystemTime.TimeOffsetContractGroup;

namespace SystemTime.TimeOffsetServiceAgent.SystemTimeOffsetService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="SystemTime.TimeOffsetServiceAgent.SystemTimeOffsetService.ISystemTime")]
    public interface ISystemTime {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemTime/GetSystemTimeShift", ReplyAction="http://tempuri.org/ISystemTime/GetSystemTimeShiftResponse")]
        SystemTime.TimeOffsetContractGroup.Response GetSystemTimeShift();

        [OperationContract(Action = "http://tempuri.org/ISystemTime/CalculateTimeShift", ReplyAction = "http://tempuri.org/ISystemTime/CalculateTimeShiftResponse")]
        SystemTime.TimeOffsetContractGroup.Response CalculateTimeShift(Request request);

        [OperationContract(Action = "http://tempuri.org/ISystemTime/UpdateOffsetValue", ReplyAction = "http://tempuri.org/ISystemTime/UpdateOffsetValueResponse")]
        SystemTime.TimeOffsetContractGroup.Response UpdateOffsetValue(int timeShitfValue);
    }
}
