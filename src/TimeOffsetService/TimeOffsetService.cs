/*
 * Exposes a WCF service contract with three operations over the data-contract Request and
 * Response. SystemTimeService is the hosted class and forwards each call to an internal
 * implementation built in its constructor. That implementation owns a TimeOffsetLogic instance and
 * translates the logic's entity responses into contract responses. Each operation fills only part
 * of the reply: UpdateOffsetValue sets only result, GetSystemTimeShift sets only value, and
 * CalculateTimeShift sets both.
 */
namespace SystemTime.TimeOffsetService.SystemTimeOffsetService
{
    [System.ServiceModel.ServiceContract]
    public interface ISystemTime
    {
        [System.ServiceModel.OperationContract]
        SystemTime.TimeOffsetContractGroup.Response GetSystemTimeShift();

        [System.ServiceModel.OperationContract]
        SystemTime.TimeOffsetContractGroup.Response CalculateTimeShift(SystemTime.TimeOffsetContractGroup.Request request);

        [System.ServiceModel.OperationContract]
        SystemTime.TimeOffsetContractGroup.Response UpdateOffsetValue(int timeShitfValue);
    }

    [System.ServiceModel.ServiceBehavior]
    public class SystemTimeService : ISystemTime
    {
        /// <summary>
        /// Typed as the contract interface, so the forwarding methods depend only on ISystemTime;
        /// each service instance gets its own implementation and therefore its own logic object.
        /// </summary>
        private readonly ISystemTime impl;
        public SystemTimeService()
        {
            impl = new SystemTimeServiceImpl();
        }

        [System.ServiceModel.OperationBehavior]
        public SystemTime.TimeOffsetContractGroup.Response GetSystemTimeShift()
        {
            return impl.GetSystemTimeShift();
        }

        [System.ServiceModel.OperationBehavior]
        public SystemTime.TimeOffsetContractGroup.Response CalculateTimeShift(SystemTime.TimeOffsetContractGroup.Request request)
        {
            return impl.CalculateTimeShift(request);
        }

        [System.ServiceModel.OperationBehavior]
        public SystemTime.TimeOffsetContractGroup.Response UpdateOffsetValue(int timeShitfValue)
        {
            return impl.UpdateOffsetValue(timeShitfValue);
        }
    }

    internal class SystemTimeServiceImpl : SystemTime.TimeOffsetService.SystemTimeOffsetService.ISystemTime
    {
        private TimeOffsetBusinessLogic.TimeOffsetLogic logic;

        public SystemTimeServiceImpl()
        {
            logic = new TimeOffsetBusinessLogic.TimeOffsetLogic();
        }

        public SystemTime.TimeOffsetContractGroup.Response UpdateOffsetValue(int timeShitfValue)
        {
            // The reply's value is never assigned here and stays null, so callers can read only
            // result from this operation.
            TimeOffsetEntities.Response response = logic.UpdateTimeShift(timeShitfValue);

            SystemTime.TimeOffsetContractGroup.Response contractResponse = new TimeOffsetContractGroup.Response()
            {
                result = response.Result
            };
            return contractResponse;
        }

        public SystemTime.TimeOffsetContractGroup.Response CalculateTimeShift(SystemTime.TimeOffsetContractGroup.Request request)
        {
            // A null request throws NullReferenceException here, before the logic is reached.
            TimeOffsetEntities.Response response = logic.CalculateTimeShift(request.userDateTime, request.currentDateTime);
            SystemTime.TimeOffsetContractGroup.Response contractResponse = new TimeOffsetContractGroup.Response()
            {
                value = System.Convert.ToInt32(response.Value),
                result = response.Result
            };

            return contractResponse;
        }

        public SystemTime.TimeOffsetContractGroup.Response GetSystemTimeShift()
        {
            TimeOffsetEntities.Response response = logic.GetSystemTimeShift();
            SystemTime.TimeOffsetContractGroup.Response contractResponse = new TimeOffsetContractGroup.Response()
            {
                value = System.Convert.ToInt32(response.Value)
            };

            return contractResponse;
        }
    }
}
