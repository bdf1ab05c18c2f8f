/*
 * Maps the Windows service lifecycle commands onto the WCF host. Start opens the host and Stop
 * closes it, while Pause, Continue and Shutdown only log. Each handler returns true to report
 * success, and the injected logger is passed on to the WCF host.
 */
using System;
using Common.Logging;
using Topshelf;

namespace Server.Service
{
    /// <summary>
    /// Win Service controller
    /// </summary>
    class WinService
    {
        public ILog Log { get; private set; }

        /// <summary>
        /// DI for logger
        /// </summary>
        /// <param name="logger"></param>
        public WinService(ILog logger)
        {
            // A null logger is rejected here, so the handlers can log without checking for null.
            Log = logger ?? throw new ArgumentNullException("logger");
        }

        public bool Start(HostControl hostControl)
        {
            Log.Info("WinService Start command received.");

            WcfServiceHost.Start(Log);

            return true;
        }

        public bool Stop(HostControl hostControl)
        {
            Log.Trace("WinService Stop command received.");

            WcfServiceHost.Stop(Log);

            return true;
        }

        public bool Pause(HostControl hostControl)
        {
            Log.Trace("WinService Pause command received.");

            return true;
        }

        public bool Continue(HostControl hostControl)
        {
            Log.Trace("WinService Continue command received.");

            return true;
        }

        /// <summary>
        /// Shutdown only logs and does not close the WCF host; only Stop does that.
        /// </summary>
        public bool Shutdown(HostControl hostControl)
        {
            Log.Trace("WinService Shutdown command received.");

            return true;
        }
    }
}
