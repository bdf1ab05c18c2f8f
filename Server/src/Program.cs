using Ninject;
using Server.Service;
using System;
using System.IO;
using Topshelf;
using Topshelf.Common.Logging;
using Topshelf.Ninject;

namespace Server
{
    class Program
    {
        static void Main(string[] args)
        {
            //setting some stuff for windows service
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            // Run blocks until the service or console host ends; the current directory is set
            // first so relative paths resolve beside the executable, not in the system folder.
            HostFactory.Run(x =>
            {
                //use common logging because of that we can use
                //Common.Logging for our logs
                x.UseCommonLogging();

                //Pass our ninject module
                x.UseNinject(new IocModule());

                //now we can get our class and configure it
                x.Service<WinService>(sc =>
                {
                    //create WinService with ninject bindings
                    // because of that you needed 'using Topshelf.Ninject;' for WinService
                    sc.ConstructUsingNinject();

                    //now our service works with our win service environments
                    sc.WhenStarted((s, hostControl) => s.Start(hostControl));
                    // Stop closes the WCF host; pause, continue and shutdown only log and return
                    // true, so the endpoint keeps listening while paused.
                    sc.WhenStopped((s, hostControl) => s.Stop(hostControl));
                    sc.WhenPaused((s, hostControl) => s.Pause(hostControl));
                    sc.WhenContinued((s, hostControl) => s.Continue(hostControl));
                    sc.WhenShutdown((s, hostControl) => s.Shutdown(hostControl));
                });

                //set service settings
                //need 'using Topshelf;' for those methods
                x.RunAsLocalService();
                // The service is installed to start manually, so it will not come up on boot
                // unless changed in the service manager.
                x.StartManually();
                x.SetDescription("Provides WCF service hosting for IS application");
                x.SetDisplayName("IS Server Service");
                x.SetServiceName("IS Server");
            });
        }
    }
}
