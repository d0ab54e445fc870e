/*
 * Android screen for filling in an input form: a RecyclerView of input rows, each holding a nested
 * list of detail fields, kept in step with an F010ViewModel. The view model raises events for the
 * commit button state, value changes, next-page readiness, page errors and validation errors, and
 * the handlers redraw the affected rows on the UI thread. ValidateError only stores its arguments.
 * DisplayValidateError later applies them through the _Dict and _DictDetail holder maps and
 * returns whether a field should be scrolled to. Two modal dialogs are built here: a password
 * notice whose OK button is enabled once the text has been read to the end, and a confirmation of
 * scanned name, birthday and address data whose OK restarts this screen. Flags and data that
 * outlive the screen are read from and written to the ApplicationInformation singleton.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget;
using FenlaRex.Android.Macros;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;
using RecyclerViewAnimators;
using SQLite;
using System;
using System.Collections.Generic;

namespace FenlaRex.Android.Pages
{
    [Activity(Theme = "@style/AppTheme.NoActionBar",
    ScreenOrientation = ScreenOrientation.Portrait,
    WindowSoftInputMode = SoftInput.AdjustResize,
    Label = "F010Activity",
    Exported = false
 )]
    public partial class F010Activity : BaseActivity, ViewControllerInterface, IDialogInterfaceOnShowListener
    {
        #region Values
        private const int INPUT_TYPE_TEXT = 1;
        private const int INPUT_TYPE_PULLDOWN = 2;
        private const int INPUT_TYPE_ZIPCODE = 3;
        private const int INPUT_TYPE_CALENDER = 4;
        private const int INPUT_TYPE_ADDRESS = 5;
        private const int INPUT_TYPE_MYNUMBER = 6;
        private const int INPUT_TYPE_PONTA = 7;
        private const int INPUT_TYPE_GENDER = 8;
        private const int INPUT_TYPE_CHECKBOX = 9;

        private const int UI_FIELD_FOCUS_DELAY = 300;

        public const string BACK_FROM = "";

        F010ViewModel viewModel;
        private bool isShowPasswordConfirmation;
        private TextView mainPasswordModalMessage;
        private LinearLayout mainViewPasswordMessage;
        private Button mainBtnOk;
        public int _ReasonSelectedIndex;
        #endregion

        protected override void CommandBack()
        {
            // When the view model refuses to go back, the back command does nothing at all and the
            // confirmation alert is never shown.
            if (this.viewModel.CanGoBack())
            {
                // The alert is awaited inside Task.Run, so the cleanup and Finish below run in
                // that task's continuation rather than in the caller.
                System.Threading.Tasks.Task.Run(async () =>
                {
                    bool result = await NativeUtility.ShowAlert(this, PCL.ApplicationInformation.instance().GetMessage("MSG919"), BACK_FROM);
                    if (result)
                    {
                        // These steps run only after the user confirms; cancelling the alert keeps
                        // both the input data and the shared flags.
                        this.viewModel.RemoveInputData(BACK_FROM);
                        PCL.ApplicationInformation.instance().SetAppMetaData("_android_from_f010", "true");

                        // Resets the shared state that ShowConfirmationMessage and the scan flow
                        // set: isSDkDataUsed, the full address and the on-screen flag. A later
                        // visit therefore starts without scanned data.
                        PCL.ApplicationInformation appInfo = PCL.ApplicationInformation.instance();
                        appInfo.isSDkDataUsed = false;
                        appInfo.addrsFullValue = "";
                        appInfo.isInF010Screen = false;
                        this.Finish();
                    }
                });
            }
        }


        /// <summary>
        /// Cleared by PageError so that an address lookup that failed no longer counts as running.
        /// </summary>
        private bool WaitingAddress; //住所検索処理中チェック
        /// <summary>
        /// Upper bound of the row positions that the last loop of DisplayValidateError revisits.
        /// The bound is inclusive, so a value of 3 covers rows 0 to 3.
        /// </summary>
        private int EditingSequence; //項目最後の表示項目id
        /// <summary>
        /// Adapter position of the outer row whose nested radio list the SelectedIndex setter
        /// updates.
        /// </summary>
        private int EditingIndex;    //各項目rowid
        private int ReferenceHeightKBD; //キーボード押した時の参考位置

        private const int MUST_TRUE = 0;

        /// <summary>
        /// Index of the chosen radio button within the row at EditingIndex, where -1 means nothing
        /// is chosen. Setting it clears the previous button's check mark before the new index is
        /// stored.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return _SelectedIndex;
            }
            set
            {
                // With no earlier choice (-1) there is no button to clear, so only the new value
                // is stored.
                if (_SelectedIndex != -1)
                {
                    // When the setter runs on the UI thread, RunOnUiThread executes this lambda at
                    // once, so SelectedIndex read inside it is still the previous index. That
                    // previous button is the one unchecked.
                    RunOnUiThread(() =>
                    {
                        RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
                        // FindViewHolderForAdapterPosition returns only holders that are currently
                        // laid out. A row scrolled out of view yields null here, and its radio
                        // button is left as it is; the row's next bind shows the stored choice.
                        RecyclerAdapter.ViewHolder holder = recyclerView.FindViewHolderForAdapterPosition(this.EditingIndex) as RecyclerAdapter.ViewHolder;
                        RecyclerView detailList = holder?._RecyclerView.FindViewById<RecyclerView>(Resource.Id.radiobuttonList);
                        RecyclerAdapterRadio.ViewHolder detailHolder = detailList?.FindViewHolderForAdapterPosition(this.SelectedIndex) as RecyclerAdapterRadio.ViewHolder;
                        if (detailHolder != null)
                            detailHolder._RadioButton.Checked = false;
                    });
                }
                _SelectedIndex = value;

            }
        }

        /// <summary>
        /// Mirrors the view model's CanNext flag on the commit button; the UI-thread hop lets the
        /// event be raised from any thread.
        /// </summary>
        public void CanNext(object sender, PCL.BaseViewModel.CanNextEventArgs args)
        {
            RunOnUiThread(() =>
            {
                FindViewById<Button>(Resource.Id.ButtonCommit).Enabled = args.CanNext;
            });
        }

        /// <summary>
        /// Refreshes the session under this activity's type name on each touch or key event, so an
        /// active user keeps the session alive.
        /// </summary>
        public override void OnUserInteraction()
        {
            SetSession(this.GetType().Name);
        }

        /// <summary>
        /// Copies scanned values from ClientInfoDic back into the detail fields of the row at
        /// args._InvokerIndex. The row must currently be laid out, or nothing happens.
        /// </summary>
        public void ChangeValue(object sender, PCL.BaseViewModel.ChangeValueEventArgs args)
        {
            RunOnUiThread(() =>
            {
                RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
                if (recyclerView.FindViewHolderForAdapterPosition(args._InvokerIndex) is RecyclerAdapter.ViewHolder holder)
                {
                    if (holder != null)
                    {
                        var itemList = viewModel.InputItemList[args._InvokerIndex];
                        // Rows without sub-items have no detail list and are skipped.
                        if (itemList.SubItems != null)
                        {
                            RecyclerView detailRecyclerView = holder._RecyclerView.FindViewById<RecyclerView>(Resource.Id.recyclerView_detail);
                            for (int detailIndex = 0; detailIndex < itemList.SubItems.Count; detailIndex++)
                            {
                                var detailItem = itemList.SubItems[detailIndex];
                                // Only items whose source is SDk_Id_Card are refreshed, and within
                                // them only the last name, first name and address fields. Every
                                // other tag falls through untouched.
                                switch (itemList.Source)
                                {
                                    case PCL.F010ViewModel.InputItem.EnumItemSource.SDk_Id_Card:
                                        switch (detailItem.item)
                                        {
                                            case FenlaRex.PCL.F010ViewModel.InputItem.EnumItemTag.LastName:
                                                // Only a field whose text differs from the stored
                                                // value is refreshed, so the TextChanged that the
                                                // refresh raises finds them equal and stops there.
                                                if (detailRecyclerView.FindViewHolderForAdapterPosition(detailIndex) is RecyclerAdapterDetail.ViewHolderDetail detilHolderLN
                                                    && detilHolderLN._Value.Text != (this.viewModel.ClientInfoDic.ContainsKey("last_name") ? this.viewModel.ClientInfoDic["last_name"] : ""))
                                                {
                                                    detilHolderLN._Value.Text = this.viewModel.ClientInfoDic.ContainsKey("last_name") ? this.viewModel.ClientInfoDic["last_name"] : "";
                                                    detilHolderLN._Value.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
                                                    detilHolderLN._Value.SetHasErrorState(false);
                                                    PCL.ApplicationInformation.instance().SetAppMetaData("isNameUpdated", "false");
                                                }
                                                break;
                                            case FenlaRex.PCL.F010ViewModel.InputItem.EnumItemTag.FirstName:
                                                if (detailRecyclerView.FindViewHolderForAdapterPosition(detailIndex) is RecyclerAdapterDetail.ViewHolderDetail detilHolderFN
                                                    && detilHolderFN._Value.Text != (this.viewModel.ClientInfoDic.ContainsKey("first_name") ? this.viewModel.ClientInfoDic["first_name"] : ""))
                                                {
                                                    detilHolderFN._Value.Text = this.viewModel.ClientInfoDic.ContainsKey("first_name") ? this.viewModel.ClientInfoDic["first_name"] : "";
                                                    detilHolderFN._Value.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
                                                    detilHolderFN._Value.SetHasErrorState(false);
                                                    PCL.ApplicationInformation.instance().SetAppMetaData("isNameUpdated", "false");
                                                }
                                                break;
                                            case FenlaRex.PCL.F010ViewModel.InputItem.EnumItemTag.Address:
                                                Log.Debug("key calender", detailItem.item.ToString());
                                                // For the address field the comparison and refresh
                                                // use the zip code box. A key missing from
                                                // ClientInfoDic counts as empty text, and the zip
                                                // and value boxes both drop their error icons and
                                                // state.
                                                if (detailRecyclerView.FindViewHolderForAdapterPosition(detailIndex) is RecyclerAdapterDetail.ViewHolderDetail detilHolderAn
                                                    && detilHolderAn._ZipCode.Text != (this.viewModel.ClientInfoDic.ContainsKey("addr_postal_code") ? this.viewModel.ClientInfoDic["addr_postal_code"] : ""))
                                                {
                                                    detilHolderAn._ZipCode.Text = this.viewModel.ClientInfoDic.ContainsKey("addr_postal_code") ? this.viewModel.ClientInfoDic["addr_postal_code"] : "";
                                                    detilHolderAn._Value.SetHasErrorState(false);
                                                    detilHolderAn._ZipCode.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
                                                    detilHolderAn._ZipCode.SetHasErrorState(false);
                                                    detilHolderAn._Value.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
                                                    detilHolderAn._Value.SetHasErrorState(false);
                                                    // Resets both update markers after the field is
                                                    // refilled from the stored values.
                                                    PCL.ApplicationInformation.instance().SetAppMetaData("isAddressUpdated", "false");
                                                    PCL.ApplicationInformation.instance().SetAppMetaData("isZipCodeUpdated", "false");
                                                }
                                                break;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// The progress indicator is dismissed before moving forward to F020, so it is not left
        /// over the next screen.
        /// </summary>
        public void NextPageReady(object sender, EventArgs args)
        {
            DismissProgress();
            NativeUtility.NavigateTo(this, "F020", NativeUtility.DIRECTION.FORWARD);
        }

        /// <summary>
        /// Shows the error, then continues in one of two ways. After a confirmed session timeout it
        /// clears saved client data and returns to A010. Otherwise it may move focus to the zip
        /// code field named in the event's metadata.
        /// </summary>
        public async void PageError(object sender, PCL.BaseViewModel.PageErrorEventArgs args)
        {
            DismissProgress();
            WaitingAddress = false;

            bool result = await NativeUtility.ShowAlert(this, args.Message, "");
            // A session timeout whose alert returns false does not navigate; it falls through to
            // the metadata check below.
            if (result && args.SessionTimeout)
            {
                ApplicationInformation.instance().ClearClientSaveData();
                NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
                return;
            }

            // The metadata value must be a non-empty string that is a key of _DictDetail; any
            // other value leaves the keyboard closed.
            object result_object;
            if (args.MetaTryGet("_meta_f010_invoker_id", out result_object))
            {
                if (result_object is string)
                {
                    string strValue = result_object as string;
                    if (string.IsNullOrEmpty(strValue) == false)
                    {
                        if (this._DictDetail.ContainsKey(strValue) == false)
                        {
                            return;
                        }

                        FenlaRex.Android.Views.EditText zipCode = this._DictDetail[strValue]._ZipCode;
                        this.ShowKeyboardFor(zipCode); //Error driven input flow.
                    }
                }
            }

        }

        /// <summary>
        /// Only stores the arguments; DisplayValidateError reads _SavedErrorArgs, so this event
        /// must have arrived before that method is called.
        /// </summary>
        public void ValidateError(object sender, PCL.BaseViewModel.ErrorEventArgs args)
        {
            _SavedErrorArgs = args;
        }

        /// <summary>
        /// Returns true when the field named by trigger received an error, telling the caller to
        /// scroll to it. In the detail loop, only the entry whose key equals trigger is updated, or
        /// every entry when trigger is null.
        /// </summary>
        private bool DisplayValidateError(bool isValid = true, string trigger = null)
        {
            // Becomes true as soon as any detail field matching the trigger receives an error
            // message from ErrorDic.
            bool scroll = false;
            // Top-level rows: a non-empty message shows the error and unchecks the row. Any other
            // row has its error hidden and is marked checked whatever its text. The last loop of
            // this method then revisits rows that are visible.
            foreach (KeyValuePair<string, RecyclerAdapter.ViewHolder> item in _Dict)
            {
                if (_SavedErrorArgs.ErrorDic.ContainsKey(item.Key) && string.IsNullOrEmpty(_SavedErrorArgs.ErrorDic[item.Key]) == false)
                {
                    item.Value._Error.Text = _SavedErrorArgs.ErrorDic[item.Key];
                    item.Value._Error.Visibility = ViewStates.Visible;
                    item.Value._Value.SetHasErrorState(true);
                    item.Value._CheckIcon.Checked = false;
                }
                else
                {
                    // All three branches below set the check mark to true.
                    item.Value._Error.Text = "";
                    item.Value._Error.Visibility = ViewStates.Gone;
                    if (!string.IsNullOrEmpty(item.Value._Value.Text))
                    {
                        item.Value._CheckIcon.Checked = true;
                    }
                    else if (item.Value._UseSkip)
                    {
                        item.Value._CheckIcon.Checked = true;
                    }
                    else
                    {
                        item.Value._CheckIcon.Checked = true;
                    }
                }
            }

            // Detail fields: with a trigger only the entry with that exact key is processed. With
            // no trigger every entry is, which is how a full validation pass refreshes all fields
            // at once.
            foreach (KeyValuePair<string, RecyclerAdapterDetail.ViewHolderDetail> item in _DictDetail)
            {
                if (string.IsNullOrEmpty(trigger) || item.Key == trigger)
                {
                    // Unlike the row loop above, a key present in ErrorDic counts as an error here
                    // even when its message is empty.
                    if (_SavedErrorArgs.ErrorDic.ContainsKey(item.Key))
                    {
                        if (string.IsNullOrEmpty(trigger) || trigger.Equals(item.Key, StringComparison.InvariantCultureIgnoreCase))
                        {
                            item.Value._Error.Text = _SavedErrorArgs.ErrorDic[item.Key];
                            item.Value._Error.Visibility = ViewStates.Visible;

                            // The card number spans four boxes held by the first detail holder of
                            // the PontaCard row. All four are marked, and the meta flag records
                            // the error, as long as that row is laid out.
                            if (item.Key.Equals("ponta_id", StringComparison.InvariantCultureIgnoreCase))//ponta_id
                            {
                                int index = viewModel.InputItemList.FindIndex(i => i.Tag == PCL.F010ViewModel.InputItem.EnumItemTag.PontaCard.ToString());

                                RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
                                if (recyclerView.FindViewHolderForAdapterPosition(index) is RecyclerAdapter.ViewHolder holder)
                                {
                                    if (holder._RecyclerView.FindViewHolderForAdapterPosition(0) is RecyclerAdapterDetail.ViewHolderDetail detailHolder)
                                    {
                                        detailHolder._Ponta1.SetHasErrorState(true);
                                        detailHolder._Ponta2.SetHasErrorState(true);
                                        detailHolder._Ponta3.SetHasErrorState(true);
                                        detailHolder._Ponta4.SetHasErrorState(true);

                                        // Set only when the PontaCard row and its first detail
                                        // holder are laid out; otherwise neither the boxes nor
                                        // this flag change.
                                        PCL.ApplicationInformation.instance().SetAppMetaData("ponta_id", "true");
                                    }
                                }
                            }
                            else
                            {
                                item.Value._Value.SetHasErrorState(true);
                            }

                            // While the second zip code layout is shown, its search button is
                            // disabled as long as the field has an error.
                            if (item.Value._LayoutZipcode2.Visibility == ViewStates.Visible)
                            {
                                item.Value._ButtonZipcode.Enabled = false;
                            }

                            // The keyboard is closed so that the caller's scroll to the failing
                            // field is not covered.
                            CloseKeyboard();

                            scroll = true;
                        }
                    }
                    else
                    {
                        // No error for this key. Whether an empty value should get the stored
                        // message depends on isValid and, for the "other_*" fields, on the parent
                        // code.
                        string input = this.viewModel.ClientInfoDic.ContainsKey(item.Key) ? this.viewModel.ClientInfoDic[item.Key] : null;
                        if (isValid == false && string.IsNullOrEmpty(input))
                        {
                            // An empty other_career is required only when career_cd is "115" or
                            // "199"; for any other or empty code the field is skipped and keeps
                            // its current display.
                            if (item.Key.Equals("other_career"))
                            {
                                string lCareer = this.viewModel.ClientInfoDic.ContainsKey("career_cd") ? this.viewModel.ClientInfoDic["career_cd"] : "";
                                if (string.IsNullOrEmpty(lCareer) || !(lCareer.Equals("115", StringComparison.InvariantCultureIgnoreCase) || lCareer.Equals("199", StringComparison.InvariantCultureIgnoreCase)))
                                {
                                    continue;
                                }
                            }

                            // An empty other_citizenship is flagged only when citizenship is
                            // "999".
                            if (item.Key.Equals("other_citizenship"))
                            {
                                string lCtizenship = this.viewModel.ClientInfoDic.ContainsKey("citizenship") ? this.viewModel.ClientInfoDic["citizenship"] : "";
                                if (string.IsNullOrEmpty(lCtizenship) || !(lCtizenship.Equals("999", StringComparison.InvariantCultureIgnoreCase)))
                                {
                                    continue;
                                }
                            }

                            // An empty other_status_of_residence is flagged only when
                            // status_of_residence is "199".
                            if (item.Key.Equals("other_status_of_residence"))
                            {
                                string lStatus = this.viewModel.ClientInfoDic.ContainsKey("status_of_residence") ? this.viewModel.ClientInfoDic["status_of_residence"] : "";
                                if (string.IsNullOrEmpty(lStatus) || !(lStatus.Equals("199", StringComparison.InvariantCultureIgnoreCase)))
                                {
                                    continue;
                                }
                            }

                            // The message comes from ApplicationInformation by key. When no
                            // message is stored, the field stays as it was and is not cleared.
                            string message;
                            if (ApplicationInformation.instance().TryGetError(item.Key, out message))
                            {
                                item.Value._Error.Text = message;
                                item.Value._Error.Visibility = ViewStates.Visible;
                                item.Value._Value.SetHasErrorState(true);
                            }
                        }
                        else
                        {
                            // Reached when the value is present or isValid is true: the error is
                            // cleared and the error state is removed either from the four card
                            // boxes or from the value field.
                            item.Value._Error.Text = "";
                            item.Value._Error.Visibility = ViewStates.Gone;

                            if (item.Key.Equals("ponta_id", StringComparison.InvariantCultureIgnoreCase))//ponta_id
                            {
                                int index = viewModel.InputItemList.FindIndex(i => i.Tag == PCL.F010ViewModel.InputItem.EnumItemTag.PontaCard.ToString());

                                RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
                                if (recyclerView.FindViewHolderForAdapterPosition(index) is RecyclerAdapter.ViewHolder holder)
                                {
                                    if (holder._RecyclerView.FindViewHolderForAdapterPosition(0) is RecyclerAdapterDetail.ViewHolderDetail detailHolder)
                                    {
                                        detailHolder._Ponta1.SetHasErrorState(false);
                                        detailHolder._Ponta2.SetHasErrorState(false);
                                        detailHolder._Ponta3.SetHasErrorState(false);
                                        detailHolder._Ponta4.SetHasErrorState(false);
                                    }
                                }
                            }
                            else
                            {
                                item.Value._Value.SetHasErrorState(false);
                            }

                            // The zip search button is re-enabled, except for an empty
                            // work_addr_postal_code, whose button keeps its current state.
                            if (item.Value._LayoutZipcode2.Visibility == ViewStates.Visible)
                            {
                                if (item.Key.Equals("work_addr_postal_code", StringComparison.InvariantCultureIgnoreCase) && string.IsNullOrEmpty(item.Value._ZipCode.Text))
                                {

                                }
                                else
                                {
                                    item.Value._ButtonZipcode.Enabled = true;
                                }
                            }
                        }
                    }
                }
            }

            RecyclerView listView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
            // Final check-mark pass over the laid-out rows 0 to EditingSequence. It overrides what
            // the first loop set for those rows.
            for (int index = 0; index <= this.EditingSequence; index++)
            {
                RecyclerAdapter.ViewHolder holder = listView.FindViewHolderForAdapterPosition(index) as RecyclerAdapter.ViewHolder;
                if (holder != null)
                {
                    // A row is checked only when the view model judges it valid and it either
                    // allows skipping or has text; an invalid row is always unchecked.
                    if (this.InputItemIsValidInVM(index))
                    {
                        if (!holder._UseSkip && string.IsNullOrEmpty(holder._Value.Text))
                        {
                            holder._CheckIcon.Checked = false;
                        }
                        else
                        {
                            holder._CheckIcon.Checked = true;
                        }
                    }
                    else
                    {
                        holder._CheckIcon.Checked = false;
                    }
                }
            }

            // The caller uses this to decide whether to scroll to the field that failed.
            return scroll;
        }
        /// <summary>
        /// Builds the password notice dialog. The message view, its container and the OK button are
        /// kept in fields because OnShow needs them after the dialog is shown.
        /// </summary>
        public void ShowPasswordConfirmationMessage()
        {
            var displayMessageData = ApplicationInformation.instance().GetMessage("MSGPS01");

            var view = LayoutInflater.Inflate(Resource.Layout.modal_for_password, null);
            var mainModalMessage = view.FindViewById<TextView>(Resource.Id.modalMessage);
            var mainViewMessage = view.FindViewById<LinearLayout>(Resource.Id.viewModalMessage);
            var scrollView = view.FindViewById<NestedScrollView>(Resource.Id.modalScroll);
            var btnOk = view.FindViewById<Button>(Resource.Id.btn_modal_ok);
            var appInfo = ApplicationInformation.instance();

            this.mainPasswordModalMessage = mainModalMessage;
            this.mainViewPasswordMessage = mainViewMessage;
            this.mainBtnOk = btnOk;

            var displayMetrics = Resources.DisplayMetrics;
            var widthPixels = displayMetrics.WidthPixels;
            var heightPixels = displayMetrics.HeightPixels;
            // Dialog size comes from the screen: on a 1080 x 2400 screen it is 1004 x 2280 pixels,
            // and the message container below gets 0.75 of that height, 1710 pixels.
            var widthDialog = Convert.ToInt32(widthPixels * 0.93);
            var heightDialog = Convert.ToInt32(heightPixels * 0.95);

            var param = new LinearLayout.LayoutParams(-1, Convert.ToInt32(heightDialog * 0.75));
            param.SetMargins(0, 30, 0, 0);
            mainViewPasswordMessage.LayoutParameters = param;

            // Plain text is set first so the message still appears when highLightedString is empty
            // and the loop never calls SetText.
            this.mainPasswordModalMessage.Text = displayMessageData.Message;

            // One spannable collects every colour span, so each SetText call in the loop shows all
            // highlights added so far.
            ISpannable spannable = new SpannableString(displayMessageData.Message);

            //highlight each listed phrase in the message
            foreach (var item in appInfo.highLightedString)
            {
                // Only the first occurrence of each phrase is coloured; a phrase that does not
                // occur gives -1 and is skipped.
                var indexBeginsFrom = displayMessageData.Message.IndexOf(item);
                var indexEndsAt = indexBeginsFrom + item.Length;
                if (indexBeginsFrom >= 0)
                {
                    spannable.SetSpan(new ForegroundColorSpan(Colors.AttentionColor), indexBeginsFrom, indexEndsAt, SpanTypes.ExclusiveExclusive);
                }
                this.mainPasswordModalMessage.SetText(spannable, TextView.BufferType.Spannable);
            }

            // The OK button becomes usable once the scroll view can no longer scroll down, that
            // is, after the reader reaches the end of the text.
            scrollView.ScrollChange += (sender, e) =>
            {
                if (!scrollView.CanScrollVertically(1))
                {
                    this.mainBtnOk.Enabled = true;
                }
            };

            var dialogBuilder = new AlertDialog.Builder(this);
            dialogBuilder.SetView(view);
            var dialog = dialogBuilder.Create();
            dialog.SetCanceledOnTouchOutside(false);
            // This activity is the show listener, so OnShow checks the measured heights once the
            // dialog is on screen.
            dialog.SetOnShowListener(this);
            dialog.Show();
            // The window size is applied after Show, when the dialog window exists, so the
            // computed width and height are what appear on screen.
            dialog.Window.SetLayout(widthDialog, heightDialog);

            this.mainBtnOk.Click += ((a, b) =>
            {
                dialog.Dismiss();
            });
        }

        /// <summary>
        /// Enables OK at once when the message is no taller than its container. Such text never
        /// scrolls, so the scroll listener would never enable the button.
        /// </summary>
        public void OnShow(IDialogInterface dialog)
        {
            if (this.mainPasswordModalMessage.Height <= this.mainViewPasswordMessage.Height)
            {
                this.mainBtnOk.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the scanned name, birthday and address for the user to accept. Values that are
        /// empty, too long or unparseable are replaced with the fallback prompt, and some are also
        /// cleared in ParsedSDKResultData. That clearing happens while the dialog is built, before
        /// the user picks either button.
        /// </summary>
        public void ShowConfirmationMessage(Bundle savedInstanceState)
        {
            var displayMessageData = ApplicationInformation.instance().GetMessage("MTMSG01");
            var view = LayoutInflater.Inflate(Resource.Layout.modal_for_name_and_birthday, null);
            var dialogBuilder = new AlertDialog.Builder(this);
            var titleView = view.FindViewById<TextView>(Resource.Id.txtTitle);
            var title = view.FindViewById<TextView>(Resource.Id.txtMsgName);
            var firstname = view.FindViewById<TextView>(Resource.Id.txtMsgFirstName);
            var lname = view.FindViewById<TextView>(Resource.Id.txtMLastName);
            var fname = view.FindViewById<TextView>(Resource.Id.txtMFirstName);
            var bday = view.FindViewById<TextView>(Resource.Id.txtMBirthday);
            var address = view.FindViewById<TextView>(Resource.Id.txtMsgAddress);
            var titleLayout = view.FindViewById<LinearLayout>(Resource.Id.titleLayout);
            var nameLayout = view.FindViewById<LinearLayout>(Resource.Id.firstlastNameLayout);
            var bdayLayout = view.FindViewById<LinearLayout>(Resource.Id.bdayLayout);
            var addLayout = view.FindViewById<LinearLayout>(Resource.Id.addLayout);
            var bottomLayout = view.FindViewById<LinearLayout>(Resource.Id.bottomLayout);
            var ok_Btn = view.FindViewById<Button>(Resource.Id.btn_modal_ok);
            var cancel_Btn = view.FindViewById<Button>(Resource.Id.btn_modal_cancel);

            var appInfo = ApplicationInformation.instance();
            var addrPref = string.Empty;

            // Set when either name pass triggers the fallback; after the loop both names are
            // cleared and greyed together.
            bool isexceedLastNameEachValue = false;
            bool isExceedFirstNameEachValue = false;

            var displayMetrics = Resources.DisplayMetrics;
            var widthPixels = displayMetrics.WidthPixels;
            var heightPixels = displayMetrics.HeightPixels;
            // Fallback text size is 0.012 of the dialog width in dip: a 1080-pixel screen gives a
            // 972-pixel dialog and 12 dip.
            var widthDialog = Convert.ToInt32(widthPixels * 0.9);
            var heightDialog = Convert.ToInt32(heightPixels * 0.85);

            // The 29-character name check adds the other name field's current text, so its outcome
            // depends on which of the two keys the enumeration reaches first.
            foreach (KeyValuePair<string, string> item in appInfo.ParsedSDKResultData)
            {
                if (item.Key == "last_name")
                {
                    if (item.Value == "")
                    {
                        lname.Text = "次の画面で直接入力してください。";
                        lname.SetTextColor(global::Android.Graphics.Color.LightGray);
                        // An empty name only shows the prompt; the stored value is already empty
                        // and is not touched.
                        lname.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
                    }
                    else if (appInfo.isexceedlastName || appInfo.isexceedFirstName)
                    {
                        // A name already flagged as too long by the scan replaces both names with
                        // the prompt.
                        lname.Text = "次の画面で直接入力してください。";
                        fname.Text = "次の画面で直接入力してください。";

                        isexceedLastNameEachValue = true;
                    }
                    else if (item.Value.Length + fname.Text.Length > 29)
                    {
                        // Example: a 20-character last name read after a 10-character first name
                        // totals 30, which is over 29, so both names fall back.
                        lname.Text = "次の画面で直接入力してください。";
                        fname.Text = "次の画面で直接入力してください。";

                        isexceedLastNameEachValue = true;
                    }
                    else
                    {
                        lname.Text = item.Value;
                    }
                }
                else if (item.Key == "first_name")
                {
                    if (item.Value == "")
                    {
                        fname.Text = "次の画面で直接入力してください。";
                        fname.SetTextColor(global::Android.Graphics.Color.LightGray);
                        fname.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
                    }
                    else if (appInfo.isexceedlastName || appInfo.isexceedFirstName)
                    {
                        lname.Text = "次の画面で直接入力してください。";
                        fname.Text = "次の画面で直接入力してください。";

                        isExceedFirstNameEachValue = true;
                    }
                    else if (item.Value.Length + lname.Text.Length > 29)　//if the value of firstname and lastname more than 29, message will be direct input
                    {
                        // Same length rule as for the last name, measured against the last name
                        // text already on screen.
                        lname.Text = "次の画面で直接入力してください。";
                        fname.Text = "次の画面で直接入力してください。";

                        isExceedFirstNameEachValue = true;
                    }
                    else
                    {
                        fname.Text = item.Value;
                    }
                }
                else if (item.Key == "birthday")
                {
                    if (item.Value == "")
                    {
                        bday.Text = "次の画面で直接入力してください。";
                        bday.SetTextColor(global::Android.Graphics.Color.LightGray);
                        bday.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
                    }
                    else
                    {
                        bday.Text = item.Value;
                    }
                }
                else if (item.Key == "addr_full")
                {
                    address.Text = item.Value;
                }
                else if (item.Key == "addr_prefecture")
                {
                    addrPref = item.Value;
                }
            }

            // Address cases: with no full address and no prefecture the prompt is shown. A full
            // address over 66 characters is dropped and the prefecture alone is shown, or the
            // prompt if there is none. Otherwise the prefecture is put in front of the full
            // address.
            if (address.Text == "" && addrPref == "")
            {
                address.Text = "次の画面で直接入力してください。";
                address.SetTextColor(global::Android.Graphics.Color.LightGray);
                address.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
            }
            else if (address.Text.Length > 66 && addrPref == "")
            {
                address.Text = "次の画面で直接入力してください。";
                // Clearing addr_full stops the overlong address from being carried into the form
                // if the user accepts.
                appInfo.ParsedSDKResultData["addr_full"] = "";
                address.SetTextColor(global::Android.Graphics.Color.LightGray);
                address.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
            }
            else if (address.Text.Length > 66 && addrPref != "")
            {
                // Example: a 70-character full address with a prefecture shows only the
                // prefecture, and addr_full is emptied.
                address.Text = addrPref;
                appInfo.ParsedSDKResultData["addr_full"] = "";
            }
            else
            {
                address.Text = addrPref + address.Text;
            }

            // Both names are cleared together, so a partly shown name is never carried forward.
            if (isexceedLastNameEachValue || isExceedFirstNameEachValue)
            {
                appInfo.ParsedSDKResultData["last_name"] = "";
                appInfo.ParsedSDKResultData["first_name"] = "";

                lname.SetTextColor(global::Android.Graphics.Color.LightGray);
                fname.SetTextColor(global::Android.Graphics.Color.LightGray);
                lname.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
                fname.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
            }

            // A birthday that is empty or that DateTime.TryParse rejects under the current culture
            // gets the prompt; the stored birthday value itself is kept.
            if (bday.Text == "")
            {
                bday.Text = "次の画面で直接入力してください。";
                bday.SetTextColor(global::Android.Graphics.Color.LightGray);
                bday.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
            }
            else
            {
                if (!DateTime.TryParse(bday.Text, out _))
                {
                    bday.Text = "次の画面で直接入力してください。";
                    bday.SetTextColor(global::Android.Graphics.Color.LightGray);
                    bday.SetTextSize(ComplexUnitType.Dip, Convert.ToInt32(widthDialog * 0.012));
                }
            }

            // Button captions are set in code, overriding whatever the layout holds.
            ok_Btn.Text = "使用する";
            cancel_Btn.Text = "使用しない";
            title.Text = displayMessageData.Message;

            titleView.SetBackgroundColor(Colors.NavigationColor);
            // Row heights and margins are fractions of the dialog height; for a 2040-pixel dialog
            // the title gets 0.07, giving 143 pixels.
            var param = new LinearLayout.LayoutParams(-1, Convert.ToInt32(heightDialog * 0.07));
            param.SetMargins(0, 0, 0, 0);
            titleView.LayoutParameters = param;

            var param1 = new LinearLayout.LayoutParams(-1, Convert.ToInt32(heightDialog * 0.18));
            param1.SetMargins(0, 0, 0, Convert.ToInt32(heightDialog * 0.03));
            title.LayoutParameters = param1;

            var param2 = new LinearLayout.LayoutParams(-1, Convert.ToInt32(heightDialog * 0.04));
            param2.SetMargins(0, 0, 0, Convert.ToInt32(heightDialog * 0.01));
            firstname.LayoutParameters = param2;

            var param3 = new LinearLayout.LayoutParams(-1, Convert.ToInt32(heightDialog * 0.11));
            param3.SetMargins(Convert.ToInt32(widthDialog * 0.045), 0, Convert.ToInt32(widthDialog * 0.05), Convert.ToInt32(heightDialog * 0.0008));
            nameLayout.LayoutParameters = param3;

            var param4 = new LinearLayout.LayoutParams(-1, Convert.ToInt32(heightDialog * 0.11));
            param4.SetMargins(Convert.ToInt32(widthDialog * 0.045), 0, Convert.ToInt32(widthDialog * 0.05), Convert.ToInt32(heightDialog * 0.0008));
            bdayLayout.LayoutParameters = param4;

            var param5 = new LinearLayout.LayoutParams(-1, Convert.ToInt32(heightDialog * 0.11));
            param5.SetMargins(Convert.ToInt32(widthDialog * 0.045), 0, Convert.ToInt32(widthDialog * 0.05), Convert.ToInt32(heightDialog * 0.0008));
            addLayout.LayoutParameters = param5;

            var param6 = new LinearLayout.LayoutParams(-1, Convert.ToInt32(heightDialog * 0.162));
            param6.SetMargins(Convert.ToInt32(widthDialog * 0.045), 0, Convert.ToInt32(widthDialog * 0.05), Convert.ToInt32(heightDialog * 0.0008));
            bottomLayout.LayoutParameters = param6;

            var param8 = new LinearLayout.LayoutParams(-1, -1);
            param8.SetMargins(0, Convert.ToInt32(widthDialog * 0.07), 0, Convert.ToInt32(widthDialog * 0.04));
            titleLayout.LayoutParameters = param8;

            #region === Modal Size ===
            dialogBuilder.SetView(view);
            var dialog = dialogBuilder.Create();
            #endregion

            // Accepting marks the scanned data as used and opens F010 again, then finishes this
            // instance so the new one replaces it.
            ok_Btn.Click += ((a, b) =>
            {
                appInfo.isSDkDataUsed = true;
                appInfo.isModalBtnOK = true;
                dialog.Dismiss();
                viewModel.RemoveInputData(BACK_FROM);
                NativeUtility.NavigateTo(this, "F010", NativeUtility.DIRECTION.FORWARD);
                // isModalBtnOK is true only while NavigateTo runs and is reset before Finish.
                appInfo.isModalBtnOK = false;
                Finish();
            });

            // Cancelling only closes the dialog; any fields already cleared in ParsedSDKResultData
            // stay cleared.
            cancel_Btn.Click += ((a, b) =>
            {
                dialog.Dismiss();
            });

            dialog.SetCanceledOnTouchOutside(false);
            dialog.Show();
            // Size is set after Show for the same reason as in the password dialog.
            dialog.Window.SetLayout(widthDialog, heightDialog);//changes the size of the modal

        }
    }
}
