/*
 * Common base for the app's pages. OnCreate sets up analytics and crash reporting, and marks the
 * activity when no settings are loaded so that OnResume sends the user to A000 instead. Each
 * resume re-attaches the back button, keeps a progress dialog ready, applies the navigation colors
 * and re-arms the hardware Back key after a one-second delay; each pause disarms it. Subclasses
 * override CommandBack and call the helpers for the session timer, progress display, breadcrumb
 * highlighting, view recoloring, keyboard handling and AppsFlyer events. Uncaught exceptions are
 * logged, sent to the server unless already in an error state, and then passed to the platform's
 * own handler.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;
using AndroidX.AppCompat.App;
using Google.Android.Material.AppBar;
using Java.Lang;
using Android.Graphics;
using Com.Appsflyer;
using Firebase.Analytics;
using System.Threading.Tasks;

namespace FenlaRex.Android.Pages
{
    [Activity(Label = "BaseActivity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class BaseActivity : AppCompatActivity, Thread.IUncaughtExceptionHandler
	{
		protected ProgressDialog _ProgressDialog;
		protected Thread.IUncaughtExceptionHandler _DefaulUncaughtExceptionHandler;
		/// <summary>
		/// True only between OnResume and OnPause; subclass click handlers check it to ignore taps
		/// while paused.
		/// </summary>
		protected bool _IsRunning;
		/// <summary>
		/// Set by subclasses while waiting on a view-model result; their click handlers do nothing
		/// while it is true.
		/// </summary>
		protected bool _WaitingEvent;
		protected FirebaseAnalytics mFirebaseAnalytics;
		/// <summary>
		/// Set when no settings are loaded; pause handling is skipped and resume redirects to A000.
		/// </summary>
		protected bool _IsWinDeth;
        /// <summary>
        /// Hardware Back acts only while this is true; it is set one second after each resume and
        /// cleared on pause.
        /// </summary>
        bool _HWBackIsEnabled;
        private System.Threading.Timer _Timer;
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Subclasses use this instance, for example to record the current screen name.
			mFirebaseAnalytics = FirebaseAnalytics.GetInstance(this);

			// The platform's handler is kept so that UncaughtException can pass the crash on
			// after logging it; an earlier activity hands over the one it kept, so activities do
			// not chain. Each OnCreate replaces the process-wide handler with the newest activity.
			_DefaulUncaughtExceptionHandler = Thread.DefaultUncaughtExceptionHandler is BaseActivity previous ? previous._DefaulUncaughtExceptionHandler : Thread.DefaultUncaughtExceptionHandler;
			Thread.DefaultUncaughtExceptionHandler = this;

			Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
			ApplicationInformation appInfo = ApplicationInformation.instance();
			// Without settings the page cannot be built, so a placeholder view is shown until
			// OnResume redirects.
			if (appInfo.settingJson == null)
			{
				_IsWinDeth = true;
				TextView textView = new TextView(this);
				textView.Text = ".";

				SetContentView(textView);
			}
			System.Net.ServicePointManager.ServerCertificateValidationCallback +=

				(se, cert, chain, sslerror) =>
				{
					return sslerror == System.Net.Security.SslPolicyErrors.None;
				};
            // The handler is static, so removing it before adding it keeps one subscription
            // however many activities are created.
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomainOnUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
        }

        static void CurrentDomainOnUnhandledException(
            object sender,
            UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();

            if (!appInfo.isError)
            {
                // Wait blocks the failing thread until the upload task ends, and no log is sent
                // while isError is already set.
                Task.Run(async () => { await ApplicationInformation.instance().sendErrorLog(appInfo.PageID, unhandledExceptionEventArgs.ExceptionObject.ToString()); }).Wait();
            }
        }

        /// <summary>
        /// The method is async void, so callers continue before the alert is dismissed; the message
        /// text comes from the error key.
        /// </summary>
        protected async void DisplayError(string errorKey, string nextActivity = "")
		{
			ApplicationInformation appInfo = ApplicationInformation.instance();
			await NativeUtility.ShowAlert(this, appInfo.GetMessage(errorKey), nextActivity);
		}



		protected override void OnPause()
		{
			base.OnPause();
			if (_IsWinDeth)
			{
				return;
			}
			// Handlers then ignore taps, and Back stays off until the next resume arms it again.
			_IsRunning = false;
			DisableHWBack();
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			// Dismissing here keeps the dialog from outliving the activity's window.
			_ProgressDialog?.Dismiss();
		}


		protected void SetSession(string activity_name)
		{
			SessionTimeoutHandler.Start(this, activity_name);
		}

		protected override void OnResume()
		{
			SessionTimeoutHandler.userInteraction();
			base.OnResume();
			if (_IsWinDeth)
			{
				// A page with no settings is replaced by A000 and closed.
				global::Android.Content.Intent intent = new global::Android.Content.Intent(this, typeof(A000Activity));
				StartActivity(intent);
				Finish();
				return;
			}
            _IsRunning = true;
			ImageButton back_button = FindViewById<ImageButton>(Resource.Id.back_button);
			// HasOnClickListeners stops a second handler from being added on each resume.
			if (back_button != null && !back_button.HasOnClickListeners)
			{
				back_button.Click += (s, e) =>
				{
					CommandBack();
				};
			}

			RunOnUiThread(delegate
			{
				// OnResume runs on the UI thread, so this delegate runs at once and
				// _ProgressDialog is set before SetCancelable. A dialog that is already showing is
				// kept rather than replaced.
				if (_ProgressDialog == null || !_ProgressDialog.IsShowing)
				{
					_ProgressDialog = new CustomProgressDialog(this);
				}
			});
			_ProgressDialog.SetCancelable(false);

			EnableHWBack();

			// The ?. operators allow layouts that lack a title or toolbar.
			FindViewById<TextView>(Resource.Id.pageTitle)?.SetTextColor(Colors.NavigationStrColor);
			FindViewById<CollapsingToolbarLayout>(Resource.Id.toolbar_layout)?.SetBackgroundColor(Colors.NavigationColor);
			FindViewById<CollapsingToolbarLayout>(Resource.Id.toolbar_layout)?.SetContentScrimColor((int)Colors.NavigationColor);

			if ((int)global::Android.OS.Build.VERSION.SdkInt >= 21)
			{
				this.Window.SetStatusBarColor(Colors.NavigationColor);
			}

			if (back_button != null)
			{
				// API 21 and above tint ic_back_back directly. Older versions tint ic_back with a
				// state list whose pressed and not-pressed colors are both the navigation text
				// color.
				if ((int)global::Android.OS.Build.VERSION.SdkInt >= 21)
				{
					var wrappedBackIcon = AndroidX.Core.Graphics.Drawable.DrawableCompat.Wrap(AndroidX.Core.Content.ContextCompat.GetDrawable(this, Resource.Drawable.ic_back_back));
					wrappedBackIcon.SetTint(Colors.NavigationStrColor);
					
					if (back_button != null)
					{
						back_button.SetImageDrawable(wrappedBackIcon);
                    }
				}
				else
				{

					var wrappedBackButton = AndroidX.Core.Graphics.Drawable.DrawableCompat.Wrap(AndroidX.Core.Content.ContextCompat.GetDrawable(this, Resource.Drawable.ic_back));
					AndroidX.Core.Graphics.Drawable.DrawableCompat.SetTintList(
							wrappedBackButton,
							new global::Android.Content.Res.ColorStateList(new int[][]
								{
									new int[] { global::Android.Resource.Attribute.StatePressed },
									new int[] { -global::Android.Resource.Attribute.StatePressed  },
								},
								new int[] { (int)Colors.NavigationStrColor, (int)Colors.NavigationStrColor }
				));
					if (back_button != null)
					{
						back_button.SetImageDrawable(wrappedBackButton);
					}
				}
			}
		}

		protected void SetCopyright(string copyright)
		{
			var copyright_ = FindViewById<LinearLayout>(Resource.Id.copyright);

			if (copyright_ != null)
			{
				copyright_.SetBackgroundColor(Colors.CopyrightBackgroundColor);
				TextView view = FindViewById<TextView>(Resource.Id.copyrightText);
				if (view != null)
				{
					view.Text = copyright;
					view.SetTextColor(Colors.CopyrightTextColor);
				}
			}
		}


		/// <summary>
		/// Positions 0 to 4 map to the B010, C010, E010, F010 and G010 steps. Only the chosen
		/// step's line and label are colored; a position of 5 or more changes nothing. For example,
		/// B010 passes 0, which colors NaviLine1 and text_b010.
		/// </summary>
		protected void SetBreadCramb(int position)
		{
			int[] line_idx = {
				Resource.Id.NaviLine1,
				Resource.Id.NaviLine2,
				Resource.Id.NaviLine3,
				Resource.Id.NaviLine4,
				Resource.Id.NaviLine5,
			};

			int[] txt_idx = {
				Resource.Id.text_b010,
				Resource.Id.text_c010,
				Resource.Id.text_e010,
				Resource.Id.text_f010,
				Resource.Id.text_g010
			};

			if (position < line_idx.Length)
			{
				FindViewById<ImageView>(line_idx[position]).SetBackgroundColor(Colors.NavigationStrColor);
				// The image is cleared so that the line's background color shows.
				FindViewById<ImageView>(line_idx[position]).SetImageResource(0);
				FindViewById<TextView>(txt_idx[position]).SetTextColor(Colors.NavigationStrColor);
			}
		}

		protected void ShowProgress()
		{
			// Both progress helpers may be called from any thread; the IsShowing checks make
			// repeated calls do nothing.
			RunOnUiThread(delegate
			{
				if (_ProgressDialog != null && !_ProgressDialog.IsShowing)
				{
					_ProgressDialog.Show();
				}
			});
		}

		protected void DismissProgress()
		{
			RunOnUiThread(delegate
			{
				if (_ProgressDialog != null && _ProgressDialog.IsShowing)
				{
					_ProgressDialog.Dismiss();
				}
			});
		}



        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
			// Back never reaches base.OnKeyDown; it only runs CommandBack, and only once
			// EnableHWBack's delay has passed.
			if (keyCode == Keycode.Back)
			{
				if (_HWBackIsEnabled)
				{
					CommandBack();
				}
				return false;
			}
			return base.OnKeyDown(keyCode, e);
		}

		protected void DisableHWBack()
		{
			_HWBackIsEnabled = false;
			// Disposing the pending timer keeps Back off when the pause comes within the first
			// second after a resume.
			if (_Timer != null)
			{
				_Timer.Dispose();
				_Timer = null;
			}
		}

		protected void EnableHWBack()
		{
			// This is a one-shot timer, 1000 ms with no period. It disposes itself on the UI
			// thread and then enables back, unless a pause has dropped it or a resume replaced it.
			System.Threading.Timer timer = null;
			_Timer = timer = new System.Threading.Timer(delegate (object s)
			{
				RunOnUiThread(delegate
				{
					// Comparing with the captured timer makes a stale callback do nothing: after a
					// pause _Timer is null, and after another resume it holds a newer timer.
					if (_Timer == timer)
					{
						_Timer.Dispose();
						_Timer = null;
						_HWBackIsEnabled = true;
					}
				});
			}, null, 1000, System.Threading.Timeout.Infinite);
		}
		/// <summary>
		/// The default closes the page; subclasses may add a condition.
		/// </summary>
		protected virtual void CommandBack()
		{
			Finish();
		}
        /// <summary>
        /// The error is sent to the server (blocking) and written to the local log, then passed to
        /// the handler saved in OnCreate so the platform's own crash handling still runs.
        /// </summary>
        public void UncaughtException(Thread thread, Throwable ex)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();

            if (!appInfo.isError)
            {
                Task.Run(async () => { await ApplicationInformation.instance().sendErrorLog(appInfo.PageID, ex.ToString()); }).Wait();
            }

			ApplicationInformation.instance().LogWriteException(ex);
            _DefaulUncaughtExceptionHandler.UncaughtException(thread, ex);
        }

        /// <summary>
        /// The search is depth-first over the whole subtree: every descendant with targetId is
        /// colored, and matched groups are searched too.
        /// </summary>
        public void SetBackgroundColor(ViewGroup parentView, int targetId, Color color)
        {
            for (int i = 0; i < parentView.ChildCount; i++)
            {
                View v = parentView.GetChildAt(i);
                if (v.Id == targetId)
                {
                    v.SetBackgroundColor(color);
                }
                if (v is ViewGroup)
                {
                    SetBackgroundColor((ViewGroup)v, targetId, color);
                }
            }
        }

        public void SetBarColor(ViewGroup parentView, int targetId)
        {
            SetBackgroundColor(parentView, targetId, Colors.BarColor);
        }

		public void SetSpaceColor(ViewGroup parentView, int targetId)
		{
			SetBackgroundColor(parentView, targetId, Colors.BackGroundColor);
		}


        protected void OpenURL(string url)
        {
            global::Android.Net.Uri uri = global::Android.Net.Uri.Parse(url);
            global::Android.Content.Intent intent = new global::Android.Content.Intent(Intent.ActionView, uri);
            StartActivity(intent);
        }



        protected void CloseKeyboard()
        {
            // The keyboard is closed using the focused view's window token; with nothing focused,
            // nothing happens.
            if (CurrentFocus != null)
            {
                global::Android.Views.InputMethods.InputMethodManager inputMethodManager = GetSystemService(global::Android.Content.Context.InputMethodService) as global::Android.Views.InputMethods.InputMethodManager;
                inputMethodManager.HideSoftInputFromWindow(CurrentFocus.WindowToken, global::Android.Views.InputMethods.HideSoftInputFlags.NotAlways);
            }
        }

        protected void ShowKeyboardFor(EditText editText)
        {
            if (editText != null)
            {
                global::Android.Views.InputMethods.InputMethodManager inputMethodManager = GetSystemService(global::Android.Content.Context.InputMethodService) as global::Android.Views.InputMethods.InputMethodManager;
                inputMethodManager.ShowSoftInput(editText, global::Android.Views.InputMethods.ShowFlags.Implicit);
                // The length is read before posting, and Post runs after pending layout work; for
                // "abc" the cursor ends at position 3.
                int textLength = editText.Text.Length;
                if (textLength > 0)
                {
                    editText.Post(delegate ()
                    {
                        editText.SetSelection(textLength);
                    });
                }
            }
        }
        public virtual void AppsflyerTrackEvent(string name, Dictionary<string, Java.Lang.Object> values = null)
        {
            // Only these four page IDs map to AppsFlyer event names; any other name logs nothing.
            switch (name)
            {
                case "C010":
                    AppsFlyerLib.Instance.LogEvent(this, "kakunin", values);
                    break;
                case "C020":
                    AppsFlyerLib.Instance.LogEvent(this, "mynumber", values);
                    break;
                case "F010":
                    AppsFlyerLib.Instance.LogEvent(this, "nyuryoku", values);
                    break;
                case "G010":
                    AppsFlyerLib.Instance.LogEvent(this, "kanryo", values);
                    break;
            }
        }
        /// <summary>
        /// Progress dialog drawn with the CustomProgressDialog style and the ProgressView layout as
        /// its content.
        /// </summary>
        private class CustomProgressDialog:ProgressDialog
		{
			public CustomProgressDialog(global::Android.Content.Context context) : base(context, Resource.Style.CustomProgressDialog)
			{
			}

			protected override void OnCreate(Bundle savedInstanceState)
			{
				base.OnCreate(savedInstanceState);
				SetContentView(Resource.Layout.ProgressView);
			}
		}
	}
}
