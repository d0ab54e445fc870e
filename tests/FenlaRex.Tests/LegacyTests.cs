/*
 * Opens the legacy screens directly with Host.StartActivity and drives them by view id. The tests
 * cover the document choice from C010 through D010 to E010's first side, the send from I010 to
 * J010, and J010's two ways out. I010 gets its data from client data set the way earlier screens
 * leave it. What it sends is checked against the server's stored records and the receipt key
 * shown.
 */
using System;
using System.Linq;
using Android.App;
using Android.Widget;
using FenlaRex.Android.Pages;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// The legacy path's screens on the device: C010 → D010 (documents) → E010, I010 (send) →
    /// J010 (completion) → A010.
    /// </summary>
    public class LegacyTests : IDisposable
    {
        public LegacyTests()
        {
            TestApp.StartServer();
            TestApp.StartDevice();
        }

        public void Dispose()
        {
            TestApp.StartServer();
            // the screens saved the page to continue from; the next start must begin at A010
            ApplicationInformation.instance().ClearClientSaveData();
        }

        private static string Text(string id)
        {
            return Host.RunOnUi(() => Host.FindView<TextView>(id).Text);
        }

        /// <summary>
        /// Starts the screen and waits, without passing through the screens before it.
        /// </summary>
        private static void Open<T>() where T : Activity
        {
            Host.StartActivity<T>();
            Host.Settle();
        }

        /// <summary>
        /// Ticks item n of the views with this id and waits for the screen to respond.
        /// </summary>
        private static void Check(string id, int n)
        {
            Host.Check(id, n);
            Host.Settle();
        }

        /// <summary>
        /// I010 for an application of the address with a receipt number (what B010 and F010 leave).
        /// </summary>
        private static void OpenI010(string email)
        {
            var info = ApplicationInformation.instance();
            info.SetClientData("email", email);
            // The receipt number goes under the key named first in getB010Item.
            info.SetClientData(info.getB010Item[0], "12345678");
            info.SetClientData("last_name", "山田");
            Open<I010Activity>();
        }

        [Fact]
        public void ChosenDocumentOpensE010OnItsFirstSide()
        {
            // Both of C010's boxes are ticked before next, which then opens D010.
            Open<C010Activity>();
            Check("CheckBox", 0);
            Check("CheckBox", 1);
            Host.Tap("ButtonNext");
            Host.Settle();
            Assert.IsType<D010Activity>(Host.CurrentActivity);

            Check("RadioButtonMain", 0);
            Assert.True(Host.Tap("ButtonNext"));
            Host.Settle();

            Assert.IsType<E010Activity>(Host.CurrentActivity);
            // The header names the first side of main document 0.
            Assert.Equal("マイナンバーカード(表面)", Text("txtFindHeader"));
        }

        [Fact]
        public void NextWaitsForAPickInEverySlotOfTheMainDocument()
        {
            Open<D010Activity>();
            Assert.False(Host.Tap("ButtonNext"));

            // Main document 1 also needs a pick among RadioButtonOther, whose text is asserted
            // next.
            Check("RadioButtonMain", 1);
            Assert.Equal("運転免許証", Text("RadioButtonOther"));
            Assert.False(Host.Tap("ButtonNext"));
            Check("RadioButtonOther", 0);
            // a new main document drops the picks of the old one
            Check("RadioButtonMain", 0);
            Check("RadioButtonMain", 1);
            // Switching to main 0 and back to 1 left RadioButtonOther unticked, so next is refused
            // again.
            Assert.False(Host.RunOnUi(() => Host.FindView<RadioButton>("RadioButtonOther").Checked));
            Assert.False(Host.Tap("ButtonNext"));

            Check("RadioButtonOther", 0);
            Assert.True(Host.Tap("ButtonNext"));
            Host.Settle();
            Assert.IsType<E010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void SentApplicationShowsTheServersReceiptKeyOnJ010()
        {
            OpenI010("ichiro@example.jp");
            var h010 = ApplicationInformation.instance().settingJson.h010;
            Assert.Equal(h010.input_description, Text("TextViewDescription"));
            // The quote after the title stops a longer text that only begins with it from
            // matching.
            Assert.Contains(h010.input_list[0].title + "\"", Host.Screen());
            // TextViewData 0 shows the last name set in OpenI010.
            Assert.Equal("山田", Host.RunOnUi(() => Host.FindView<TextView>("TextViewData", 0).Text));

            Host.Tap("ButtonNext");
            Host.Settle();

            Assert.IsType<J010Activity>(Host.CurrentActivity);
            // The last application the server stored must carry the address and receipt number set
            // in OpenI010.
            string sent = TestApp.Server.Stored[ApplicationInformation.SERVICE_APPLICATION].Last();
            Assert.Contains("ichiro@example.jp", sent);
            Assert.Contains("12345678", sent);
            // The key shown is R followed by ten digits, the same as DisplayReceiptKey.
            Assert.Matches("^R[0-9]{10}$", Text("TextViewReceiptNumber"));
            Assert.Equal(ApplicationInformation.instance().DisplayReceiptKey, Text("TextViewReceiptNumber"));
        }

        /// <summary>
        /// A stopped server gives MSG901 and maintenance gives MSG902; either way OK leaves I010
        /// open.
        /// </summary>
        [Theory]
        [InlineData("stopped", "MSG901")]
        [InlineData("maintenance", "MSG902")]
        public void FailedSendShowsTheMessageAndStaysOnI010(string scenario, string message)
        {
            OpenI010("jiro@example.jp");
            if (scenario == "stopped")
            {
                TestApp.StopServer();
            }
            else
            {
                TestApp.Server.Maintenance = true;
            }

            Host.Tap("ButtonNext");
            Host.Settle();

            Assert.Contains(ApplicationInformation.instance().GetMessage(message).Message, Host.Screen());
            Host.PressDialogButton("OK");
            Host.Settle();
            Assert.IsType<I010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void J010TopButtonGoesToA010()
        {
            Open<J010Activity>();

            Assert.True(Host.Tap("ButtonNext"));
            Host.Settle();

            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void J010CallCentreNumberOpensTheDialler()
        {
            Open<J010Activity>();

            Host.Tap("TextViewTel");

            // Tapping the number hands the call centre number from the j010 settings to the
            // dialler.
            Assert.Equal(ApplicationInformation.instance().settingJson.j010.callcenter_info.phone_number, Host.DialledNumbers.Last());
        }
    }
}
