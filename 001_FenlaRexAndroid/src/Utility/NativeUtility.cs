/*
 * Collects static Android helpers that screens use for dialogs, toasts, screen navigation, image
 * loading, keyboard input types and files in the app's Personal folder. Every dialog, toast and
 * navigation step here is posted through the given activity's RunOnUiThread, so callers may invoke
 * these helpers from background threads. The dialog helpers return TaskCompletionSource tasks that
 * button listeners complete, so callers can await the user's choice. Navigation maps short screen
 * codes to Activity types, either starting one screen or rebuilding a whole back stack. ShowAlert
 * can chain into NavigateTo when it is given a next screen.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using FenlaRex.PCL.Messages;
using System.Threading.Tasks;
using FenlaRex.Android.Pages;
using FenlaRex.PCL;
using Android.Graphics;
using System.Net.Http;

namespace FenlaRex.Android.Utility
{
    class NativeUtility
    {
        
        /// <summary>
        /// Padding in pixels on all four sides of the custom dialog title views built here and in
        /// NavigateMaintenanceError.
        /// </summary>
        private const int TITLE_PADDING = 46;

        /// <summary>
        /// async void: a failed download leaves the image unset and is not returned to the caller,
        /// and the image is set after the method has already returned.
        /// </summary>
        public static async void LoadImageFromUrl(ImageView imageView, string stringUrl)
        {
            // Only network failures and timeouts or cancellations are swallowed here; in those
            // cases the ImageView keeps whatever image it already had.
            try
            {
                var bitmap = await GetBitmapFromUrlAsync(stringUrl);
                // A null bitmap, from an empty response or undecodable bytes, is passed through as
                // is, which clears the ImageView.
                imageView.SetImageBitmap(bitmap);
            }
            catch (HttpRequestException)
            {
            }
            catch (TaskCanceledException)
            {
            }
        }

        /// <summary>
        /// Downloads the whole response into memory with a new HttpClient that is disposed when the
        /// call finishes, then decodes it. An empty body returns null, and BitmapFactory also
        /// yields null when the bytes are not an image format it recognises.
        /// </summary>
        private static async Task<Bitmap> GetBitmapFromUrlAsync(string stringUrl)
        {
            Bitmap bitmap = null;

            using (var httpClient = new HttpClient())
            {
                // A non-success status code throws HttpRequestException, which LoadImageFromUrl
                // catches.
                var bytes = await httpClient.GetByteArrayAsync(stringUrl);

                if(bytes != null && bytes.Length > 0)
                {
                    bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Builds the large padded title that ShowAlert and ShowDatePicker use in place of the
        /// platform's default dialog title.
        /// </summary>
        private static TextView createCustomTitle(Activity activity, string title)
        {
            var titleView = new TextView(activity);
            titleView.Text = title;
            // The TextSize setter takes scaled pixels (sp), so the title follows the user's
            // font-size setting.
            titleView.TextSize = 22.0f;
            titleView.SetTextColor(Colors.titleColor);
            titleView.SetPadding(TITLE_PADDING, TITLE_PADDING, TITLE_PADDING, TITLE_PADDING);

            return titleView;
        }
       
        /// <summary>
        /// Shows a message-only dialog with no buttons and with cancelling disabled, so once it is
        /// shown, nothing in this code lets the user close it.
        /// </summary>
        public static void NavigateMaintenanceError(Activity activity, MessageData message)
        {
            activity.RunOnUiThread(() =>
            {
                var alertBuilder = new AlertDialog.Builder(activity, Resource.Style.AnimatedDialogTheme);
               // Without a title, only the message is set. With a title, a padded 22sp title view,
               // built the same way as in createCustomTitle, replaces the default header.
               if (string.IsNullOrEmpty(message.Title))
                {
                     alertBuilder.SetMessage(message.Message);
                }
                else
                {
                    var titleView = new TextView(activity);
                    titleView.Text = message.Title;
                    titleView.TextSize = 22.0f;
                    titleView.SetTextColor(Colors.titleColor);
                    titleView.SetPadding(TITLE_PADDING, TITLE_PADDING, TITLE_PADDING, TITLE_PADDING);
                    alertBuilder.SetCustomTitle(titleView);

                    alertBuilder.SetMessage(message.Message);
                }

                alertBuilder.SetCancelable(false);
                alertBuilder.Show();
            });
        }

        /// <summary>
        /// Returns a task that completes with true when OK is pressed and no next screen is named,
        /// or with false when the optional cancel button is pressed. When nextActivity is set, OK
        /// navigates there with DIRECTION.BACK and the task is not completed.
        /// </summary>
        public static Task<bool> ShowAlert(Activity activity, MessageData messageData, string nextActivity = "")
        {
            var tcs = new TaskCompletionSource<bool>();
            activity.RunOnUiThread(() =>
            {
                var alertBuilder = new AlertDialog.Builder(activity, Resource.Style.AnimatedDialogTheme);
                if (string.IsNullOrEmpty(messageData.Title))
                {
                    alertBuilder.SetMessage(messageData.Message);
                }
                else
                {
                    alertBuilder.SetCustomTitle(createCustomTitle(activity, messageData.Title));
                    alertBuilder.SetMessage(messageData.Message);
                }
                

                alertBuilder.SetPositiveButton(messageData.okButton, (s, e) =>
                {
                    if (string.IsNullOrEmpty(nextActivity))
                    {
                        tcs.SetResult(true);
                    }
                    else
                    {
                        NavigateTo(activity, nextActivity, NativeUtility.DIRECTION.BACK);
                    }
                });

                // A cancel button is added only when its text is non-null; an empty string still
                // adds the button.
                if (null != messageData.cancelButton)
                {
                    alertBuilder.SetNegativeButton(messageData.cancelButton, (s, e) =>
                    {
                        tcs.SetResult(false);
                    });
                }

                // The back key and outside taps cannot dismiss the dialog, so pressing one of its
                // buttons is the only way to close it.
                alertBuilder.SetCancelable(false);
                alertBuilder.Show();
            });

            return tcs.Task;
        }

        /// <summary>
        /// Shows a single-choice list dialog. The task resolves with the index last tapped when OK
        /// is pressed, and with -1 on cancel or when OK is pressed with nothing selected.
        /// </summary>
        public static Task<int> ShowAlert(Activity activity, string title, System.Collections.Generic.IEnumerable<string> items, int index = -1)
        {
            var tcs = new TaskCompletionSource<int>();
            // An index past the end is replaced with -1, meaning no preselection: with three
            // items, index 5 becomes -1 and index 1 stays 1. A negative index is kept as given.
            // items is enumerated here and again by ToArray below.
            int selectedIndex = items.Count() > index ? index : -1;

            activity.RunOnUiThread(() =>
            {
                var alertBuilder = new AlertDialog.Builder(activity, Resource.Style.AnimatedDialogTheme);
                alertBuilder.SetCustomTitle(createCustomTitle(activity, title));

                // The listener only records each tap in the captured selectedIndex; the value is
                // read when a button is pressed.
                alertBuilder.SetSingleChoiceItems(items.ToArray(), selectedIndex, (s, e) =>
                {
                    selectedIndex = e.Which;
                });

                alertBuilder.SetPositiveButton("OK", (s, e) => { tcs.SetResult(selectedIndex); });
                alertBuilder.SetNegativeButton(" キャンセル", (s, e) => { tcs.SetResult(-1); });
                alertBuilder.SetCancelable(false);
                alertBuilder.Show();
            });

            return tcs.Task;
        }

        /// <summary>
        /// 生年月日年月日選択モーダル
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static Task<string> ShowDatePicker(Activity activity, string title, string initDate, string minDate, string maxDate, string id)
        {
            // The task yields the chosen date formatted "yyyy/MM/dd", or null when cancelled.
            // initDate is parsed as "yyyy/MM/dd", while minDate and maxDate are parsed as
            // "yyyyMMdd".
            var tcs = new TaskCompletionSource<string>();

            activity.RunOnUiThread(() =>
            {
                DateTime initDateTime;
                // Android's DatePicker counts months from 0, so modPlus shifts the parsed 1-based
                // month down by one; both parse branches set it to -1.
                int modPlus = 0;
                try
                {
                    initDateTime = DateTime.ParseExact(initDate, "yyyy/MM/dd", null);
                    modPlus = -1;
                }
                catch (Exception)
                {
                    // An unparseable or null initDate falls back to the hard-coded default date.
                    initDateTime = new DateTime(1990, 1, 1);
                    modPlus = -1;
                }

                // DatePicker.MinDate and MaxDate take milliseconds since the Unix epoch, so both
                // bounds are measured from this UTC base.
                DateTime unixBaseDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                DateTime minDateTime;
                try
                {
                    minDateTime = DateTime.ParseExact(minDate, "yyyyMMdd", null);
                    if ("duration_of_stay".Equals(id))
                    {
                        // For "duration_of_stay", only the month and day of minDate are kept and
                        // the year becomes the current year. The max bound below likewise keeps
                        // maxDate's month and day but moves to ten years after the current year.
                        minDateTime = new DateTime(DateTime.Now.Year, minDateTime.Month, minDateTime.Day);
                    }
                }
                catch (Exception)
                {
                    minDateTime = new DateTime(1990, 1, 1);
                }

                // ToUniversalTime treats the parsed value, whose kind is unspecified, as local
                // time, so the bound is local midnight of that day expressed in UTC milliseconds.
                var minUnixMs = (minDateTime.ToUniversalTime() - unixBaseDate).TotalMilliseconds;


                DateTime maxDateTime;
                try
                {
                    maxDateTime = DateTime.ParseExact(maxDate, "yyyyMMdd", null);
                    if ("duration_of_stay".Equals(id))
                    {
                        maxDateTime = new DateTime(DateTime.Now.Year + 10, maxDateTime.Month, maxDateTime.Day);
                    }
                }
                catch (Exception)
                {
                    // Without a parseable maxDate, the picker cannot go beyond the current moment.
                    maxDateTime = DateTime.Now;
                }

                var maxUnixMs = (maxDateTime.ToUniversalTime() - unixBaseDate).TotalMilliseconds;


                
                

                var picker = new DatePickerDialog(activity, Resource.Style.AnimatedDialogTheme_DatePicker, (s, e) =>
                {
                    // Adds 1 back to the picker's 0-based month before formatting; for example,
                    // picker month 3 with day 5 produces ".../04/05".
                    var dateStr = new DateTime(e.Year, e.Month + 1, e.DayOfMonth).ToString("yyyy/MM/dd");
                    // TrySetResult is used because the date-set listener, the negative button and
                    // the cancel event may each try to complete the same task, and only the first
                    // one takes effect.
                    tcs.TrySetResult(dateStr);
                }, initDateTime.Year, initDateTime.Month + modPlus, initDateTime.Day);

                // The negative button only dismisses the dialog, which raises no cancel event, so its
                // listener completes the task with null.
                picker.SetButton((int)DialogButtonType.Negative, "キャンセル", (s, e) => { tcs.TrySetResult(null); });

                picker.SetCustomTitle(createCustomTitle(activity, title));
                picker.DatePicker.MinDate = (long)minUnixMs;
                picker.DatePicker.MaxDate = (long)maxUnixMs;
                picker.CancelEvent += delegate(object sender, EventArgs e)
                {
                    tcs.TrySetResult(null);
                };
                // With cancelling disabled, the back key and outside taps do not cancel the
                // picker, so its buttons complete the task.
                picker.SetCancelable(false); 
                picker.Show();
                    
            });

            return tcs.Task;
        }

        /// <summary>
        /// Display Toast
        /// </summary>
        /// <param name="message"></param>
        public static void ShowToast(Activity activity, string message)
        {
            // Posted to the UI thread so that callers running on background threads can still show
            // a toast.
            activity.RunOnUiThread(() =>
            {
                var toast = Toast.MakeText(activity, message, ToastLength.Long);
                toast.Show();
            });
        }

        /// <summary>
        /// WebView ページ移行
        /// </summary>
        /// <param name="url"></param>
       public static void StartActivityFromUrl(Activity activity, string url)
        {
            // Opens the in-app WebViewActivity rather than an external browser, passing the raw
            // URL string as the "URL" extra, with a slide-in-from-right animation.
            activity.RunOnUiThread(() =>
            {
                var uri = global::Android.Net.Uri.Parse(url);
                Intent web = new Intent(activity, typeof(WebViewActivity));
                web.PutExtra("URL", url);
                activity.StartActivity(web);
                activity.OverridePendingTransition(Resource.Animation.anim_slide_in_right, Resource.Animation.no_transition);
                
            });
        }

        /// <summary>
        /// ページ移行
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="name"></param>
        /// <param name="dir"></param>
        public static void NavigateTo(Activity activity, string name, DIRECTION dir, int reqCode = 0)
        {
            // Maps a screen code to its Activity type. An unrecognised code leaves dest null,
            // which shows an "UNKOWN PAGE" toast instead of navigating.
            System.Type dest;

            switch (name)
            {
                case "A000":
                    dest = typeof(A000Activity);
                    break;
                case "A010":
                    dest = typeof(A010Activity);
                    break;
                case "B010":
                    dest = typeof(B010Activity);
                    break;
                case "C010":
                    dest = typeof(C010Activity);
                    break;
                case "C010_LB":
                    dest = typeof(C010LBActivity);
                    break;
                case "C020_LB":
                    dest = typeof(C020LBActivity);
                    break;
                case "EKYC":
                    dest = typeof(EkycActivity);
                    break;
                case "D0XX_LB":
                    dest = typeof(D0XXLBActivity);
                    break;
                case "D010":
                    dest = typeof(D010Activity);
                    break;
                case "E010":
                    dest = typeof(E010Activity);
                    break;
                case "E011":
                    dest = typeof(E011Activity);
                    break;
                case "F010":
                    dest = typeof(F010Activity);
                    break;
                case "F020":
                    dest = typeof(F020Activity);
                    break;
                case "G010":
                    dest = typeof(G010Activity);
                    break;
                case "I010":
                    dest = typeof(I010Activity);
                    break;
                case "J010":
                    dest = typeof(J010Activity);
                    break;
                case "B021":
                    dest = typeof(B021Activity);
                    break;
                default:
                    dest = null;
                    break;
            }

            activity.RunOnUiThread(() =>
            {
                if (null != dest)
                {
                    var intent = new Intent(activity, dest);
                    // A reqCode of 0 means a plain start. Any other value starts the screen for a
                    // result, so the caller's OnActivityResult receives that code.
                    if (reqCode == 0)
                    {
                        activity.StartActivity(intent);
                        // When the shared ApplicationInformation flag isModalBtnOK is set, the
                        // transition animation for this start is switched off.
                        ApplicationInformation appInfo = ApplicationInformation.instance();
                        if (appInfo.isModalBtnOK) {
                            activity.OverridePendingTransition(0, 0);
                        }
                    }
                    else
                    {
                        activity.StartActivityForResult(intent, reqCode);
                    }
                    // Only FORWARD_A000 applies the slide-up animation; FORWARD and BACK keep
                    // whatever transition was set before.
                    if (dir == DIRECTION.FORWARD_A000)
                        activity.OverridePendingTransition(Resource.Animation.anim_slide_up, Resource.Animation.no_transition);
                }
                else
                {
                    Toast.MakeText(activity, "UNKOWN PAGE " + name, ToastLength.Long).Show();
                }
            });
        }

        /// <summary>
        /// Starts the named screen on top of a newly built back stack of the screens listed for it,
        /// so Back walks through those predecessors, and then finishes the current activity.
        /// Intents are added bottom of the stack first: for example, "D010" stacks A010, B010 and
        /// C010, then shows D010.
        /// </summary>
        public static void RebuildStackNavigateTo(Activity activity, string name)
        {
            activity.RunOnUiThread(() =>
            {
                var builder = TaskStackBuilder.Create(activity);

                switch (name)
                {
                    case "A010":
                        builder.AddNextIntent(new Intent(activity, typeof(A010Activity)));
                        break;
                    case "C010_LB":
                        builder.AddNextIntent(new Intent(activity, typeof(C010LBActivity)));
                        break;
                    case "C020_LB":
                        builder.AddNextIntent(new Intent(activity, typeof(C010LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C020LBActivity)));
                        break;
                    case "EKYC":
                        builder.AddNextIntent(new Intent(activity, typeof(C010LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C020LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(EkycActivity)));
                        break;
                    case "D0XX_LB":
                        builder.AddNextIntent(new Intent(activity, typeof(C010LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C020LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(D0XXLBActivity)));
                        break;
                    case "B010":
                        builder.AddNextIntent(new Intent(activity, typeof(A010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(B010Activity)));
                        break;
                    case "C010":
                        builder.AddNextIntent(new Intent(activity, typeof(A010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(B010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C010Activity)));
                        break;
                    case "D010":
                        builder.AddNextIntent(new Intent(activity, typeof(A010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(B010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(D010Activity)));
                        break;
                    case "E010":
                        builder.AddNextIntent(new Intent(activity, typeof(A010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(B010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(D010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(E010Activity)));
                        break;
                    case "F010":
                        builder.AddNextIntent(new Intent(activity, typeof(C010LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C020LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(D0XXLBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(F010Activity)));
                        break;
                    case "F020":
                        builder.AddNextIntent(new Intent(activity, typeof(C010LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C020LBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(D0XXLBActivity)));
                        builder.AddNextIntent(new Intent(activity, typeof(F010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(F020Activity)));
                        break;
                    case "I010":
                        builder.AddNextIntent(new Intent(activity, typeof(A010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(B010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(C010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(D010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(E010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(I010Activity)));
                        break;
                    case "G010":
                        builder.AddNextIntent(new Intent(activity, typeof(G010Activity)));
                        break;
                    case "B021":
                        builder.AddNextIntent(new Intent(activity, typeof(A010Activity)));
                        builder.AddNextIntent(new Intent(activity, typeof(B021Activity)));
                        break;
                    default:
                        Toast.MakeText(activity, "UNKNOWN ACTIVITY " + name, ToastLength.Long).Show();
                        break;
                }
                builder.StartActivities();    // 上記の「BackStack」の内容順で表示
                activity.OverridePendingTransition(Resource.Animation.anim_slide_up, Resource.Animation.no_transition);
                // Finishing the caller keeps it out of the rebuilt navigation path.
                activity.Finish();
            });
        }

        /// <summary>
        /// Writes the bytes to a file called name in the app's Personal folder, replacing any
        /// existing file. Returns the byte count, or 0 on any exception; an empty array also
        /// returns 0.
        /// </summary>
        public static int WriteFile(string name, byte[] bytes)
        {
            var folder = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal);
            var file = folder + "/" + name;

            try
            {
                System.IO.File.WriteAllBytes(file, bytes);
                return bytes.Count();
            }
            catch (global::System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads the whole file from the same folder WriteFile uses. Any failure, including a
        /// missing file, returns null.
        /// </summary>
        public static byte[] ReadFile(string name)
        {
            var folder = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal);
            var file = folder + "/" + name;

            try
            {
                return System.IO.File.ReadAllBytes(file);
            }
            catch (global::System.Exception)
            {
                return null;
            }
        }

        ///入力すべき項目ごとに表示タイプを分ける
        public static global::Android.Text.InputTypes GetKeyboardType(LBConstant.KeybordType t)
        {
            // Mail input combines the text class with the email-address variation flag; any value
            // not matched falls back to plain text.
            switch (t)
            {
                case LBConstant.KeybordType.NormalKeybord:
                    return global::Android.Text.InputTypes.ClassText;
                case LBConstant.KeybordType.NumberKeybord:
                    return global::Android.Text.InputTypes.ClassNumber;
                case LBConstant.KeybordType.MailKeybord:
                    return global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextVariationEmailAddress;
                default:
                    return global::Android.Text.InputTypes.ClassText;
            }
        }

        public static void LogVerbose(string message)
        {

        }

        /// <summary>
        /// Transition hint for NavigateTo, where only FORWARD_A000 changes the animation; ShowAlert
        /// passes BACK.
        /// </summary>
        public enum DIRECTION
        {
            FORWARD = 0,
            FORWARD_A000,
            BACK
        }
    }
}
