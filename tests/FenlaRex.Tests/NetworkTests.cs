using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// The requests that no screen's device test sends the same way, through the view model that
    /// sends them, against the stand-in server on setting.json's port.
    /// </summary>
    public class NetworkTests : IDisposable
    {
        private readonly ApplicationInformation info;
        private readonly StandInServer.StandInServer server;

        public NetworkTests()
        {
            server = TestApp.StartServer();
            info = TestApp.Start();
        }

        public void Dispose()
        {
            // Restores the shared server's defaults so a Maintenance flag set by one test doesn't
            // carry into the next.
            TestApp.StartServer();
        }

        private void Consent()
        {
            // Sets every check item and only the first radio item to "True" before the initial
            // entry is sent.
            foreach (var id in info.getC010_LB_Check_Item)
            {
                info.SetClientData(id, "True");
            }
            info.SetClientData(info.getC010_LB_Radio_Item[0], "True");
        }

        [Fact]
        public async Task InitialEntryGivesTheAdminNumber()
        {
            TestApp.VerifyEmail("shiro@example.jp");
            Consent();

            await new C010LBViewModel(new Screen()).SendInitialEntry();

            // The admin number must be exactly eight digits, such as "00012345".
            Assert.Matches("^[0-9]{8}$", info.adminNo);
        }

        [Fact]
        public async Task ErrorLogAndLoadLogAreStored()
        {
            await info.sendErrorLog("F010", "boom at F010");
            info.sendLoadlog("C010", "loaded", true);

            // sendErrorLog was awaited, so its body is checked at once.
            Assert.Contains(server.Stored["error_log"], body => body.Contains("boom at F010"));
            // sendLoadlog isn't awaited, so this polls for up to 5000 ms; the assert below still
            // fails if the body never arrives.
            SpinWait.SpinUntil(() => server.Stored.ContainsKey("log") && server.Stored["log"].Any(b => b.Contains("loaded")), 5000);
            Assert.Contains(server.Stored["log"], body => body.Contains("loaded"));
        }

        [Fact]
        public void MaintenanceShowsTheMaintenanceMessageAndEndsTheSession()
        {
            server.Maintenance = true;
            info.emailAddress = "hachi@example.jp";
            info.authCode = "1234";
            var screen = new Screen();

            new B010ViewModel(screen).PushNextButton();

            var error = screen.Error();
            Assert.Equal(info.GetMessage("ERR099").Message, error.Message.Message);
            Assert.True(error.SessionTimeout);
        }
    }
}
