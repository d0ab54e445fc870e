/*
 * Handles events for the detail rows of F010Activity's nested list: postal-code lookup results,
 * keyboard actions and focus changes. It also creates the rows' view holders. When a lookup
 * returns several addresses, a selector dialog is shown and the chosen address is handed back to
 * the view model. When a lookup finishes, the nested row that owns the postal-code field is
 * located, the activity's WaitingAddress flag is cleared, and editing moves on according to
 * viewModel.ResidentStatus. Done and Next both store the typed text in the view model and show
 * validation; only Done can finish editing. All handlers work through the shared f010Activity
 * fields viewModel, WaitingAddress, forceStopAt and _Dict.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using PCLStorage;
using Newtonsoft.Json.Linq;
using System;
using Android.Gms.Vision.Barcodes;
using Android.Gms.Vision;
using Android.Views.InputMethods;
using FenlaRex.PCL;
using Android.Graphics;
using System.Linq;
using Android.Content;
using PopupMenu = Android.Widget.PopupMenu;
using Android.App.Admin;
using Android.Graphics.Drawables;
using static FenlaRex.PCL.F010ViewModel.InputItem;

using AndroidX.RecyclerView.Widget;
using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget.Helper;

using Android.Text.Method;
using static FenlaRex.PCL.SmsCodeLoginInformation;
using Android.Text;
using Android.Content.Res;
using AndroidScrollView = AndroidX.Core.Widget.NestedScrollView;
using Xamarin.Essentials;

namespace FenlaRex.Android.Pages
{
    public partial class F010Activity : BaseActivity, ViewControllerInterface, IDialogInterfaceOnShowListener
    {
        #region recycle detail

        private partial class RecyclerAdapterDetail : RecyclerView.Adapter
        {
            #region "Action"
            private void OnZipCodeApiMultipleAddressReturned(object sender, F010ViewModel.MultipleHitsArgs args)
            {
                f010Activity.DismissProgress();

                // The earlier fragment tagged "dialog" is removed in the same transaction that
                // shows the new one, so it does not stay under the selector. AddToBackStack lets
                // the transaction be popped as a unit.
                var ft = f010Activity.FragmentManager.BeginTransaction();
                var prev = f010Activity.FragmentManager.FindFragmentByTag("dialog");
                if (prev != null)
                {
                    ft.Remove(prev);
                }

                ft.AddToBackStack(null);

                // Select keeps the order of args.Addresses, so a label's position equals its
                // address's index. For example, with three hits, picking label 1 commits
                // args.Addresses[1]. Each label is prefecture, city and town joined with no
                // separator.
                var addresses = args.Addresses
                        .Select(e => e.addr_pref + e.addr_city + e.addr_town)
                        .ToArray();

                AddressSelectorFragment addressSelector = AddressSelectorFragment.newInstance(addresses);
                // With Cancelable false the dialog cannot be cancelled, so it closes through a
                // selection.
                addressSelector.Cancelable = false;
                addressSelector.SelectHandler = (selectedIndex, selectedLabel) =>
                {
                    // InvokerId and EndAction are passed back unchanged, so the view model
                    // completes the same lookup that raised this event.
                    f010Activity.viewModel.CommitZipCodeApiResult(args.InvokerId, args.Addresses[selectedIndex], args.EndAction);
                };
                addressSelector.Show(ft, "dialog");
            }

            private void OnZipCodeApiInvocationFinished(object sender, F010ViewModel.PostcodeEventArgs args)
            {
                F010ViewModel.ZipCodeInvocationEndAction endAction =
                    args.EndAction;

                // Searches the top-level rows for the nested row whose postal-code detail started
                // the lookup. On a match the loop breaks, leaving itemIndex on that row; with no
                // match, itemIndex ends equal to Count.
                F010ViewModel.InputItem item = null;
                int itemIndex = -1;
                for (itemIndex = 0; itemIndex < f010Activity.viewModel.InputItemList.Count; itemIndex++)
                {
                    item = f010Activity.viewModel.InputItemList[itemIndex];
                    if (item.TypeString == F010ViewModel.InputItem.TYPE_STRING_NESTED)
                    {
                        bool found = false;
                        foreach (F010ViewModel.InputItem.InputDetail iItem in item.InputDetailList)
                        {
                            // Matches a postal-code detail whose Id equals the invoker, when the
                            // next top-level row is the full-address row or its kana row. The type
                            // check comes first, so the following Id checks run only for
                            // postal-code details.
                            if (iItem.TypeString == F010ViewModel.InputItem.TYPE_STRING_ZIPCODE &&
                                (f010Activity.viewModel.InputItemList[itemIndex + 1].Id.Equals("f010id_addr_full_") || f010Activity.viewModel.InputItemList[itemIndex + 1].Id.Equals("f010id_addr_full_kana_")) &&
                                endAction.InvokerId.Equals(iItem.Id))
                            {
                                found = true;
                                break;
                            }
                            // Same match, but the next row's Id may also be "f010id_work_addr_"
                            // followed by this nested row's Id. For a nested row with Id "N", that
                            // is "f010id_work_addr_N".
                            if (iItem.TypeString == F010ViewModel.InputItem.TYPE_STRING_ZIPCODE &&
                                (f010Activity.viewModel.InputItemList[itemIndex + 1].Id.Equals("f010id_work_addr_" + item.Id) || f010Activity.viewModel.InputItemList[itemIndex + 1].Id.Equals("f010id_addr_full_kana_")) &&
                                endAction.InvokerId.Equals(iItem.Id))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (found == true)
                        {
                            break;
                        }
                    }
                }
                // No row owns the invoker, so the method returns without dismissing progress or
                // clearing WaitingAddress.
                if (itemIndex == f010Activity.viewModel.InputItemList.Count)
                {
                    return;
                }

                f010Activity.DismissProgress();
                // Clears the activity's waiting state for the lookup before editing resumes.
                f010Activity.WaitingAddress = false;

                // The follow-up navigation runs on the UI thread, because it starts editing and
                // triggers view clicks.
                f010Activity.RunOnUiThread(() =>
                {
                    if (f010Activity.viewModel.ResidentStatus.Equals("1"))
                    {
                        // Resumes editing on the row just before forceStopAt; for example,
                        // forceStopAt 8 restarts at row 7. ResidentStatus values other than "1"
                        // and "0" do nothing here.
                        f010Activity.StartEditing(f010Activity.forceStopAt - 1);
                    } 
                    else if (f010Activity.viewModel.ResidentStatus.Equals("0"))
                    {
                        RecyclerView mRecyclerViewLeft = f010Activity.FindViewById<RecyclerView>(Resource.Id.lvBankList);
                        // The left list's adapter is cast with as, so it is null if that list
                        // holds another adapter type.
                        var mAdapter = mRecyclerViewLeft.GetAdapter() as RecyclerAdapter;

                        int _IndexLeft = f010Activity.viewModel.InputItemList.FindIndex(e => "f010id_work_addr_prefecture_".Equals(e.Id));
                        // Runs when the work-address prefecture row is the last row the left
                        // adapter currently shows. For example, with ItemCount 12 and the
                        // prefecture at index 11, that row's image view is clicked. Otherwise
                        // editing jumps to the full-name row.
                        if (mAdapter.ItemCount - 1 == _IndexLeft)
                        {
                            RecyclerAdapter.ViewHolder h;
                            // _Dict maps a row Id to its bound view holder. If the prefecture row
                            // has no holder there, nothing is clicked.
                            if (f010Activity._Dict.TryGetValue("f010id_work_addr_prefecture_", out h))
                            {
                                // Invokes the image view's click handler directly with null event
                                // args, as though the user had tapped it.
                                mAdapter._ImageView_Click(h._ImageView, null);
                            }
                        }
                        else
                        {
                            // Nothing happens when the prefecture row is absent, or when the
                            // full-name row is missing.
                            if (_IndexLeft != -1) {
                                int _IndexAddressFull = f010Activity.viewModel.InputItemList.FindIndex(e => e.Id.Equals("f010id_work_addr_full_name_"));
                                if (_IndexAddressFull == -1)
                                {
                                    return;
                                } else
                                {
                                    f010Activity.StartEditing(_IndexAddressFull);
                                }
                            }
                        }
                    }
                });
            }
            private void FocusChangeAction(View.FocusChangeEventArgs e, RecyclerAdapterDetail.ViewHolderDetail h)
            {
                // Only losing focus is handled. The keyboard is hidden using the value field's
                // window token.
                if (e.HasFocus == false)
                {
                    var inputMethodManager = f010Activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
                    inputMethodManager.HideSoftInputFromWindow(h._Value.WindowToken, HideSoftInputFlags.NotAlways);
                }
            }

            private void EditOrAction(TextView.EditorActionEventArgs e, F010ViewModel.InputItem.InputDetail item, RecyclerAdapterDetail.ViewHolderDetail h, Dictionary<string, string> meta = null)
            {
                // Done stores the text together with any meta and shows the item's validation
                // state. Editing finishes only if the row at the adapter's _Index passes the
                // view-model check.
                if (e.ActionId == ImeAction.Done)
                {
                    f010Activity.viewModel.InputValue(item.Id, h._Value.Text, meta);
                    f010Activity.DisplayValidateError(true, item.Id);

                    // 文字列検証
                    if (f010Activity.InputItemIsValidInVM(_Index,false))
                    {
                        // 該当フィールドの入力を確定させる
                        h._Value.SetSelection(0);
                        // Moving the cursor to position 0 first shows the start of long text once
                        // the field stops editing.
                        f010Activity.FinishEditing();
                    }

                } else if (e.ActionId == ImeAction.Next)
                {
                    // InputValue
                    f010Activity.viewModel.InputValue(item.Id, h._Value.Text, meta);

                    // 文字列検証
                    f010Activity.DisplayValidateError(true, item.Id);
                }

                // Leaving Handled false lets the platform's default handling for the action run as
                // well. Actions other than Done and Next only reach this line.
                e.Handled = false;
            }

            private string ReFormatDateString(string src)
            {
                // DateTime.Parse uses the current culture and throws if src is null or not a
                // recognisable date.
                DateTime dt = DateTime.Parse(src);
                // The month and day are written without leading zeros, each part followed by its
                // kanji unit.
                string formatted = dt.ToString("yyyy年M月d日");

                return formatted;
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                // viewType is ignored, so every row inflates the same layout and binding decides
                // which section shows. attachToRoot is false because RecyclerView adds the view
                // itself.
                return new RecyclerAdapterDetail.ViewHolderDetail(f010Activity.LayoutInflater.Inflate(Resource.Layout.RowF010Detail, parent, false));
            }

            #endregion
            #region "Class"
            /// <summary>
            /// Caches every sub-view of one detail row, so that binding does not repeat
            /// FindViewById. Each optional section starts hidden.
            /// </summary>
            public class ViewHolderDetail : RecyclerView.ViewHolder
            {
                public LinearLayout _LayoutText;
                public TextView _Title;
                public Views.EditText _Value;
                public TextView _TitleDescription;
                public TextView _InputDescription;

                public LinearLayout _LayoutPulldown;
                public Button _ButtonPulldown;

                public LinearLayout _LayoutZipcode;
                public LinearLayout _LayoutZipcode2;
                public Views.EditText _ZipCode;
                public Button _ButtonZipcode;

                public LinearLayout _LayoutCalender;
                public Button _ButtonCalender;

                public FenlaRex.Android.Views.LinkButton _LinkButton;

                public LinearLayout _LayoutMyNumber;
                public Views.EditText _Set1;
                public Views.EditText _Set2;
                public Views.EditText _Set3;

                public LinearLayout _LayoutPonta;
                public Views.EditText _Ponta1;
                public Views.EditText _Ponta2;
                public Views.EditText _Ponta3;
                public Views.EditText _Ponta4;

                public LinearLayout _LayoutCheckboxes;
                public Views.CheckBox _Checkbox;

                public LinearLayout _LayoutGender;

                /// <summary>
                /// Unlike the sections below, the error text, titles and descriptions keep the
                /// visibility set in the layout.
                /// </summary>
                public TextView _Error;

                // The handlers of the latest bind, so that the next bind can remove them.
                public EventHandler<TextChangedEventArgs> _ValueTextChanged, _Set1TextChanged, _Set2TextChanged, _Set3TextChanged, _Ponta1TextChanged, _Ponta2TextChanged, _Ponta3TextChanged, _Ponta4TextChanged, _ZipCodeTextChanged;
                public EventHandler<TextView.EditorActionEventArgs> _ValueEditorAction, _Set1EditorAction, _Set2EditorAction, _Set3EditorAction, _Ponta1EditorAction, _Ponta2EditorAction, _Ponta3EditorAction, _Ponta4EditorAction, _ZipCodeEditorAction;
                public EventHandler<View.FocusChangeEventArgs> _ValueFocusChange, _Set1FocusChange, _Set2FocusChange, _Set3FocusChange, _Ponta1FocusChange, _Ponta2FocusChange, _Ponta3FocusChange, _Ponta4FocusChange, _ZipCodeFocusChange;
                public EventHandler _ValueOnKeyImeBack, _Set1OnKeyImeBack, _Set2OnKeyImeBack, _Set3OnKeyImeBack, _Ponta1OnKeyImeBack, _Ponta2OnKeyImeBack, _Ponta3OnKeyImeBack, _Ponta4OnKeyImeBack, _ZipCodeOnKeyImeBack, _LinkButtonClick, _ButtonPulldownClick, _ButtonZipcodeClick, _ButtonCalenderClick;

                /// <summary>
                /// All lookups search this row's view only, so the Ids must exist in RowF010Detail;
                /// a missing one leaves its field null.
                /// </summary>
                public ViewHolderDetail(View itemView) : base(itemView)
                {
                    _LayoutText = itemView.FindViewById<LinearLayout>(Resource.Id.layout_text);
                    _Title = itemView.FindViewById<TextView>(Resource.Id.title);
                    _TitleDescription = itemView.FindViewById<TextView>(Resource.Id.description);
                    _InputDescription = itemView.FindViewById<TextView>(Resource.Id.input_description);
                    _LinkButton = itemView.FindViewById<FenlaRex.Android.Views.LinkButton>(Resource.Id.linkButton);

                    _Value = itemView.FindViewById<Views.EditText>(Resource.Id.value);

                    _LayoutPulldown = itemView.FindViewById<LinearLayout>(Resource.Id.layout_pulldown);
                    _ButtonPulldown = itemView.FindViewById<Button>(Resource.Id.button_pulldown);

                    _LayoutZipcode = itemView.FindViewById<LinearLayout>(Resource.Id.layout_zipcode);
                    _LayoutZipcode2 = itemView.FindViewById<LinearLayout>(Resource.Id.layout_zipcode2);
                    _ZipCode = itemView.FindViewById<Views.EditText>(Resource.Id.zipcode);
                    _ButtonZipcode = itemView.FindViewById<Button>(Resource.Id.button_zipcode);

                    _LayoutCalender = itemView.FindViewById<LinearLayout>(Resource.Id.layout_calender);
                    _ButtonCalender = itemView.FindViewById<Button>(Resource.Id.button_calender);

                    _Error = itemView.FindViewById<TextView>(Resource.Id.error);

                    _LayoutMyNumber = itemView.FindViewById<LinearLayout>(Resource.Id.layout_my_number);
                    _Set1 = itemView.FindViewById<Views.EditText>(Resource.Id.Set1);
                    _Set2 = itemView.FindViewById<Views.EditText>(Resource.Id.Set2);
                    _Set3 = itemView.FindViewById<Views.EditText>(Resource.Id.Set3);

                    _LayoutPonta = itemView.FindViewById<LinearLayout>(Resource.Id.layout_ponta);
                    _Ponta1 = itemView.FindViewById<Views.EditText>(Resource.Id.Ponta1);
                    _Ponta2 = itemView.FindViewById<Views.EditText>(Resource.Id.Ponta2);
                    _Ponta3 = itemView.FindViewById<Views.EditText>(Resource.Id.Ponta3);
                    _Ponta4 = itemView.FindViewById<Views.EditText>(Resource.Id.Ponta4);

                    _LayoutGender = itemView.FindViewById<LinearLayout>(Resource.Id.layout_gender);
                    _LayoutCheckboxes = itemView.FindViewById<LinearLayout>(Resource.Id.layout_checkboxes);

                    // Every optional section is hidden here, so a bind must make visible the
                    // section its item needs. A reused holder keeps whatever the previous bind
                    // set.
                    _LinkButton.Visibility = ViewStates.Gone;
                    _LayoutPulldown.Visibility = ViewStates.Gone;
                    _LayoutZipcode.Visibility = ViewStates.Gone;
                    _LayoutZipcode2.Visibility = ViewStates.Gone;
                    _LayoutCalender.Visibility = ViewStates.Gone;
                    _LayoutText.Visibility = ViewStates.Gone;
                    _LayoutMyNumber.Visibility = ViewStates.Gone;
                    _LayoutPonta.Visibility = ViewStates.Gone;
                    _LayoutCheckboxes.Visibility = ViewStates.Gone;
                    _LayoutGender.Visibility = ViewStates.Gone;
                }
            }
            #endregion

        #endregion
        }
    }
}
