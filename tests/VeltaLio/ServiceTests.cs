/*
 * Hosts Service over WCF on a loopback port, then checks the answers it gives when its database
 * cannot be reached. It calls the service through two generated clients and once directly. xUnit
 * builds the fixture once for the test class and disposes it after the class's tests, so every
 * test here shares the open host and the connection string. The fixture sets Connection.ConName
 * before opening the host, so every service call already sees the unreachable database.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using ConnectionManagement;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VeltaLio;
using Xunit;

namespace Tests.VeltaLio
{
    /// <summary>
    /// Serves the service on 127.0.0.1 and a free port, as the host program does. No SQL Server
    /// answers on this machine, so the service's database calls take their error path.
    /// </summary>
    public class ServiceHostFixture : IDisposable
    {
        public readonly BasicHttpBinding Binding = new BasicHttpBinding();
        public readonly EndpointAddress Address;
        readonly ServiceHost host;

        public ServiceHostFixture()
        {
            // Connect Timeout=1 makes each failed connection attempt give up after about a second,
            // so a test waits only briefly on the error path.
            Connection.ConName = "Data Source=127.0.0.1;Initial Catalog=SalesData;User ID=sa;Connect Timeout=1";
            // Port 0 lets the system pick a free port; the listener is stopped at once so the host
            // can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var uri = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/Service.svc");
            listener.Stop();
            Address = new EndpointAddress(uri);
            host = new ServiceHost(typeof(Service), uri);
            // The empty relative address puts the endpoint at the base URI itself, the same URI
            // that Address holds.
            host.AddServiceEndpoint(typeof(IService), Binding, "");
            host.Open();
        }

        /// <summary>
        /// ServiceHost implements IDisposable explicitly, hence the cast; disposing it closes the
        /// host.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)host).Dispose();
        }
    }

    public class ServiceTests : IClassFixture<ServiceHostFixture>
    {
        readonly ServiceHostFixture fixture;

        public ServiceTests(ServiceHostFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void Login_WithWrongServiceUser_IsRefusedThroughHost()
        {
            var client = new jalneTix.ServiceCenter.ServiceClient(fixture.Binding, fixture.Address);
            Assert.Equal("NOT VALID USER OR PASS", client.Login("wrong", "1", "admin", "admin"));
        }

        [Fact]
        public void DesktopBranchClient_SendsFormulWithBands_AndGetsServiceAnswer()
        {
            var bands = new DataTable();
            bands.Columns.Add("CountFrom", typeof(int));
            bands.Columns.Add("CountTo", typeof(int));
            bands.Columns.Add("IsPercent", typeof(bool));
            bands.Columns.Add("MainValue", typeof(float));
            bands.Rows.Add(1, 10, true, 2.5f);
            // The formula with its bands as PartBranchCenter.SendFormul builds it and InsertFormulBranch sends it.
            var pb = new Controller.FormulBranch(7, "عمده", 1, true, 1000, -1, new DateTime(2024, 3, 20), new DateTime(2024, 6, 20), 1, true, 3, null,
                true, false, 2, true, 1, false, 5, 1, "1403/01/01", "1403/03/31", "1", bands);
            // Json.NET turns the formula object into the text that InsertFormulBranch receives.
            string formul = JsonConvert.SerializeObject(pb);
            var client = new jalneTix.ServiceReference3.ServiceClient(fixture.Binding, fixture.Address);
            // The service reads the formula; no database answers, so it returns 0 and the center keeps it.
            Assert.Equal(0, client.InsertFormulBranch(formul));
        }

        [Fact]
        public void GetPartFast_MarksEmptyTablesAndInactiveUser_InOneJsonObject()
        {
            JObject answer = JObject.Parse(new Service().GetPartFast("SERVICE_USER_PLACEHOLDER", "1"));
            Assert.Equal("2", (string)answer["Groups"][0]["ResultCode"]);
            Assert.Equal("2", (string)answer["Items"][0]["ResultCode"]);
        }
    }
}
