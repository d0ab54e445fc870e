/*
 * Drives C010_LB and C020_LB on the device through Host, which taps, ticks and types by view id,
 * waits with Settle and reads screens and dialogs back as text. The constructor starts a fresh
 * server and device for each test. Most tests reach C010_LB through OpenC010LB, tick its boxes
 * with Consent and then tap ButtonNext. Results are read from the current activity, from the
 * dialog messages that DialogText collects, and from the client data, admin number and analytics
 * held by ApplicationInformation.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using FenlaRex.Android.Pages;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// The consent screen C010_LB and the My Number screen C020_LB on the device, against the
    /// stand-in server.
    /// </summary>
    public class ConsentTests : IDisposable
    {
        private readonly StandInServer.StandInServer server;
        private readonly ApplicationInformation info;

        public ConsentTests()
        {
            server = TestApp.StartServer();
            TestApp.StartDevice();
            info = ApplicationInformation.instance();
        }

        public void Dispose()
        {
            TestApp.StartServer();
        }

        /// <summary>
        /// What B021 leaves when the mailed code is accepted: a verified address and C010_LB
        /// opened as a new task.
        /// </summary>
        private void OpenC010LB(string email)
        {
            TestApp.VerifyEmail(email);
            // ClearTask with NewTask leaves C010_LB as the only activity in its task, so A010 and
            // B021 are not beneath it; the start runs on the UI thread.
            Host.RunOnUi(() => Host.CurrentActivity.StartActivity(new Intent(Host.CurrentActivity, typeof(C010LBActivity)).AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask)));
            Host.Settle();
            Assert.IsType<C010LBActivity>(Host.CurrentActivity);
        }

        /// <summary>
        /// Ticks the boxes (block 2's first tick opens its modal, whose link is followed and its
        /// page closed) and picks a radio of block 5.
        /// </summary>
        private void Consent(int skipBox = -1, int radio = 0)
        {
            // Boxes 0 to 3 are ticked in order, and the default skipBox of -1 matches no index, so
            // all four get ticked. Consent(1, 0) leaves box 1 unticked, so block 2's modal never
            // opens, and picks radio 0.
            for (int i = 0; i < 4; i++)
            {
                if (i != skipBox)
                {
                    Host.Check("check_block", i, true);
                    Host.Settle();
                }
                // This check runs after every box, so the modal is dealt with right after the tick
                // that opened it.
                if (Host.Dialogs.Count > 0)
                {
                    Host.PressDialogButton(info.settingJson.c010_lb.block2.modal_details.link_text);
                    Host.Settle();
                    // Back closes the page the link opened and returns to C010_LB.
                    Host.PressBack();
                    Host.Settle();
                }
            }
            // A radio of -1 leaves block 5 unanswered, as the ERR014 case needs.
            if (radio >= 0)
            {
                Host.Check("radio_item", radio, true);
            }
            Host.Settle();
        }

        /// <summary>
        /// The messages of the open dialogs, one a line.
        /// </summary>
        private static string DialogText()
        {
            // Screen gives one item per line; each dialog message line starts with "  message: ",
            // and those 11 characters are cut off.
            return string.Join("\n", Host.Screen().Split('\n').Where(l => l.StartsWith("  message: ")).Select(l => l.Substring(11)));
        }

        [Fact]
        public void ConsentIsSentAndC020LBOpens()
        {
            // Starts from A010 rather than OpenC010LB, so the code request, the mailed code and
            // the verification dialog are covered too.
            Host.Type("recycler_x004_mail_et", "kenta@example.jp");
            Host.Tap("start_bt");
            Host.Settle();
            Host.PressDialogButton("送信");
            Host.Settle();
            string code = TestApp.MailedCode("kenta@example.jp");
            for (int i = 0; i < 4; i++)
            {
                Host.Type("editText" + (i + 1), code.Substring(i, 1));
            }
            Host.Tap("nextButton");
            Host.Settle();
            Host.PressDialogButton("OK");
            Host.Settle();
            Assert.IsType<C010LBActivity>(Host.CurrentActivity);

            Consent();
            // block 5's radios are exclusive: the second pick replaces the first
            Host.Check("radio_item", 1, true);
            Assert.True(Host.Tap("ButtonNext"));
            Host.Settle();

            Assert.IsType<C020LBActivity>(Host.CurrentActivity);
            // The consent sent gives an 8-digit adminNo, and radio 1 is stored as the nationality
            // "foreign".
            Assert.Matches("^[0-9]{8}$", info.adminNo);
            Assert.Equal("foreign", info.GetClientData("nationality"));
            Assert.Contains("appsflyer event kakunin", Host.Analytics);
        }

        /// <summary>
        /// Box 1 skipped with radio 0 expects ERR011; every box ticked with no radio expects
        /// ERR014.
        /// </summary>
        [Theory]
        [InlineData(1, 0, "ERR011")]
        [InlineData(-1, -1, "ERR014")]
        public void MissingConsentShowsItsErrorAndSendsNothing(int skipBox, int radio, string messageId)
        {
            OpenC010LB("yuki@example.jp");

            Consent(skipBox, radio);
            Host.Tap("ButtonNext");
            Host.Settle();

            // a request sent anyway would add the server's MSG998 on top and its errors on the blocks
            Assert.Equal(info.GetMessage(messageId).Message, DialogText());
            Assert.DoesNotContain("#text_block_error", Host.Screen());
            Host.PressDialogButton("OK");
            Host.Settle();
            Assert.IsType<C010LBActivity>(Host.CurrentActivity);
        }

        [Fact]
        public void MaintenanceShowsERR099AndGoesBackToA010()
        {
            OpenC010LB("sora@example.jp");
            Consent();
            // Set only after the boxes are ticked, so only the request made by ButtonNext meets
            // maintenance.
            server.Maintenance = true;

            Host.Tap("ButtonNext");
            Host.Settle();

            Assert.Equal(info.GetMessage("ERR099").Message, DialogText());
            Host.PressDialogButton("OK");
            Host.Settle();
            // The input errors stay on C010_LB, but ERR099's OK goes back to A010.
            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void LinkAndModalOpenTheirPages()
        {
            OpenC010LB("hikari@example.jp");
            var lb = info.settingJson.c010_lb;

            // Button 0 is block 1's first link; the page it opens carries the link's address in
            // its intent's "URL" extra.
            Host.Tap("Button", 0);
            Host.Settle();
            Assert.Equal(lb.block1.link_list[0].url, Host.CurrentActivity.Intent.GetStringExtra("URL"));
            Host.PressBack();
            Host.Settle();

            Host.Check("check_block", 1, true);
            Host.Settle();
            Assert.Equal(lb.block2.modal_details.text, DialogText());
            Host.PressDialogButton(lb.block2.modal_details.link_text);
            Host.Settle();
            Assert.Equal(lb.block2.modal_details.url, Host.CurrentActivity.Intent.GetStringExtra("URL"));
            Host.PressBack();
            Host.Settle();

            // block 2's modal opens only once
            Host.Check("check_block", 1, false);
            Host.Check("check_block", 1, true);
            Host.Settle();
            Assert.Empty(Host.Dialogs);
            // The tick is still recorded in client data as c010_check2.
            Assert.Equal("True", info.GetClientData("c010_check2"));
        }

        [Fact]
        public void MyNumberChoiceOpensEkyc()
        {
            Host.StartActivity<C020LBActivity>();
            Host.Settle();

            // the second pick replaces the first (with both, radio 1 would win)
            Host.Check("radio_item", 0, true);
            Host.Check("radio_item", 1, true);
            Assert.True(Host.Tap("ButtonNext"));
            Host.Settle();

            Assert.IsType<EkycActivity>(Host.CurrentActivity);
            Assert.Equal("false", info.GetClientData("my_number_connect"));
            Assert.Contains("appsflyer event mynumber", Host.Analytics);
        }

        [Fact]
        public void NoMyNumberChoiceShowsERR015()
        {
            Host.StartActivity<C020LBActivity>();
            Host.Settle();

            // No radio is picked, so next is refused with ERR015 and C020_LB stays open.
            Host.Tap("ButtonNext");
            Host.Settle();

            Assert.Equal(info.GetMessage("ERR015").Message, DialogText());
            Assert.IsType<C020LBActivity>(Host.CurrentActivity);
        }

        [Fact]
        public void BackGoesFromC020LBToC010LBAndFromThereToA010()
        {
            OpenC010LB("minato@example.jp");
            Host.StartActivity<C020LBActivity>();
            Host.Settle();

            Host.Tap("back_button");
            Host.Settle();
            Assert.IsType<C010LBActivity>(Host.CurrentActivity);
            // OpenC010LB cleared the task, so A010 is not below C010_LB; the second back reaches
            // it anyway.
            Host.Tap("back_button");
            Host.Settle();
            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }
    }
}
