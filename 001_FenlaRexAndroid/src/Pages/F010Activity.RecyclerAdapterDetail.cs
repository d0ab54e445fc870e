/*
 * Binds one detail row of a multi-field input step. OnBindViewHolder takes the detail item at the
 * row's position in the step at `_Index` of `f010Activity.viewModel.InputItemList`. It detaches
 * every handler the holder kept from its previous bind, then shows the layout for the item's
 * `InputType` and fills it from values the view model already stores. Handlers are attached only
 * after those values are written, and each one is saved in a holder field so the next bind can
 * remove it. Typing pushes text to the view model through `InputValue`, and a focus change runs
 * `validateTextFieldData`. The IME back key and the Go action run `ValidateData` for the whole
 * step. Each bound holder is then recorded in `f010Activity._DictDetail` under the item's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.TabLayout;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;
using Java.Lang;


namespace FenlaRex.Android.Pages
{
    public partial class F010Activity : BaseActivity, ViewControllerInterface, IDialogInterfaceOnShowListener
    {

        private partial class RecyclerAdapterDetail : RecyclerView.Adapter
        {
            /// <summary>
            /// Nothing is bound when the step's detail list is null, has no entry at this position,
            /// or holds null there. In that case the holder is left exactly as its last bind set
            /// it, and no entry is added to `_DictDetail`.
            /// </summary>
            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // `inputItem` is the step itself, while `item` below is the single field at
                // `position` inside it. Help links and the step-level id checks (focus, clipboard)
                // read the step. Field ids, titles and stored values read the detail item.
                var inputItem = f010Activity.viewModel.InputItemList[_Index];

                var inputDetailList = f010Activity.viewModel.InputItemList[_Index].InputDetailList;
                if (inputDetailList != null && inputDetailList.Count > position && inputDetailList.ElementAt(position) != null)
                {
                    // The flag is cleared at the start of every bind of a valid row. It is set
                    // again only by the Career layout and by a text row in the step whose id is
                    // `"f010id_work_area_code_"`. Each of those two places also calls
                    // `convertClipBoardText` right after setting it, so the flag ends each bind
                    // holding the state of the last row bound.
                    ApplicationInformation.instance().isPontaIdAndRecieptionKey = false;
                    var item = inputDetailList.ElementAt(position);

                    // The cast expects every holder of this adapter to be a `ViewHolderDetail`.
                    // Any other holder type gives null here, and the first handler removal on the
                    // next lines then throws.
                    var viewHolder = holder as F010Activity.RecyclerAdapterDetail.ViewHolderDetail;
                    // The handlers of this holder's previous bind are removed before any text or
                    // focus is set below, so they neither fire for the new item nor pile up.
                    viewHolder._Value.TextChanged -= viewHolder._ValueTextChanged;
                    viewHolder._Value.EditorAction -= viewHolder._ValueEditorAction;
                    viewHolder._Value.OnKeyImeBack -= viewHolder._ValueOnKeyImeBack;
                    viewHolder._Value.FocusChange -= viewHolder._ValueFocusChange;
                    viewHolder._Set1.TextChanged -= viewHolder._Set1TextChanged;
                    viewHolder._Set2.TextChanged -= viewHolder._Set2TextChanged;
                    viewHolder._Set3.TextChanged -= viewHolder._Set3TextChanged;
                    viewHolder._Set1.EditorAction -= viewHolder._Set1EditorAction;
                    viewHolder._Set2.EditorAction -= viewHolder._Set2EditorAction;
                    viewHolder._Set3.EditorAction -= viewHolder._Set3EditorAction;
                    viewHolder._Set1.FocusChange -= viewHolder._Set1FocusChange;
                    viewHolder._Set2.FocusChange -= viewHolder._Set2FocusChange;
                    viewHolder._Set3.FocusChange -= viewHolder._Set3FocusChange;
                    viewHolder._Set1.OnKeyImeBack -= viewHolder._Set1OnKeyImeBack;
                    viewHolder._Set2.OnKeyImeBack -= viewHolder._Set2OnKeyImeBack;
                    viewHolder._Set3.OnKeyImeBack -= viewHolder._Set3OnKeyImeBack;
                    // Removing a handler that the last bind never attached, or a holder field that
                    // is still null, leaves the event unchanged in C#. So this block can remove
                    // every handler the holder can carry, whatever `InputType` the holder showed
                    // before.
                    viewHolder._LinkButton.Click -= viewHolder._LinkButtonClick;
                    viewHolder._Ponta1.TextChanged -= viewHolder._Ponta1TextChanged;
                    viewHolder._Ponta2.TextChanged -= viewHolder._Ponta2TextChanged;
                    viewHolder._Ponta3.TextChanged -= viewHolder._Ponta3TextChanged;
                    viewHolder._Ponta4.TextChanged -= viewHolder._Ponta4TextChanged;
                    viewHolder._Ponta1.EditorAction -= viewHolder._Ponta1EditorAction;
                    viewHolder._Ponta2.EditorAction -= viewHolder._Ponta2EditorAction;
                    viewHolder._Ponta3.EditorAction -= viewHolder._Ponta3EditorAction;
                    viewHolder._Ponta4.EditorAction -= viewHolder._Ponta4EditorAction;
                    viewHolder._Ponta1.FocusChange -= viewHolder._Ponta1FocusChange;
                    viewHolder._Ponta2.FocusChange -= viewHolder._Ponta2FocusChange;
                    viewHolder._Ponta3.FocusChange -= viewHolder._Ponta3FocusChange;
                    viewHolder._Ponta4.FocusChange -= viewHolder._Ponta4FocusChange;
                    viewHolder._Ponta1.OnKeyImeBack -= viewHolder._Ponta1OnKeyImeBack;
                    viewHolder._Ponta2.OnKeyImeBack -= viewHolder._Ponta2OnKeyImeBack;
                    viewHolder._Ponta3.OnKeyImeBack -= viewHolder._Ponta3OnKeyImeBack;
                    viewHolder._Ponta4.OnKeyImeBack -= viewHolder._Ponta4OnKeyImeBack;
                    // The pulldown, zip-code search and calendar buttons are detached the same
                    // way. A holder recycled from one `InputType` to another then keeps no click
                    // from its earlier item. Each case below sets the visibility only of the
                    // layouts it uses.
                    viewHolder._ButtonPulldown.Click -= viewHolder._ButtonPulldownClick;
                    viewHolder._ZipCode.TextChanged -= viewHolder._ZipCodeTextChanged;
                    viewHolder._ZipCode.EditorAction -= viewHolder._ZipCodeEditorAction;
                    viewHolder._ZipCode.FocusChange -= viewHolder._ZipCodeFocusChange;
                    viewHolder._ZipCode.OnKeyImeBack -= viewHolder._ZipCodeOnKeyImeBack;
                    viewHolder._ButtonZipcode.Click -= viewHolder._ButtonZipcodeClick;
                    viewHolder._ButtonCalender.Click -= viewHolder._ButtonCalenderClick;

                    // `InputType` is stored as an int and compared with the view model's
                    // `InputType` enum cast to int. A value matching no case shows a toast and
                    // binds no fields. The holder is still recorded in `_DictDetail` afterwards.
                    switch (item.InputType)
                    {
                        //プルダウンメニュー以外
                        case (int)F010ViewModel.InputType.TextBox:             //文字入力
                        // Plain text and telephone rows share one layout and one code path. They
                        // differ only in the keyboard that `NativeUtility.GetKeyboardType` derives
                        // from the item's `KeybordType`.
                        case (int)F010ViewModel.InputType.TelInputBox:         //電話番号入力
                            {
                                viewHolder._LayoutText.Visibility = ViewStates.Visible;
                                viewHolder._LayoutMyNumber.Visibility = ViewStates.Gone;

                                viewHolder._Title.Text = item.Title;
                                viewHolder._TitleDescription.Text = item.TitleDescription;

                                // This keyboard type can be replaced further down when the item
                                // asks for secure entry. So the type set here is final only for
                                // items whose `SecureTextEntry` is false.
                                viewHolder._Value.InputType = NativeUtility.GetKeyboardType(item.KeybordType);

                                // The keyboard's action key depends on where the row sits in the
                                // step. With three rows, positions 0 and 1 get Next, which moves
                                // to the next row, and position 2 gets Go, which validates the
                                // step. A step with a single row gets Go. A count of zero cannot
                                // reach here, because position must be below the count.
                                if (inputDetailList.Count > 1)
                                {
                                    if (position == inputDetailList.Count - 1)
                                    {
                                        viewHolder._Value.ImeOptions = global::Android.Views.InputMethods.ImeAction.Go;
                                    }
                                    else
                                    {
                                        viewHolder._Value.ImeOptions = global::Android.Views.InputMethods.ImeAction.Next;
                                    }
                                }
                                else if (inputDetailList.Count == 1)
                                {
                                    viewHolder._Value.ImeOptions = global::Android.Views.InputMethods.ImeAction.Go;
                                }
                                
                                // An item without an input description hides the label.
                                if (string.IsNullOrEmpty(item.InputDescription))
                                    viewHolder._InputDescription.Visibility = ViewStates.Gone;
                                else
                                    viewHolder._InputDescription.Text = item.InputDescription;
                                
                                // A `MaxLength` of zero or less adds no filter here. The field
                                // then keeps whatever filters the holder received on an earlier
                                // bind.
                                if (item.MaxLength > 0) {
                                    IInputFilter[] chaeInput = { new InputFilterLengthFilter(item.MaxLength) };
                                    viewHolder._Value.SetFilters(chaeInput);
                                }

                                viewHolder._Value.Hint = item.Placeholder;
                                viewHolder._Value.SetHintTextColor(Colors.GrayTextColor);
                                // Secure entry replaces the keyboard chosen above with a numeric
                                // class in the password variation. Such a field offers a digit
                                // keyboard and masks what is typed, whatever `KeybordType` the
                                // item named.
                                if (item.SecureTextEntry)
                                {
                                    // パスワード
                                    viewHolder._Value.InputType = global::Android.Text.InputTypes.ClassNumber | global::Android.Text.InputTypes.NumberVariationPassword;
                                }
                                // The stored value is written back before any handler is attached
                                // on this bind, and the earlier binds' handlers are removed above,
                                // so setting it here fires none.
                                viewHolder._Value.Text = f010Activity.viewModel.GetValueOfField(item.Id);

                                // These three ids start read-only; ShowPopupGroup opens them when
                                // "other" is picked in the same step. Every other field is open.
                                viewHolder._Value.Enabled = true;
                                // These id comparisons ignore case. `"Other_Career"` matches just
                                // as `"other_career"` does.
                                if (item.Id.Equals("other_career", StringComparison.OrdinalIgnoreCase) ||
                                    item.Id.Equals("other_citizenship", StringComparison.OrdinalIgnoreCase) ||
                                    item.Id.Equals("other_status_of_residence", StringComparison.OrdinalIgnoreCase))
                                {
                                    viewHolder._Value.Enabled = false;
                                }

                                // The value just shown is written straight back into the view
                                // model. The stored value for this id then equals the field's text
                                // even before the user types anything.
                                f010Activity.viewModel.InputValue(item.Id, viewHolder._Value.Text);
                                //focus first textfield except confirm feild
                                if (position == 0 && !inputItem.Id.Equals("f010id_cash_card_number_cash_card_number_confirmation_") && !inputItem.Id.Equals("f010id_password_password_confirmation_"))
                                {
                                    viewHolder._Value.RequestFocus();
                                }

                                // Each handler is kept in the holder, so the next bind removes it
                                // before adding its own for the item and position it binds.
                                viewHolder._Value.TextChanged += viewHolder._ValueTextChanged = (sender, args) =>
                                {
                                    // Each keystroke stores the raw text under the field id.
                                    // Validation and error display wait for the focus handler or
                                    // for the step-level validation.
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._Value.Text);
                                };

                                viewHolder._Value.EditorAction += viewHolder._ValueEditorAction = (sender, e) =>
                                {
                                    // Go validates the whole step at `_Index`, not just this
                                    // field. Go is only set on the last row of a step, or on the
                                    // only row.
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Go)
                                    {
                                        f010Activity.ValidateData(_Index);
                                    }
                                    else if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
                                    {
                                        // Three Parent steps are taken to reach the RecyclerView;
                                        // a change in the row layout's nesting breaks this. The
                                        // row at position + 1 is null when it is off screen, and
                                        // then focus stays where it is.
                                        dynamic nextVal =
                                            (viewHolder._Value.Parent.Parent.Parent as RecyclerView)
                                            .FindViewHolderForAdapterPosition(position + 1);
                                        nextVal?._Value.RequestFocus();
                                    }
                                };
                                // `OnKeyImeBack` runs the same whole-step validation as the Go
                                // action. Leaving the keyboard with the back key therefore also
                                // checks every field of the step.
                                viewHolder._Value.OnKeyImeBack += viewHolder._ValueOnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                                // `FocusChange` fires both when the field gains focus and when it
                                // loses it. This handler does not read `e.HasFocus`, so it
                                // validates in both cases. Empty text is skipped inside
                                // `validateTextFieldData`, and any exception thrown here is
                                // swallowed.
                                viewHolder._Value.FocusChange += viewHolder._ValueFocusChange = delegate (object sender, View.FocusChangeEventArgs e) {
                                    try
                                    {
                                        var previousVal = (sender as EditText);
                                        validateTextFieldData(item.Id, previousVal.Text);
                                    }
                                    catch (System.Exception ex) { }
                                };

                                // The check is on the step's id, so every text row of that step
                                // sets the flag and calls `convertClipBoardText` on each bind.
                                if (inputItem.Id.Equals("f010id_work_area_code_"))
                                {
                                    ApplicationInformation.instance().isPontaIdAndRecieptionKey = true;
                                    ApplicationInformation.instance().convertClipBoardText();
                                }

                            }
                            break;
                        // A birth date is entered in three boxes, `_Set1` to `_Set3`, of up to
                        // four characters each. The hidden `_Value` field carries their joined
                        // text, which the focus handlers and the final check below read.
                        case (int)F010ViewModel.InputType.BirthDate:           //生年月日
                            {
                                viewHolder._LayoutText.Visibility = ViewStates.Visible;
                                viewHolder._Value.Visibility = ViewStates.Gone;
                                viewHolder._LayoutMyNumber.Visibility = ViewStates.Visible;

                                viewHolder._Title.Text = item.Title;
                                viewHolder._TitleDescription.Text = item.TitleDescription;
                                if (string.IsNullOrEmpty(item.InputDescription))
                                    viewHolder._InputDescription.Visibility = ViewStates.Gone;
                                else
                                    viewHolder._InputDescription.Text = item.InputDescription;

                                // This length limit goes on the hidden `_Value`. The three visible
                                // boxes get their own four-character limit a few lines down.
                                if (item.MaxLength > 0) {
                                    IInputFilter[] chaeInput = { new InputFilterLengthFilter(item.MaxLength) };
                                    viewHolder._Value.SetFilters(chaeInput);
                                }

                                viewHolder._Set1.InputType = NativeUtility.GetKeyboardType(item.KeybordType);
                                viewHolder._Set2.InputType = NativeUtility.GetKeyboardType(item.KeybordType);
                                viewHolder._Set3.InputType = NativeUtility.GetKeyboardType(item.KeybordType);

                                // One filter array is shared by all three boxes, and each box is
                                // limited to four characters.
                                IInputFilter[] inputFilter = { new InputFilterLengthFilter(4) };
                                viewHolder._Set1.SetFilters(inputFilter);
                                viewHolder._Set2.SetFilters(inputFilter);
                                viewHolder._Set3.SetFilters(inputFilter);

                                // A missing key in `ClientInfoDic` gives an empty string, so all
                                // three boxes start empty.
                                viewHolder._Value.Text = f010Activity.viewModel.ClientInfoDic.ContainsKey(item.Id) ? f010Activity.viewModel.ClientInfoDic[item.Id] : "";
                                // The stored value is cut into four-character pieces. For example,
                                // `"19900115"` has length 8: `_Set1` gets `"1990"`, `_Set2` gets
                                // `"0115"` because the length is not above 8, and `_Set3` is
                                // empty. A 10-character value leaves its last two characters in
                                // `_Set3`. Characters past the twelfth are dropped.
                                viewHolder._Set1.Text = viewHolder._Value.Text.Length > 0 ? viewHolder._Value.Text.Substring(0, viewHolder._Value.Text.Length < 4 ? viewHolder._Value.Text.Length : 4) : "";
                                viewHolder._Set2.Text = viewHolder._Value.Text.Length > 4 ? viewHolder._Value.Text.Substring(4, viewHolder._Value.Text.Length < 8 ? viewHolder._Value.Text.Length - 4 : 4) : "";
                                viewHolder._Set3.Text = viewHolder._Value.Text.Length > 8 ? viewHolder._Value.Text.Substring(8, viewHolder._Value.Text.Length < 12 ? viewHolder._Value.Text.Length - 8 : 4) : "";
                                // Rejoining the boxes gives at most the first twelve characters of
                                // the stored value. `_Value` and the view model then agree with
                                // what the boxes show.
                                viewHolder._Value.Text = viewHolder._Set1.Text + viewHolder._Set2.Text + viewHolder._Set3.Text;
                                f010Activity.viewModel.InputValue(item.Id, viewHolder._Value.Text);

                                // Typing in a box stores the three boxes' text joined.
                                viewHolder._Set1.TextChanged += viewHolder._Set1TextChanged = (sender, args) =>
                                {
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._Set1.Text + viewHolder._Set2.Text + viewHolder._Set3.Text);
                                };

                                viewHolder._Set2.TextChanged += viewHolder._Set2TextChanged = (sender, args) =>
                                {
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._Set1.Text + viewHolder._Set2.Text + viewHolder._Set3.Text);
                                };

                                viewHolder._Set3.TextChanged += viewHolder._Set3TextChanged = (sender, args) =>
                                {
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._Set1.Text + viewHolder._Set2.Text + viewHolder._Set3.Text);
                                };

                                // Next from any of the three boxes jumps to the next row's
                                // `_Value`, not to the next box in this row. If the next row is
                                // not laid out, focus does not move.
                                viewHolder._Set1.EditorAction += viewHolder._Set1EditorAction = (sender, e) =>
                                {
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
                                    {
                                        // The RecyclerView is reached from the hidden `_Value`,
                                        // which sits at the same depth as the boxes, so the same
                                        // three Parent steps apply.
                                        dynamic nextVal =
                                            (viewHolder._Value.Parent.Parent.Parent as RecyclerView)
                                            .FindViewHolderForAdapterPosition(position + 1);
                                        nextVal?._Value.RequestFocus();
                                    }
                                };
                                viewHolder._Set2.EditorAction += viewHolder._Set2EditorAction = (sender, e) =>
                                {
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
                                    {
                                        dynamic nextVal =
                                            (viewHolder._Value.Parent.Parent.Parent as RecyclerView)
                                            .FindViewHolderForAdapterPosition(position + 1);
                                        nextVal?._Value.RequestFocus();
                                    }
                                };
                                viewHolder._Set3.EditorAction += viewHolder._Set3EditorAction = (sender, e) =>
                                {
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
                                    {
                                        dynamic nextVal =
                                            (viewHolder._Value.Parent.Parent.Parent as RecyclerView)
                                            .FindViewHolderForAdapterPosition(position + 1);
                                        nextVal?._Value.RequestFocus();
                                    }
                                };
                                // The sender's RecyclerView is found three Parent steps up, and
                                // this row is checked. When it is not laid out, only the result
                                // view is hidden.
                                viewHolder._Set1.FocusChange += viewHolder._Set1FocusChange =
                                    delegate (object sender, View.FocusChangeEventArgs e)
                                    {
                                        try
                                        {
                                            dynamic previousVal =
                                                (((sender as EditText).Parent.Parent.Parent) as RecyclerView)
                                                .FindViewHolderForAdapterPosition(position);
                                            if (previousVal != null)
                                            {
                                                // The three boxes are joined into _Value.
                                                previousVal._Value.Text = previousVal._Set1.Text +
                                                                          previousVal._Set2.Text + previousVal._Set3.Text;
                                                // The check runs under this item's id with the
                                                // joined text.
                                                validateTextFieldData(item.Id, previousVal._Value.Text);
                                            }
                                            else
                                            {
                                                f010Activity.result_view.Visibility = ViewStates.Gone;
                                            }
                                        }
                                        catch (System.Exception ex) { }
                                    };
                                // Same check as for `_Set1`: the boxes are joined into `_Value`
                                // and validated under the item's id.
                                viewHolder._Set2.FocusChange += viewHolder._Set2FocusChange =
                                    delegate (object sender, View.FocusChangeEventArgs e)
                                    {
                                        try
                                        {
                                            dynamic previousVal =
                                                (((sender as EditText).Parent.Parent.Parent) as RecyclerView)
                                                .FindViewHolderForAdapterPosition(position);
                                            if (previousVal != null)
                                            {
                                                previousVal._Value.Text = previousVal._Set1.Text +
                                                                          previousVal._Set2.Text + previousVal._Set3.Text;
                                                validateTextFieldData(item.Id, previousVal._Value.Text);
                                            }
                                            else
                                            {
                                                f010Activity.result_view.Visibility = ViewStates.Gone;
                                            }
                                        }
                                        catch (System.Exception ex) { }
                                    };
                                // Same check as for `_Set1` and `_Set2`, run when the third box
                                // gains or loses focus.
                                viewHolder._Set3.FocusChange += viewHolder._Set3FocusChange =
                                    delegate (object sender, View.FocusChangeEventArgs e)
                                    {
                                        try
                                        {
                                            dynamic previousVal =
                                                (((sender as EditText).Parent.Parent.Parent) as RecyclerView)
                                                .FindViewHolderForAdapterPosition(position);
                                            if (previousVal != null)
                                            {
                                                previousVal._Value.Text = previousVal._Set1.Text +
                                                                          previousVal._Set2.Text + previousVal._Set3.Text;
                                                validateTextFieldData(item.Id, previousVal._Value.Text);
                                            }
                                            else
                                            {
                                                f010Activity.result_view.Visibility = ViewStates.Gone;
                                            }
                                        }
                                        catch (System.Exception ex) { }
                                    };

                                // The back key from any of the three boxes validates the whole
                                // step, as the Go action does in a plain text row.
                                viewHolder._Set1.OnKeyImeBack += viewHolder._Set1OnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                                viewHolder._Set2.OnKeyImeBack += viewHolder._Set2OnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                                viewHolder._Set3.OnKeyImeBack += viewHolder._Set3OnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                            }
                            break;
                        // The Career layout takes four boxes: `_Ponta1` to `_Ponta3` hold up to
                        // four characters each and `_Ponta4` up to three, so the joined value is
                        // at most 15 characters. The single `_Value` field is hidden.
                        case (int)F010ViewModel.InputType.Career:              //Career
                            {
                                viewHolder._LayoutText.Visibility = ViewStates.Visible;
                                viewHolder._Value.Visibility = ViewStates.Gone;
                                viewHolder._LayoutMyNumber.Visibility = ViewStates.Gone;
                                viewHolder._LayoutPonta.Visibility = ViewStates.Visible;

                                viewHolder._Title.Text = item.Title;
                                viewHolder._TitleDescription.Text = item.TitleDescription;

                                // This layout sets the flag and converts the clipboard on every
                                // bind, whatever the step's id.
                                ApplicationInformation.instance().isPontaIdAndRecieptionKey = true;
                                ApplicationInformation.instance().convertClipBoardText();

                                if (string.IsNullOrEmpty(item.InputDescription))
                                    viewHolder._InputDescription.Visibility = ViewStates.Gone;
                                else
                                    viewHolder._InputDescription.Text = item.InputDescription;

                                if (item.MaxLength > 0) {
                                    IInputFilter[] chaeInput = { new InputFilterLengthFilter(item.MaxLength) };
                                    viewHolder._Value.SetFilters(chaeInput);
                                }

                                viewHolder._Ponta1.InputType = NativeUtility.GetKeyboardType(item.KeybordType);
                                viewHolder._Ponta2.InputType = NativeUtility.GetKeyboardType(item.KeybordType);
                                viewHolder._Ponta3.InputType = NativeUtility.GetKeyboardType(item.KeybordType);
                                viewHolder._Ponta4.InputType = NativeUtility.GetKeyboardType(item.KeybordType);

                                // The help link is shown and wired only when the step has one. The
                                // click opens the step's link URL through `ViewPdf`.
                                if (inputItem.HelpLink != null)
                                {
                                    viewHolder._LinkButton.Visibility = ViewStates.Visible;
                                    viewHolder._LinkButton.Text = inputItem.HelpLink.Text;
                                    viewHolder._LinkButton.Click += viewHolder._LinkButtonClick = delegate (object sender, EventArgs e)
                                    {
                                        f010Activity.ViewPdf(inputItem.HelpLink.Url);
                                    };
                                }

                                IInputFilter[] chaeInput4 = { new InputFilterLengthFilter(4) };
                                viewHolder._Ponta1.SetFilters(chaeInput4);
                                viewHolder._Ponta2.SetFilters(chaeInput4);
                                viewHolder._Ponta3.SetFilters(chaeInput4);
                                IInputFilter[] chaeInput3 = { new InputFilterLengthFilter(3) };
                                viewHolder._Ponta4.SetFilters(chaeInput3);

                                // `_Value` receives the stored joined value. It is hidden here,
                                // and is read again only by the check at the end of the bind.
                                viewHolder._Value.Text =
                                f010Activity.viewModel.ClientInfoDic.ContainsKey(item.Id) ? f010Activity.viewModel.ClientInfoDic[item.Id] : "";

                                // Each box is read from its own key, the item id plus "_set1" to
                                // "_set4".
                                viewHolder._Ponta1.Text = f010Activity.viewModel.ClientInfoDic.ContainsKey(item.Id + "_set1") ? f010Activity.viewModel.ClientInfoDic[item.Id + "_set1"] : "";
                                viewHolder._Ponta2.Text = f010Activity.viewModel.ClientInfoDic.ContainsKey(item.Id + "_set2") ? f010Activity.viewModel.ClientInfoDic[item.Id + "_set2"] : "";
                                viewHolder._Ponta3.Text = f010Activity.viewModel.ClientInfoDic.ContainsKey(item.Id + "_set3") ? f010Activity.viewModel.ClientInfoDic[item.Id + "_set3"] : "";
                                viewHolder._Ponta4.Text = f010Activity.viewModel.ClientInfoDic.ContainsKey(item.Id + "_set4") ? f010Activity.viewModel.ClientInfoDic[item.Id + "_set4"] : "";
                                
                                // The joined value is stored back unchanged here. The `"_set"`
                                // keys are only read in this method.
                                f010Activity.viewModel.InputValue(item.Id, viewHolder._Value.Text);

                                // Every keystroke in any of the four boxes stores their four-way
                                // join under the item id. The per-box `"_set"` keys are not
                                // updated.
                                viewHolder._Ponta1.TextChanged += viewHolder._Ponta1TextChanged = (sender, args) =>
                                {
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._Ponta1.Text + viewHolder._Ponta2.Text + viewHolder._Ponta3.Text + viewHolder._Ponta4.Text);
                                };

                                viewHolder._Ponta2.TextChanged += viewHolder._Ponta2TextChanged = (sender, args) =>
                                {
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._Ponta1.Text + viewHolder._Ponta2.Text + viewHolder._Ponta3.Text + viewHolder._Ponta4.Text);
                                };

                                viewHolder._Ponta3.TextChanged += viewHolder._Ponta3TextChanged = (sender, args) =>
                                {
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._Ponta1.Text + viewHolder._Ponta2.Text + viewHolder._Ponta3.Text + viewHolder._Ponta4.Text);
                                };

                                viewHolder._Ponta4.TextChanged += viewHolder._Ponta4TextChanged = (sender, args) =>
                                {
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._Ponta1.Text + viewHolder._Ponta2.Text + viewHolder._Ponta3.Text + viewHolder._Ponta4.Text);
                                };

                                // Next from any box moves focus to the next row's `_Value`, as in
                                // the birth-date layout. Nothing happens when that row is not laid
                                // out.
                                viewHolder._Ponta1.EditorAction += viewHolder._Ponta1EditorAction = (sender, e) =>
                                {
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
                                    {
                                        dynamic nextVal =
                                            (viewHolder._Value.Parent.Parent.Parent as RecyclerView)
                                            .FindViewHolderForAdapterPosition(position + 1);
                                        nextVal?._Value.RequestFocus();
                                    }
                                };
                                viewHolder._Ponta2.EditorAction += viewHolder._Ponta2EditorAction = (sender, e) =>
                                {
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
                                    {
                                        dynamic nextVal =
                                            (viewHolder._Value.Parent.Parent.Parent as RecyclerView)
                                            .FindViewHolderForAdapterPosition(position + 1);
                                        nextVal?._Value.RequestFocus();
                                    }
                                };
                                viewHolder._Ponta3.EditorAction += viewHolder._Ponta3EditorAction = (sender, e) =>
                                {
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
                                    {
                                        dynamic nextVal =
                                            (viewHolder._Value.Parent.Parent.Parent as RecyclerView)
                                            .FindViewHolderForAdapterPosition(position + 1);
                                        nextVal?._Value.RequestFocus();
                                    }
                                };
                                viewHolder._Ponta4.EditorAction += viewHolder._Ponta4EditorAction = (sender, e) =>
                                {
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
                                    {
                                        dynamic nextVal =
                                            (viewHolder._Value.Parent.Parent.Parent as RecyclerView)
                                            .FindViewHolderForAdapterPosition(position + 1);
                                        nextVal?._Value.RequestFocus();
                                    }
                                };
                                // Unlike the birth-date boxes, only this box's own text is passed.
                                // `validateTextFieldData` also stores that text under the item id,
                                // which replaces the joined value until the next keystroke
                                // rewrites the join. A sender that is not an `EditText` hides
                                // `result_view` instead.
                                viewHolder._Ponta1.FocusChange += viewHolder._Ponta1FocusChange =
                                    delegate (object sender, View.FocusChangeEventArgs e)
                                    {
                                        try
                                        {
                                            var previousVal =
                                                (sender as EditText);
                                            if (previousVal != null)
                                            {
                                                validateTextFieldData(item.Id, previousVal.Text);
                                            }
                                            else
                                            {
                                                f010Activity.result_view.Visibility = ViewStates.Gone;
                                            }
                                        }
                                        catch (System.Exception ex) { }
                                    };
                                // Same as `_Ponta1`: the second box's own text is validated and
                                // stored under the item id.
                                viewHolder._Ponta2.FocusChange += viewHolder._Ponta2FocusChange =
                                    delegate (object sender, View.FocusChangeEventArgs e)
                                    {
                                        try
                                        {
                                            var previousVal =
                                                (sender as EditText);
                                            if (previousVal != null)
                                            {
                                                validateTextFieldData(item.Id, previousVal.Text);
                                            }
                                            else
                                            {
                                                f010Activity.result_view.Visibility = ViewStates.Gone;
                                            }
                                        }
                                        catch (System.Exception ex) { }
                                    };
                                // Same as `_Ponta1`, for the third box.
                                viewHolder._Ponta3.FocusChange += viewHolder._Ponta3FocusChange =
                                    delegate (object sender, View.FocusChangeEventArgs e)
                                    {
                                        try
                                        {
                                            var previousVal =
                                                (sender as EditText);
                                            if (previousVal != null)
                                            {
                                                validateTextFieldData(item.Id, previousVal.Text);
                                            }
                                            else
                                            {
                                                f010Activity.result_view.Visibility = ViewStates.Gone;
                                            }
                                        }
                                        catch (System.Exception ex) { }
                                    };
                                // Same as `_Ponta1`, for the fourth, three-character box.
                                viewHolder._Ponta4.FocusChange += viewHolder._Ponta4FocusChange =
                                    delegate (object sender, View.FocusChangeEventArgs e)
                                    {
                                        try
                                        {
                                            var previousVal =
                                                (sender as EditText);
                                            if (previousVal != null)
                                            {
                                                validateTextFieldData(item.Id, previousVal.Text);
                                            }
                                            else
                                            {
                                                f010Activity.result_view.Visibility = ViewStates.Gone;
                                            }
                                        }
                                        catch (System.Exception ex) { }
                                    };

                                // The back key from any of the four boxes validates the whole
                                // step.
                                viewHolder._Ponta1.OnKeyImeBack += viewHolder._Ponta1OnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                                viewHolder._Ponta2.OnKeyImeBack += viewHolder._Ponta2OnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                                viewHolder._Ponta3.OnKeyImeBack += viewHolder._Ponta3OnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                                viewHolder._Ponta4.OnKeyImeBack += viewHolder._Ponta4OnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                            }
                            break;

                        // Both pulldown menus and the city list use one button. Its text shows the
                        // value stored under the adapter's `ParentId`, not under the item's own
                        // id, and the choice itself is made in `ShowPopupGroup`.
                        case (int)F010ViewModel.InputType.PulldownMenu1:       //プルダウンメニュー1
                        case (int)F010ViewModel.InputType.PulldownMenu2:       //プルダウンメニュー2
                        case (int)F010ViewModel.InputType.PulldownCityList:    //市区町村選択フォーム
                            {
                                viewHolder._LayoutPulldown.Visibility = ViewStates.Visible;
                                viewHolder._LayoutText.Visibility = ViewStates.Visible;
                                viewHolder._Value.Visibility = ViewStates.Gone;
                                // When all three labels are null or empty, the whole label block
                                // is hidden. Otherwise each label is shown or hidden on its own.
                                if (string.IsNullOrEmpty(item.Title) && string.IsNullOrEmpty(item.TitleDescription) && string.IsNullOrEmpty(item.InputDescription))
                                {
                                    //ラベル非表示
                                    viewHolder._LayoutText.Visibility = ViewStates.Gone;
                                }
                                else
                                {
                                    // The pulldown gets an 8-pixel top margin when labels are
                                    // shown. `SetMargins` takes raw pixels, and the right-hand
                                    // side expects `LinearLayout` parameters.
                                    var param = viewHolder._LayoutPulldown.LayoutParameters as LinearLayout.LayoutParams;
                                    param.SetMargins(0, 8, 0, 0);
                                    // `"".Equals(null)` is false, so a null `Title` falls to the
                                    // else branch and sets an empty text rather than hiding the
                                    // label. The same holds for the two descriptions below.
                                    if ("".Equals(item.Title))
                                        viewHolder._Title.Visibility = ViewStates.Gone;
                                    else
                                        viewHolder._Title.Text = item.Title;

                                    if ("".Equals(item.TitleDescription))
                                        viewHolder._TitleDescription.Visibility = ViewStates.Gone;
                                    else
                                        viewHolder._TitleDescription.Text = item.TitleDescription;

                                    if ("".Equals(item.InputDescription))
                                        viewHolder._InputDescription.Visibility = ViewStates.Gone;
                                    else
                                        viewHolder._InputDescription.Text = item.InputDescription;
                                }
                                // A stored selection needs both a key and a non-empty value. It is
                                // shown in black, and without one the button shows the placeholder
                                // text in gray.
                                if (f010Activity.viewModel.ClientInfoDic.ContainsKey(ParentId) && !string.IsNullOrEmpty(f010Activity.viewModel.ClientInfoDic[ParentId]))
                                {
                                    viewHolder._ButtonPulldown.Text = f010Activity.viewModel.ClientInfoDic[ParentId];
                                    viewHolder._ButtonPulldown.SetTextColor(Color.Black);
                                }
                                else
                                {
                                    viewHolder._ButtonPulldown.Text = "お選びください";
                                    viewHolder._ButtonPulldown.SetTextColor(Colors.GrayTextColor);
                                }

                                // Each click opens the chooser for this detail item. The handler
                                // is saved so the next bind removes it.
                                viewHolder._ButtonPulldown.Click += viewHolder._ButtonPulldownClick = delegate
                                {
                                    f010Activity.ShowPopupGroup(item);
                                };
                            }
                            break;
                        // A checkbox group gets a fresh layout manager and a fresh reason adapter
                        // on every bind. Any state held only in the previous adapter is therefore
                        // not kept.
                        case (int)F010ViewModel.InputType.CheckBoxes:          //checkbox
                            {

                                viewHolder._LayoutCheckboxes.Visibility = ViewStates.Visible;
                                var checkboxList = viewHolder._LayoutCheckboxes.FindViewById<RecyclerView>(Resource.Id.checkboxList);
                                checkboxList.SetLayoutManager(new LinearLayoutManager(f010Activity));
                                var reasonList = new List<F010ViewModel.ReasonData>();
                                int radio_index = 0;
                                // Labels and values are paired by index: label `i` at index k goes
                                // with `SelectValue[k]`. `SelectValue` needs at least as many
                                // entries as `SelectList`, or the indexer fails for the extra
                                // labels.
                                foreach (string i in item.SelectList)
                                {
                                    var checkboxData = new F010ViewModel.ReasonData(item.Id, i, item.SelectValue[radio_index]);
                                    reasonList.Add(checkboxData);
                                    radio_index++;
                                }

                                var adapter = new RecyclerAdapterReason(f010Activity, reasonList);

                                checkboxList.SetAdapter(adapter);
                            }
                            break;
                        // The switch type is shown as a grid of radio choices, built the same way
                        // as the checkboxes, with one `RadioData` per label.
                        case (int)F010ViewModel.InputType.Switch:              //radio button
                            {
                                viewHolder._LayoutGender.Visibility = ViewStates.Visible;
                                var radiobuttonList = viewHolder._LayoutGender.FindViewById<RecyclerView>(Resource.Id.radiobuttonList);
                                // Radio choices are laid out two per row with 16 spacing and no
                                // edge spacing. The decoration is added once, on the holder's first
                                // bind.
                                radiobuttonList.SetLayoutManager(new GridLayoutManager(f010Activity, 2));
                                if (radiobuttonList.ItemDecorationCount == 0)
                                    radiobuttonList.AddItemDecoration(new GridSpacingItemDecoration(2, 16, false));

                                var radioList = new List<F010ViewModel.RadioData>();
                                int radio_index = 0;
                                // Labels and values are again paired by index, so `SelectValue`
                                // must be at least as long as `SelectList`.
                                foreach (string i in item.SelectList)
                                {
                                    var radioData = new F010ViewModel.RadioData(item.Id, i, item.SelectValue[radio_index]);
                                    radioList.Add(radioData);
                                    radio_index++;
                                }

                                var adapter = new RecyclerAdapterRadio(f010Activity, radioList);

                                radiobuttonList.SetAdapter(adapter);
                            }
                            break;
                        // The zip-code layout has a code field, a search button and a help link.
                        // The search fills address fields through the view model's postal-code
                        // lookup.
                        case (int)F010ViewModel.InputType.ZipCode:
                            {
                                viewHolder._LayoutZipcode.Visibility = ViewStates.Visible;
                                viewHolder._LayoutZipcode2.Visibility = ViewStates.Visible;

                                viewHolder._ZipCode.InputType = NativeUtility.GetKeyboardType(item.KeybordType);

                                // Here the step's `HelpLink` is read with no null check, so a step
                                // holding a zip-code row must carry a help link, or this line
                                // throws.
                                viewHolder._LinkButton.Visibility = ViewStates.Visible;
                                viewHolder._LinkButton.Text = inputItem.HelpLink.Text;
                                viewHolder._LinkButton.Click += viewHolder._LinkButtonClick = delegate (object sender, EventArgs e)
                                {
                                    f010Activity.ViewPdf(inputItem.HelpLink.Url);
                                };

                                if (item.MaxLength > 0)
                                {
                                    IInputFilter[] chaeInput = { new InputFilterLengthFilter(item.MaxLength) };
                                    viewHolder._ZipCode.SetFilters(chaeInput);
                                }

                                viewHolder._ZipCode.Hint = item.Placeholder;
                                viewHolder._ZipCode.SetHintTextColor(Colors.GrayTextColor);

                                // A missing key shows an empty field. Unlike the text rows, the
                                // value is not written back to the view model at bind time.
                                viewHolder._ZipCode.Text = f010Activity.viewModel.ClientInfoDic.ContainsKey(item.Id) ? f010Activity.viewModel.ClientInfoDic[item.Id] : "";

                                // Each keystroke stores the raw code under the item id, and the
                                // search button's state is not touched here.
                                viewHolder._ZipCode.TextChanged += viewHolder._ZipCodeTextChanged = (sender, args) =>
                                {
                                    f010Activity.viewModel.InputValue(item.Id, viewHolder._ZipCode.Text);
                                };

                                // Only Go is handled; a Next action from this field does nothing.
                                viewHolder._ZipCode.EditorAction += viewHolder._ZipCodeEditorAction = (sender, e) =>
                                {
                                    if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Go)
                                    {
                                        f010Activity.ValidateData(_Index);
                                    }
                                };

                                // A code of seven or more characters enables the search button
                                // when the field gains or loses focus. For example, `"1234567"`
                                // enables it. Shorter text leaves the button as it was, and only
                                // the next bind disables it again.
                                viewHolder._ZipCode.FocusChange += viewHolder._ZipCodeFocusChange =
                                    delegate (object sender, View.FocusChangeEventArgs e)
                                    {
                                        try
                                        {
                                            var previousVal =
                                                (sender as EditText);
                                            if (previousVal != null)
                                            {
                                                validateTextFieldData(item.Id, previousVal.Text);
                                                if(previousVal.Text.Length >= 7 )
                                                    viewHolder._ButtonZipcode.Enabled = true;
                                            }
                                            else
                                            {
                                                f010Activity.result_view.Visibility = ViewStates.Gone;
                                            }
                                        }
                                        catch (System.Exception ex) { }
                                    };

                                viewHolder._ZipCode.OnKeyImeBack += viewHolder._ZipCodeOnKeyImeBack = (sender, e) =>
                                {
                                    f010Activity.ValidateData(_Index);
                                };
                                // The button starts disabled on every bind, after the focus
                                // handler is attached. A field rebound with a full code stays
                                // disabled until its focus changes.
                                viewHolder._ButtonZipcode.Enabled = false;
                                viewHolder._ButtonZipcode.Text = "検索";
                                // The handler is `async`, but it awaits nothing shown here. The
                                // lookup runs through the view model and reports back through the
                                // three callbacks passed at its end.
                                viewHolder._ButtonZipcode.Click += viewHolder._ButtonZipcodeClick = async (sender, arg) =>
                                {

                                    // Six Parent steps lead from the zip field up to the outer
                                    // step list. That list is searched at `_Index`, so the holder
                                    // found is the step's row, and its `inputItem` is read
                                    // dynamically. If that row is not laid out, the dynamic access
                                    // on the next use throws.
                                    dynamic zipCodeAddressFormViewItem = (viewHolder._ZipCode.Parent.Parent.Parent.Parent.Parent.Parent as RecyclerView).FindViewHolderForAdapterPosition(_Index);
                                    IList<F010ViewModel.InputItem> zipCodeInputItemList = f010Activity.recyclerAdapter.InputItemList;

                                    int selectedPosition = -1;
                                    // The whole list is scanned and the last step with a matching
                                    // id wins. For example, a match at index 3 gives
                                    // `selectedPosition` 3, and no match leaves -1.
                                    for (int indexForm = 0; indexForm < zipCodeInputItemList.Count; indexForm++)
                                    {
                                        if (zipCodeInputItemList[indexForm].Id == zipCodeAddressFormViewItem.inputItem.Id)
                                        {
                                            selectedPosition = indexForm;
                                        }
                                    }
                                    if (selectedPosition != -1)
                                    {

                                        // Read when the lookup ends: "1" (home) reopens this step, "0"
                                        // (work) goes on; the next FinishEditing stops after this step.
                                        f010Activity.viewModel.ResidentStatus = item.Id.StartsWith("work_") ? "0" : "1";
                                        // `forceStopAt` is set to the step after the match. With
                                        // the match at 3 it becomes 4.
                                        f010Activity.forceStopAt = selectedPosition + 1;

                                        // The step is validated right away only when the user is
                                        // currently on it.
                                        if (f010Activity.CurrentPosition == selectedPosition)
                                        {
                                            f010Activity.ValidateData(selectedPosition);
                                        }

                                        // Any saved error for this zip field is dropped, so an old
                                        // message does not outlive a new search.
                                        if (f010Activity._SavedErrorArgs != null && f010Activity._SavedErrorArgs.ErrorDic != null)
                                        {
                                            f010Activity._SavedErrorArgs.ErrorDic.Remove(item.Id);
                                        }
                                    }
                                    // The lookup goes on past this handler; it starts the
                                    // progress indicator and hands its result to the handlers below.
                                    f010Activity.viewModel.ReadAddressFromPostCode(item.Id, OnZipCodeApiInvocationStart, OnZipCodeApiMultipleAddressReturned, OnZipCodeApiInvocationFinished);
                                    
                                };
                            }
                            break;
                        // The calendar row mirrors the pulldown row. Its button shows the value
                        // stored under `ParentId`, and a click opens the date picker for this
                        // item.
                        case (int)F010ViewModel.InputType.Calender:
                            {
                                viewHolder._LayoutCalender.Visibility = ViewStates.Visible;
                                viewHolder._LayoutText.Visibility = ViewStates.Visible;
                                viewHolder._Value.Visibility = ViewStates.Gone;
                                if (
                                    string.IsNullOrEmpty(item.Title) &&
                                    string.IsNullOrEmpty(item.TitleDescription) &&
                                    string.IsNullOrEmpty(item.InputDescription))
                                {
                                    //ラベル非表示
                                    viewHolder._LayoutText.Visibility = ViewStates.Gone;
                                }
                                else
                                {
                                    // The top margin is applied to `_LayoutPulldown`'s layout
                                    // parameters, as in the pulldown case, not to
                                    // `_LayoutCalender`'s.
                                    var param =
                                        viewHolder._LayoutPulldown.LayoutParameters as LinearLayout.LayoutParams;
                                    param.SetMargins(0, 8, 0, 0);
                                    if ("".Equals(item.Title))
                                        viewHolder._Title.Visibility = ViewStates.Gone;
                                    else
                                        viewHolder._Title.Text = item.Title;

                                    if ("".Equals(item.TitleDescription))
                                        viewHolder._TitleDescription.Visibility = ViewStates.Gone;
                                    else
                                        viewHolder._TitleDescription.Text = item.TitleDescription;

                                    if ("".Equals(item.InputDescription))
                                        viewHolder._InputDescription.Visibility = ViewStates.Gone;
                                    else
                                        viewHolder._InputDescription.Text = item.InputDescription;
                                }

                                if (f010Activity.viewModel.ClientInfoDic.ContainsKey(ParentId) &&
                                    !string.IsNullOrEmpty(f010Activity.viewModel.ClientInfoDic[ParentId]))
                                {

                                    viewHolder._ButtonCalender.Text =
                                        f010Activity.viewModel.ClientInfoDic[ParentId];
                                    viewHolder._ButtonCalender.SetTextColor(Color.Black);
                                    // When a stored date exists, a saved error for this item is
                                    // shown under it. This line reads `_SavedErrorArgs` and its
                                    // `ErrorDic` without a null check, so both must be set
                                    // whenever a date is stored.
                                    if (f010Activity._SavedErrorArgs.ErrorDic.ContainsKey(item.Id))
                                    {
                                        viewHolder._Error.Text = f010Activity._SavedErrorArgs.ErrorDic[item.Id];
                                        viewHolder._Error.Visibility = ViewStates.Visible;
                                    }
                                }
                                else
                                {
                                    viewHolder._ButtonCalender.Text = "お選びください";
                                    viewHolder._ButtonCalender.SetTextColor(Colors.GrayTextColor);
                                }

                                // Each click opens the date picker for this detail item. The
                                // handler is saved so the next bind removes it.
                                viewHolder._ButtonCalender.Click += viewHolder._ButtonCalenderClick = delegate
                                {
                                    f010Activity.ShowDatePickerPopupGroup(item);
                                };
                            }
                            break;

                        default:
                            {   //プルダウンメニュー以外 + デフォルト
                                // An unknown type only shows a toast, and every layout keeps the
                                // visibility it had.
                                NativeUtility.ShowToast(f010Activity, "INVALID InputDetailList");
                            }
                            break;
                    }

                    // Only the most recently bound holder is kept for each item id. Rebinding the
                    // same id, for example after scrolling, replaces the earlier holder.
                    if (f010Activity._DictDetail.ContainsKey(item.Id))
                        f010Activity._DictDetail.Remove(item.Id);

                    f010Activity._DictDetail.Add(item.Id, viewHolder);

                    // These ids are checked right after binding, using `_Value`'s text. For them,
                    // an error appears as soon as a non-empty stored value is shown, without
                    // waiting for focus.
                    if (item.Id.ToString() == "last_name_kana" || item.Id.ToString() == "first_name_kana" || item.Id.ToString() == "last_name" ||
                                    item.Id.ToString() == "first_name" || item.Id.ToString() == "addr_full" || item.Id.ToString() == "english_name" ||
                                    item.Id.ToString() == "special_residence_certificate_number")
                    {
                        validateTextFieldData(item.Id, viewHolder._Value.Text);
                    }

                }

            }
            
            /// <summary>
            /// Null or empty text is skipped, so this neither stores nor shows errors for it. Any
            /// other text is first stored under the id through `InputValue`, then
            /// `DisplayValidateError(true, Id)` is asked to show the result for that id. This makes
            /// a non-empty value both the saved value and the one checked.
            /// </summary>
            private void validateTextFieldData(string Id, string value)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    f010Activity.viewModel.InputValue(Id, value);
                    f010Activity.DisplayValidateError(true, Id);
                }
            }

            /// <summary>
            /// This is the start callback passed to `ReadAddressFromPostCode`. It shows the
            /// activity's progress indicator when the postal-code lookup begins.
            /// </summary>
            private void OnZipCodeApiInvocationStart(object sender, EventArgs args)
            {
                f010Activity.ShowProgress();
            }

        }
    }
}
