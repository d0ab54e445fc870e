/*
 * Completion screen shown after an application is accepted. It fills fixed description labels,
 * shows the receipt key, and turns the phone number label into a dialer link. Its button clears
 * saved client data and returns to A010. Back goes to A010 only when the view model allows it. The
 * view model's callbacks toggle the button, go to C010 when the next page is ready, or show an
 * error alert.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Firebase.Analytics;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;

namespace FenlaRex.Android.Pages
{
    [Activity(Label = "G010Activity", Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan, Exported = false)]
    public class G010Activity : BaseActivity, ViewControllerInterface
    {
        G010ViewModel _vm;
        BaseViewModel.ErrorEventArgs _SavedErrorArgs;

        /// <summary>
        /// When CanGoBack is false, back does nothing. Otherwise A010 is started with ClearTop,
        /// which removes activities above an existing A010 instance.
        /// </summary>
        protected override void CommandBack()
        {
            if (_vm.CanGoBack())
            {
                var popMainMenu = new Intent(this, typeof(A010Activity));
                popMainMenu.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                StartActivity(popMainMenu);
            }
        }

        public override void OnUserInteraction()
        {
            SetSession(GetType().Name);
        }

        #region ViewControllerInterface
        public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
        {
            RunOnUiThread(() =>
            {
                var nextButton = FindViewById<Button>(Resource.Id.next_button);
                nextButton.Enabled = args.CanNext;
            });
        }

        public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
        {
            // ChangeValue posts an empty action, and ValidateError and EventDidHappen do nothing,
            // so these events have no effect here.
            RunOnUiThread(() =>
            {
            });
        }

        public void NextPageReady(object sender, EventArgs args)
        {
            _WaitingEvent = false;
            DismissProgress();
            // Clears the waiting flag and hides progress, then moves forward to C010.
            NativeUtility.NavigateTo(this, "C010", NativeUtility.DIRECTION.FORWARD);
        }

        /// <summary>
        /// Same flow as F020's handler, but without scrolling or a dialog-open flag.
        /// </summary>
        public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
        {
            _WaitingEvent = false;
            DismissProgress();
            var result = await NativeUtility.ShowAlert(this, args.Message, "");
            if (result && args.SessionTimeout)
            {
                ApplicationInformation.instance().ClearClientSaveData();
                NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
            }
        }

        public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
        {
        }
        #endregion

        #region 画面遷移が発生した際に呼ばれるメソッド
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // ページ遷移のタイミングで発生
            mFirebaseAnalytics.SetCurrentScreen(this, "G010", null);
            // Two screen names are reported back to back.
            mFirebaseAnalytics.SetCurrentScreen(this, "G020", null);
            // The receipt number goes into the event map as a Java string under "receipt_no".
            var afMap = new Dictionary<string, Java.Lang.Object>();
            afMap.Add("receipt_no", new Java.Lang.String(ApplicationInformation.instance().DisplayReceiptKey));
            AppsflyerTrackEvent("G010", afMap);

            // アプリ起動判断のための終了時の値を取得 異常終了した場合は再起動を促す。
            if (_IsWinDeth)
            {
                return;
            }

            SetSession(GetType().Name);

            SetContentView(Resource.Layout.G010);

            _vm = new G010ViewModel(this);

            FindViewById<TextView>(Resource.Id.footer_title).Text = "お申込み受付完了";

            FindViewById<ImageButton>(Resource.Id.more).Visibility = ViewStates.Gone;
            SetBreadCramb(4);
            SetCopyright(_vm.Copyright);

            FindViewById<TextView>(Resource.Id.description).Text = _vm.DescriptionTxt;
            FindViewById<TextView>(Resource.Id.description2).Text = _vm.DescriptionTxt2;
            FindViewById<TextView>(Resource.Id.description3).Text = _vm.DescriptionTxt3;
            FindViewById<TextView>(Resource.Id.description4).Text = _vm.DescriptionTxt4;

            // 改行文字で配列化
            var array = _vm.DescriptionTxt5.Split(new char[] {'\n', '\n'}, StringSplitOptions.RemoveEmptyEntries);

            // 配列数が固定 + 表示テキストのメッセージごとに - 1
            if (array.Length == 5)
            {
                FindViewById<TextView>(Resource.Id.description5_plus1).Text = "・";
                FindViewById<TextView>(Resource.Id.description5_plus2).Text = "・";
                FindViewById<TextView>(Resource.Id.description5_plus3).Text = "・";
                FindViewById<TextView>(Resource.Id.description5_plus4).Text = "・";
                FindViewById<TextView>(Resource.Id.description5_plus5).Text = "・";

                FindViewById<TextView>(Resource.Id.description5_plus1_minus1).Text = array[0].Substring(1);
                FindViewById<TextView>(Resource.Id.description5_plus2_minus1).Text = array[1].Substring(1);
                FindViewById<TextView>(Resource.Id.description5_plus3_minus1).Text = array[2].Substring(1);
                FindViewById<TextView>(Resource.Id.description5_plus4_minus1).Text = array[3].Substring(1);
                FindViewById<TextView>(Resource.Id.description5_plus5_minus1).Text = array[4].Substring(1);
            }

            FindViewById<TextView>(Resource.Id.description_balloon).Text = ApplicationInformation.instance().DisplayReceiptKey;

            FindViewById<TextView>(Resource.Id.description_telNo).Text = _vm.PhoneTxt;
            var PhoneNo = FindViewById<TextView>(Resource.Id.description_telNo2);
            PhoneNo.Text = _vm.PhoneTxt2;
            // The dial URI is built once from the label's text at this point.
            var call_phone = "tel:" + PhoneNo.Text;
            PhoneNo.Click += (a, b) =>
            {
                var uri = global::Android.Net.Uri.Parse(call_phone);
                // ActionDial opens the dialer with the number filled in; it does not place the
                // call.
                var intent = new Intent(Intent.ActionDial, uri);
                StartActivity(intent);
            };

            var layout = FindViewById<ViewGroup>(Resource.Id.layout);
            SetBarColor(layout, Resource.Id.footer);
            SetSpaceColor(layout, Resource.Id.space_button);

            var returnButtonTpTop = FindViewById<Button>(Resource.Id.next_button);
            returnButtonTpTop.Text = "トップに戻る";
            // Set from CommitCanExecute here. CheckCanExecute at the end of OnCreate can later
            // change it through CanNext, which targets the same next_button.
            returnButtonTpTop.Enabled = _vm.CommitCanExecute;

            returnButtonTpTop.Click += (s, e) =>
            {
                // Taps are ignored when the activity is not running or while a view model event is
                // still awaited.
                if (!_IsRunning)
                {
                    return;
                }
                if (_WaitingEvent)
                {
                    return;
                }

                // Saved client data is cleared before returning to A010, and Finish removes this
                // screen from the back stack.
                ApplicationInformation.instance().ClearClientSaveData();

                NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
                Finish();

            };

            _vm.CheckCanExecute();
        }
        #endregion

        public void EventDidHappen(string eventName, object args)
        {
        }


    }
}
