/*
 * Runs a step-by-step customer information form in which the rows of a RecyclerView appear one at
 * a time. The adapter reports EditingSequence + 1 rows, and EditingIndex names the row that is
 * expanded, or -1 when none is. OnCreate builds the screen and passes prefilled values back to the
 * view model. FinishEditing closes the open row, reacts to error flags left in
 * ApplicationInformation metadata, and scans forward to reveal later rows until one fails
 * InputItemIsValidInVM or the zip code search flag stops the scan. StartEditing moves the expanded
 * row, and the commit button stays hidden until the scan passes the last row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.App;
using AndroidX.Core.Content;
using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget;

using Google.Android.Material.AppBar;
using Google.Android.Material.Dialog;
using Google.Android.Material.Button;

using FenlaRex.Android.Utility;
using FenlaRex.PCL;
using Static = FenlaRex.PCL.Constants.Misc;
using Utility = FenlaRex.PCL.Utility;
using MaterialAlertDialogBuilder = Google.Android.Material.Dialog.MaterialAlertDialogBuilder;

using Xamarin.Essentials;
using Hud = FenlaRex.Android.Utility.FenlaRexProgressDialog;
using static FenlaRex.Android.Utility.NativeUtility;

namespace FenlaRex.Android.Pages
{
    public partial class F010Activity : BaseActivity, FenlaRex.PCL.ViewControllerInterface, IDialogInterfaceOnShowListener
    {
        #region 定数定義
        #endregion

        #region メンバ変数
        /// <summary>
        /// Holds two 16-bit halves. FinishEditing reads the upper half as an on/off switch and the
        /// lower half as a row index. The initial value gives upper = 1 and lower = 0.
        /// </summary>
        int _FocusFlag = 0x00010000; // FLAGS

        string _ReasonString = "";            // 選択リスト　
        int _SelectedIndex = -1;

        /// <summary>
        /// Maps string keys to row holders. OnResume finds the holder to scroll to by looking for
        /// the first key that contains a metadata field id.
        /// </summary>
        Dictionary<string, RecyclerAdapter.ViewHolder> _Dict = new Dictionary<string, RecyclerAdapter.ViewHolder>();
        Dictionary<string, RecyclerAdapterDetail.ViewHolderDetail> _DictDetail = new Dictionary<string, RecyclerAdapterDetail.ViewHolderDetail>();
        /// <summary>
        /// Error messages keyed by item or detail id. InputItemIsValidInVM treats an item as
        /// invalid when its own id or any checked detail id is a key here, whatever the message
        /// says.
        /// </summary>
        BaseViewModel.ErrorEventArgs _SavedErrorArgs = new BaseViewModel.ErrorEventArgs(new Dictionary<string, string>());

        /// <summary>
        /// A row index at which the forward scan in FinishEditing must stop, or -1 for no forced
        /// stop. It is reset to -1 once it has stopped a scan.
        /// </summary>
        int forceStopAt = -1;

        #endregion

        #region イベント

        /// <summary>
        /// Order matters here: the analytics calls and the SDK and OCR data copies run before the
        /// _IsWinDeth early return, while the layout, the view model and the list are set up only
        /// after it.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            mFirebaseAnalytics.SetCurrentScreen(this, "F010", null);
			AppsflyerTrackEvent("F010", null);

			// Clears the stored full address before the client data is rebuilt from the SDK and
			// OCR results below.
			ApplicationInformation.instance().addrsFullValue = "";

            ApplicationInformation appInfo = ApplicationInformation.instance();
            appInfo.isInF010Screen = true;

            // For a driver license whose SDK data has not been used yet, the user is asked to
            // confirm first. In every other case the SDK result is copied into the client data at
            // once.
            if (appInfo.isDriverLicense && !appInfo.isSDkDataUsed)
            {
                ShowConfirmationMessage(savedInstanceState);
            }
            else
            {
                ApplicationInformation.instance().CopySDKResultToClientData();
            }
            // The OCR copy runs on both branches, after any SDK copy.
            ApplicationInformation.instance().CopyOcrDataToClientData();

            if (_IsWinDeth) return;
            SetSession(this.GetType().Name);

            SetContentView(Resource.Layout.LBA_F10);
            viewModel = new F010ViewModel(this);

            // ヘッダータイトル
            FindViewById<TextView>(Resource.Id.TopTitle).Text = "お客さま情報";

            // 進捗表示１は表示されない
            SetBreadCramb(3);

            // コピーライト関係
            SetCopyright(viewModel.Copyright);

            //----------------------------------------------
            // 注意書き（個人情報を入力してください）
            //----------------------------------------------
            var lbl_info = FindViewById<TextView>(Resource.Id.textView);
            // Only the first "^" is coloured. For "abc^def", IndexOf gives 3 and end is 4, so one
            // character is spanned. With no caret, IndexOf returns -1 and no span is set.
            ISpannable txt_info = new SpannableString(viewModel.Description);
            int indextxt = viewModel.Description.IndexOf("^");
            int end = indextxt + "^".Length;
            if (indextxt >= 0)
                txt_info.SetSpan(new ForegroundColorSpan(Colors.HighlightColor), indextxt, end, SpanTypes.ExclusiveExclusive);
            lbl_info.SetText(txt_info, TextView.BufferType.Spannable);

            //----------------------------------------------
            // 繰り返しのGrid表示
            //----------------------------------------------
            var recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
            // The adapter's ItemCount follows EditingSequence, so the list starts with the rows
            // revealed so far and grows as FinishEditing inserts more.
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.AddItemDecoration(new FenlaRex.Android.Utility.DividerItemDecoration(this));
            var adapter = new RecyclerAdapter(this);
            recyclerView.SetAdapter(adapter);
            RecyclerViewAnimators.Animators.SlideInUpAnimator animator = new RecyclerViewAnimators.Animators.SlideInUpAnimator();
            animator.AddDuration = 200;
            recyclerView.SetItemAnimator(animator);

            //----------------------------------------------
            // 進むボタン表示
            //----------------------------------------------
            var ParentScrollView = FindViewById<ViewGroup>(Resource.Id.ScrollView01);

            // パンくずリストのセパレータカラー（P4-5-20-059A2）
            SetBarColor(ParentScrollView, Resource.Id.SettingView);

            FenlaRexPrimaryButton ButtonCommit = FindViewById<FenlaRexPrimaryButton>(Resource.Id.ButtonCommit);
            ButtonCommit.Text = "次へ";

            // ボタンの状態は、モデルによって非活性状態とする
            ButtonCommit.Enabled = viewModel.CommitCanExecute;
            // The button starts hidden. FinishEditing makes it and its ButtonField visible once no
            // row is left to reveal.
            ButtonCommit.Visibility = ViewStates.Gone;

            // 進むボタンイベント
            ButtonCommit.Click += delegate
            {
                // Clicks are ignored unless _IsRunning is set.
                if (!_IsRunning)
                    return;

                // Navigation to F020 happens only when PushNextButton returns true. On false the
                // screen stays as it is.
                bool bRet = viewModel.PushNextButton();
                if (bRet)
                {
                    NavigateTo(this, "F020", DIRECTION.FORWARD);
                }
            };
            
            LinearLayout ButtonField = FindViewById<LinearLayout>(Resource.Id.ButtonField);
            ButtonField.Visibility = ViewStates.Gone;
            
            // viewmodelに計算を指示
            ExecInitialValidation();
            // Runs after ExecInitialValidation so that the commit state reflects the replayed
            // prefilled values.
            viewModel.CheckCanExecute();
            appInfo.PageID = "F010";
        }

        /// <summary>
        /// On return to the screen, this may close the first row when it is already complete, then
        /// scrolls to a field requested through metadata.
        /// </summary>
        protected async override void OnResume()
        {
            base.OnResume();

            // The 10 ms sleep runs on a pool thread. The await then resumes on the UI context, so
            // the rest of the method runs after the current UI message.
            await Task.Run(() => System.Threading.Thread.Sleep(10));

            int i = 0;

            // i ends at the first row that fails the check, or at the last row when every row
            // passes. For an empty list it stays 0.
            for (int j = 0; j < viewModel.InputItemList.Count; j++)
            {
                i = j;
                if (!InputItemIsValidInVM(j))
                {
                    break;
                }
            }

            // Applies only while row 0 is both the open row and the only revealed row, and i is 0.
            if ((EditingIndex == 0))
            {
                if (EditingSequence == 0)
                {
                    if ((i == 0))
                    {
                        // 最初のひとつ目の入力を受け付ける
                        if (InputItemIsValidInVM(EditingIndex))
                        {
                            var InputItem = viewModel.InputItemList[EditingIndex];
                            // A required first row is closed only when its item-level value in
                            // ClientInfoDic is non-empty. An optional row is closed straight away.
                            if (InputItem.Must == MUST_TRUE)
                            {
                                string currentValue = (viewModel.ClientInfoDic?[InputItem.Id]);
                                if (!string.IsNullOrEmpty(currentValue))
                                {
                                    FinishEditing();
                                }
                            }
                            else
                            {
                                FinishEditing();
                            }
                        }
                    }
                }
            }

            ApplicationInformation appInfo = ApplicationInformation.instance();

            // Another screen can leave a field id under this key so that this screen scrolls to
            // that field on return. The key is removed whether or not a matching row was found.
            string fieldId = appInfo.GetAppMetaData("_meta_f020_id_that_should_be_focused");
            if (!string.IsNullOrEmpty(fieldId))
            {
                var keyWithFieldIdAppendedAtTheEnd = _Dict.Keys.FirstOrDefault(e => e.Contains(fieldId));
                if (!string.IsNullOrEmpty(keyWithFieldIdAppendedAtTheEnd))
                {
                    var holder = _Dict[keyWithFieldIdAppendedAtTheEnd];
                    NestedScrollView myScrollView = FindViewById<NestedScrollView>(Resource.Id.ScrollView01);
                    // Scrolling to the top first makes the title's on-screen Y usable as the
                    // scroll offset for the second ScrollTo.
                    myScrollView.ScrollTo(0, 0);

                    int[] point = new int[2];
                    holder._Title.GetLocationOnScreen(point);
                    myScrollView.ScrollTo(0, point[1]);
                }
                appInfo.RemoveAppMetaData("_meta_f020_id_that_should_be_focused");
            }
            appInfo.convertClipBoardText();
        }

        // 対象入力項目が有効か？（表示されており、かつエラーでない）
        protected bool InputItemIsValidInVM(int position, bool isFirstDisplay = false)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            var InputItem = viewModel.InputItemList.ElementAt(position);
            // A missing key gives null, which the required check below treats like an empty value.
            string val = (viewModel.ClientInfoDic.ContainsKey(InputItem.Id)) ? viewModel.ClientInfoDic[InputItem.Id] : null;
            // A required item (Must == 0) with no value is invalid, except gender, which is
            // decided by the selected index further down.
            if (InputItem.Must == MUST_TRUE)
            {
                // Gender is exempt here because its validity comes from SelectedIndex further
                // down, not from a stored string.
                if ((string.IsNullOrEmpty(val)) && (!InputItem.Id.Contains("gender")))
                    return false;
            }

            if (_SavedErrorArgs.ErrorDic.ContainsKey(InputItem.Id))
                return false;

            //------------------------
            // 性別の場合
            //------------------------
            if (InputItem.Id.Contains("gender"))
            {
                // For gender only the selection matters: -1 means nothing chosen, and any other
                // index is valid even if an error was stored only for a detail.
                if (SelectedIndex == -1)
                    return false;

                return true;
            }

            //------------------------
            // 職業選択の場合
            //------------------------
            if (InputItem.Title.Equals("reason"))
            {
                // Index 0 counts as no selection, so only an index of 1 or more is valid.
                if (_ReasonSelectedIndex <= 0)
                    return false;

                return true;
            }
            // Details are checked in list order, and the first detail that fails decides the
            // result. An item with no details is valid once the item-level checks above have
            // passed.
            foreach (var InputDetail in InputItem.InputDetailList)
            {
                // The "other" job field matters only when the first detail holds job code 115 or
                // 199. For any other code the whole item is treated as valid at once, and later
                // details are not checked.
                if (InputDetail.Id.Equals("other_career", StringComparison.OrdinalIgnoreCase))
                {
                    string jobCode = (viewModel.ClientInfoDic.ContainsKey(InputItem.InputDetailList[0].Id)) ? viewModel.ClientInfoDic[InputItem.InputDetailList[0].Id] : "";
                    if (!jobCode.Equals("115", StringComparison.OrdinalIgnoreCase)
                        && !jobCode.Equals("199", StringComparison.OrdinalIgnoreCase))
                        return true;
                }
                if (InputDetail.Id.Equals("other_citizenship", StringComparison.OrdinalIgnoreCase))
                {
                    // Likewise, the "other" citizenship field is checked only when the first
                    // detail is 999. Otherwise the item counts as valid.
                    string cZCode = (viewModel.ClientInfoDic.ContainsKey(InputItem.InputDetailList[0].Id)) ? viewModel.ClientInfoDic[InputItem.InputDetailList[0].Id] : "";
                    if (!cZCode.Equals("999", StringComparison.OrdinalIgnoreCase))
                        return true;
                }
                if (InputDetail.Id.Equals("other_status_of_residence", StringComparison.OrdinalIgnoreCase))
                {
                    // The "other" residence status field is checked only when the first detail is
                    // 199.
                    string sORCode = (viewModel.ClientInfoDic.ContainsKey(InputItem.InputDetailList[0].Id)) ? viewModel.ClientInfoDic[InputItem.InputDetailList[0].Id] : "";
                    if (!sORCode.Equals("199", StringComparison.OrdinalIgnoreCase))
                        return true;
                }

                string VAL = (viewModel.ClientInfoDic.ContainsKey(InputDetail.Id)) ? viewModel.ClientInfoDic[InputDetail.Id] : null;
                if (InputItem.Must == MUST_TRUE)
                {
                    if (string.IsNullOrEmpty(VAL))
                        return false;
                }

                // The non-short-circuit & still gives a plain AND of two bools here. During the
                // first-display scan, an optional item fails at its first detail that reaches this
                // check.
                if (InputItem.Must != MUST_TRUE & isFirstDisplay)
                {
                    return false;
                }

                if (_SavedErrorArgs.ErrorDic.ContainsKey(InputDetail.Id))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 入力チェックのバインド
        /// </summary>
        protected void ExecInitialValidation()
        {

            foreach (var InputItem in viewModel.InputItemList)
            {
                foreach (var InputDetail in InputItem.InputDetailList)
                {
                    if ((InputDetail.InputType == INPUT_TYPE_TEXT) || (InputDetail.InputType == INPUT_TYPE_ADDRESS) || (InputDetail.InputType == INPUT_TYPE_CALENDER))
                    {
                        string val = (viewModel.ClientInfoDic.ContainsKey(InputDetail.Id)) ? viewModel.ClientInfoDic[InputDetail.Id] : null;
                        if ((val != null) && (val != ""))
                        {
                            viewModel.InputValue(InputDetail.Id, viewModel.GetValueOfField(InputDetail.Id), null);
                        }
                    }
                }
            }
        }

        #region RecyclerView関連メソット

        /// <summary>
        /// Closes the open row, sets its check icon, queues reopening of rows named by error
        /// metadata, then opens the next row or reveals further rows. It does nothing when
        /// EditingIndex is -1.
        /// </summary>
        private void FinishEditing()
        {
            if (EditingIndex == -1)
                return;
            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
            RecyclerAdapter.ViewHolder holderEditing = ((RecyclerAdapter.ViewHolder)recyclerView.FindViewHolderForAdapterPosition(EditingIndex));
            ApplicationInformation appInfo = ApplicationInformation.instance();

            //-------------------------------------------------
            // Pontaカード番号有効かどうかのチェック
            // 最初の入力エリアはPonta
            //-------------------------------------------------
            if (!string.IsNullOrEmpty(appInfo.GetAppMetaData("ponta_id")))
            {
                // Ponta entry sits in detail row 0 of the open row. Its error text and the error
                // state of its four parts are cleared, and the flag is removed so this runs once
                // per flag.
                RecyclerAdapterDetail.ViewHolderDetail holderDetail = ((RecyclerAdapterDetail.ViewHolderDetail)holderEditing._RecyclerView.FindViewHolderForAdapterPosition(0));

                holderDetail._Error.Text = "";
                holderDetail._Error.Visibility = ViewStates.Gone;
                holderDetail._Ponta1.SetHasErrorState(false);
                holderDetail._Ponta2.SetHasErrorState(false);
                holderDetail._Ponta3.SetHasErrorState(false);
                holderDetail._Ponta4.SetHasErrorState(false);
                appInfo.RemoveAppMetaData("ponta_id");
            }


            holderEditing.SetCollapsed(true, true);

            // The check icon is set only when the item passes InputItemIsValidInVM and the row
            // either allows skipping or shows a non-empty value text.
            if (InputItemIsValidInVM(EditingIndex))
            {
                if ((holderEditing._UseSkip) || (!string.IsNullOrEmpty(holderEditing._Value.Text)))
                {
                    holderEditing._CheckIcon.Checked = true;
                }
                else
                {
                    holderEditing._CheckIcon.Checked = false;
                }
            }
            else
            {
                holderEditing._CheckIcon.Checked = false;
            }

            //-------------------------------------------------
            // 「暗証番号」エラーチェック
            //-------------------------------------------------
            string ret = appInfo.GetAppMetaData("cash_card_number_password_check");
            // An empty string means no flag. A value of "cash_card_number" or "password" names the
            // row to reopen with an error after 300 ms. The flag is removed inside the delayed
            // action, and only when the target row exists.
            if (!ret.Equals(""))
            {
                if ("cash_card_number".Equals(ret, StringComparison.OrdinalIgnoreCase))
                {
                    new Handler().PostDelayed(() =>
                    {
                        int errorIndex = viewModel.InputItemList.FindIndex(e => e.Id.Equals(Static.FormF010.INPUT_ITEM_ID_CASH_CARD_NUMBER, StringComparison.InvariantCultureIgnoreCase));
                        if (errorIndex == -1)
                            return;

                        StartEditing(errorIndex);
                        appInfo.RemoveAppMetaData("cash_card_number_password_check");
                        DisplayValidateError(true, null);
                    }, 300);
                }
                else if ("password".Equals(ret, StringComparison.OrdinalIgnoreCase))
                {
                    new Handler().PostDelayed(() =>
                    {
                        int errorIndex = viewModel.InputItemList.FindIndex(e => e.Id.Equals(Static.FormF010.INPUT_ITEM_ID_PASSWORD, StringComparison.InvariantCultureIgnoreCase));
                        if (errorIndex == -1)
                            return;

                        StartEditing(errorIndex);
                        appInfo.RemoveAppMetaData("cash_card_number_password_check");
                        DisplayValidateError(true, null);
                    }, 300);
                }
            }

            //-------------------------------------------------
            // CashCard電話番号重複エラーチェック
            //-------------------------------------------------                    
            ret = appInfo.GetAppMetaData("phone_number_check");
            // Same pattern for the phone number check, except that its "password" value reopens
            // the cash card passcode row, not the password row.
            if (!ret.Equals(""))
            {
                if ("cash_card_number".Equals(ret, StringComparison.OrdinalIgnoreCase))
                {
                    new Handler().PostDelayed(() =>
                    {
                        int errorIndex = viewModel.InputItemList.FindIndex(e => e.Id.Equals(Constants.Misc.FormF010.INPUT_ITEM_ID_CASH_CARD_NUMBER, StringComparison.InvariantCultureIgnoreCase));
                        if (errorIndex == -1)
                            return;

                        StartEditing(errorIndex);
                        appInfo.RemoveAppMetaData("phone_number_check");
                        DisplayValidateError(true, null);
                    }, 300);
                }
                else if ("password".Equals(ret, StringComparison.OrdinalIgnoreCase))
                {
                    new Handler().PostDelayed(() =>
                    {
                        int errorIndex = viewModel.InputItemList.FindIndex(e => e.Id.Equals(Static.FormF010.INPUT_ITEM_ID_CASH_CARD_PASSCODE, StringComparison.InvariantCultureIgnoreCase));
                        if (errorIndex == -1)
                            return;

                        StartEditing(errorIndex);
                        appInfo.RemoveAppMetaData("phone_number_check");
                        DisplayValidateError(true, null);
                    }, 300);
                }
            }

            //-------------------------------------------------
            // 追加処理
            //-------------------------------------------------
            if (EditingIndex != EditingSequence)
            {
                StartEditing(EditingIndex + 1);
                return;
            }

            // The open row is the last revealed one and more rows exist. The scan walks on from
            // the next row and reveals rows up to where it stops.
            if (EditingSequence < viewModel.InputItemList.Count - 1)
            {
                int nextEditingSequence = EditingSequence + 1;
                int nextUnvalidatedIndex = nextEditingSequence;
                bool stopWorking = false, foundNewUnVerifyZipCode = false;
                for (int i = nextEditingSequence; i < viewModel.InputItemList.Count; i++)
                {
                    foundNewUnVerifyZipCode = false;
                    nextUnvalidatedIndex = i;
                    // A forced stop applies only while the zip code search flag is set. The scan
                    // stops at the row equal to forceStopAt. When the forced index is not that
                    // row, the flag is cleared instead, and the next valid row then ends the scan
                    // by the zip code branch below.
                    if (forceStopAt >= 0 && (forceStopAt <= nextUnvalidatedIndex) && appInfo.isZipcodeHasPerformSearch)
                    {
                        if ((forceStopAt >= nextEditingSequence) && (forceStopAt == i))
                        {
                            stopWorking = true;
                            forceStopAt = -1;
                            break;
                        }
                        appInfo.isZipcodeHasPerformSearch = false;
                    }

                    // isFirstDisplay is true, so an optional row that reaches its detail checks
                    // also stops the scan here and is left open for the user.
                    if (!InputItemIsValidInVM(i, true))
                    {
                        stopWorking = true;
                        break;
                    }
                    else if (!appInfo.isZipcodeHasPerformSearch)
                    {
                        // found unverify zipcode
                        foundNewUnVerifyZipCode = true;
                        break;
                    }
                }               

                EditingSequence = nextUnvalidatedIndex;
                // When the loop runs to the end without a break, nextUnvalidatedIndex is the last
                // index and no row is opened, so EditingIndex becomes -1.
                EditingIndex = (stopWorking || foundNewUnVerifyZipCode) ? nextUnvalidatedIndex : -1; // StartEditingを要求された場合は、リストの再構築を行わない
                // The flag is cleared after every scan, so the next FinishEditing starts without
                // it.
                appInfo.isZipcodeHasPerformSearch = false;// reset flag

                if (nextUnvalidatedIndex > nextEditingSequence)
                {
                    // For example, if EditingSequence was 2 and the scan stopped at 5, rows 3 to
                    // 5 are inserted as a range, as many as ItemCount grows by: it now reads
                    // EditingSequence + 1 = 6.
                    recyclerView.GetAdapter().NotifyItemRangeInserted(nextEditingSequence, nextUnvalidatedIndex - nextEditingSequence + 1);
                }
                else
                {
                    // This branch also runs when the scan stopped on the very next row, so exactly
                    // one row is inserted at the new EditingSequence.
                    recyclerView.GetAdapter().NotifyItemInserted(EditingSequence);

                    // スクロールも案内する
                    // ユーザーの入力エラー場合、フォーカス移動がない
                    if (((_FocusFlag >> 16) == 1) && ((_FocusFlag & 0x0000FFFF) < nextUnvalidatedIndex))
                    {
                        // The outer 300 ms delay lets the insertion lay out first. The scroll
                        // itself runs 300 ms after that, while the keyboard step below runs in the
                        // outer callback before it.
                        new Handler().PostDelayed(() =>
                        {
                            NestedScrollView scrollView = FindViewById<NestedScrollView>(Resource.Id.ScrollView01);

                            scrollView.PostDelayed(() =>
                            {

                                scrollView.ScrollTo(0, 0);

                                RecyclerAdapter.ViewHolder holder = (RecyclerAdapter.ViewHolder)recyclerView.FindViewHolderForAdapterPosition(EditingIndex);
                                // No row is open (EditingIndex -1) or it is not laid out.
                                if (holder == null)
                                    return;

                                int[] point = new int[2];
                                holder._LayoutParent.GetLocationOnScreen(point);

                                var myTextView = FindViewById<TextView>(Resource.Id.textView);
                                var viewBar = FindViewById<View>(Resource.Id.SettingView);
                                var paramTxt = (LinearLayout.LayoutParams)myTextView.LayoutParameters;
                                // The row's screen Y after scrolling to the top, minus the
                                // description text with its margins and the bar height, gives the
                                // offset that places the row just below them.
                                var h = point[1] - (myTextView.Height + paramTxt.BottomMargin + paramTxt.TopMargin + viewBar.Height);
                                scrollView.ScrollTo(0, h);

                            }, 300);

                            // The keyboard is moved to the new row only if an EditText already has
                            // focus and the new item is one of the listed free-text fields. The
                            // target is that row's detail 0.
                            if ((CurrentFocus != null) && (CurrentFocus is EditText))
                            {
                                var inputItem = viewModel.InputItemList[EditingSequence];

                                RecyclerAdapter.ViewHolder holderNext = ((RecyclerAdapter.ViewHolder)recyclerView.FindViewHolderForAdapterPosition(EditingSequence));
                                if (holderNext != null)
                                {
                                    RecyclerAdapterDetail.ViewHolderDetail holderItemDetail = ((RecyclerAdapterDetail.ViewHolderDetail)holderNext._RecyclerView.FindViewHolderForAdapterPosition(0));
                                    if (holderItemDetail != null)
                                    {
                                        if (inputItem.Id.Equals("f010id_last_name_first_name_") ||
                                            inputItem.Id.Equals("f010id_last_name_kana_first_name_kana_") ||
                                            inputItem.Id.Equals("f010id_english_name_") ||
                                            inputItem.Id.Equals("f010id_addr_full_") ||
                                            inputItem.Id.Equals("f010id_addr_full_kana_") ||
                                            inputItem.Id.Equals("f010id_own_tel_no_") ||
                                            inputItem.Id.Equals("f010id_work_addr_full_name_") ||
                                            inputItem.Id.Equals("f010id_work_school_name_") ||
                                            inputItem.Id.Equals("f010id_work_school_name_kana_") ||
                                            inputItem.Id.Equals("f010id_work_tel_no_") ||
                                            inputItem.Id.Equals("f010id_work_area_code_")
                                            )
                                        {
                                            ShowKeyboardFor(holderItemDetail._Value);
                                        }
                                    }
                                }
                            }

                        }, 300);
                    }
                }

                // Rows were revealed to the end of the list with nothing left open, so the commit
                // button and its field become visible.
                if (!stopWorking && !foundNewUnVerifyZipCode)
                {
                    // ボタンの状態
                    FindViewById<FenlaRexPrimaryButton>(Resource.Id.ButtonCommit).Visibility = ViewStates.Visible;

                    FindViewById<LinearLayout>(Resource.Id.ButtonField).Visibility = ViewStates.Visible;
                }

                viewModel.CheckCanExecute();
            }
            else
            {
                // 終了
                EditingIndex = -1;

                // ボタンの状態
                FindViewById<FenlaRexPrimaryButton>(Resource.Id.ButtonCommit).Visibility = ViewStates.Visible;

                FindViewById<LinearLayout>(Resource.Id.ButtonField).Visibility = ViewStates.Visible;

                NestedScrollView scrollView = FindViewById<NestedScrollView>(Resource.Id.ScrollView01);
                scrollView.PostDelayed(() =>
                {
                    scrollView.ScrollTo(0, 0);

                    int[] point = new int[2];
                    FindViewById(Resource.Id.textView1).GetLocationOnScreen(point);
                    scrollView.SmoothScrollTo(0, point[1]);
                }, 300);

            }
        }
        ///-------------------------------------------------
        private async void ScrollToBottom()
        {
            // The short background wait makes the scroll run after the current UI message. This
            // method scrolls the view with id ScrollView, not ScrollView01.
            await Task.Run(() => System.Threading.Thread.Sleep(10));

            NestedScrollView myScrollView = FindViewById<NestedScrollView>(Resource.Id.ScrollView);
            myScrollView.SmoothScrollTo(0, myScrollView.Bottom);
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            NestedScrollView scrollView = FindViewById<NestedScrollView>(Resource.Id.ScrollView01);
            // Integer arithmetic: a 1000 px scroll view gives ReferenceHeightKBD 400 and a spacer
            // of 600. A 1001 px view gives 2002/5 = 400 and a spacer of 601.
            ReferenceHeightKBD = scrollView.Height * 2 / 5;
            View focus = FindViewById<View>(Resource.Id.focus);
            var param = focus.LayoutParameters;
            param.Height = scrollView.Height - ReferenceHeightKBD;
            focus.LayoutParameters = param;
        }


        ///-------------------------------------------------
        /// <summary>
        /// 編集モードへ以降
        /// </summary>
        /// <param name="position"></param>
        private void StartEditing(int position)
        {
            
            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
            if (recyclerView.GetAdapter().ItemCount <= position) return;

            if (EditingIndex != -1)
            {
                if (!InputItemIsValidInVM(EditingIndex))
                {
                    // ２）入力必須の場合、必須入力チェックを行う。入力完了したらNextボタン表示
                    var tag = viewModel.InputItemList[EditingIndex].Id;
                    // The open row is invalid but holds a non-empty item-level value other than a
                    // single space, so focus stays on it and the call returns without moving.
                    if (viewModel.ClientInfoDic.ContainsKey(tag) && !string.IsNullOrEmpty(viewModel.ClientInfoDic[tag]) && !viewModel.ClientInfoDic[tag].Equals(" "))
                    {
                        return;
                    }
                    else if (!(EditingIndex == EditingSequence))
                    {
                        return;
                    }
                    else
                    {
                        // The open row is the last revealed one and is empty. It is withdrawn from
                        // the list and EditingSequence drops by one, which keeps ItemCount in step
                        // with the removal. The do_not_open_keyboard flag is set to "1" first.
                        if (!ApplicationInformation.instance().GetAppMetaData("do_not_open_keyboard").Equals("1"))
                        {
                            ApplicationInformation.instance().SetAppMetaData("do_not_open_keyboard", "1");
                        }
                        recyclerView.GetAdapter().NotifyItemRemoved(EditingSequence);
                        EditingSequence--;
                    }
                }
                else
                {
                    RecyclerAdapter.ViewHolder holderEditing = (RecyclerAdapter.ViewHolder)recyclerView.FindViewHolderForAdapterPosition(EditingIndex);
                    holderEditing.SetCollapsed(true, true);
                }
            }

            // The target row is expanded and the app bar collapsed. After 300 ms the same offset
            // calculation as in FinishEditing scrolls the row just below the description and the
            // bar.
            EditingIndex = position;
            RecyclerAdapter.ViewHolder holderNext = ((RecyclerAdapter.ViewHolder)recyclerView.FindViewHolderForAdapterPosition(EditingIndex));
            holderNext.SetCollapsed(false, true);
            AppBarLayout appBarLayoutHeader = (AppBarLayout)FindViewById(Resource.Id.HeaderOfSettingView);

            appBarLayoutHeader.SetExpanded(false, true);


            NestedScrollView scrollView = FindViewById<NestedScrollView>(Resource.Id.ScrollView01);
            scrollView.PostDelayed(() =>
            {

                scrollView.ScrollTo(0, 0);

                int[] point = new int[2];
                holderNext._LayoutParent.GetLocationOnScreen(point);

                var myTextView = FindViewById<TextView>(Resource.Id.textView);
                var viewBar = FindViewById<View>(Resource.Id.SettingView);
                var paramTxt = (LinearLayout.LayoutParams)myTextView.LayoutParameters;
                var h = point[1] - (myTextView.Height + paramTxt.BottomMargin + paramTxt.TopMargin + viewBar.Height);
                scrollView.ScrollTo(0, h);
            }, 300);


            // Keeps EditingSequence at or above EditingIndex, so the open row is always inside the
            // adapter's ItemCount.
            if (EditingIndex > EditingSequence)
            {
                EditingSequence = EditingIndex;
            }
        }

        ///-------------------------------------------------
        /// <summary>
        /// 対象入力項目が有効か？（表示されており、かつエラーでない）
        /// </summary>
        private bool InputItemIsValid(int position)
        {
            var InputItem = viewModel.InputItemList.ElementAt(position);
            if (InputItem.Must == MUST_TRUE)
            {
                if ((string.IsNullOrEmpty(InputItem.Id)) || (!viewModel.ClientInfoDic.ContainsKey(InputItem.Id)) || (string.IsNullOrEmpty(viewModel.ClientInfoDic[InputItem.Id])))
                    return false;
            }

            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
            RecyclerAdapter.ViewHolder holder = (RecyclerAdapter.ViewHolder)recyclerView.FindViewHolderForAdapterPosition(position);
            if (holder == null)
                return true;

            if (holder._Error.Visibility == ViewStates.Visible)
                return false;

            // The loop bound is the detail adapter's ItemCount, and each index is also used to
            // read InputDetailList and to fetch the detail view holder.
            int ItemCount = holder._RecyclerView.GetAdapter().ItemCount;
            for (var i = 0; i < ItemCount; i++)
            {
                if (InputItem.Must == MUST_TRUE)
                {
                    var InputDetail = InputItem.InputDetailList.ElementAt(i);
                    if ((string.IsNullOrEmpty(InputDetail.Id)) || (!viewModel.ClientInfoDic.ContainsKey(InputDetail.Id)) || (string.IsNullOrEmpty(viewModel.ClientInfoDic[InputDetail.Id])))
                        return false;
                }

                RecyclerAdapterDetail.ViewHolderDetail holderDetail = ((RecyclerAdapterDetail.ViewHolderDetail)holder._RecyclerView.FindViewHolderForAdapterPosition(i));
                if (holderDetail._Error.Visibility == ViewStates.Visible)
                    return false;
            }

            return true;
        }
        ///-------------------------------------------------
        /// <summary>
        /// 次へボタン以下の項目の表示／非表示
        /// </summary>
        private void SetEnableOpenButton(bool isEnable)
        {
            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
            for (int i = 0; i < EditingSequence + 1; i++)
            {
                RecyclerAdapter.ViewHolder holder = (RecyclerAdapter.ViewHolder)recyclerView.FindViewHolderForAdapterPosition(i);
                if (holder == null)
                    return;
                holder._ImageView.Enabled = isEnable;
            }
        }
        #endregion
        
        /// <summary>
        /// Same behaviour as the click delegate set in OnCreate: it is ignored unless _IsRunning,
        /// and it moves on to F020 only when PushNextButton returns true.
        /// </summary>
        private void ButtonCommit_Click(object s, EventArgs e)
        {
            if (!_IsRunning)
                return;

            bool bRet = viewModel.PushNextButton();
            if (bRet)
            {
                NavigateTo(this, "F020", DIRECTION.FORWARD);
            }
        }

        #endregion

        #region  RecyclerAdapter
        partial class RecyclerAdapter : RecyclerView.Adapter
        {
            F010Activity _activity; // Original Class

            public RecyclerAdapter(F010Activity a)
            {
                _activity = a;
            }

            /// <summary>
            /// The list shows only the rows revealed so far: EditingSequence 0 gives one row, and
            /// EditingSequence 4 gives five.
            /// </summary>
            public override int ItemCount
            {
                get
                {
                    return _activity.EditingSequence + 1;
                }
            }
        }
        #endregion
        
        #region IViewControllerInterface
        // ViewControllerInterface
        public void EventDidHappen(string eventName, Object args)
        {
            if ("input_start".Equals(eventName, StringComparison.OrdinalIgnoreCase))
            {
                mFirebaseAnalytics.LogEvent(eventName, null);
            }
        }
        #endregion
    }

}
