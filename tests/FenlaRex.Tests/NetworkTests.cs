using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// Every request the app makes, through the view model that sends it, against the stand-in
    /// server on setting.json's port; then the error paths the view models branch on.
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
            TestApp.StartServer();
        }

        private void Consent()
        {
            foreach (var id in info.getC010_LB_Check_Item)
            {
                info.SetClientData(id, "True");
            }
            info.SetClientData(info.getC010_LB_Radio_Item[0], "True");
        }

        [Fact]
        public void MailRequestMailsACodeAndGoesOn()
        {
            var screen = new Screen();
            var vm = new A010ViewModel(screen);
            vm.InputValue("email", "hanako@example.jp");

            Assert.False(vm.PushNextButton());
            Assert.Equal("next", screen.Outcome());
            Assert.Matches("^[0-9]{4}$", TestApp.MailedCode("hanako@example.jp"));
        }

        [Fact]
        public void RightCodeIsAccepted()
        {
            TestApp.VerifyEmail("ichiro@example.jp");
        }

        [Theory]
        [InlineData("wrong", "2")]
        [InlineData("expired", "3")]
        [InlineData("too many", "4")]
        public void CodeCheckReportsTheServersVerdict(string scenario, string status)
        {
            var screen = new Screen();
            var a010 = new A010ViewModel(screen);
            a010.InputValue("email", "jiro@example.jp");
            a010.PushNextButton();
            screen.Outcome();
            string code = TestApp.MailedCode("jiro@example.jp");
            string wrong = code == "0000" ? "1111" : "0000";
            if (scenario == "expired")
            {
                server.CodeLifetime = TimeSpan.Zero;
                Thread.Sleep(10);
            }
            for (int i = 0; scenario == "too many" && i < StandInServer.StandInServer.MaxTries - 1; i++)
            {
                info.authCode = wrong;
                var tried = new Screen();
                new B010ViewModel(tried).PushNextButton();
                Assert.Equal("2", tried.Error().Message.Title);
            }

            info.authCode = scenario == "expired" ? code : wrong;
            var check = new Screen();
            new B010ViewModel(check).PushNextButton();

            Assert.Equal(status, check.Error().Message.Title);
        }

        [Fact]
        public void EntryInfoGivesTheAdminNumber()
        {
            TestApp.VerifyEmail("saburo@example.jp");
            Consent();
            var screen = new Screen();

            new C010LBViewModel(screen).PushNextButton();

            Assert.Equal("next", screen.Outcome());
            Assert.Matches("^[0-9]{8}$", info.adminNo);
            Assert.Equal("japanese", info.GetClientData("nationality"));
        }

        [Fact]
        public async Task InitialEntryGivesTheAdminNumber()
        {
            TestApp.VerifyEmail("shiro@example.jp");
            Consent();

            await new C010LBViewModel(new Screen()).SendInitialEntry();

            Assert.Matches("^[0-9]{8}$", info.adminNo);
        }

        [Fact]
        public void EntryDetailsAreStoredAndGiveAReceiptNumber()
        {
            TestApp.VerifyEmail("goro@example.jp");
            Consent();
            var c010 = new Screen();
            new C010LBViewModel(c010).PushNextButton();
            c010.Outcome();
            info.SDKResult = new Dictionary<string, object> { { "PROCESS_ID_LIST", new[] { "P1" } }, { "GAIN_TYPE", "1" }, { "DOC_TYPE", "101" } };
            int logs = server.Stored.ContainsKey("log") ? server.Stored["log"].Count : 0;
            var screen = new Screen();

            new F020ViewModel(screen).PushNextButton();

            Assert.Equal("next", screen.Outcome());
            Assert.StartsWith("R", info.DisplayReceiptKey);
            Assert.Contains(server.Stored["entry_details"], body => body.Contains("goro@example.jp"));
            Assert.True(server.Stored["log"].Count > logs);
        }

        [Fact]
        public void OlderApplicationIsStoredAndGivesAReceiptKey()
        {
            info.SetClientData("email", "rokuro@example.jp");
            var screen = new Screen();

            new I010ViewModel(screen).PushNextButton();

            Assert.Equal("next", screen.Outcome());
            Assert.StartsWith("R", info.DisplayReceiptKey);
            Assert.Contains(server.Stored["application"], body => body.Contains("rokuro@example.jp"));
        }

        [Fact]
        public async Task ErrorLogAndLoadLogAreStored()
        {
            await info.sendErrorLog("F010", "boom at F010");
            info.sendLoadlog("C010", "loaded", true);

            Assert.Contains(server.Stored["error_log"], body => body.Contains("boom at F010"));
            SpinWait.SpinUntil(() => server.Stored.ContainsKey("log") && server.Stored["log"].Any(b => b.Contains("loaded")), 5000);
            Assert.Contains(server.Stored["log"], body => body.Contains("loaded"));
        }

        [Fact]
        public void PostcodeFillsTheAddress()
        {
            var vm = new F010ViewModel(new Screen());
            info.SetClientData("addr_postal_code", "1000001");
            var end = new TaskCompletionSource<F010ViewModel.PostcodeEventArgs>();

            vm.ReadAddressFromPostCode("addr_postal_code", (s, e) => { }, (s, e) => end.TrySetException(new Exception("several hits")), (s, e) => end.TrySetResult(e));

            Assert.True(end.Task.Wait(10000));
            Assert.Equal(true, end.Task.Result.DataDic["success"]);
            Assert.Equal("東京都千代田区千代田", info.addrsFullValue);
        }

        [Fact]
        public void PostcodeWithTwoTownsAsksWhichOne()
        {
            var vm = new F010ViewModel(new Screen());
            info.SetClientData("addr_postal_code", "6008216");
            var hits = new TaskCompletionSource<F010ViewModel.MultipleHitsArgs>();

            vm.ReadAddressFromPostCode("addr_postal_code", (s, e) => { }, (s, e) => hits.TrySetResult(e), (s, e) => hits.TrySetException(new Exception("one hit")));

            Assert.True(hits.Task.Wait(10000));
            Assert.Equal(2, hits.Task.Result.Addresses.Length);
        }

        private ApplicationInformation.OcrEventArgs Shoot(byte[] photo)
        {
            info.ClearShootingList();
            info.AddShootingList("0", new D0XXLBViewModel.DocumentSettings("108", "マイナンバーカード", 3, "", ""));
            info.InitShoot();
            var vm = new E010ViewModel(new Screen());
            var result = new TaskCompletionSource<ApplicationInformation.OcrEventArgs>();
            vm.SaveImage(photo, 640, 400);
            vm.WaitResult((s, e) => result.TrySetResult(e));
            Assert.True(result.Task.Wait(10000));
            return result.Task.Result;
        }

        [Fact]
        public void OcrReadsTheDocumentPhoto()
        {
            var result = Shoot(TestApp.Photo("name=山田　太郎\nbirth_date=平成2年3月4日\nmy_number=123456789012"));

            Assert.True(result.Success);
            Assert.True(info.InputOcrData.ContainsKey("mnf_name"));
        }

        [Fact]
        public void OcrOfAPhotoWithoutTextAsksForAnotherPhoto()
        {
            var result = Shoot(TestApp.Photo(null));

            Assert.False(result.Success);
            Assert.False(result.Ignore);
            Assert.Equal(info.GetMessage("MSG051").Message, result.Message.Message);
        }

        [Fact]
        public void NoServerShowsNoConnection()
        {
            TestApp.StopServer();
            var screen = new Screen();
            var vm = new A010ViewModel(screen);
            vm.InputValue("email", "nana@example.jp");

            vm.PushNextButton();

            Assert.Equal(info.GetMessage("MSG901").Message, screen.Error().Message.Message);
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
