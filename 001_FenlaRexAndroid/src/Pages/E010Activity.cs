/*
 * Runs a full-screen landscape camera screen that shows guidance for the document type chosen by
 * the view model, previews the camera on a SurfaceView and hands each captured JPEG to the view
 * model. OnCreate fills the guide texts and images from _vm.Guide and then calls StartCamera,
 * which checks the camera permission. startPreview opens and configures the camera, and
 * SurfaceCreated, SurfaceChanged and OnResume start it again as the surface and activity lifecycle
 * change. The shoot button, hooked by EnableButton, calls TakePicture; OnPictureTaken flips the
 * image by 180 degrees when needed, saves it through _vm.SaveImage, and lets _vm.WaitResult decide
 * between moving to E011 and resuming the preview. The picture size, the preview size and the
 * on-screen width of the preview are derived from one another through shared fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Telephony;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using FenlaRex.Android.Utility;
using FenlaRex.Android.Views;
using FenlaRex.PCL;
using FenlaRex.PCL.Messages;
using Camera = Android.Hardware.Camera;

namespace FenlaRex.Android.Pages
{
    [Activity(Theme = "@style/AppTheme.Fullscreen", ScreenOrientation = ScreenOrientation.Landscape, Label = "E010Activity", Exported = false)]
    public class E010Activity : BaseActivity, ISurfaceHolderCallback, global::Android.Hardware.Camera.IAutoFocusCallback, global::Android.Hardware.Camera.IPictureCallback, ViewControllerInterface
    {
        /// <summary>
        /// Request code passed to RequestPermissions in StartCamera and matched again in
        /// OnRequestPermissionsResult, so permission results for other codes go to the base class.
        /// </summary>
        const int REQUEST_CAMERA_PERMISSION = 1;
        /// <summary>
        /// JPEG quality used when OnPictureTaken recompresses a picture it had to flip; pictures
        /// that need no flip are saved as the camera delivered them.
        /// </summary>
        const int JPEG_QUALITY = 80;


        /// <summary>
        /// Display rotation in degrees computed by SetCameraDisplayOrientation; OnPictureTaken
        /// flips the captured image only when this is 180.
        /// </summary>
        int _Rotation;
        E010ViewModel _vm;
        #region ViewModel Interface
        /// <summary>
        /// The view-model callbacks below are left empty on this screen, except PageError, which
        /// handles page errors and session timeouts.
        /// </summary>
        public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
        {
        }
        public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
        {
        }
        public override void OnUserInteraction()
        {
            // Refreshes the session under this activity's class name on every user interaction.
            SetSession(this.GetType().Name);
        }
        public void NextPageReady(object sender, EventArgs args)
        {
        }
        public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
        {
            // The progress shown by OnPictureTaken is dismissed first, so the alert is not covered
            // by it.
            DismissProgress();
            // Navigation to A010 happens only when the alert returns true and the error is a
            // session timeout; any other error just leaves the user on the camera screen.
            if (await NativeUtility.ShowAlert(this, args.Message, "") && args.SessionTimeout)
            {//ユーザーへの通知が完了しかつタイムアウトだったら
                ApplicationInformation.instance().ClearClientSaveData();
                NativeUtility.NavigateTo(this, "A010",NativeUtility.DIRECTION.FORWARD, 0);
            }
        }

        public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
        {
        }
        #endregion
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // When the base class's _IsWinDeth flag is set, no layout, view model or camera is set
            // up, and OnResume, OnPause and OnWindowFocusChanged return early for the same reason.
            if (_IsWinDeth)
                return;
            SetSession(this.GetType().Name);
            Window.AddFlags(WindowManagerFlags.Fullscreen);
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.E010);
            try
            {
                // If the view model cannot be built, the task is moved to the back and setup
                // stops, so no camera is opened and no buttons are wired.
                _vm = new E010ViewModel(this);
            }
            catch (Exception)
            {
                MoveTaskToBack(true);
                return;
            }
            FindViewById<FrameLayout>(Resource.Id.action_bar).SetBackgroundColor(Utility.Colors.ShootingBgColor);
            FindViewById<LinearLayout>(Resource.Id.tips).SetBackgroundColor(Color.Black);
            FindViewById<LinearLayout>(Resource.Id.tipsbtm).SetBackgroundColor(Color.Black);
            var imgHead = FindViewById<ImageView>(Resource.Id.imgGuideHead);
            imgHead.Visibility = ViewStates.Visible;
                
            var imgPic = FindViewById<ImageView>(Resource.Id.imgGuide);
            var txtFindHeader = FindViewById<TextView>(Resource.Id.txtFindHeader);
            txtFindHeader.SetTextColor(Utility.Colors.PhotoTextColor);
            var txtTitlte = FindViewById<TextView>(Resource.Id.txtTitle);
            txtTitlte.SetTextColor(Utility.Colors.PhotoTextColor);
            var txtGuide = FindViewById<TextView>(Resource.Id.txtGuide);
            txtGuide.SetTextColor(Utility.Colors.PhotoTextColor);
            DisplayMetrics displayMetrics = Resources.DisplayMetrics;
            int height = displayMetrics.HeightPixels;
            // Left padding is 15% of the screen height in pixels; on a display 1080 pixels high
            // this is Convert.ToInt32(162.0) = 162.
            txtGuide.SetPadding(Convert.ToInt32(height * 0.15), 0, 0, 0);

            // Each known guide type sets its own header image, sample picture, texts and, for most
            // types, an analytics screen name; the trapezoid types and the special permanent
            // residence types set no screen name.
            switch (_vm.Guide)
            {
                case ShootingDetail.GuideType.MNFront:
                    imgHead.SetImageResource(Resource.Drawable.head_my_aa);
                    imgPic.SetImageResource(Resource.Drawable.guide_myno);
                    txtFindHeader.Text = "マイナンバーカード(表面)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "● マイナンバーカードの表面を、青枠内に収めて撮影してください。";
                    txtGuide.Text += "\n● ピントが合わない場合は、スマートフォンを券面より少し離して、ピントが合う位置で撮影ください。";
                    mFirebaseAnalytics.SetCurrentScreen(this, "E020", null);
                    break;
                case ShootingDetail.GuideType.MNBack:
                    imgHead.SetImageResource(Resource.Drawable.head_my_ura);
                    imgPic.SetImageResource(Resource.Drawable.guide_myno2);
                    txtFindHeader.Text = "マイナンバーカード(裏面)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "● マイナンバーカードの裏面を、青枠内に収めて撮影してください。";
                    txtGuide.Text += "\n● ピントが合わない場合は、スマートフォンを券面より少し離して、ピントが合う位置で撮影ください。";
                    mFirebaseAnalytics.SetCurrentScreen(this, "E022", null);
                    break;
                case ShootingDetail.GuideType.MNTrapezoid:
                    imgHead.SetImageResource(Resource.Drawable.head_thic_my);
                    imgPic.SetImageResource(Resource.Drawable.guide_thic_my);
                    txtFindHeader.Text = "マイナンバーカード(厚み)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "● 表面が見えるようにマイナンバーカードを傾け、青色の枠内に収まるようにまっすぐ撮影してください。";
                    txtGuide.Text += "\n● ピントが合わない場合は、スマートフォンを券面より少し離して、ピントが合う位置で撮影ください。";
                    break;
                case ShootingDetail.GuideType.NotifFront:
                    imgHead.SetImageResource(Resource.Drawable.head_tsuchi_aa);
                    imgPic.SetImageResource(Resource.Drawable.guide_tsuchi);
                    txtFindHeader.Text = "マイナンバー通知カード(表面)";
                    txtFindHeader.TextSize = 22;
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "● マイナンバー通知カードの表面を、青枠内に収めて撮影してください。";
                    txtGuide.Text += "\n● ピントが合わない場合は、スマートフォンを券面より少し離して、ピントが合う位置で撮影ください。";
                    mFirebaseAnalytics.SetCurrentScreen(this, "E060", null);
                    break;
                case ShootingDetail.GuideType.NotifBack:
                    imgHead.SetImageResource(Resource.Drawable.head_tsuchi_ura);
                    imgPic.SetImageResource(Resource.Drawable.guide_tsuchi2);
                    txtFindHeader.Text = "マイナンバー通知カード(裏面)";
                    txtFindHeader.TextSize = 22;
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "● マイナンバー通知カードの裏面を、青枠内に収めて撮影してください。";
                    txtGuide.Text += "\n● ピントが合わない場合は、スマートフォンを券面より少し離して、ピントが合う位置で撮影ください。";
                    mFirebaseAnalytics.SetCurrentScreen(this, "E062", null);
                    break;
                case ShootingDetail.GuideType.ResidenceFront:
                    imgHead.SetImageResource(Resource.Drawable.head_zairyu_aa);
                    imgPic.SetImageResource(Resource.Drawable.guide_zairyu);
                    txtFindHeader.Text = "在留カード(表面)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "在留カードの表面を、青枠内に収めて撮影してください。";
                    mFirebaseAnalytics.SetCurrentScreen(this, "E050", null);
                    break;
                case ShootingDetail.GuideType.ResidenceBack:
                    imgHead.SetImageResource(Resource.Drawable.head_zairyu_ura);
                    imgPic.SetImageResource(Resource.Drawable.guide_zairyu2);
                    txtFindHeader.Text = "在留カード(裏面)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "在留カードの裏面を、青枠内に収めて撮影してください。";
                    mFirebaseAnalytics.SetCurrentScreen(this, "E052", null);
                    break;
                case ShootingDetail.GuideType.ResidenceTrapezoid:
                    imgHead.SetImageResource(Resource.Drawable.head_thic_my);
                    imgPic.SetImageResource(Resource.Drawable.guide_thic_zairyu);
                    txtFindHeader.Text = "在留カード(厚み)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "表面が見えるように在留カードを傾け、青枠内に収めて撮影してください。";
                    break;
                case ShootingDetail.GuideType.LicenseFront:
                    imgHead.SetImageResource(Resource.Drawable.head_untenmenkyo_aa);
                    imgPic.SetImageResource(Resource.Drawable.guide_untenmenkyo);
                    txtFindHeader.Text = "運転免許証(表面)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "運転免許証の表面を、青枠内に収めて撮影してください。";
                    mFirebaseAnalytics.SetCurrentScreen(this, "E010", null);
                    break;
                case ShootingDetail.GuideType.LicenseBack:
                    imgHead.SetImageResource(Resource.Drawable.head_untenmenkyo_ura);
                    imgPic.SetImageResource(Resource.Drawable.guide_untenmenkyo2);
                    txtFindHeader.Text = "運転免許証(裏面)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "運転免許証の裏面を、青枠内に収めて撮影してください。";
                    mFirebaseAnalytics.SetCurrentScreen(this, "E012", null);
                    break;
                case ShootingDetail.GuideType.LicenseTrapezoid:
                    imgHead.SetImageResource(Resource.Drawable.head_thic_ud);
                    imgPic.SetImageResource(Resource.Drawable.guide_thic_untenmenkyo);
                    txtFindHeader.Text = "運転免許証(厚み)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "表面が見えるように運転免許証を傾け、青枠内に収めて撮影してください。";
                    break;
                case ShootingDetail.GuideType.SpecialPermanentResidenceCertificateFront:
                    imgHead.SetImageResource(Resource.Drawable.head_zairyu_aa);
                    imgPic.SetImageResource(Resource.Drawable.guide_electronic_registration_certificate);
                    txtFindHeader.Text = "特別永住者証明書(表面)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "特別永住者証明書の表面を、青枠内に収めて撮影してください。";
                    break;
                case ShootingDetail.GuideType.SpecialPermanentResidenceCertificateBack:
                    imgHead.SetImageResource(Resource.Drawable.head_special_ura);
                    imgPic.SetImageResource(Resource.Drawable.guide_electronic_registration_certificate2);
                    txtFindHeader.Text = "特別永住者証明書(裏面)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "特別永住者証明書の裏面を、青枠内に収めて撮影してください。";
                    break;
                case ShootingDetail.GuideType.SpecialPermanentResidenceCertificateTrapezoid:
                    imgHead.SetImageResource(Resource.Drawable.head_thic_my);
                    imgPic.SetImageResource(Resource.Drawable.guide_thic_electronic_registration_certificate);
                    txtFindHeader.Text = "特別永住者証明書(厚み)";
                    txtTitlte.Text = "を撮影します。";
                    txtGuide.Text = "表面が見えるように特別永住者証明書を傾け、青枠内に収めて撮影してください。";
                    break;
                default:
                    // Passport types keep the header visible with their own image; any other type
                    // not listed above hides the header image.
                    if (_vm.Guide == ShootingDetail.GuideType.PassportFront)
                        imgHead.SetImageResource(Resource.Drawable.head_passport);
                    else if (_vm.Guide == ShootingDetail.GuideType.PassportBack)
                        imgHead.SetImageResource(Resource.Drawable.head_passport_id);
                    else
                    {
                        imgHead.Visibility = ViewStates.Gone;
                        // These cleared texts are overwritten a few lines below by the view
                        // model's Description, so only the hidden header image stays in effect.
                        txtFindHeader.Text = "";
                        txtTitlte.Text = "";
                    }
                    // The sample picture comes from the view model as encoded image bytes; without
                    // them the guide picture is hidden.
                    if (_vm.SampleImage != null)
                    {
                        var bitmap = BitmapFactory.DecodeByteArray(_vm.SampleImage, 0, _vm.SampleImage.Length);
                        imgPic.SetImageBitmap(bitmap);
                    }
                    else
                        imgPic.Visibility = ViewStates.Gone;
                    txtFindHeader.Text = _vm.Description ;
                    txtTitlte.Text = "を撮影します。";
                    // Guide text is the Description joined directly with the fixed instruction,
                    // with no separator between them.
                    txtGuide.Text = _vm.Description + "青枠内に収めて撮影してください。";
                    break;
            }

            //戻るボタン入力チェック処理
            var btnBack = FindViewById<ShootBackButton>(Resource.Id.btnBack);
            // Back handling runs only while the button is enabled; it is disabled before
            // CommandBack so a second tap cannot start the back flow twice.
            btnBack.Click += (s, e) =>
                {
                    ShootBackButton btn = s as ShootBackButton; 
                    if (btn.Enabled)
                    {
                        // SDK data is cleared only when both EKYC_GAIN_TYPE and EKYC_DOC_TYPE
                        // equal "2".
                        if (ApplicationInformation.instance().EKYC_GAIN_TYPE == "2" && ApplicationInformation.instance().EKYC_DOC_TYPE == "2")
                        {
                            ApplicationInformation.instance().ClearSDKData();
                        }

                        btn.Enabled = false;
                        CommandBack();
                        // The marker is written after CommandBack has run, whether or not
                        // CommandBack actually finished the activity.
                        ApplicationInformation.instance().SetAppMetaData("_android_from_E010", "true");
                    }
                };
            ShootButton btnNext = FindViewById<ShootButton>(Resource.Id.btnNext);
            // The shoot button stays disabled until EnableButton runs after the preview has
            // started.
            btnNext.Enabled = false;

            // カメラ生成
            _HasAutoFocus = false;
            _HasAutoFocus = PackageManager.HasSystemFeature(PackageManager.FeatureCameraAutofocus);
            var preview = FindViewById<SurfaceView>(Resource.Id.cameraPreview);
            // Registering this activity as the surface callback makes SurfaceCreated,
            // SurfaceChanged and SurfaceDestroyed drive the camera together with StartCamera.
            preview.Holder.AddCallback(this);
            // If the surface is not ready yet, startPreview still opens the camera here and
            // SurfaceChanged binds the holder again once the surface exists.
            StartCamera();
        }
        protected override void OnResume()
        {
            base.OnResume();
            if (_IsWinDeth)
                return;
            // The NG count of the current shooting is reset to zero every time the screen resumes.
            ApplicationInformation.instance().GetNowShooting().NGNum = 0;
            // The camera is still open when the surface outlived the pause, so the preview that
            // OnPause stopped starts again here. Otherwise SurfaceCreated opens the camera again.
            if (_Camera != null)
                startPreview();
       }

        /// <summary>
        /// The handler is unhooked and the button disabled while paused. EnableButton restores both
        /// when the preview starts again, from OnResume or SurfaceCreated.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            if (_IsWinDeth)
                return;
            ShootButton btnNext = FindViewById<ShootButton>(Resource.Id.btnNext);
            btnNext.Click -= Button_Click;
            btnNext.Enabled = false;
            stopPreview();
        }
        protected override void CommandBack()
        {
            // The camera is released before the view model is told about the back press and the
            // activity finishes, so the device camera is not left open.
            if (_vm.CanGoBack())
            {   // カメラを閉じる

                StopCamera();
                if (ApplicationInformation.instance().ShootIndex > 0)
                {
                    _vm.PushBackButton();
                }
                else
                {
                    _vm.PushBackButton();
                }
                Finish();
            }
        }

        Camera _Camera = null;
        private void StopCamera()
        {
            // The preview is stopped before Release, and the field is set to null so that a later
            // startPreview opens the camera again instead of using the released one.
            if (_Camera != null)
            {
                stopPreview();
                _Camera.Release();
                _Camera = null;
            }
        }
        private async void StartCamera()
        {
            // On Android versions below M no permission check or preview start happens here; the
            // preview then starts only from SurfaceCreated.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                if (AndroidX.Core.Content.PermissionChecker.CheckSelfPermission(this, Manifest.Permission.Camera) == (int)Permission.Granted)
                {
                    startPreview();
                }
                else
                {
                    // The result arrives in OnRequestPermissionsResult, which starts the preview
                    // when access is granted.
                    RequestPermissions(new string[] { Manifest.Permission.Camera }, REQUEST_CAMERA_PERMISSION);
                }
            }
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode == REQUEST_CAMERA_PERMISSION)
            {
                // Only the first result is checked, since exactly one permission is requested.
                if (grantResults[0] == Permission.Granted)
                {
                    startPreview();
                }
                else
                {
                    if (grantResults[0] == Permission.Denied)
                    {
                        // False means the system will not show a rationale, for example after the
                        // user chose not to be asked again; the message is shown and the screen
                        // closes.
                        bool cameraRationale = ShouldShowRequestPermissionRationale(Manifest.Permission.Camera);
                        if (!cameraRationale)
                        {
                            MessageData message = ApplicationInformation.instance().GetMessage("MSG921");
                            NativeUtility.ShowAlert(this, message, "").ContinueWith(result =>
                            {
                                Finish();
                            });
                            return;
                        }

                        // When a rationale could still be shown, the same message is shown and the
                        // screen closes as well, so either denial path ends with Finish.
                        if (Manifest.Permission.Camera.Equals(permissions[0]))
                        {
                            MessageData message = ApplicationInformation.instance().GetMessage("MSG921");
                            NativeUtility.ShowAlert(this, message, "").ContinueWith(result =>
                            {
                                Finish();
                            });
                            return;
                        }
                    }
                }
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }

        }

        /// <summary>
        /// Works in two passes: when no camera is open it opens and configures one and then calls
        /// itself, and that second call takes the else branch and starts the preview because
        /// _PreviewIsRunning is still false.
        /// </summary>
        private void startPreview()
        {
            if (_Camera == null)
            {
                try
                {
                    // A failed open is swallowed, and the null check below leaves the screen
                    // without a camera and with the shoot button disabled.
                    _Camera = Camera.Open();
                }
                catch (Exception)
                {
                }
                if (_Camera == null)
                    return;

                Camera.Parameters parameters = _Camera.GetParameters();
                Camera.Size size = GetPictureSize(parameters);
                parameters.SetPictureSize(size.Width, size.Height);

                // The chosen picture size is kept because SetPreviewSize matches preview sizes to
                // its ratio and SetFrameLayoutPreviewSize scales the SurfaceView width from it.
                _SelectedPictureWidth = size.Width;
                _SelectedPictureHeight = size.Height;

                parameters.FocusMode = Camera.Parameters.FocusModeContinuousPicture;
                _Camera.SetParameters(parameters);
                // Camera id 0 is used for the orientation calculation, which also stores the
                // rotation that OnPictureTaken reads.
                SetCameraDisplayOrientation(this, 0, _Camera);

                var preview = FindViewById<SurfaceView>(Resource.Id.cameraPreview);
                _Camera.SetPreviewDisplay(preview.Holder);
                // Preview size is chosen after the picture size is stored, because it depends on
                // the picture ratio.
                SetPreviewSize();
                startPreview();

                // EnableButton runs again after the nested startPreview has already called it;
                // because it removes the handler before adding it, the shoot button still has only
                // one Click handler.
                EnableButton();
            }
            else
            {
                // A preview that is already running is left alone, so callers such as
                // SurfaceChanged and OnResume may call this repeatedly.
                if (!_PreviewIsRunning)
                {
                    _Camera.StartPreview();
                    _PreviewIsRunning = true;
                    EnableButton();
                }
            }
        }

        /// <summary>
        /// Set in OnCreate from the device feature list; the focus mode itself is always set to
        /// continuous picture in startPreview.
        /// </summary>
        bool _HasAutoFocus = false;
        /// <summary>
        /// Tracks whether StartPreview was called without a matching StopPreview, so that start and
        /// stop are each issued only once.
        /// </summary>
        bool _PreviewIsRunning = false;
        int _SelectedPictureWidth = 0;
        int _SelectedPictureHeight = 0;
        /// <summary>
        /// Widest picture width allowed when GetPictureSize falls back to its last rule.
        /// </summary>
        const int MAX_PICTURE_WIDTH = 8000;
        /// <summary>
        /// Size of the trimming frame, filled in OnWindowFocusChanged; zero until the window first
        /// gets focus.
        /// </summary>
        int _FrameLayoutPreviewWidth = 0;
        int _FrameLayoutPreviewHeight = 0;

        /// <summary>
        /// Picks the first supported size whose reduced ratio is 16:9 and whose pixel count is
        /// below the limit, then the first size of any ratio below the limit, and otherwise the
        /// widest size no wider than MAX_PICTURE_WIDTH with its smallest height. The order of
        /// SupportedPictureSizes decides which size wins within each rule.
        /// </summary>
        private global::Android.Hardware.Camera.Size GetPictureSize(global::Android.Hardware.Camera.Parameters parameters)
        {
            IList<global::Android.Hardware.Camera.Size> sizes = parameters.SupportedPictureSizes;

            foreach (var i in sizes)
            {
                // For 1920x1080 the GCD is 120, giving 16 and 9, and 1920*1080 = 2,073,600 pixels,
                // so that size is returned at once.
                var gcd = ComputeGCD(i.Width, i.Height);
                int width = i.Width / gcd;
                int height = i.Height / gcd;
                if (width == 16 && height == 9 && i.Width * i.Height < 5242880)
                {
                    return i;
                }
            }

            foreach (var i in sizes)
            {
                if (i.Width * i.Height < 5242880)
                {
                    return i;
                }
            }
            // Fallback: the largest width up to the limit, paired with the smallest height listed
            // for that width.
            int mw = sizes.Where(i => (i.Width <= MAX_PICTURE_WIDTH)).Select(i=>i.Width).Max();
            int mh = (sizes.Where(i => (i.Width == mw)).Select(i => i.Height)).Min();
            return new Camera.Size(_Camera, mw, mh) ;
        }

        /// <summary>
        /// The handler is removed before it is added, so repeated calls from startPreview,
        /// Button_Click and the error path in OnPictureTaken never attach it twice.
        /// </summary>
        private void EnableButton()
        {
            ShootButton button = FindViewById<ShootButton>(Resource.Id.btnNext);
            button.Click -= Button_Click;
            button.Click += Button_Click;
            button.Enabled = true;
            var btnBack= FindViewById<ShootBackButton>(Resource.Id.btnBack);                    
            btnBack.Enabled = true;
        }
        private void stopPreview()
        {
            // Stopping is skipped when there is no camera or no running preview, so calling this
            // twice or before the camera opens does nothing.
            if (_Camera != null && _PreviewIsRunning)
            {
                _Camera.StopPreview();
                _PreviewIsRunning = false;
            }
        }

        #region ISurfaceHolderCallback

        // SurfaceView初期化時処理
        public void SurfaceCreated(ISurfaceHolder holder)
        {
            // Opens the camera if SurfaceDestroyed released it, or only restarts the preview if
            // the camera is still open.
            startPreview();
        }

        /// <summary>
        /// Prefers preview sizes with the same aspect ratio as the chosen picture, compared by
        /// cross multiplication to avoid fractions; with a 1920x1080 picture, 1280x720 matches
        /// because 1280*1080 = 720*1920 = 1,382,400.
        /// </summary>
        private void SetPreviewSize()
        {
            var parameters = _Camera.GetParameters();
            IList<Camera.Size> sizes = parameters.SupportedPreviewSizes;

            var sameRatioSizes = sizes.Where(i => (i.Width * _SelectedPictureHeight) == (i.Height * _SelectedPictureWidth));
            if(sameRatioSizes.Count() > 0)
            {
                // The largest width and the largest height among the matching sizes are taken
                // separately, not from one size entry.
                int w = sameRatioSizes.Select(i => i.Width).Max();
                int h = sameRatioSizes.Select(i => i.Height).Max();
                parameters.SetPreviewSize(w, h);
            }
            else
            {
                // Without a ratio match, the widest supported preview size is used, with the
                // tallest height listed for that width.
                int w = sizes.Select(i => i.Width).Max();
                int h = sizes.Where(i => (i.Width == w)).Select(i => i.Height).Max();
                parameters.SetPreviewSize(w, h);
            }
            _Camera.SetParameters(parameters);
            // The SurfaceView width is recomputed here and again in OnWindowFocusChanged, so
            // whichever of the two runs last applies the size once both the picture size and the
            // frame size are known.
            SetFrameLayoutPreviewSize();
        }

        private void SetFrameLayoutPreviewSize()
        {
            // Nothing changes until both the picture size and the frame size are nonzero, which
            // also keeps the division below from dividing by zero.
            if (_SelectedPictureWidth != 0 && _SelectedPictureHeight != 0 && _FrameLayoutPreviewWidth != 0 && _FrameLayoutPreviewHeight != 0)
            {
                var surfaceView = FindViewById<SurfaceView>(Resource.Id.cameraPreview);
                var layoutParams = surfaceView.LayoutParameters;

                // The preview keeps the frame height and takes the picture's ratio for its width;
                // with a 900-pixel frame and a 1920x1080 picture the width is 900*1920/1080 =
                // 1600, multiplied before dividing so the integer result stays exact where
                // possible.
                var width = _FrameLayoutPreviewHeight * _SelectedPictureWidth / _SelectedPictureHeight;
                layoutParams.Width = width;
                layoutParams.Height = _FrameLayoutPreviewHeight;
                surfaceView.LayoutParameters = layoutParams;
            }
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            if (_IsWinDeth)
                return;
            // The frame's measured size is only reliable once the window has focus, so it is read
            // here rather than in OnCreate.
            var frameLayout = FindViewById<FrameLayout>(Resource.Id.trimming);
            _FrameLayoutPreviewWidth = frameLayout.Width;
            _FrameLayoutPreviewHeight = frameLayout.Height;
            SetFrameLayoutPreviewSize();
        }

        // SurfaceView変更時処理
        public void SurfaceChanged(ISurfaceHolder holder, global::Android.Graphics.Format format, int width, int height)
        {
            if (_Camera != null)
            {

                // Orientation, preview display and preview size are applied again on each surface
                // change, and startPreview restarts the preview only if it is stopped.
                SetCameraDisplayOrientation(this, 0, _Camera);
                _Camera.SetPreviewDisplay(holder);
                SetPreviewSize();
                startPreview();
            }
        }

        #endregion

        #region Button
        // 撮影ボタンクリック時処理
        private void Button_Click(object sender, EventArgs e)
        {
            // The button is disabled and unhooked before the capture, so a second tap cannot start
            // another TakePicture while one is in progress. Back is also blocked until the preview
            // is started again, or until TakePicture fails and both buttons are enabled again.
            if (_Camera != null)
            {
                ShootButton button = sender as ShootButton;
                button.Enabled = false;
                button.Click -= Button_Click;
                var btnBack = FindViewById<ShootBackButton>(Resource.Id.btnBack);
                btnBack.Enabled = false;
                try
                {
                    // Only the JPEG callback is given; the shutter and raw callbacks are null, so
                    // the result arrives in OnPictureTaken.
                    _Camera.TakePicture(null, null, this);
                }
                catch (Exception)
                {
                    // If TakePicture throws, both buttons are enabled again so the user can retry.
                    EnableButton();
                }
            }
        }
        #endregion

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            // Releasing the camera here makes the next SurfaceCreated open a fresh camera through
            // startPreview.
            StopCamera();
        }

        public void OnAutoFocus(bool success, Camera camera)
        {
        }

        public async void OnPictureTaken(byte[] data, Camera camera)
        {
            // The preview stays stopped while the image is saved and is started again only if the
            // result asks for a retake.
            stopPreview();
            var parameters = _Camera.GetParameters();
            // Width and height sent to SaveImage are the picture size configured in startPreview,
            // not the size of the decoded image.
            var size = parameters.PictureSize;
            ShowProgress();
            var waitResult = true;
            // Decoding, flipping and saving run on a thread-pool thread so the UI thread stays
            // free while the progress indicator is shown.
            await Task.Run(async () =>
            {
                if (_Rotation == 180)
                {
                    Matrix matrix = new Matrix();
                    // Scaling by -1 on both axes turns the image by 180 degrees, which makes up
                    // for a display rotation of 180; the flipped bitmap is then encoded again as
                    // JPEG.
                    matrix.PreScale(-1.0f, -1.0f);
                    var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                    var dstBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, false);
                    using (MemoryStream mem = new MemoryStream())
                    {
                        if (await dstBitmap.CompressAsync(Bitmap.CompressFormat.Jpeg, JPEG_QUALITY, mem))
                        {
                            waitResult = _vm.SaveImage(mem.ToArray(), size.Width, size.Height);
                        }
                        else
                        {
                            NativeUtility.ShowToast(this, "CompressAsync return FALSE");
                        }
                    }
                    bitmap?.Dispose();
                    bitmap = null;
                    dstBitmap?.Dispose();
                    bitmap = null;
                }
                else
                    waitResult = _vm.SaveImage(data, size.Width, size.Height);
            });
            // When saving fails the method returns here, without waiting for a result and with the
            // preview left stopped.
            if (!waitResult)
            {
                return;
            }

            // The callback decides the next step: on success or an ignorable failure it moves on
            // to E011, the ignorable case showing the message first; any other failure shows the
            // message and starts the preview again.
            _vm.WaitResult(async (s, ea) =>
                {
                    DismissProgress();

                    if (ea.Success)
                    {
                        NativeUtility.NavigateTo(this, "E011", NativeUtility.DIRECTION.FORWARD, 0);
                    }
                    else
                    {
                        if (ea.Ignore)
                        {
                            await NativeUtility.ShowAlert(this, ea.Message, "");
                            NativeUtility.NavigateTo(this, "E011", NativeUtility.DIRECTION.FORWARD, 0);
                        }
                        else
                        {
                            await NativeUtility.ShowAlert(this, ea.Message, "");
                            RunOnUiThread(() =>
                            {
                                // startPreview with the camera still open restarts the preview and
                                // calls EnableButton, which re-hooks the shoot button that was
                                // unhooked before the capture.
                                stopPreview();
                                startPreview();
                            });
                        }
                    }
                });
        }

        /// <summary>
        /// Computes the display orientation the Android camera needs from the sensor mounting angle
        /// and the current screen rotation, then applies it and stores it in _Rotation.
        /// </summary>
        public void SetCameraDisplayOrientation(Activity activity, int cameraId, Camera camera)
        {
            Camera.CameraInfo info = new Camera.CameraInfo();
            Camera.GetCameraInfo(cameraId, info);
            SurfaceOrientation rotation = activity.WindowManager.DefaultDisplay.Rotation;
            int degrees = 0;
            switch (rotation)
            {
                case SurfaceOrientation.Rotation0: degrees = 0;
                    break;
                case SurfaceOrientation.Rotation90: degrees = 90;
                    break;
                case SurfaceOrientation.Rotation180: degrees = 180;
                    break;
                case SurfaceOrientation.Rotation270: degrees = 270;
                    break;
                default: degrees = 0;
                    break;
            }

            int result;
            if (info.Facing == global::Android.Hardware.CameraFacing.Front)
            {
                // Front cameras add the screen rotation and then mirror the result: with a sensor
                // at 270 and a screen at 90 degrees, (270 + 90) % 360 = 0, and (360 - 0) % 360 =
                // 0.
                result = (info.Orientation + degrees) % 360;
                result = (360 - result) % 360;  // compensate the mirror
            }
            else
            {
                // Back cameras subtract the screen rotation, adding 360 to keep the value
                // positive: a sensor at 90 with a screen at 270 gives (90 - 270 + 360) % 360 =
                // 180, which makes OnPictureTaken flip the captured image.
                result = (info.Orientation - degrees + 360) % 360;
            }

            _Rotation = result;
            camera.SetDisplayOrientation(result);
        }

        /// <summary>
        /// Euclid's algorithm, used to reduce a picture size to its simplest ratio:
        /// ComputeGCD(1920, 1080) goes through (1080, 840), (840, 240), (240, 120) and (120, 0) and
        /// returns 120.
        /// </summary>
        static int ComputeGCD(int a, int b)
        {
            if (b == 0)
                return a;
            else
                return ComputeGCD(b, a % b);
        }
        /// <summary>
        /// Events from the view controller interface are ignored on this screen.
        /// </summary>
        public void EventDidHappen(string eventName, object args)
        {
        }

    }
}
