/*
 * Shows a photo that was just taken of an identity document and lets the user either retake it or
 * accept it and move on. OnCreate decodes the view model's image bytes, reports a screen ID for
 * analytics and wires the two buttons. The accept button either advances to the next shot, jumps
 * to F010, or asks for confirmation before sending the application and opening J010. _State,
 * _NextPage and the _Title/_Message/button fields hold the pending dialog, so OnPause can close it
 * and OnResume can rebuild it from those fields.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using FenlaRex.Android.Utility;
using FenlaRex.Android.Views;
using FenlaRex.PCL;
using FenlaRex.PCL.Messages;
using System.Threading;
using System.Threading.Tasks;

namespace FenlaRex.Android.Pages
{
    [Activity(Label = "E011Activity", Exported = false, ScreenOrientation = ScreenOrientation.Landscape, Theme = "@style/AppTheme.Fullscreen")]
    public class E011Activity : BaseActivity, ViewControllerInterface
    {
        /// <summary>
        /// Created only on the first-run path of OnCreate; the button handlers and the dialog
        /// actions all read it.
        /// </summary>
        private E011ViewModel _vm;
        /// <summary>
        /// Decides both the dialog title style and where the OK button leads. It starts as E010 and
        /// is changed to J010 only by the confirm-send branch, and nothing resets it afterwards.
        /// </summary>
        private string _NextPage = "E010";
        const string KEY_STATE = "State";
        const int STATE_IDLE = 0;
        const int STATE_MOVING = 1;

        // アラートに表示する文字列
        const string KEY_MSG_TITLE = "Title";
        const string KEY_MSG_MESSAGE = "Message";
        const string KEY_MSG_OK_BUTTON = "OkButton";
        const string KEY_MSG_CANCEL_BUTTON = "CancelButton";
        const string KEY_NEXT_PAGE = "NextPage";
        const string KEY_BITMAP = "Bitmap";

        /// <summary>
        /// STATE_MOVING while a dialog is pending. ShowMovingDialog shows nothing in any other
        /// state, and each dialog button sets it back to STATE_IDLE.
        /// </summary>
        int _State = STATE_IDLE;
        string _Title;
        string _Message;
        string _OkButton;
        string _CancelButton;

        /// <summary>
        /// Holds the dialog currently on screen so that DismissMovingDialog can close it when the
        /// activity pauses.
        /// </summary>
        AlertDialog _Dialog;
        Bitmap _Bitmap;

        /// <summary>
        /// Padding in pixels, applied to all four sides of the custom title used for the J010
        /// confirmation dialog.
        /// </summary>
        const int TITLE_PADDING = 46;

        public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
        {

        }

        public override void OnUserInteraction()
        {
            // セッションタイマ更新.
            SetSession(this.GetType().Name);
        }

        public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
        {

        }

        public void NextPageReady(object sender, EventArgs args)
        {

        }

        /// <summary>
        /// Hides any progress indicator and shows the error. Only when the user confirms and the
        /// error is a session timeout are the client's saved data cleared and the A010 screen
        /// opened.
        /// </summary>
        public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
        {
            DismissProgress();
            var isOk = await NativeUtility.ShowAlert(this, args.Message, "");
            if (isOk && args.SessionTimeout)
            {
                ApplicationInformation.instance().ClearClientSaveData();
                NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
            }
        }

        public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
        {

        }

        /** タイトルバーの戻るボタンを押した場合の処理. */
        protected override void CommandBack()
        {
            // The view model decides whether leaving is allowed; if it refuses, the screen stays
            // open. The retake button uses this same path.
            if (_vm.CanGoBack())
            {
                Finish();
            }
        }

        /** 生成時処理. */
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Returns right after the base setup, so no view, view model or handler is created in
            // this case.
            if (_IsWinDeth)
            {
                return;
            }
            SetSession(this.GetType().Name);
            Window.AddFlags(WindowManagerFlags.Fullscreen);
            RequestWindowFeature(WindowFeatures.NoTitle);

            SetContentView(Resource.Layout.E011Container);

            // Views, the view model and the click handlers are set up only when there is no saved
            // state or the saved state is idle.
            if (savedInstanceState == null || savedInstanceState.GetInt(KEY_STATE) == STATE_IDLE)
            {
                // 初めてのOnCreateならばダイアログを表示しない
                _vm = new E011ViewModel(this);
                // With no image bytes there is nothing to check, so the activity closes at once.
                if (_vm.Image == null)
                {
                    // 画像が空だった場合はリストに戻る
                    Finish();
                    return;
                }
                // The attention message text, not the guide type, selects the analytics screen ID.
                LogAnalytics(_vm.GetAttentionMessage().Message);

                // 撮影時にカメラを回頭しなければ画像は必ず横向きのはず
                var bitmap = BitmapFactory.DecodeByteArray(_vm.Image, 0, _vm.Image.Length);
                // DecodeByteArray returns null for bytes it cannot decode. In that case the image
                // view stays empty and _Bitmap stays null.
                if (bitmap != null)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.image);
                    imageView.SetImageBitmap(bitmap);
                    _Bitmap = bitmap;
                }

                var cancel = FindViewById<PhotoCheckNgButton>(Resource.Id.cancelButton);
                cancel.Click += (s, e) =>
                {
                    CommandBack();
                };
                var next = FindViewById<PhotoCheckOkButton>(Resource.Id.nextButton);
                next.Click += (s, e) =>
                {
                    LogAnalyticsModal();
                    // The modal screen ID is logged before this check, so it is sent even when the
                    // tap is ignored.
                    if (!_IsRunning)
                    {
                        return;
                    }
                    // A true result leads to an attention dialog with only an OK button. Its OK
                    // action follows _NextPage, so it goes to E010 unless the confirm branch set
                    // J010 earlier.
                    if (_vm.IncrimentIndex())
                    {
                        var msg = _vm.GetAttentionMessage();
                        _Title = msg.Title;
                        _Message = msg.Message;
                        _OkButton = msg.okButton;
                        _CancelButton = null;
                        _State = STATE_MOVING;
                        ShowMovingDialog();
                    }
                    else
                    {
                        // When this check passes, the confirmation dialog is skipped: the continue
                        // data is saved and F010 opens directly.
                        if (_vm.CheckH010Input())
                        {
                            // 次ページへ
                            _vm.SaveContinueData();
                            // 在留カードが完成したので反映
                            NativeUtility.NavigateTo(this, "F010", NativeUtility.DIRECTION.FORWARD);
                            Finish();
                        }
                        else
                        {
                            // 確認送信画面へ
                            var msg = _vm.ConfimSendMessage();
                            _Title = msg.Title;
                            _Message = msg.Message;
                            _OkButton = msg.okButton;
                            _CancelButton = msg.cancelButton;
                            _NextPage = "J010";
                            _State = STATE_MOVING;
                            ShowMovingDialog();
                        }
                    }
                };
            }

            // タイトルのセット
            FindViewById<TextView>(Resource.Id.topText).Text = "撮影した画像を確認してください。";
        }

        /// <summary>
        /// 注意メッセージ表示.
        /// </summary>
        void ShowMovingDialog()
        {
            // The state guard lets OnResume call this method on every resume and still show a
            // dialog only while one is pending.
            if (_State == STATE_MOVING)
            {
                var builder = new AlertDialog.Builder(this, Resource.Style.ModalDialog);
                // The J010 confirmation gets a larger custom title view, and every other dialog
                // uses the plain builder title.
                if (_NextPage.Equals("J010"))
                {
                    TextView titleView = new TextView(this);
                    titleView.Text = _Title;
                    titleView.TextSize = 22;
                    titleView.SetTextColor(Colors.titleColor);
                    titleView.SetPadding(TITLE_PADDING, TITLE_PADDING, TITLE_PADDING, TITLE_PADDING);
                    builder.SetCustomTitle(titleView);
                }
                else
                {
                    builder.SetTitle(_Title);
                }
                builder.SetMessage(_Message);
                // Moves the state back to idle first, so a later resume will not reopen this
                // dialog.
                builder.SetPositiveButton(_OkButton, (s, e) =>
                {
                    _State = STATE_IDLE;
                    if (_NextPage.Equals("J010"))
                    {
                        _vm.SaveContinueData();
                        ShowProgress();
                        // Navigation to J010 waits for the send callback, and this activity is not
                        // finished on this path.
                        _vm.SendApplication((sender, eventArgs) =>
                        {
                            NativeUtility.NavigateTo(this, "J010", NativeUtility.DIRECTION.FORWARD);
                        });
                    }
                    else
                    {
                        NativeUtility.NavigateTo(this, "E010", NativeUtility.DIRECTION.FORWARD);
                        Finish();
                    }
                });
                // Cancelling only makes the state idle. _NextPage stays J010 and the user stays on
                // this screen.
                if (_CancelButton != null)
                {
                    builder.SetNegativeButton(_CancelButton, (s, e) =>
                    {
                        _State = STATE_IDLE;
                    });
                }
                // Because the dialog cannot be dismissed by back or by tapping outside it, the
                // state changes only through its buttons or through OnPause.
                builder.SetCancelable(false);
                _Dialog = builder.Show();
            }
        }

        /// <summary>
        /// 注意メッセージを閉じる.
        /// </summary>
        void DismissMovingDialog()
        {
            // The field is cleared after disposal, so a second call, or a call with no dialog
            // shown, does nothing.
            if (_Dialog != null)
            {
                _Dialog.Dismiss();
                _Dialog.Dispose();
                _Dialog = null;
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            if (_IsWinDeth)
            {
                return;
            }

            // The dialog is closed but _State is left unchanged, which lets OnResume rebuild the
            // same dialog from the saved fields.
            DismissMovingDialog();
        }

        protected override async void OnResume()
        {
            base.OnResume();
            if (_IsWinDeth)
            {
                return;
            }

            // The 100 ms sleep runs on a pool thread, so the UI thread is not blocked while
            // waiting.
            await Task.Run(() =>
            {
                // 0.1秒待たないとダイアログが出ない場合がある
                Thread.Sleep(100);
            });
            // A pause during the wait has already dismissed the dialog; the next resume shows it.
            if (_IsRunning)
            {
                ShowMovingDialog();
            }
        }

        public void EventDidHappen(string eventName, object args)
        {

        }

        /** 画面IDをログに送る. */
        void LogAnalytics(string doctype)
        {
            // Checks run in order and the first substring match wins. A message that matches none
            // of them reports no screen.
            if (doctype.Contains("マイナンバーカードの表面を、"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E021", null);
            }
            else if (doctype.Contains("マイナンバーカードの裏面を、"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E023", null);
            }
            else if (doctype.Contains("マイナンバー通知カードの表面を、"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E061", null);
            }
            else if (doctype.Contains("マイナンバー通知カードの裏面を、"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E063", null);
            }
            else if (doctype.Contains("運転免許証の表面を、"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E011", null);
            }
            else if (doctype.Contains("運転免許証の裏面を、"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E013", null);
            }
            else if (doctype.Contains("パスポートの表面"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E031", null);
            }
            else if (doctype.Contains("パスポートの所持人記入欄"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E033", null);
            }
            else if (doctype.Contains("在留カードの表面を、"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E051", null);
            }
            else if (doctype.Contains("在留カードの裏面を、"))
            {
                mFirebaseAnalytics.SetCurrentScreen(this, "E053", null);
            }
        }

        /** 画面IDをログに送る. */
        void LogAnalyticsModal()
        {
            // The front and back of each document share one modal screen ID. Guide values not
            // listed here report nothing.
            switch (_vm.Guide)
            {
                case ShootingDetail.GuideType.MNFront:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E024", null);
                    break;
                case ShootingDetail.GuideType.MNBack:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E024", null);
                    break;
                case ShootingDetail.GuideType.NotifFront:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E064", null);
                    break;
                case ShootingDetail.GuideType.NotifBack:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E064", null);
                    break;
                case ShootingDetail.GuideType.LicenseFront:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E014", null);
                    break;
                case ShootingDetail.GuideType.LicenseBack:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E014", null);
                    break;
                case ShootingDetail.GuideType.PassportFront:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E034", null);
                    break;
                case ShootingDetail.GuideType.PassportBack:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E034", null);
                    break;
                case ShootingDetail.GuideType.ResidenceFront:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E054", null);
                    break;
                case ShootingDetail.GuideType.ResidenceBack:
                    mFirebaseAnalytics.SetCurrentScreen(this, "E054", null);
                    break;
            }
        }
    }
}
