using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Threading;
using Client.ISServiceRef;
using Ninject;
using Server;
using Server.Service;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Hosts ISService once for the class as the program does: WinService made by Ninject from
    /// IocModule, with the endpoints of the server's own App.config.
    /// </summary>
    public sealed class HostFixture : IDisposable
    {
        private readonly WinService _service = new StandardKernel(new IocModule()).Get<WinService>();

        public HostFixture()
        {
            ServerTests.OnOwnThread(() => Assert.True(_service.Start(null)));
        }

        public void Dispose()
        {
            ServerTests.OnOwnThread(() => _service.Stop(null));
        }
    }

    public class ServerTests : DatabaseTest, IClassFixture<HostFixture>
    {
        /// <summary>
        /// Mono's WCF leaves a completed TransactionScope on the thread that opens a host or makes
        /// a call, which then breaks every later SQLite connection there; such work gets a thread
        /// of its own, and its error is handed back.
        /// </summary>
        internal static Exception OnOwnThread(Action action)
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

        private static void CheckConnection(string password)
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            var factory = new ChannelFactory<WcfServices.Contract.IConnectionService>(binding, "http://localhost:8733/IS/ConnectionService");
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

        [Fact]
        public void The_hosted_service_answers_the_administrator_and_refuses_a_wrong_password()
        {
            Assert.Null(OnOwnThread(() => CheckConnection(AdminPassword)));
            Assert.Contains("401", OnOwnThread(() => CheckConnection("wrong")).Message);
        }

        /// <summary>
        /// Reads a proxy's endpoint from the client's App.config by the contract's configuration
        /// name. ClientBase does this itself on Windows; Mono's WCF looks the contract up by
        /// scanning every loaded assembly's types, which fails on the client's WPF views here.
        /// </summary>
        private static (Binding, EndpointAddress) ClientEndpoint(Type contract)
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Client.exe.config") };
            var serviceModel = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None));
            var name = contract.GetCustomAttribute<ServiceContractAttribute>().ConfigurationName;
            var endpoint = serviceModel.Client.Endpoints.Cast<ChannelEndpointElement>().Single(x => x.Contract == name);
            Assert.Equal("basicHttpBinding", endpoint.Binding);
            var binding = new BasicHttpBinding();
            serviceModel.Bindings.BasicHttpBinding.Bindings[endpoint.BindingConfiguration].ApplyConfiguration(binding);
            return (binding, new EndpointAddress(endpoint.Address));
        }

        private static void CallThroughClientProxies(string password)
        {
            var (connectionBinding, connectionAddress) = ClientEndpoint(typeof(IConnectionService));
            var connection = new ConnectionServiceClient(connectionBinding, connectionAddress);
            var (employeeBinding, employeeAddress) = ClientEndpoint(typeof(IEmployeeService));
            var employees = new EmployeeServiceClient(employeeBinding, employeeAddress);
            connection.ClientCredentials.UserName.UserName = employees.ClientCredentials.UserName.UserName = AdminLogin;
            connection.ClientCredentials.UserName.Password = employees.ClientCredentials.UserName.Password = password;
            connection.CheckConnection();
            employees.CheckAccessViewEmployees();
        }

        [Fact]
        public void The_clients_proxies_reach_the_server_at_the_clients_configured_endpoints()
        {
            Assert.Null(OnOwnThread(() => CallThroughClientProxies(AdminPassword)));
            Assert.Contains("401", OnOwnThread(() => CallThroughClientProxies("wrong")).Message);
        }
    }
}
