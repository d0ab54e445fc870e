/*
 * Builds a portrait screen with three parts: a swipeable strip of six drawable images with a page
 * indicator, a set of optional description texts, and a RecyclerView of email input rows. Under
 * these sits a start button that opens a confirmation dialog. OnCreate creates the A010ViewModel
 * first, and the layout, adapters and handlers all read their values from it. Each bound row is
 * registered in _Dict under its item Id, so the view-model callbacks (ChangeValue, CanNext,
 * NextPageReady, PageError, ValidateError) and the validation display helpers can reach that row's
 * EditText, error text and check icon. ValidateError stores the latest error set in
 * _SavedErrorArgs, and the row helpers read from it and do nothing until it has been set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Firebase.Analytics;
using FenlaRex.Android.Utility;
using FenlaRex.Android.Views;
using FenlaRex.PCL;
using FenlaRex.PCL.Messages;
using static FenlaRex.Android.Utility.NativeUtility;
using static FenlaRex.PCL.A010ViewModel;
using static FenlaRex.PCL.BaseViewModel;

namespace FenlaRex.Android.Pages
{
    /// <summary>
    /// A010
    /// </summary>
    [Activity(Label = "A010Activity", Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, Exported = false)]
    public class A010Activity : BaseActivity, ViewControllerInterface
    {
        #region Member
        /// <summary>
        /// Created in OnCreate once the layout is set; the pager, recycler adapter, button handler
        /// and every callback below read it from then on.
        /// </summary>
        private A010ViewModel _vm;
        /// <summary>
        /// Latest validation result from ValidateError; it stays null until the first call, and
        /// ValidateCheckIcon and DisplayValidateError return early while it is null.
        /// </summary>
        private ErrorEventArgs _SavedErrorArgs;
        /// <summary>
        /// Maps an email item Id to the first ViewHolder bound for it; OnBindViewHolder adds an
        /// entry only when the Id is absent, so a later holder for the same Id does not replace it.
        /// Rows that were never bound have no entry and are skipped by every lookup.
        /// </summary>
        private Dictionary<string, RecyclerAdapter.ViewHolder> _Dict = new Dictionary<string, RecyclerAdapter.ViewHolder>();
        #endregion

        #region Methods

        /// <summary>
        /// Handles the onUserInteraction event.
        /// </summary>
        public override void OnUserInteraction()
        {
            // Any touch or key event refreshes the session under this class name, the same call
            // OnCreate makes.
            SetSession(this.GetType().Name);
        }

        /// <summary>
        /// Handles the onCreate event.
        /// </summary>
        /// <param name="savedInstanceState">The Bundle object that contains the activity's previously saved state, or null.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The session is set before base.OnCreate runs, so the base class already sees it.
            SetSession(this.GetType().Name);
            base.OnCreate(savedInstanceState);
            ApplicationInformation applicationInfo = ApplicationInformation.instance();
            // The load log is sent only when isCheckEmail is false.
            if (applicationInfo.isCheckEmail == false)
            {
                ApplicationInformation.instance().sendLoadlog("A010", "", false);
            }

            // Analytics
            mFirebaseAnalytics.SetCurrentScreen(this, "A010", null);
            // Saved client data is cleared on every creation, before the _IsWinDeth check, so it
            // is cleared even when the layout is never built.
            ApplicationInformation.instance().ClearClientSaveData();

            // When _IsWinDeth is set, no content view, view model, adapter or button handler is
            // created for this instance.
            if (_IsWinDeth)
            {
                return;
            }

            SetContentView(Resource.Layout.activity_a010);

            // The view model receives the activity itself and must exist before any of the
            // description or button reads below.
            _vm = new A010ViewModel(this);
            FindViewById<TextView>(Resource.Id.toppage_divisionname_tv).Text = "はじめに";
            FindViewById<ImageButton>(Resource.Id.help_bt).Visibility = ViewStates.Gone;
            SetBreadCramb(0);
            SetCopyright(_vm.Copyright);

            // These are drawable resource names, not URLs; CustomPagerAdapter resolves each one by
            // name with GetIdentifier, so each must match a drawable in this package, otherwise
            // the lookup gives 0.
            List<string> images = new List<string>
            {
                "a010_01",
                "a010_02",
                "a010_03",
                "a010_04",
                "a010_05",
                "a010_06"
            };

            CustomPagerAdapter adapter = new CustomPagerAdapter(this, images);
            ViewPager viewPager = FindViewById<ViewPager>(Resource.Id.view_pager);
            viewPager.Adapter = adapter;

            ViewPagerIndicator pagerIndicator = FindViewById<ViewPagerIndicator>(Resource.Id.indicator);
            // The indicator gets the adapter's count, which is 6 for the list above.
            pagerIndicator.SetCount(adapter.Count);

            // ページ切り替え時の呼び出し
            viewPager.PageSelected += (sender, e) =>
            {
                // Keeps the indicator in step when the page changes by swiping.
                pagerIndicator.SetCurrentPosition(e.Position);
            };

            // スワイプ時、イメージの切り替わりのハンドラをセット
            pagerIndicator.changeHandler = (int selectedIndex) =>
            {
                // Tapping the indicator animates the pager to that page; when the index differs
                // from the current page, this raises PageSelected, which sets the indicator
                // position again. Each such tap also logs an analytics screen.
                viewPager.SetCurrentItem(selectedIndex, true);
                mFirebaseAnalytics.SetCurrentScreen(this, "A020", null);
            };

            // Each optional description follows the same pattern: a null or empty string hides its
            // TextView with Gone so it takes no space; otherwise the view model text is shown.
            // Description3, 17 and 2 also get a fixed colour and bold.
            if (string.IsNullOrEmpty(_vm.Description1))
            {
                FindViewById<TextView>(Resource.Id.description1_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                FindViewById<TextView>(Resource.Id.description1_tv).Text = _vm.Description1;
            }

            if (string.IsNullOrEmpty(_vm.Description3))
            {
                FindViewById<TextView>(Resource.Id.description3_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description3_tv);
                tv.Text = _vm.Description3;
                // 色と太
                tv.SetTextColor(Color.ParseColor("#007ec6"));
                tv.SetTypeface(null, TypefaceStyle.Bold);
            }

            if (string.IsNullOrEmpty(_vm.Description4))
            {
                FindViewById<TextView>(Resource.Id.description4_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description4_tv);
                tv.Text = _vm.Description4;
            }

            if (string.IsNullOrEmpty(_vm.Description5))
            {
                FindViewById<TextView>(Resource.Id.description5_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description5_tv);
                tv.Text = _vm.Description5;
            }
            
            if (string.IsNullOrEmpty(_vm.Description6))
            {
                FindViewById<TextView>(Resource.Id.description6_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description6_tv);
                tv.Text = _vm.Description6;
            }

            if (string.IsNullOrEmpty(_vm.Description7))
            {
                FindViewById<TextView>(Resource.Id.description7_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description7_tv);
                tv.Text = _vm.Description7;
            }

            if (string.IsNullOrEmpty(_vm.Description8))
            {
                FindViewById<TextView>(Resource.Id.description8_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description8_tv);
                tv.Text = _vm.Description8;
            }

            if (string.IsNullOrEmpty(_vm.Description9))
            {
                FindViewById<TextView>(Resource.Id.description9_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description9_tv);
                tv.Text = _vm.Description9;
            }

            if (string.IsNullOrEmpty(_vm.Description10))
            {
                FindViewById<TextView>(Resource.Id.description10_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description10_tv);
                tv.Text = _vm.Description10;
            }
            
            if (string.IsNullOrEmpty(_vm.Description16))
            {
                FindViewById<TextView>(Resource.Id.description16_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description16_tv);
                tv.Text = _vm.Description16;
            }

            if (string.IsNullOrEmpty(_vm.Description17))
            {
                FindViewById<TextView>(Resource.Id.description17_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description17_tv);
                tv.Text = _vm.Description17;
                // Same fixed colour and bold as Description3 and Description2.
                tv.SetTextColor(Color.ParseColor("#007ec6"));
                tv.SetTypeface(null, TypefaceStyle.Bold);
            }

            if (string.IsNullOrEmpty(_vm.Description18))
            {
                FindViewById<TextView>(Resource.Id.description18_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description18_tv);
                tv.Text = _vm.Description18;
            }

            if (string.IsNullOrEmpty(_vm.Description19))
            {
                FindViewById<TextView>(Resource.Id.description19_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description19_tv);
                tv.Text = _vm.Description19;
            }

            if (string.IsNullOrEmpty(_vm.Description20))
            {
                FindViewById<TextView>(Resource.Id.description20_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description20_tv);
                tv.Text = _vm.Description20;
            }

            if (string.IsNullOrEmpty(_vm.Description21))
            {
                FindViewById<TextView>(Resource.Id.description21_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description21_tv);
                tv.Text = _vm.Description21;
            }

            // Attenton only decides whether the whole description_layout is shown; when it is
            // shown, the attention text is the fixed string below, not the view model value.
            if (string.IsNullOrEmpty(_vm.Attenton))
            {
                this.FindViewById<LinearLayout>(Resource.Id.description_layout).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView textview = this.FindViewById<TextView>(Resource.Id.attention_tv);
                textview.Text = "ご利用のEメールアドレスを入力し、次へボタンをタップしてください。認証コードを送付します。";
                // The bold comes from the typeface created here, so the style passed to
                // SetTypeface is Normal.
                Typeface boldCondensed = Typeface.Create(Typeface.Default, TypefaceStyle.Bold);
                textview.SetTypeface(boldCondensed, TypefaceStyle.Normal);
                
            }
            
            // ItemCount reads _vm.EmailList.Count directly, so the list is expected to be non-null
            // by the first layout pass.
            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.recycler_view);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            RecyclerAdapter customAdapter = new RecyclerAdapter(this);
            recyclerView.SetAdapter(customAdapter);

            // Description2 uses the same hide-or-show rule as the others, but only runs after the
            // recycler is set up.
            if (string.IsNullOrEmpty(_vm.Description2))
            {
                FindViewById<TextView>(Resource.Id.description2_tv).Visibility = ViewStates.Gone;
            }
            else
            {
                TextView tv = FindViewById<TextView>(Resource.Id.description2_tv);
                tv.Text = _vm.Description2;
                // 色と太
                tv.SetTextColor(Color.ParseColor("#007ec6"));
                tv.SetTypeface(null, TypefaceStyle.Bold);
            }

            // 新しいBARに切替え
            ViewGroup topLinearLayout = FindViewById<ViewGroup>(Resource.Id.topLinearLayout);
            SetBarColor(topLinearLayout, Resource.Id.titleBarLayout);

            // The message is fetched once and captured by the click handler, so every dialog
            // opened from this button uses the same text and button labels.
            MessageData popupMessage = ApplicationInformation.instance().GetMessage("MSG896");

            // 次へボタン
            Button button = FindViewById<Button>(Resource.Id.start_bt);
            // The initial enabled state comes from CommitCanExecute; later changes arrive through
            // CanNext.
            button.Text = _vm.StartButton;
            button.Enabled = _vm.CommitCanExecute;
            button.Click += (s, e) =>
            {   
                // Clicks are ignored while the base class flag _IsRunning is false.
                if (!_IsRunning)
                {
                    return;
                }

                // The button's Enabled state is updated through RunOnUiThread in CanNext and can
                // lag behind the view model, so its value is checked again at click time.
                if (_vm.CommitCanExecute == false)
                {
                    return;
                }

                // ダイアログフォーマット作成
                View dialogView = LayoutInflater.Inflate(Resource.Layout.dialog_x001, null);
                AlertDialog.Builder dialogBuilder = new AlertDialog.Builder(this);
                TextView messageTextView = dialogView.FindViewById<TextView>(Resource.Id.dialog_x001_textview_txt);
                Button okButton = dialogView.FindViewById<Button>(Resource.Id.dialog_x001_okbutton_bt);
                Button cancelButton = dialogView.FindViewById<Button>(Resource.Id.dialog_x001_cancelbutton_bt);

                // ダイアログメーッセージセット
                okButton.Text = popupMessage.okButton;
                cancelButton.Text = popupMessage.cancelButton;
                messageTextView.Text = popupMessage.Message;

                // ダイアログメーッセージの高さセット（吹出し表示の為）
                DisplayMetrics metrics = Resources.DisplayMetrics;
                int width = metrics.WidthPixels;
                int height = metrics.HeightPixels;
                // Fixes the message height at half the screen height; for example, 1920 px tall
                // gives 960 px.
                messageTextView.SetHeight(Convert.ToInt32(height * 0.5));

                // ダイアログフォーマットセット
                dialogBuilder.SetView(dialogView);
                Dialog dialog = dialogBuilder.Create();
                // Touching outside the dialog does not close it; only its own buttons dismiss it
                // here.
                dialog.SetCanceledOnTouchOutside(false);
                
                // Analytics
                mFirebaseAnalytics.SetCurrentScreen(this, "A030", null);

                // ダイアログOKボタンセット（処理）
                okButton.Click += (a, b) =>
                {
                    dialog.Dismiss();
                    // When PushNextButton returns true, the screen moves to B010 at once. When it
                    // returns false, progress is shown and stays until NextPageReady or PageError
                    // dismisses it.
                    bool isAllComparePassed = _vm.PushNextButton();
                    if (isAllComparePassed)
                    {
                        NavigateTo(this, "B010", DIRECTION.FORWARD);
                    }
                    else
                    {
                        ShowProgress();
                    }
                };

                // ダイアログキャンセルボタンセット（処理）
                cancelButton.Click += (a, b) =>
                {
                    // Cancel only closes the dialog; nothing is sent to the view model.
                    dialog.Dismiss();
                };

                // ダイアログ表示
                dialog.Show();
            };

            // ボタンのenable設定
            _vm.CheckCanExecute();
        }

        /// <summary>
        /// Handles the backbutton event.
        /// </summary>
        protected override void CommandBack()
        {
            // Back sends the whole task to the background instead of finishing this activity, so
            // the screen stays on the stack.
            MoveTaskToBack(true);
        }

        /// <summary>
        /// Handles the event did happen.
        /// </summary>
        /// <param name="eventName">名前</param>
        /// <param name="args">引数</param>
        public void EventDidHappen(string eventName, object args)
        {
            // Only the "send_mail" event is logged, matched ordinally and with an empty bundle;
            // every other event name is ignored.
            if (eventName.Equals("send_mail", StringComparison.Ordinal))
            {
                // FireBase Analysis
                Bundle bundle = new Bundle();
                mFirebaseAnalytics.LogEvent(eventName, bundle);
            }
        }
        #endregion

        #region CanNext

        /// <summary>
        /// Handles the can next event.
        /// </summary>
        /// <param name="sender">送信源</param>
        /// <param name="args">CanNextイベントの引数</param>
        public void CanNext(object sender, CanNextEventArgs args)
        {
            // The button is only touched inside a post to the UI thread, because Android views
            // must be changed there.
            RunOnUiThread(() =>
            {
                FindViewById<Button>(Resource.Id.start_bt).Enabled = args.CanNext;
            });
        }

        #endregion

        #region private Methods

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="sender">送信源</param>
        /// <param name="args">値変更の引数</param>
        public void ChangeValue(object sender, ChangeValueEventArgs args)
        {
            // The dictionary loop runs on the UI thread because it writes to the row views.
            RunOnUiThread(() =>
            {
                foreach (KeyValuePair<string, object> pair in args.ChngesDic)
                {
                    // Keys without a registered row are skipped.
                    if (_Dict.ContainsKey(pair.Key))
                    {
                        Views.EditText et = _Dict[pair.Key]._EditText;
                        string value = pair.Value.ToString();

                        // The text is replaced only when it differs. Setting Text raises that
                        // row's TextChanged handler, which calls InputValue and ValidateCheckIcon
                        // for the same Id, and the check icon is then set on.
                        if (et.Text.Equals(value) == false)
                        {
                            _Dict[pair.Key]._EditText.Text = value;
                            _Dict[pair.Key]._CheckIcon.Checked = true;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 次の画面への遷移
        /// </summary>
        /// <param name="sender">送信源</param>
        /// <param name="args">a010画面遷移イベントの引数</param>
        public void NextPageReady(object sender, EventArgs args)
        {
            // Progress from the OK handler is dismissed before moving to B021.
            DismissProgress();
            // メール画面へ遷移
            NavigateTo(this, "B021", DIRECTION.FORWARD);
        }


        /// <summary>
        /// ページエラーイベントの処理
        /// </summary>
        /// <param name="sender">送信源</param>
        /// <param name="args">ページエラーの引数</param>
        public async void PageError(object sender, PageErrorEventArgs args)
        {
            DismissProgress();
            // Nothing happens unless the alert returns true.
            bool result = await ShowAlert(this, args.Message);

            if (result)
            {
                if (args.SessionTimeout)
                {
                    // On session timeout, saved data is cleared and A010 is opened again as a new
                    // screen.
                    ApplicationInformation.instance().ClearClientSaveData();
                    NavigateTo(this, "A010", DIRECTION.FORWARD);
                }
                else
                {
                    // When A010Continue is set, PushNextReAppli decides whether to go on to B010;
                    // if it returns false, the screen stays here.
                    if (args.A010Continue)
                    {
                        // 上限超えの処理
                        // 再申請準備完了の場合
                        if (_vm.PushNextReAppli())
                        {
                            NavigateTo(this, "B010", DIRECTION.FORWARD);
                        }
                    }
                }
            }
        }
        #endregion

        #region ValidateError

        /// <summary>
        /// 入力チェック結果エラーのハンドラ
        /// </summary>
        /// <param name="sender">送信源</param>
        /// <param name="args">エラーイベントの引数</param>
        public void ValidateError(object sender, ErrorEventArgs args)
        {
            // Only stores the error set; rows change later, when ValidateCheckIcon or
            // DisplayValidateError runs for an Id.
            _SavedErrorArgs = args;
            foreach (KeyValuePair<string, string> pair in args.ErrorDic)
            {
            }
        }

        /// <summary>
        /// 入力チェック済みを表示
        /// </summary>
        /// <param name="id">チェック対象ID</param>
        private void ValidateCheckIcon(string id)
        {
            // Changes only the check icon of the row whose key equals id, and leaves its error
            // text and EditText state alone. Example: with ErrorDic {"email": "msg"}, id "email"
            // turns the icon off, while an id with no entry reads "" and turns it on.
            if (_SavedErrorArgs == null)
            {
                return;
            }

            foreach (KeyValuePair<string, RecyclerAdapter.ViewHolder> pair in _Dict)
            {
                // A key missing from ErrorDic is read as "", which counts as no error.
                string error = _SavedErrorArgs.ErrorDic.ContainsKey(pair.Key) ? _SavedErrorArgs.ErrorDic[pair.Key] : "";
                // エラーの場合、チェックアイコン非表示
                if (string.IsNullOrEmpty(error) == false && pair.Key == id)
                {
                    pair.Value._CheckIcon.Checked = false;
                }
                // エラーではなく、チェック確認済みの場合、チェックアイコン表示
                else if (string.IsNullOrEmpty(error) && pair.Key == id)
                {
                    pair.Value._CheckIcon.Checked = true;
                }
            }
        }

        /// <summary>
        /// 入力チェック済みを表示
        /// </summary>
        /// <param name="id">チェック対象ID</param>
        private void DisplayValidateError(string id)
        {
            // Unlike ValidateCheckIcon, this also sets the EditText error state and the error
            // text. It runs when a field loses focus, on Done or Next, and on IME back, while
            // typing only updates the icon.
            if (_SavedErrorArgs == null)
            {
                return;
            }

            foreach (KeyValuePair<string, RecyclerAdapter.ViewHolder> pair in _Dict)
            {
                string error = _SavedErrorArgs.ErrorDic.ContainsKey(pair.Key) ? _SavedErrorArgs.ErrorDic[pair.Key] : "";
                // エラーの場合
                if (string.IsNullOrEmpty(error) == false && pair.Key == id)
                {
                    pair.Value._EditText.SetHasErrorState(true);
                    pair.Value._TextViewError.Text = error;
                    pair.Value._TextViewError.Visibility = ViewStates.Visible;
                    pair.Value._CheckIcon.Checked = false;
                }
                // エラーではなく、すでにエラー表示されている場合、非表示に
                else if (string.IsNullOrEmpty(error) && pair.Key == id)
                {
                    // Clearing reverses all three changes made in the error branch.
                    pair.Value._TextViewError.Visibility = ViewStates.Gone;
                    pair.Value._EditText.SetHasErrorState(false);
                    pair.Value._CheckIcon.Checked = true;
                }
            }
        }
        #endregion

        #region CustomPagerAdapter
        /// <summary>
        /// Pages are either decoded byte-array images or drawables looked up by name. When both
        /// lists could apply, the byte list takes precedence in Count and InstantiateItem.
        /// </summary>
        private class CustomPagerAdapter : PagerAdapter
        {
            #region - Member
            private readonly Context _Context;
            private readonly IEnumerable<string> _UrlList;
            /// <summary>
            /// Stays null when the adapter is built from names, as it is here.
            /// </summary>
            private byte[][] _ImageList;
            #endregion

            #region - Constructor
            public CustomPagerAdapter(Context context, IEnumerable<string> urlList)
            {
                _Context = context;
                _UrlList = urlList;
            }
            #endregion

            /// <summary>
            /// Constrcutor
            /// </summary>
            /// <param name="context"></param>
            /// <param name="imageList"></param>
            public CustomPagerAdapter(Context context, byte[][] imageList)
            {
                _Context = context;
                // This constructor leaves _UrlList null.
                _ImageList = imageList;
            }
            
            /// <summary>
            /// When required, an AdapterView will ask the Adapter this question by implementing this method
            /// </summary>
            public override int Count
            {
                get
                {
                    // Count uses whichever list is set, byte images first, and returns 0 when
                    // neither is set; the six names above give 6.
                    if (_ImageList != null)
                    {
                        return _ImageList.Count();
                    }
                    else if (_UrlList != null) 
                    { 
                        return _UrlList.Count(); 
                    }
                    
                    return 0;
                }
            }

            /// <summary>
            /// This may return true or false based on whether the currently displayed view in ViewPager 
            /// is associated with the object key passed as an argument or not.
            /// If this method returns true, the ViewPager will not recreate the current view, 
            /// else it will. Normally, the value returned is view == objectValue
            /// </summary>
            /// <param name="view"></param>
            /// <param name="objectValue"></param>
            /// <returns></returns>
            public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
            {
                // The page key returned by InstantiateItem is the ImageView itself, so this
                // compares the object with the view.
                return objectValue.Equals(view);
            }

            /// <summary>
            /// Called when the ViewPager is about to create a View for the item to be displayed
            /// </summary>
            /// <param name="container"></param>
            /// <param name="position"></param>
            /// <returns></returns>
            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                var imageView = new ImageView(_Context);

                // A null entry in the byte list falls through to the name branch, which only draws
                // when _UrlList is set.
                if(_ImageList != null &&  _ImageList[position] != null)
                {
                    Bitmap bitmap = BitmapFactory.DecodeByteArray(_ImageList[position], 0, _ImageList[position].Length);
                    imageView.SetImageBitmap(bitmap);
                }
                else if(_UrlList != null)
                {
                    // A name such as "a010_01" is resolved to its drawable resource id by type
                    // "drawable" in this package.
                    int drawableResId = _Context.Resources.GetIdentifier(_UrlList.ElementAt(position), "drawable", _Context.PackageName);
                    imageView.SetImageDrawable(getDrawableResource(drawableResId));
                }
                
                // Center draws the image at its own size, centred, without scaling it.
                imageView.SetScaleType(ImageView.ScaleType.Center);
                // The view must be added to the container and returned as the key, because
                // IsViewFromObject compares against it and DestroyItem removes it.
                container.AddView(imageView);
                return imageView;
            }

            /// <summary>
            ///  Removes the page represented by the given key. This method is required for a PagerAdapter to function properly.
            /// </summary>
            /// <param name="container"></param>
            /// <param name="position"></param>
            /// <param name="objectValue"></param>
            public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
            {
                var view = objectValue as View;
                container.RemoveView(view);
            }

            /// <summary>
            /// getDrawable(@DrawableRes int id) Deprecated in API level 22
            /// getDrawable(@DrawableRes int id, Resources.Theme theme) vs context.getDrawable(@DrawableRes int id)
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public Drawable getDrawableResource(int id)
            {
                // Context.GetDrawable is used from SDK 21 up; below that the older
                // Resources.GetDrawable is called.
                if ((int)Build.VERSION.SdkInt >= 21) 
                {
                    // From SDK 21 the context overload is used; below that, the Resources
                    // overload.
                    return _Context.GetDrawable(id);
                }

                return _Context.Resources.GetDrawable(id);
            }
        }
        #endregion

        #region RecyclerAdapter
        /// <summary>
        /// Binds each Email from _vm.EmailList to a row and wires the row's edit events so that
        /// input flows to the view model and to the validation display helpers.
        /// </summary>
        private class RecyclerAdapter : RecyclerView.Adapter
        {
            #region - Member
            private readonly A010Activity _activity;
            private string _email_add;
            #endregion

            #region - Constructor
            public RecyclerAdapter(A010Activity activity)
            {
                _activity = activity;
            }
            #endregion

            /// <summary>
            /// Item Count
            /// </summary>
            public override int ItemCount
            {
                // Read on every layout pass, so it follows changes to the view model list.
                get { return _activity._vm.EmailList.Count; }
            }

            /// <summary>
            /// Called by RecyclerView to display the data at the specified position.
            /// </summary>
            /// <param name="holder"></param>
            /// <param name="position"></param>
            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // A position past the end of the list, or a null item, leaves the holder unbound.
                List<Email> emailList = _activity._vm.EmailList;
                // チェック
                if (emailList != null && emailList.Count > position && emailList.ElementAt(position) != null)
                {
                    Email item = emailList.ElementAt(position);
                    ViewHolder viewholder = holder as ViewHolder;
                    // タイトル
                    viewholder._TextViewTitle.Text = item.Title;
                    // 入力値
                    viewholder._EditText.InputType = NativeUtility.GetKeyboardType(item.KeybordType);
                    // 最大文字数
                    if (item.MaxLength > 0)
                    {
                        // A length filter is set only when MaxLength is greater than 0; otherwise
                        // the filters are not touched.
                        IInputFilter[] FilterArray = new IInputFilter[] { new InputFilterLengthFilter(item.MaxLength) };
                        viewholder._EditText.SetFilters(FilterArray);
                    }
                    // プレースホルダー
                    viewholder._EditText.Hint = item.Placeholder;
                    // The handlers of the item this holder showed before are taken off first, so
                    // they write nothing more under that item's Id.
                    viewholder._EditText.TextChanged -= viewholder._TextChanged;
                    viewholder._EditText.FocusChange -= viewholder._FocusChange;
                    viewholder._EditText.EditorAction -= viewholder._EditorAction;
                    viewholder._EditText.OnKeyImeBack -= viewholder._OnKeyImeBack;
                    // 編集済みの場合、入力値を編集前の値を表示
                    if(_activity._vm.InputTextDic.ContainsKey(item.Id))
                    {
                        // The saved text is restored while the handlers are detached, so this set
                        // does not call InputValue through TextChanged.
                        viewholder._EditText.Text = _activity._vm.InputTextDic[item.Id];
                    }
                    else
                    {
                        viewholder._EditText.Text = "";
                    }

                    // The handlers are kept on the holder, so the next bind can take them off.
                    viewholder._EditText.TextChanged += viewholder._TextChanged = (s, e) =>
                    {
                        // Runs on every edit, so the view model is updated on each keystroke and
                        // only the check icon is refreshed, without showing error text.
                        if(item.Id == "email")
                        {
                            _email_add = viewholder._EditText.Text;
                        }

                        _activity._vm.InputValue(item.Id, viewholder._EditText.Text);
                        _activity.ValidateCheckIcon(item.Id);
                    };

                    viewholder._EditText.FocusChange += viewholder._FocusChange = (s, e) =>
                    {
                        if (e.HasFocus == false)
                        {
                            // IMEの全角入力対策
                            string value = _activity._vm.strDelLF(viewholder._EditText.Text);
                            value = _activity._vm.strToHankaku(value);
                            // Writing the converted text raises TextChanged again, so the view
                            // model also receives the converted value through that handler.
                            viewholder._EditText.Text = _activity._vm.strToHankakuKana(value);

                            // IMEを表示していたら閉じる
                            InputMethodManager imm = _activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
                            // The soft keyboard is closed when the field loses focus.
                            imm.HideSoftInputFromWindow(viewholder._EditText.WindowToken, HideSoftInputFlags.NotAlways);

                            // The converted value is pushed before the error display is refreshed
                            // for this Id.
                            _activity._vm.InputValue(item.Id, viewholder._EditText.Text);
                            _activity.DisplayValidateError(item.Id);
                        }
                    };
                    viewholder._EditText.EditorAction += viewholder._EditorAction = (s, e) =>
                    {
                        // IMEの全角入力対策
                        string value = _activity._vm.strDelLF(viewholder._EditText.Text);
                        // The text is converted on any editor action, but the value is only pushed
                        // and validated for Done or Next.
                        value = _activity._vm.strToHankaku(value);
                        viewholder._EditText.Text = _activity._vm.strToHankakuKana(value);

                        // 入力が完了
                        if (e.ActionId == ImeAction.Done || e.ActionId == ImeAction.Next)
                        {
                            _activity._vm.InputValue(item.Id, viewholder._EditText.Text);
                            _activity.DisplayValidateError(item.Id);
                        }
                        // Leaving Handled false lets the default action for the IME key, such as
                        // moving focus, still happen.
                        e.Handled = false;
                    };
                    viewholder._EditText.OnKeyImeBack += viewholder._OnKeyImeBack = (s, e) => 
                    {
                        // Pressing back while the IME is open commits the current text and shows
                        // its validation state.
                        _activity._vm.InputValue(item.Id, viewholder._EditText.Text);
                        _activity.DisplayValidateError(item.Id);
                    };
                    // Runs once per bind after the handlers are attached, so every bound item has
                    // a value in the view model, possibly an empty string.
                    _activity._vm.InputValue(item.Id, viewholder._EditText.Text);
                    // エラー表示削除
                    viewholder._TextViewError.Visibility = ViewStates.Gone;

                    // 辞書に追加
                    if (!_activity._Dict.ContainsKey(item.Id))
                    {
                        // Only the first holder bound for an Id is registered.
                        _activity._Dict.Add(item.Id, viewholder);
                    }
                }
            }

            /// <summary>
            /// CreateViewHolder
            /// </summary>
            /// <param name="parent"></param>
            /// <param name="viewType"></param>
            /// <returns></returns>
            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                // The row is inflated without attaching it to the parent, because the RecyclerView
                // attaches it itself.
                return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.recycler_x004, parent, false));
            }

            /// <summary>
            /// ViewHolder
            /// </summary>
            public class ViewHolder : RecyclerView.ViewHolder
            {
                #region - Member
                public CheckIcon _CheckIcon;
                public TextView _TextViewTitle;
                public Views.EditText _EditText;
                public TextView _TextViewError;
                /// <summary>
                /// These handler fields keep the delegates attached at the last bind so the next
                /// bind can remove them; they are null before the first bind, and removing a null
                /// delegate does nothing.
                /// </summary>
                public EventHandler<TextChangedEventArgs> _TextChanged;
                public EventHandler<View.FocusChangeEventArgs> _FocusChange;
                public EventHandler<TextView.EditorActionEventArgs> _EditorAction;
                public EventHandler _OnKeyImeBack;
                #endregion

                #region - Constructor
                public ViewHolder(View itemView)
                : base(itemView)
                {
                    // The row views are looked up once per holder and reused on every bind.
                    _CheckIcon = itemView.FindViewById<CheckIcon>(Resource.Id.recycler_x004_mailcheck_icon);
                    _TextViewTitle = itemView.FindViewById<TextView>(Resource.Id.recycler_x004_title_tv);
                    _EditText = itemView.FindViewById<Views.EditText>(Resource.Id.recycler_x004_mail_et);
                    _TextViewError = itemView.FindViewById<TextView>(Resource.Id.recycler_x004_error_tv);
                }
                #endregion
            }
        }
        #endregion
    }
}
