using System;
using System.IO;
using Android.App;
using FenlaRex.Android.Pages;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// EKYC on the device: the ID document held to the eKYC SDK (a card file), its result saved for
    /// the later screens and the next screen opened.
    /// </summary>
    public class EkycTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "fenlarex-ekyc-" + Guid.NewGuid().ToString("N"));

        public EkycTests()
        {
            Directory.CreateDirectory(folder);
            TestApp.StartDevice();
        }

        public void Dispose()
        {
            Host.CardFile = null;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The card held to the reader: doc_type 2 a My Number card, 1 a driving licence.
        /// </summary>
        private string Card(string docType)
        {
            string card = Path.Combine(folder, "card.json");
            File.WriteAllText(card, "{\"doc_type\": \"" + docType + "\", \"family_name\": \"山田\", \"given_name\": \"太郎\","
                + " \"family_name_kana\": \"ヤマダ\", \"given_name_kana\": \"タロウ\", \"birth\": \"1985-04-01\", \"gender\": \"男\","
                + " \"address\": \"東京都千代田区千代田1-1\", \"expiration\": \"2030-04-01\", \"number\": \"123456789012\"}");
            return card;
        }

        /// <summary>
        /// What C020_LB leaves (the answer to "link your My Number?", no SDK result), then EKYC
        /// started with the card.
        /// </summary>
        private static void StartEkyc(string myNumberConnect, string card)
        {
            var info = ApplicationInformation.instance();
            info.SetClientData("my_number_connect", myNumberConnect, false);
            info.SDKResult.Clear();
            info.ParsedSDKResultData.Clear();
            Host.CardFile = card;
            Host.StartActivity<EkycActivity>();
            Host.Settle();
        }

        [Fact]
        public void MyNumberCardIsSavedAndE010OpensForItsBackSide()
        {
            var info = ApplicationInformation.instance();

            StartEkyc("true", Card("2"));

            Assert.Equal("108", info.SDKResult["DOC_TYPE"]);
            Assert.Equal("2", info.EKYC_DOC_TYPE);
            Assert.NotEmpty(Assert.IsType<string[]>(info.SDKResult["PROCESS_ID_LIST"]));
            Assert.Equal("山田", info.ParsedSDKResultData["last_name"]);
            Assert.Equal("太郎", info.ParsedSDKResultData["first_name"]);
            Assert.Equal("1985/04/01", info.ParsedSDKResultData["birthday"]);
            Assert.Equal("男", info.ParsedSDKResultData["gender"]);
            Assert.IsType<E010Activity>(Host.CurrentActivity);
            Assert.Equal(ShootingDetail.GuideType.MNBack, info.GetNowShooting().Guide);
            Assert.DoesNotContain(Host.BackStack, a => a is EkycActivity);
        }

        [Fact]
        public void LicenceWithoutLinkingGoesOnToF010()
        {
            StartEkyc("false", Card("1"));

            Assert.IsType<F010Activity>(Host.CurrentActivity);
            Assert.True(ApplicationInformation.instance().isDriverLicense);
        }
    }
}
