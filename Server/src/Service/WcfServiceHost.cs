/*
 * Keeps a single WCF host for the service type in a static field. Start opens the host and Stop
 * closes it, so every instance and caller shares the same host.
 */
using Common.Logging;
using System.Linq;
using System.ServiceModel;
using WcfServices.Services;

namespace Server.Service
{
    class WcfServiceHost
    {
        static ServiceHost serviceHost = null;

        public WcfServiceHost()
        {
        }

        internal static void Start(ILog logger)
        {
            // Calling Start again closes the previous host first, so only one host is open at a
            // time.
            if (serviceHost != null)
            {
                serviceHost.Close();
            }

            serviceHost = new ServiceHost(typeof(ISService));

            serviceHost.Open();
            logger.Info("IS Service has been hosted. Listening at: " + serviceHost.BaseAddresses.FirstOrDefault()?.AbsoluteUri);
        }

        internal static void Stop(ILog logger)
        {
            if(serviceHost != null)
            {
                serviceHost.Close();
            }

            serviceHost = null;
        }
    }
}
