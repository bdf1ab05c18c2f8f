/*
 * Registers the dependency bindings: each logger is named after the type it is injected into, and
 * the service class resolves as itself.
 */
using Common.Logging;
using Ninject.Modules;
using Server.Service;

namespace Server
{
    class IocModule : NinjectModule
    {
        public override void Load()
        {
            Bind<ILog>().ToMethod(ctx =>
            {
                // Takes the requested service type from the parent request, which is the class
                // receiving the logger.
                return LogManager.GetLogger(ctx.Request.ParentContext.Request.Service);
            });

            //Bind WinService to itself
            Bind<WinService>().ToSelf();
        }
    }
}
