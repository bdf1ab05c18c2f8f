// Stand-in for the Topshelf, Topshelf.Ninject and Topshelf.Common.Logging packages, which are not
// served here. It holds only the members that Server/Program.cs calls and hosts the service as a
// console program: the service is made by Ninject, started, kept running until Ctrl+C, then
// stopped.
using System;
using System.Threading;
using global::Ninject;
using global::Ninject.Modules;

namespace Topshelf
{
    /// <summary>
    /// Handed to the service's callbacks; the console host needs nothing from it.
    /// </summary>
    public class HostControl
    {
    }

    public static class HostFactory
    {
        public static void Run(Action<HostConfigurator> configure)
        {
            var configurator = new HostConfigurator();
            configure(configurator);
            configurator.RunService();
        }
    }

    public class HostConfigurator
    {
        private Action _runService;

        internal INinjectModule[] Modules { get; set; } = new INinjectModule[0];

        public void Service<T>(Action<ServiceConfigurator<T>> configure) where T : class
        {
            var serviceConfigurator = new ServiceConfigurator<T>(this);
            configure(serviceConfigurator);
            _runService = serviceConfigurator.Run;
        }

        // The Windows service settings below matter only to a service installation, which a
        // console host does not make.
        public void RunAsLocalService()
        {
        }

        public void StartManually()
        {
        }

        public void SetDescription(string description)
        {
        }

        public void SetDisplayName(string displayName)
        {
        }

        public void SetServiceName(string serviceName)
        {
        }

        internal void RunService()
        {
            if (_runService == null)
                throw new InvalidOperationException("No service was configured.");
            _runService();
        }
    }

    public class ServiceConfigurator<T> where T : class
    {
        private readonly HostConfigurator _host;
        private Func<T> _factory;
        private Func<T, HostControl, bool> _started;
        private Func<T, HostControl, bool> _stopped;

        internal ServiceConfigurator(HostConfigurator host)
        {
            _host = host;
        }

        internal void ConstructUsing(Func<T> factory)
        {
            _factory = factory;
        }

        internal IKernel CreateKernel()
        {
            return new StandardKernel(_host.Modules);
        }

        public void WhenStarted(Func<T, HostControl, bool> started)
        {
            _started = started;
        }

        public void WhenStopped(Func<T, HostControl, bool> stopped)
        {
            _stopped = stopped;
        }

        // Pause, continue and shutdown come only from a Windows service manager, which a console
        // host has not.
        public void WhenPaused(Func<T, HostControl, bool> paused)
        {
        }

        public void WhenContinued(Func<T, HostControl, bool> continued)
        {
        }

        public void WhenShutdown(Func<T, HostControl, bool> shutdown)
        {
        }

        internal void Run()
        {
            if (_factory == null)
                throw new InvalidOperationException("No way to construct the service was configured.");
            T service = _factory();
            var hostControl = new HostControl();
            if (_started != null && !_started(service, hostControl))
                throw new InvalidOperationException("The service did not start.");

            using (var stop = new ManualResetEvent(false))
            {
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                Console.WriteLine("Press Ctrl+C to stop.");
                stop.WaitOne();
            }

            _stopped?.Invoke(service, hostControl);
        }
    }
}

namespace Topshelf.Ninject
{
    public static class NinjectExtensions
    {
        public static void UseNinject(this HostConfigurator configurator, params global::Ninject.Modules.INinjectModule[] modules)
        {
            configurator.Modules = modules;
        }

        public static void ConstructUsingNinject<T>(this ServiceConfigurator<T> configurator) where T : class
        {
            // The service is resolved, not only its logger, so that bindings reading the parent
            // context (the logger named after the service) work.
            configurator.ConstructUsing(() => global::Ninject.ResolutionExtensions.Get<T>(configurator.CreateKernel()));
        }
    }
}

namespace Topshelf.Common.Logging
{
    public static class CommonLoggingExtensions
    {
        /// <summary>
        /// Common.Logging takes its adapter from the program's App.config; nothing is left to do.
        /// </summary>
        public static void UseCommonLogging(this HostConfigurator configurator)
        {
        }
    }
}
