namespace SystemTime.TimeOffsetService.SystemTimeOffsetService
{
    /// <summary>
    /// Hosts SystemTimeService at the endpoint in App.config until the process is stopped
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            System.ServiceModel.ServiceHost host = new System.ServiceModel.ServiceHost(typeof(SystemTimeService));
            host.Open();
            // Only the first configured endpoint is reported.
            System.Console.WriteLine("SystemTimeService listening at {0}", host.Description.Endpoints[0].Address);
            // Keeps the main thread alive so the host stays open; the host is never closed here.
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
