/*
 * Walks the start of the app on the device as a person would: an address is typed on A010 and
 * confirmed, the code the server mailed is read back and typed on B021, and each test checks where
 * the answer leads. AskForCode and TypeCode hold those two steps, and AskForCode also asserts
 * A010's confirmation. Failures are set up by changing the server (code lifetime, a stop) or
 * ApplicationInformation (settings, last operation time) just before the step that meets them.
 * Results are read from the current activity, the screen dump, the outbox and the server's stored
 * records.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using FenlaRex.Android.Pages;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// The start and the e-mail check as a person does them on the device: A000 → A010 (e-mail)
    /// → B021 (mailed code) → C010_LB, or B010 for an address that has applied; and the idle
    /// timeout; against the stand-in server.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        private readonly StandInServer.StandInServer server;

        public DeviceTests()
        {
            server = TestApp.StartServer();
            TestApp.StartDevice();
        }

        public void Dispose()
        {
            TestApp.StartServer();
        }

        private static string Text(string id)
        {
            return Host.RunOnUi(() => Host.FindView<TextView>(id).Text);
        }

        private static int OutboxLines()
        {
            // A missing outbox counts as zero lines, so a count taken before any mail is sent
            // still compares.
            return File.Exists(TestApp.Outbox) ? File.ReadAllLines(TestApp.Outbox).Length : 0;
        }

        /// <summary>
        /// A010: the address typed, 次へ tapped and the confirmation (MSG896) answered 送信.
        /// </summary>
        private static void AskForCode(string email)
        {
            Host.Type("recycler_x004_mail_et", email);
            Assert.True(Host.Tap("start_bt"));
            Host.Settle();
            // Asserted before 送信 is pressed, so a missing confirmation fails here rather than at
            // the code step.
            Assert.Contains(ApplicationInformation.instance().GetMessage("MSG896").Message, Host.Screen());
            Host.PressDialogButton("送信");
            Host.Settle();
        }

        private static void TypeCode(string code)
        {
            // One digit goes into each of editText1 to editText4; a code shorter than four
            // characters makes Substring throw.
            for (int i = 0; i < 4; i++)
            {
                Host.Type("editText" + (i + 1), code.Substring(i, 1));
            }
            Host.Tap("nextButton");
            Host.Settle();
        }

        [Fact]
        public void StartOpensA010WithItsTextsAndEmailField()
        {
            var a010 = ApplicationInformation.instance().settingJson.a010;

            Assert.IsType<A010Activity>(Host.CurrentActivity);
            Assert.Equal(a010.description1, Text("description1_tv"));
            Assert.Equal(a010.email_list[0].placeholder, Host.RunOnUi(() => Host.FindView<EditText>("recycler_x004_mail_et").Hint));
            Assert.Equal(a010.start_button, Text("start_bt"));
        }

        [Fact]
        public void AddressIsMailedACodeAndB021Opens()
        {
            AskForCode("taro@example.jp");

            Assert.Matches("^[0-9]{4}$", TestApp.MailedCode("taro@example.jp"));
            Assert.IsType<B021Activity>(Host.CurrentActivity);
        }

        [Theory]
        [InlineData("", "required")]
        [InlineData("abc", "range")]
        [InlineData("taro@example", "character")]
        public void WrongAddressShowsTheSettingsErrorAndSendsNothing(string email, string kind)
        {
            string message;
            // The expected text is read from the settings' email error of this kind, so the test
            // does not hard-code its wording.
            ApplicationInformation.instance().TryGetError("email", out message, kind);
            // Counts the outbox lines before typing; the same count afterwards shows no code was
            // mailed.
            int sent = OutboxLines();

            Host.Type("recycler_x004_mail_et", email);

            // The error shows as soon as the address is typed, before next is tapped.
            Assert.Equal(message, Text("recycler_x004_error_tv"));
            Assert.False(Host.Tap("start_bt"));
            Assert.Equal(sent, OutboxLines());
            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void MailedCodeIsAcceptedAndC010LBOpens()
        {
            AskForCode("hanako@example.jp");

            TypeCode(TestApp.MailedCode("hanako@example.jp"));
            Assert.Contains("メールアドレスの認証が完了しました。", Host.Screen());
            Host.PressDialogButton("OK");
            Host.Settle();

            Assert.IsType<C010LBActivity>(Host.CurrentActivity);
        }

        [Fact]
        public void WrongCodeShowsB021sError()
        {
            AskForCode("jiro@example.jp");
            string code = TestApp.MailedCode("jiro@example.jp");

            // A code sure to be wrong: 1111 when the mailed one is 0000, otherwise 0000.
            TypeCode(code == "0000" ? "1111" : "0000");

            Assert.Equal(ViewStates.Visible, Host.RunOnUi(() => Host.FindView("errorContainer").Visibility));
            Assert.IsType<B021Activity>(Host.CurrentActivity);
        }

        [Theory]
        [InlineData("expired")]
        [InlineData("too many")]
        public void ExpiredOrOverusedCodeGoesBackToA010(string scenario)
        {
            AskForCode("saburo@example.jp");
            string code = TestApp.MailedCode("saburo@example.jp");
            string wrong = code == "0000" ? "1111" : "0000";
            if (scenario == "expired")
            {
                // A zero lifetime and a 10 ms wait make the mailed code out of date before it is
                // typed, so even the right code is refused.
                server.CodeLifetime = TimeSpan.Zero;
                Thread.Sleep(10);
            }
            // Runs only for too many and types MaxTries - 1 wrong codes, so the wrong code typed
            // next is the last allowed try; with MaxTries 3, that is two here and one after.
            for (int i = 0; scenario == "too many" && i < StandInServer.StandInServer.MaxTries - 1; i++)
            {
                TypeCode(wrong);
            }

            TypeCode(scenario == "expired" ? code : wrong);
            // B021 stays current while the dialog is up; its OK is what goes to A010.
            Assert.IsType<B021Activity>(Host.CurrentActivity);
            Host.PressDialogButton("OK");
            Host.Settle();

            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void B021sButtonIsDisabledUntilFourDigitsAreTyped()
        {
            AskForCode("goro@example.jp");
            // With no digit typed, next cannot be tapped.
            Assert.False(Host.Tap("nextButton"));

            for (int i = 1; i <= 4; i++)
            {
                Host.Type("editText" + i, "7");
            }

            Assert.True(Host.RunOnUi(() => Host.FindView("nextButton").Enabled));
        }

        [Fact]
        public void CrashInAScreenSendsTheErrorLogAndEndsTheApp()
        {
            AskForCode("rokuro@example.jp");
            TypeCode(TestApp.MailedCode("rokuro@example.jp"));
            // The error_log key exists only once a log is stored, so its absence counts as zero.
            int sent = server.Stored.ContainsKey("error_log") ? server.Stored["error_log"].Count : 0;
            // C010_LB's view model cannot be built without block 2's modal
            ApplicationInformation.instance().settingJson.c010_lb.block2.modal_details = null;

            // OK starts C010_LB, whose view model now fails as set up above.
            Host.PressDialogButton("OK");
            Host.Settle();

            // once, though A000, A010, B021 and C010_LB were each created
            Assert.Equal(sent + 1, server.Stored["error_log"].Count);
            Assert.Contains(server.Stored["error_log"], log => log.Contains("NullReferenceException"));
            Assert.Null(Host.CurrentActivity);
        }

        [Fact]
        public void AppliedAddressOpensB010WithThePhoneNumberAndGoesBackToTheTop()
        {
            var info = ApplicationInformation.instance();
            // An application is sent for the address first, so it counts as applied when the code
            // is asked for below.
            info.SetClientData("email", "kaede@example.jp");
            var sent = new Screen();
            new I010ViewModel(sent).PushNextButton();
            Assert.Equal("next", sent.Outcome());

            AskForCode("kaede@example.jp");
            // After 送信, an applied address gets MSG110, and that message's own okButton label is
            // pressed to reach B010.
            Assert.Contains(info.GetMessage("MSG110").Message, Host.Screen());
            Host.PressDialogButton(info.GetMessage("MSG110").okButton);
            Host.Settle();

            Assert.IsType<B010Activity>(Host.CurrentActivity);
            Host.Tap("phoneNumTxt2");
            // The number handed to the dialler last is the setting's phone_txt2.
            Assert.Equal(info.settingJson.b010.phone_txt2, Host.DialledNumbers.Last());
            Assert.Equal("トップに戻る", Text("next_button"));
            Assert.True(Host.Tap("next_button"));
            Host.Settle();
            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void TouchAfter31IdleMinutesShowsMsg903AndStartsAfreshAtA010()
        {
            var info = ApplicationInformation.instance();
            AskForCode("kenji@example.jp");
            Assert.Equal("kenji@example.jp", info.emailAddress);
            // Backdating the last operation by 31 minutes makes the next touch count as coming
            // after an idle spell.
            info.operatedDateTime = DateTime.Now.AddMinutes(-31);

            Host.Tap("editText1");
            Host.Settle();

            Assert.Contains(info.GetMessage("MSG903").Message, Host.Screen());
            Assert.Null(info.emailAddress);
            Host.PressDialogButton("OK");
            Host.Settle();
            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void StoppedServerShowsNoConnection()
        {
            // The server is stopped before A010 asks, so the code request fails and the app stays
            // on A010 with MSG901.
            TestApp.StopServer();

            AskForCode("shiro@example.jp");

            Assert.Contains(ApplicationInformation.instance().GetMessage("MSG901").Message, Host.Screen());
            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }
    }
}
