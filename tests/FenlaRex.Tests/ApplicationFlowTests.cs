using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Widget;
using FenlaRex.Android.Pages;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// The second half of the flow on the device: D0XX_LB (document set) → E010 (camera) ⇄ E011
    /// (photo check) → F010 (form, zip-code search) → F020 (review, 申込) → G010 (receipt number),
    /// against the stand-in server. Each test starts from the state the earlier screens leave: the
    /// e-mail verified, the entry registered (C010_LB) and the eKYC result.
    /// </summary>
    public class ApplicationFlowTests : IDisposable
    {
        /// <summary>
        /// The server TestApp.StartServer returns; its Stored lists show what the app sent.
        /// </summary>
        private readonly StandInServer.StandInServer server;
        private readonly ApplicationInformation info;

        /// <summary>
        /// The form as a customer fills it in, before ご職業 and the purpose of the account.
        /// </summary>
        private static readonly (string Id, string Value)[] Customer =
        {
            ("last_name", "山田"), ("first_name", "太郎"), ("last_name_kana", "ヤマダ"), ("first_name_kana", "タロウ"),
            ("birthday", "1990/01/15"), ("gender", "男"), ("addr_postal_code", "1000001"),
            ("addr_full", "東京都千代田区千代田１－１"), ("addr_full_kana", "トウキョウトチヨダクチヨダ"), ("own_tel_no", "09012345678"),
        };

        public ApplicationFlowTests()
        {
            server = TestApp.StartServer();
            info = TestApp.Start();
            TestApp.StartDevice();
        }

        /// <summary>
        /// Undoes host and client-data changes so a later test sees neither this test's card file
        /// nor its saved answers.
        /// </summary>
        public void Dispose()
        {
            Host.Reset();
            Host.CardFile = null;
            info.ClearClientSaveData();
        }

        /// <summary>
        /// Ticks every C010_LB check item and the first radio item so the next button succeeds and
        /// the server gives the verified address an admin number. When withSdkResult is false,
        /// SDKResult is an empty dictionary, which the ERR973 test depends on.
        /// </summary>
        private void Register(string email, bool withSdkResult = true)
        {
            TestApp.VerifyEmail(email);
            foreach (var id in info.getC010_LB_Check_Item)
            {
                info.SetClientData(id, "True");
            }
            info.SetClientData(info.getC010_LB_Radio_Item[0], "True");
            var c010 = new Screen();
            new C010LBViewModel(c010).PushNextButton();
            Assert.Equal("next", c010.Outcome());
            // as the eKYC screen leaves it for a document read by the camera: no licence to confirm
            // and nothing read from an IC chip; no postcode searched yet
            info.isDriverLicense = false;
            info.ClearSDKData();
            info.isZipcodeHasPerformSearch = false;
            info.SDKResult = !withSdkResult ? new Dictionary<string, object>()
                : new Dictionary<string, object> { { "PROCESS_ID_LIST", new[] { "P1" } }, { "GAIN_TYPE", "1" }, { "DOC_TYPE", "101" } };
        }

        private static void Start<T>() where T : Activity
        {
            // Host.Settle runs after each start and each tap, before the test looks at the screen.
            Host.StartActivity<T>();
            Host.Settle();
        }

        private static void Tap(string id, int? n = null)
        {
            // Host.Tap returns false for a disabled or missing view; this helper turns that into a
            // failure that names the id, while the D0XX test checks the false result directly.
            Assert.True(Host.Tap(id, n), id + " is disabled or not shown");
            Host.Settle();
        }

        private static string Text(string id, int? n = null)
        {
            // The text is read inside RunOnUi, so the view is read through the host's UI thread.
            return Host.RunOnUi(() => Host.FindView<TextView>(id, n).Text);
        }

        /// <summary>
        /// D0XX_LB: the n-th document set chosen and 撮影する tapped.
        /// </summary>
        private void ChooseDocumentSet(string email, int n)
        {
            Register(email);
            Start<D0XXLBActivity>();
            Host.Check("radio_choose", n);
            Tap("button_next");
        }

        /// <summary>
        /// E010: the camera sees a photo whose comment the OCR stand-in reads (null: nothing to read).
        /// </summary>
        private static void Shoot(string ocrText)
        {
            // TestApp.Photo(null) gives a photo with no comment to read, so the server answers
            // status 0 with errcode E401.
            Host.CameraPicture = TestApp.Photo(ocrText);
            Tap("btnNext");
        }

        /// <summary>
        /// F010 opened with the given answers, its first rows confirmed with their arrows.
        /// </summary>
        private void OpenForm(IEnumerable<(string Id, string Value)> answers, int confirmedRows)
        {
            // The answers are stored as client data before F010 starts so the form opens filled
            // in; tapping img01 on row i confirms that row.
            foreach (var answer in answers)
            {
                info.SetClientData(answer.Id, answer.Value);
            }
            Start<F010Activity>();
            for (int i = 0; i < confirmedRows; i++)
            {
                Tap("img01", i);
            }
        }

        [Fact]
        public void LicenceOnEkycLeadsToTheDocumentSetsAndTheChosenSetToTheCamera()
        {
            Register("d0xx@example.jp");
            Host.CardFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fenlarex-licence.json");
            System.IO.File.WriteAllText(Host.CardFile, "{\"doc_type\": \"1\"}");
            Start<C020LBActivity>();
            Host.Check("radio_item", 0, true);
            Tap("ButtonNext");

            Assert.IsType<D0XXLBActivity>(Host.CurrentActivity);
            // button_next stays disabled until a document set is chosen.
            Assert.False(Host.Tap("button_next"));

            Host.Check("radio_choose", 1);
            Tap("button_next");

            Assert.IsType<E010Activity>(Host.CurrentActivity);
            Assert.Equal("マイナンバー通知カード(表面)", Text("txtFindHeader"));
        }

        [Fact]
        public void ReadPhotosOfEverySideLeadToF010WithTheReadName()
        {
            ChooseDocumentSet("e010@example.jp", 0);

            // Each "field=value" line names a property of ReceiveOCR.Response; the read last and
            // first names show up as F010's first two value rows.
            Shoot("last_name=山田\nfirst_name=太郎");
            Assert.IsType<E011Activity>(Host.CurrentActivity);
            Tap("nextButton");
            // After nextButton on E011, a dialog must be closed with OK before E010 asks for the
            // back side.
            Host.PressDialogButton("OK");
            Host.Settle();
            Assert.Equal("マイナンバーカード(裏面)", Text("txtFindHeader"));
            Shoot("my_number=123456789012");
            Tap("nextButton");

            Assert.IsType<F010Activity>(Host.CurrentActivity);
            Assert.Equal("山田", Text("value", 0));
            Assert.Equal("太郎", Text("value", 1));
        }

        [Fact]
        public void NgOnThePhotoCheckRetakesTheSameSide()
        {
            ChooseDocumentSet("e011@example.jp", 0);
            Shoot("last_name=山田");

            // NG returns to E010 with the front side still in the header, so the same side is shot
            // again.
            Tap("cancelButton");

            Assert.IsType<E010Activity>(Host.CurrentActivity);
            Assert.Equal("マイナンバーカード(表面)", Text("txtFindHeader"));
            Shoot("last_name=山田");
            Assert.IsType<E011Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void UnreadablePhotoShowsMsg051AndCanBeRetaken()
        {
            ChooseDocumentSet("ocr@example.jp", 0);

            Shoot(null);

            // MSG051 appears while E010 stays current; closing it with OK allows a retake.
            Assert.Contains(info.GetMessage("MSG051").Message, Host.Screen());
            Assert.IsType<E010Activity>(Host.CurrentActivity);
            Host.PressDialogButton("OK");
            Host.Settle();
            Shoot("last_name=山田");
            Assert.IsType<E011Activity>(Host.CurrentActivity);
        }

        /// <summary>
        /// "1000001" fills the address straight away. "6008216" shows a list of towns (one of them
        /// 東塩小路町) from which item 1 is picked; the rows come from the server's postcodes.tsv.
        /// </summary>
        [Theory]
        [InlineData("1000001", null, "東京都千代田区千代田")]
        [InlineData("6008216", 1, "京都府京都市下京区東塩小路釜殿町")]
        public void ZipCodeSearchFillsTheAddress(string postcode, int? town, string address)
        {
            Register("zip@example.jp");
            // With six answers and four confirmed rows, the postcode row becomes available.
            // SpinUntil allows up to 10 seconds for the zipcode view to appear.
            OpenForm(Customer.Take(6), 4);
            // the postcode row opens once the rows before it are confirmed
            Assert.True(System.Threading.SpinWait.SpinUntil(() => Host.FindView("zipcode") != null, 10000), Host.Screen());

            Host.Type("zipcode", postcode);
            Tap("button_zipcode");
            if (town != null)
            {
                Assert.Contains("京都府京都市下京区東塩小路町", Host.Screen());
                Host.PickDialogItem(town.Value);
                Host.Settle();
            }

            // the postcode row opens again; closing it opens the address row with the address found
            Assert.Equal(postcode, Text("zipcode"));
            Tap("img01", 4);
            Assert.Equal(address, info.GetClientData("addr_full"));
            Assert.Equal("ご住所", Text("title", 0));
            Assert.Equal(address, Text("value", 0));
        }

        [Fact]
        public void UnknownPostcodeShowsTheReplysMessageAndLeavesTheAddressEmpty()
        {
            Register("nozip@example.jp");
            OpenForm(Customer.Take(6), 4);
            Host.Type("zipcode", "9999999");
            Tap("button_zipcode");

            // For an unknown postcode the server finds no rows, so the test expects the
            // "incorrect" message for addr_postal_code on screen and an empty address row.
            Assert.True(info.TryGetError("addr_postal_code", out string message, "incorrect"));
            Assert.Contains(message, Host.Screen());
            Host.PressDialogButton("OK");
            Host.Settle();
            Tap("img01", 4);
            Assert.Equal("", Text("value", 0));
        }

        [Fact]
        public void ClearedRequiredNameShowsItsMessageWhenTheRowIsClosed()
        {
            Register("name@example.jp");
            OpenForm(Customer.Take(2), 0);

            // Clearing the first value and closing its row must show last_name's error message in
            // the error view.
            Host.Type("value", 0, "");
            Tap("img01", 0);

            Assert.True(info.TryGetError("last_name", out string message));
            Assert.Equal(message, Text("error"));
        }

        [Fact]
        public void FilledFormIsSentAndG010ShowsTheReceiptNumber()
        {
            Register("apply@example.jp");
            // The count is taken first because the entry_details list may already hold entries;
            // the test later checks that exactly one was added.
            int stored = server.Stored.ContainsKey("entry_details") ? server.Stored["entry_details"].Count : 0;
            OpenForm(Customer, 8);
            Tap("button_pulldown");
            // Pull-down item 10 plus the typed 飲食業 must appear as "その他 飲食業" on the review screen.
            Host.PickDialogItem(10);
            Host.PressDialogButton("OK");
            Host.Settle();
            Host.Type("value", "飲食業");
            Tap("img01", 8);
            // Ticking the checkbox and confirming row 9 completes the form, so ButtonCommit opens
            // F020.
            Host.Check("checkbox", 0);
            Tap("img01", 9);

            Tap("ButtonCommit");
            Assert.IsType<F020Activity>(Host.CurrentActivity);
            Assert.Contains("その他 飲食業", Host.Screen());
            Assert.Contains("#value \"山田 太郎\"", Host.Screen());
            Tap("next_button");
            Assert.Contains(info.GetMessage("MSG899").Message, Host.Screen());
            Tap("commit");

            Assert.IsType<G010Activity>(Host.CurrentActivity);
            // ReceiptNumber builds "R", then six yyMMdd digits, then a four-digit counter, which
            // makes ten digits in all.
            Assert.Matches("^R[0-9]{10}$", Text("description_balloon"));
            Assert.Equal(stored + 1, server.Stored["entry_details"].Count);
            Assert.Contains("東京都千代田区千代田１－１", server.Stored["entry_details"].Last());
            Tap("next_button");
            Assert.IsType<A010Activity>(Host.CurrentActivity);
        }

        [Fact]
        public void ApplyingWithoutAnEkycResultShowsErr973()
        {
            // With SDKResult empty, committing must show ERR973 and leave the server's
            // entry_details count unchanged.
            Register("nosdk@example.jp", false);
            foreach (var answer in Customer)
            {
                info.SetClientData(answer.Id, answer.Value);
            }
            int stored = server.Stored.ContainsKey("entry_details") ? server.Stored["entry_details"].Count : 0;
            Start<F020Activity>();

            Tap("next_button");
            Tap("commit");

            Assert.Contains(info.GetMessage("ERR973").Message, Host.Screen());
            Assert.Equal(stored, server.Stored.ContainsKey("entry_details") ? server.Stored["entry_details"].Count : 0);
        }

        [Fact]
        public void PostcodeLookupWithNoStartCallbackFillsTheAddress()
        {
            Register("nostart@example.jp");
            var vm = new F010ViewModel(new Screen());
            info.SetClientData("addr_postal_code", "1000001");
            var ended = new System.Threading.Tasks.TaskCompletionSource<bool>();

            // Only the end handler is given; the lookup must still fill addr_full. The test waits
            // up to 20 seconds for it.
            vm.ReadAddressFromPostCode("addr_postal_code", onEndAction: (s, e) => ended.TrySetResult(true));

            Assert.True(ended.Task.Wait(TimeSpan.FromSeconds(20)), "the end handler was not called");
            Assert.Equal("東京都千代田区千代田", info.GetClientData("addr_full"));
        }

        [Fact]
        public void LicenceReadWithNoMyNumberKeepsItsFields()
        {
            // no document set chosen on D0XX_LB, and the licence's reply carries no my_number
            var read = OcrDataReflect.GetResponseDictionary(new ReceiveOCR.Response { last_name = "鈴木", first_name = "一郎" }, FenlaRex.PCL.Ocr.DocumentType.DriversLicenseFront);

            Assert.Equal("鈴木", read["last_name"]);
            Assert.False(read.ContainsKey("my_number"));
        }
    }
}
