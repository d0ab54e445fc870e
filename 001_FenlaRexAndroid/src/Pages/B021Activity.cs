using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using FenlaRex.PCL;
using AndroidX.Core.Widget;
using Android.Views.InputMethods;
using Android.Text;
using FenlaRex.Android.Views;
using EditText = Android.Widget.EditText;
using FenlaRex.Android.Utility;
using Android.Graphics;
using Android.Content.Res;
using Android.Util;
using FenlaRex.PCL.Messages;
using Android.Graphics.Drawables;
using Android.Views.Animations;
using Java.Lang;

namespace FenlaRex.Android.Pages
{
    [Activity(Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan, Label = "B010Activity", Exported = false)]
    public class B021Activity : BaseActivity, ViewControllerInterface
    {
        /// <summary>
        /// Created at the end of InitializeUI, so anything that uses it in OnCreate must run after
        /// that call.
        /// </summary>
        private B010ViewModel? _vm;
        private NestedScrollView? _parentScrollView;
        private EditText[]? _editTextsArray;
        private TextView? _errorMessage;
        private Button? _submitButton;
        private ImageButton? _backButton;

        private CheckIcon? _checkIcon;

        private LinearLayout? _errorContainer;
        private LinearLayout? _copyRightContainer;

        // Message Dialog
        MessageData? _messageData;
        /// <summary>
        /// Chosen in PageError when a dialog is shown, and read by OnOKButtonClick to pick where OK
        /// leads.
        /// </summary>
        string? _direction;

        // Dialog width & height
        float width;
        /// <summary>
        /// Screen width and height in pixels, filled in OnCreate and used only to size the dialog
        /// message.
        /// </summary>
        float height;

        private int _parentScrollViewHeight;

        /// <summary>
        /// Keeps the most recent validation error arguments; this class stores them and does
        /// nothing else with them.
        /// </summary>
        private FenlaRex.PCL.BaseViewModel.ErrorEventArgs? _SavedErrorArgs;

        // Make sure that the user cannot access previous page more than the limit
        protected override void CommandBack()
        {
            // When the view model refuses, the back command is ignored and the page stays open.
            if (_vm!.CanGoBack())
            {
                base.CommandBack();
            }
        }

        public void CanNext(object sender, PCL.BaseViewModel.CanNextEventArgs args)
        {
        }
        public void ChangeValue(object sender, PCL.BaseViewModel.ChangeValueEventArgs args)
        {
        }

        public override void OnUserInteraction()
        {
            // Any touch or key press refreshes the session under this activity's type name.
            base.SetSession(GetType().Name);
        }

        public void NextPageReady(object sender, EventArgs args)
        {
            _WaitingEvent = false;
            DismissProgress();

            // Clears the waiting flag and progress before leaving, because the progress was raised
            // in OnSubmitButtonClick.
            NativeUtility.NavigateTo(this, "C010", NativeUtility.DIRECTION.FORWARD, 0);
        }

        public async void PageError(object sender, PCL.BaseViewModel.PageErrorEventArgs args)
        {
            _WaitingEvent = false;
            DismissProgress();

            // A timed-out session clears the saved client data and restarts at A010, whatever the
            // message title is.
            if (args.SessionTimeout)
            {
                ApplicationInformation.instance().ClearClientSaveData();

                NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD, 0);
            }
            else
            {
                // The message title picks the reaction. Titles 2 and 6 give an inline error,
                // titles 1, 3, 4 and 5 show the dialog, and any other title only stores a
                // placeholder message.
                switch (args.Message.Title)
                {
                    case "1":
                        _messageData = args.Message;
                        // OK on this dialog opens C010LBActivity as a new task; titles 3 to 5
                        // store direction 4, whose OK returns to A010.
                        _direction = "1";
                        showDialog();
                        break;
                    case "2":
                        // Show edit text error.
                        ShowEditTextError();
                        // When the error container is already visible, the button margin was
                        // already reduced once, so it returns here to avoid reducing it again.
                        if (_errorContainer!.Visibility == ViewStates.Visible) return;
                        _messageData = args.Message;
                        ReduceButtonMarginTop();
                        break;
                    case "3":
                        _messageData = args.Message;
                        _direction = "4";
                        showDialog();
                        break;
                    case "4":
                        _messageData = args.Message;
                        _direction = "4";
                        showDialog();
                        break;
                    case "5":
                        _messageData = args.Message;
                        _direction = "4";
                        showDialog();
                        break;
                    case "6":
                        // Show edit text error.
                        ShowEditTextError();
                        if (_errorContainer!.Visibility == ViewStates.Visible) return;
                        _messageData = args.Message;
                        ReduceButtonMarginTop();
                        break;
                    default:
                        _messageData = new MessageData("", "NO ERROR", "OK", null);
                        break;
                }
            }
        }

        public void ValidateError(object sender, PCL.BaseViewModel.ErrorEventArgs args)
        {
            _SavedErrorArgs = args;

            foreach (System.Collections.Generic.KeyValuePair<string, string> info in args.ErrorDic)
            {
               
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.SetSession(GetType().Name);
            base.OnCreate(savedInstanceState);

            mFirebaseAnalytics.SetCurrentScreen(this, "B021", null);

            // When the base class sets this flag, the method returns before any layout is loaded,
            // and none of the setup below runs.
            if (_IsWinDeth) return;

            SetContentView(Resource.Layout.activity_b021);

            // Set title
            FindViewById<TextView>(Resource.Id.bar_title).Text = "認証コード入力";

            SetBreadCramb(0);

            FindViewById<TextView>(Resource.Id.txt_important1).Text = "・";
            FindViewById<TextView>(Resource.Id.txt_important3).Text = "・";

            FindViewById<TextView>(Resource.Id.txt_guide1).Text = "届いたメールに記載されている4桁の認証コードを入力し、 認証 ボタンをタップしてください。";
            FindViewById<TextView>(Resource.Id.txt_guide3).Text = "認証コードを複数回誤って入力した場合、認証コードが無効となります。";
            FindViewById<TextView>(Resource.Id.txt_guide5).Text = "メールアドレスの入力ミスや受信拒否設定により、メールが届かない場合は、前の画面に戻って再度メールアドレスをご入力ください。";


            FindViewById<TextView>(Resource.Id.errorMessage).Text = "認証コードが一致しません。 認証コードを確認のうえ、 再度入力してください。";


            FindViewById<TextView>(Resource.Id.authcode_text).Text = "認証コード";

            FindViewById<TextView>(Resource.Id.required).Text = "必須";

            _checkIcon = FindViewById<CheckIcon>(Resource.Id.checkIcon);

            FindViewById<TextView>(Resource.Id.label).Text = "4桁の認証コード";

            var viewGroup = FindViewById<ViewGroup>(Resource.Id.nestedScrollViewContainer);

            SetBarColor(viewGroup, Resource.Id.button_bar_color);

            SetSpaceColor(viewGroup, Resource.Id.Space3);

            // Get diaplay metrics
            DisplayMetrics displayMetrics = Resources.DisplayMetrics;
            width = displayMetrics.WidthPixels;  // 幅をpxで取得
            height = displayMetrics.HeightPixels; // 高さをpxで取得

            // All font size will be 14dp
            TextView txtGuide1 = FindViewById<TextView>(Resource.Id.txt_guide1);
            TextView txtImportant1 = FindViewById<TextView>(Resource.Id.txt_important1);
            TextView txtImportant3 = FindViewById<TextView>(Resource.Id.txt_important3);
            TextView txtGuide3 = FindViewById<TextView>(Resource.Id.txt_guide3);
            TextView txtGuide5 = FindViewById<TextView>(Resource.Id.txt_guide5);
            TextView errorMessage = FindViewById<TextView>(Resource.Id.errorMessage);

            // All guide texts and the error text are set in dip, so they scale with screen density
            // and not with the user's font-size setting.
            txtGuide1.SetTextSize(ComplexUnitType.Dip, 14);
            txtImportant1.SetTextSize(ComplexUnitType.Dip, 14);
            txtImportant3.SetTextSize(ComplexUnitType.Dip, 14);
            txtGuide3.SetTextSize(ComplexUnitType.Dip, 14);
            txtGuide5.SetTextSize(ComplexUnitType.Dip, 14);
            errorMessage.SetTextSize(ComplexUnitType.Dip, 14);
            errorMessage.SetTextColor(Color.ParseColor("#FFFFFF"));

            // Initialize UI
            InitializeUI();
            ConfigureMargin();
            SetCopyright(_vm!.Copyright);
        }

        // Initialize UI components
        void InitializeUI()
        {
           
            _parentScrollView = FindViewById<NestedScrollView>(Resource.Id.nestedScrollViewContainer);

            // Over-scroll and nested scrolling are switched off here, so the scroll view does not
            // scroll together with a parent view.
            _parentScrollView.OverScrollMode = OverScrollMode.Never;
            _parentScrollView.NestedScrollingEnabled = false;

            _copyRightContainer = FindViewById<LinearLayout>(Resource.Id.copyRightContainer);
            _errorContainer = FindViewById<LinearLayout>(Resource.Id.errorContainer);
            _errorMessage = FindViewById<TextView>(Resource.Id.errorMessage);

            _editTextsArray = new EditText[] {
                FindViewById<EditText>(Resource.Id.editText1),
                FindViewById<EditText>(Resource.Id.editText2),
                FindViewById<EditText>(Resource.Id.editText3),
                FindViewById<EditText>(Resource.Id.editText4)
            };

            // A single listener is shared by all four boxes, and it keeps the whole array so that
            // it can restyle every box at once.
            MyFocusChangeListener myFocusChangeListener = new MyFocusChangeListener(_editTextsArray, this);

            foreach (EditText editText in _editTextsArray)
            {
                editText.TextChanged += TextChangedEventHandler;
                editText.OnFocusChangeListener = myFocusChangeListener;
            }

            _backButton = FindViewById<ImageButton>(Resource.Id.back_button);

            _backButton.Click += OnBackButtonClick;

            _submitButton = FindViewById<Button>(Resource.Id.nextButton);
            _submitButton.Text = "認証";
            _submitButton.Click += OnSubmitButtonClick;

            _vm = new B010ViewModel(this);
        }

        void OnBackButtonClick(object sender, EventArgs e)
        {
            // Goes forward to A010 instead of calling CommandBack, so the CanGoBack check is not
            // used for this button.
            NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD, 0);
        }

        void ConfigureMargin()
        {
            // https://learn.microsoft.com/en-us/dotnet/api/android.views.view.post?view=net-android-29.0
            _parentScrollView!.Post(() =>
            {
                _parentScrollViewHeight = _parentScrollView.Height;
                var copyRightContainerBottom = _copyRightContainer!.Bottom;

                // Calculate the highest position of the container where the copyright text is located
                var delta = _parentScrollViewHeight - copyRightContainerBottom;

                LinearLayout.LayoutParams @params = (LinearLayout.LayoutParams)_submitButton!.LayoutParameters!;
                @params.TopMargin = delta;
                _submitButton.LayoutParameters = @params;
            });
        }

        void showDialog()
        {
            // Runs on the UI thread because PageError, which calls this, can be reached from the
            // view model's callbacks.
            RunOnUiThread(() =>
            {
                var errorMessage = ApplicationInformation.instance().GetMessage("MSG111");

                var popupView = LayoutInflater!.Inflate(Resource.Layout.single_button_popup_layout, null);
                AlertDialog.Builder builder = new AlertDialog.Builder(this);

                var dialogMessage = popupView.FindViewById<TextView>(Resource.Id.messageText);
                var okButton = popupView.FindViewById<Button>(Resource.Id.okButton);

                okButton.Text = "OK";
                okButton.Click += OnOKButtonClick;

                dialogMessage.Text = _messageData!.Message;
                // Sizes are taken from the screen: with a 2400 px height the message box is 480 px
                // high, and with a 1080 px width 1080 × 0.015 = 16.2 is converted to 16 dip.
                dialogMessage.SetHeight(System.Convert.ToInt32(height * 0.2));
                dialogMessage.SetTextSize(ComplexUnitType.Dip, System.Convert.ToInt32(width * .015));

                builder.SetView(popupView);

                Dialog dialog = builder.Create();
                // The dialog stays open when the user taps outside it, so it can only be left
                // through the OK button.
                dialog.SetCanceledOnTouchOutside(false);
                dialog.Show();
            });
        }

        void OnSubmitButtonClick(object? sender, EventArgs e)
        {
            ShowProgress();
            var instance = FenlaRex.PCL.ApplicationInformation.instance();

            // Joins the boxes in order, so boxes holding 1, 2, 3 and 4 give "1234"; any empty box
            // simply adds nothing.
            string inputValue = "";
            foreach (EditText editText in _editTextsArray!)
            {
                inputValue += editText.Text;
            }

            instance.authCode = inputValue;
           
            // The result of this call comes back through NextPageReady or PageError, and both of
            // them dismiss the progress shown above.
            _vm!.PushNextButton();
        }

        void OnOKButtonClick(object? sender, EventArgs e)
        {
            switch (_direction)
            {
                case "1":
                    DismissProgress();

                    // ClearTask together with NewTask starts C010LBActivity on a fresh task, so
                    // back navigation cannot return to this screen.
                    Intent intent = new Intent(this, typeof(C010LBActivity));
                    intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    StartActivity(intent);
                    break;
                // ---------------- These end up to go back to the very beginning
                case "3":
                case "5":
                case "4":
                    NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD, 0);
                    break;
                default:
                    // An unknown direction does not navigate; it only swaps in a placeholder
                    // message.
                    _messageData = new MessageData("", "NO ERROR", "OK", null);
                    break;
            }
        }

        /// <summary>
        /// Handles focus for all four boxes: it selects the text of a box that gains focus and
        /// switches every box to the focus border.
        /// </summary>
        private class MyFocusChangeListener : Java.Lang.Object, global::Android.Views.View.IOnFocusChangeListener
        {
            private readonly B021Activity _activity;
            private readonly EditText[] _editTexts;

            public MyFocusChangeListener(EditText[] editTexts, B021Activity activity)
            {
                _activity = activity;
                _editTexts = editTexts;
            }

            public void OnFocusChange(View? v, bool hasFocus)
            {
                EditText? editText;
                if (hasFocus)
                {
                    editText = v as EditText;
                    // Only a box that already holds text is changed, so typing into it replaces
                    // the one character instead of adding a second.
                    if (editText != null && !string.IsNullOrEmpty(editText!.Text))
                    {
                        _activity.RunOnUiThread(() =>
                        {
                            // The focus request and selection are posted to the UI thread so they
                            // run after the focus change itself has finished.
                            editText.RequestFocus();
                            editText.SetSelection(0, editText!.Text!.Length);
                        });

                        // Modify Border Colour
                        foreach (EditText et in _editTexts)
                        {
                            et.SetBackgroundResource(Resource.Drawable.edit_text_focus);
                        }
                    }
                }
            }
        }

        void TextChangedEventHandler(object? sender, TextChangedEventArgs? e)
        {
            EditText editText = ((EditText)sender!)!;
            // The handler runs after the edit, so this value already includes the newly typed
            // character.
            string textBeforeChange = editText.Text!;

            // The check runs on every change and also enables or disables the submit button. When
            // the fourth box is filled, the keyboard closes and focus is cleared instead of moving
            // on.
            if (AreAllTextFieldsFilledWithData())
            {
                HideKeyboard(editText);
                editText.ClearFocus();
                return;
            }

            if (editText.Text!.Length > 1)
            {
                // Keeps only the first character, so typing 7 into a box holding 5 leaves 5.
                // Setting Text raises this handler again with a single character.
                editText.Text = textBeforeChange.Substring(0, 1);
            }

            // An emptied box returns here, so deleting a digit does not move focus back to the
            // previous box.
            if (string.IsNullOrEmpty(editText.Text) || editText.Text.Length != 1)
            {
                return;
            }

            MoveToNextEditText(editText);
        }

        private void MoveToNextEditText(EditText currentEditText)
        {
            int currentIndex = Array.IndexOf(_editTextsArray, currentEditText);

            // The last box, or a sender that is not in the array, has no next box, so focus stays
            // where it is.
            if (currentIndex >= 0 && currentIndex < _editTextsArray!.Length - 1)
            {
                EditText nextEditText = _editTextsArray[currentIndex + 1];
                nextEditText.RequestFocus();
            }
        }

        private bool AreAllTextFieldsFilledWithData()
        {
            // This checks only that each box is non-empty; whether the character is a digit is
            // left to the input settings of the layout.
            var status = !string.IsNullOrEmpty(_editTextsArray![0].Text) &&
                   !string.IsNullOrEmpty(_editTextsArray[1].Text) &&
                   !string.IsNullOrEmpty(_editTextsArray[2].Text) &&
                   !string.IsNullOrEmpty(_editTextsArray[3].Text);
            _submitButton!.Enabled = status;
            // The check icon follows the same state as the submit button, so both switch on and
            // off together.
            _checkIcon!.Checked = status;
            return status;
        }

        private void HideKeyboard(View editText)
        {
            InputMethodManager inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService)!;

            // Uses the box's window token, so the keyboard is hidden for the window that this box
            // belongs to.
            inputMethodManager.HideSoftInputFromWindow(editText.WindowToken, HideSoftInputFlags.None);
        }

        void ShowEditTextError()
        {
            RunOnUiThread(() =>
            {
                foreach(EditText editText in _editTextsArray!)
                {
                    // Every box shows the error border until the next focus change brings back the
                    // focus drawable.
                    editText.SetBackgroundResource(Resource.Drawable.edit_text_error);
                }

                _errorContainer!.Visibility = ViewStates.Visible;
            });
        }

        void ReduceButtonMarginTop()
        {
            RunOnUiThread(() =>
            {
                // Posted on the error container so that its height is read after it has become
                // visible and been laid out.
                _errorContainer!.Post(() =>
                {
                    LinearLayout.LayoutParams @params = (LinearLayout.LayoutParams)_submitButton!.LayoutParameters!;
                    int top = @params.TopMargin;

                    // Scroll for height
                    LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)_errorContainer!.LayoutParameters!;
                    int marginBot = layoutParams.BottomMargin;
                    int totalHeight = _errorContainer!.Height;

                    int update = top - totalHeight - (marginBot * 2);
                    @params.TopMargin = update;
                    _submitButton.LayoutParameters = @params;
                });
            });
        }

        public void EventDidHappen(string eventName, object args)
        {

        }
    }
}
