using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using FenlaRex.Android.Pages;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// EKYC on the device: the ID document held to the eKYC SDK (a card file), its result saved for
    /// the later screens and the next screen opened; an SDK error goes back or closes.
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
        private string Card(string docType, string faceImage = null)
        {
            string card = Path.Combine(folder, "card.json");
            File.WriteAllText(card, "{\"doc_type\": \"" + docType + "\", \"family_name\": \"山田\", \"given_name\": \"太郎\","
                + " \"family_name_kana\": \"ヤマダ\", \"given_name_kana\": \"タロウ\", \"birth\": \"1985-04-01\", \"gender\": \"男\","
                + " \"address\": \"東京都千代田区千代田1-1\", \"expiration\": \"2030-04-01\", \"number\": \"123456789012\""
                + (faceImage == null ? "" : ", \"face_image\": \"" + faceImage + "\"") + "}");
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

        [Theory]
        [InlineData("2", "false", typeof(F010Activity))]
        [InlineData("1", "false", typeof(F010Activity))]
        public void OtherDocumentsOrNoLinkingGoOnToTheirScreen(string docType, string myNumberConnect, Type next)
        {
            StartEkyc(myNumberConnect, Card(docType));

            Assert.IsType(next, Host.CurrentActivity);
            Assert.Equal("1".Equals(docType), ApplicationInformation.instance().isDriverLicense);
        }

        [Fact]
        public void FaceImageIsKeptCompressedAndEncryptedForTheAdminNumber()
        {
            var info = ApplicationInformation.instance();
            info.adminNo = "A0001234";
            // a 32x16 JPEG: start, frame header, end
            byte[] face = { 0xFF, 0xD8, 0xFF, 0xC0, 0x00, 0x0B, 0x08, 0x00, 0x10, 0x00, 0x20, 0x01, 0x01, 0x11, 0x00, 0xFF, 0xD9 };
            File.WriteAllBytes(Path.Combine(folder, "face.jpg"), face);

            StartEkyc("false", Card("1", "face.jpg"));

            byte[] sent = Convert.FromBase64String((string)info.SDKResult["CAMERA_IMG"]);
            using (var aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes("A0001234"));
                aes.IV = sent.Take(16).ToArray();
                Assert.Equal(face, aes.DecryptCbc(sent.Skip(16).ToArray(), aes.IV));
            }
        }

        /// <summary>
        /// No card: IC99_001, a C020_CLOSE code, closes the identity check for A010. An unknown
        /// document: IC00_002, a C021_BACK code, goes back to the screen below EKYC (C020_LB).
        /// Both show the SDK's message first.
        /// </summary>
        [Theory]
        [InlineData(null, "No ID document was held to the reader.", true)]
        [InlineData("3", "The ID document is of no known type: 3", false)]
        public void SdkErrorShowsItsMessageThenClosesOrGoesBack(string docType, string message, bool close)
        {
            Activity below = Host.CurrentActivity;

            StartEkyc("true", docType == null ? null : Card(docType));
            Assert.IsType<EkycActivity>(Host.CurrentActivity);
            Assert.Contains(message, Host.Screen());
            Host.PressDialogButton("OK");
            Host.Settle();

            Assert.IsType(close ? typeof(A010Activity) : below.GetType(), Host.CurrentActivity);
            Assert.Equal(close, !ReferenceEquals(below, Host.CurrentActivity));
            Assert.Empty(ApplicationInformation.instance().SDKResult);
        }
    }
}
