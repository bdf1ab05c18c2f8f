using System;
using System.ServiceModel;
using System.Threading;
using Ninject;
using Server;
using Server.Service;
using WcfServices.Contract;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The server as the program builds it: WinService made by Ninject from IocModule, hosting
    /// ISService as configured in the server's App.config, called over the wire.
    /// </summary>
    public class ServerTests : DatabaseTest
    {
        private static void CheckConnection(string password)
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            var factory = new ChannelFactory<IConnectionService>(binding, "http://localhost:8733/IS/ConnectionService");
            factory.Credentials.UserName.UserName = AdminLogin;
            factory.Credentials.UserName.Password = password;
            try
            {
                factory.CreateChannel().CheckConnection();
            }
            finally
            {
                factory.Abort();
            }
        }

        /// <summary>
        /// Mono's WCF client leaves a completed TransactionScope on the calling thread, which then
        /// breaks every later SQLite connection there; each call gets a thread of its own.
        /// </summary>
        private static Exception OnOwnThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            thread.Start();
            thread.Join();
            return error;
        }

        [Fact]
        public void The_hosted_service_answers_the_administrator_and_refuses_a_wrong_password()
        {
            Exception right = null, wrong = null;
            Assert.Null(OnOwnThread(() =>
            {
                var service = new StandardKernel(new IocModule()).Get<WinService>();
                Assert.True(service.Start(null));
                try
                {
                    right = OnOwnThread(() => CheckConnection(AdminPassword));
                    wrong = OnOwnThread(() => CheckConnection("wrong"));
                }
                finally
                {
                    service.Stop(null);
                }
            }));
            Assert.Null(right);
            Assert.Contains("401", wrong.Message);
        }
    }
}
