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
                // The logger is named after the type that asked for it, so WinService gets a
                // logger for WinService; this needs the ILog to be injected into another class,
                // not resolved directly.
                var objType = ctx.Request.ParentContext.Request.Service;
                var log1 = LogManager.GetLogger(objType);
                return log1;
            });

            //Bind WinService to itself
            Bind<WinService>().ToSelf();
        }
    }
}
