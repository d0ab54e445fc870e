/*
 * Binds one input item into a reused ViewHolderDetail inside one input window of the f010Activity
 * form. The item is found by adding the row position to the window's first input index. Binding
 * then resets the holder, detaches the handlers from its previous bind, and shows the sublayout
 * that matches the item's PresentationControls code. It fills the displayed value according to
 * IsChecked and the control type, and attaches fresh handlers for the four-part number fields, the
 * zip text and the search button. Each handler field stored on the holder is the one removed on
 * its next bind, and the handlers share f010Activity's viewModel, _Dict and _SavedErrorArgs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget;

using FenlaRex.PCL;

using Org.Json;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// Form activity (form-010)
	/// </summary>
	public partial class F010Activity : BaseActivity
	{
		private partial class RecyclerAdapterDetail : RecyclerView.Adapter
		{
			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				// The holder is cast with "as", so a holder of another type becomes null and fails
				// on its first member access below.
				var h = holder as ViewHolderDetail;
				// Positions are relative to the current window. For example, with
				// FirstInputIndexInRange 5, position 2 binds InputItemList[7].
				var inputItem = InputItemList[f010Activity.InputWindowList[_Index][_InputWindowIndex].FirstInputIndexInRange + position];

				// An invisible item only collapses its parent layout and returns early. Its old
				// handlers and texts stay on the holder until a later bind of a visible item.
				if (inputItem.Invisible)
				{
					h._LayoutParent.Visibility = ViewStates.Gone;
					return;
				}
				else
				{
					// The input type starts as Null on every bind. Only the EditText branches
					// further down give it a number or text class, so a recycled holder does not
					// keep the previous item's keyboard type.
					h._Value.InputType = global::Android.Text.InputTypes.Null;
					h._LayoutParent.TextAlignment = TextAlignment.Center;
					h._Ponta1.TextAlignment = TextAlignment.Center;
					h._Ponta2.TextAlignment = TextAlignment.Center;
					h._Ponta3.TextAlignment = TextAlignment.Center;
					h._Ponta4.TextAlignment = TextAlignment.Center;
					h._Title.TextAlignment = TextAlignment.TextStart;
					h._Message.TextAlignment = TextAlignment.TextStart;
					h._Value.TextAlignment = TextAlignment.TextStart;
					h._ErrorTitle.TextAlignment = TextAlignment.TextStart;
					h._Error.TextAlignment = TextAlignment.TextStart;

					// The handlers of this holder's previous bind are removed before any text is set
					// below, so they neither fire for the new item nor pile up.
					h._Value.FocusChange -= h._ValueFocusChange;
					h._Ponta1.TextChanged -= h._Ponta1TextChanged;
					h._Ponta2.TextChanged -= h._Ponta2TextChanged;
					h._Ponta3.TextChanged -= h._Ponta3TextChanged;
					h._Ponta4.TextChanged -= h._Ponta4TextChanged;
					h._Ponta1.EditorAction -= h._Ponta1EditorAction;
					h._Ponta2.EditorAction -= h._Ponta2EditorAction;
					h._Ponta3.EditorAction -= h._Ponta3EditorAction;
					h._Ponta4.EditorAction -= h._Ponta4EditorAction;
					h._Ponta1.FocusChange -= h._Ponta1FocusChange;
					h._Ponta2.FocusChange -= h._Ponta2FocusChange;
					h._Ponta3.FocusChange -= h._Ponta3FocusChange;
					h._Ponta4.FocusChange -= h._Ponta4FocusChange;
					if (h._ZipCode != null)
					{
						h._ZipCode.TextChanged -= h._ZipCodeTextChanged;
						h._ZipCode.EditorAction -= h._ZipCodeEditorAction;
						h._ZipCode.FocusChange -= h._ZipCodeFocusChange;
					}
					h._ButtonZipcode.Click -= h._ButtonZipcodeClick;
					h._LayoutParent.Visibility = ViewStates.Visible;
					// The adapter position is stored as a tag on the parent layout under the index
					// resource key, so code holding only the view can recover the row.
					h._LayoutParent.SetTag(Resource.Integer.index, position);

					h._Title.Text = inputItem.Title;
					// Required items get a red markup span appended to the message. Because of it,
					// the emptiness test below can only hide the title block for items that are
					// not required.
					h._Message.Text = inputItem.Message + (inputItem.IsRequired ? "\n<span color='red'>※入力必須</span>" : "");

					// if title and message are empty. then, hide layout
					if (string.IsNullOrEmpty(h._Message.Text) && string.IsNullOrEmpty(h._Title.Text))
					{
						h._LayoutTitle.Visibility = ViewStates.Gone;
					}
					else
					{
						h._LayoutTitle.Visibility = ViewStates.Visible;
					}
					// Card-number items let the error text take the parent's alignment instead of
					// the start alignment set above.
					if (inputItem.Ponta)
					{
						h._Error.TextAlignment = TextAlignment.Inherit;
					}

					// Only holders whose layout includes the zip sublayouts go through this block.
					// All four sublayouts are hidden first, and at most the ones for the item's
					// control code are shown again.
					if (h._LayoutZipInput != null)
					{
						h._LayoutZipInput.Visibility = ViewStates.Gone;
						h._LayoutDetailInput.Visibility = ViewStates.Gone;
						h._LayoutZipResult.Visibility = ViewStates.Gone;
						h._LayoutDisplayInputs.Visibility = ViewStates.Gone;
						h._Ponta1.TextAlignment = TextAlignment.TextStart;
						h._Ponta2.TextAlignment = TextAlignment.TextStart;
						h._Ponta3.TextAlignment = TextAlignment.TextStart;
						h._Ponta4.TextAlignment = TextAlignment.TextStart;
						switch (inputItem.PresentationControls)
						{
							// The skip button is offered only while the value is still empty and
							// the item allows skipping. The cursor returns to the start when the
							// view model already judges the item valid.
							case (int)InputItemPresentationControlCode.PostalCodeInput:  // zip code input
								h._LayoutZipInput.Visibility = ViewStates.Visible;
								h._ButtonZipcodeSkip.Visibility = ViewStates.Gone;
								if (string.IsNullOrEmpty(inputItem.InputValue))
								{
									if (inputItem.UseSkip)
									{
										h._ButtonZipcodeSkip.Visibility = ViewStates.Visible;
									}
								}
								if (f010Activity.InputItemIsValidInVM(_Index, false))
								{
									h._ZipCode.SetSelection(0);
								}
								break;
							case (int)InputItemPresentationControlCode.CalendarInput:  // calendar input
								h._LayoutDetailInput.Visibility = ViewStates.Visible;
								break;
							case (int)InputItemPresentationControlCode.AreaInput:  // postal-code result to text, no tap
								h._LayoutZipResult.Visibility = ViewStates.Visible;
								break;
							case (int)InputItemPresentationControlCode.DisplayOnly:  // no tap
								h._LayoutDisplayInputs.Visibility = ViewStates.Visible;
								break;
							// The card-number control reuses both the zip input and the zip result
							// layouts, indents the title with a full-width space and clears the
							// error state of all four parts. The error section below may set that
							// state again.
							case (int)InputItemPresentationControlCode.PontaCardNumberInput:
								h._LayoutZipInput.Visibility = ViewStates.Visible;
								h._LayoutZipResult.Visibility = ViewStates.Visible;
								h._ButtonZipcodeSkip.Visibility = ViewStates.Gone;
								h._Title.Text = "　" + inputItem.Title;
								h._Ponta1.SetHasErrorState(false);
								h._Ponta2.SetHasErrorState(false);
								h._Ponta3.SetHasErrorState(false);
								h._Ponta4.SetHasErrorState(false);
								break;
							default:
								h._LayoutZipInput.Visibility = ViewStates.Visible;
								break;
						}

						// Only the saved error arguments turn the prefecture pulldown red. This
						// block never restores the pulldown colours, so the red stays on the
						// recycled holder.
						if (f010Activity._SavedErrorArgs.ErrorDic.ContainsKey(inputItem.Id))
						{
							h._ButtonZipcodePulldown.SetBackgroundColor(global::Android.Graphics.Color.Red);
							h._ButtonZipcodePulldown.SetTextColor(global::Android.Graphics.Color.White);
						}
					}
					// A non-empty result JSON replaces the item's value with the view model's
					// lookup for this item's Id. When both JSON strings are set, the credit result
					// is applied second and wins.
					if (resultIdJson != "")
					{
						inputItem.InputValue = f010Activity.viewModel.GetIdVatResultList(inputItem.Id, resultIdJson);
					}
					if (resultCreditJson != "")
					{
						inputItem.InputValue = f010Activity.viewModel.GetIdVatResultList(inputItem.Id, resultCreditJson);
					}

					// An unchecked section shows its rows blank and unchecked, with the pulldown
					// set back to the placeholder that matches the control code.
					if (IsChecked == false)
					{
						h._CheckIcon.Checked = false;
						h._Value.Text = "";
						if (h._ZipCode != null)
						{
							h._ZipCode.Text = "";
							h._ButtonZipcodePulldown.Text = (InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.AddrCodeInput ? "こちらを選択されていましたら選択してください" : "-都道府県を選択-";
						}
					}
					else if (h._LayoutZipInput == null)
					{
						h._Ponta1.Text = "";
						h._Ponta2.Text = "";
						h._Ponta3.Text = "";
						h._Ponta4.Text = "";
						h._CheckIcon.Checked = true;
						h._Value.Text = inputItem.InputValue;
					}
					else if ((InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.PostalCodeInput
							|| (InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.AddrCodeInput)
					{
						// Either placeholder or empty pulldown text means no prefecture was chosen,
						// so the zip text is cleared to match.
						if (h._ButtonZipcodePulldown.Text == "-都道府県を選択-" || h._ButtonZipcodePulldown.Text == "こちらを選択されていましたら選択してください" || h._ButtonZipcodePulldown.Text == "")
						{
							h._ZipCode.Text = "";
							h._ButtonZipcodePulldown.Text = (InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.AddrCodeInput ? "こちらを選択されていましたら選択してください" : "-都道府県を選択-";
						}
						else
						{
							h._ZipCode.Text = inputItem.InputValue;
							// The pulldown text becomes the Key of the list entry whose Value
							// equals the pulldown's text. Single throws unless exactly one entry
							// matches.
							h._ButtonZipcodePulldown.Text = f010Activity.viewModel.pdLists.Get(inputItem.PullDownListId).Single(element => element.Value.Equals(h._ButtonPulldown.Text)).Key.ToString();
							// The check icon is set only when the view model reports the item as
							// not yet valid.
							if (!f010Activity.InputItemIsValidInVM(_Index, false))
							{
								h._CheckIcon.Checked = true;
							}
						}
						// When a prefecture is shown, a row that has zip text and a saved error
						// but is valid in the model gets its check cleared. Otherwise the zip text
						// is emptied.
						if (h._ButtonZipcodePulldown.Text != "-都道府県を選択-")
						{
							if (!string.IsNullOrEmpty(h._ZipCode.Text) && f010Activity._SavedErrorArgs.ErrorDic.ContainsKey(inputItem.Id) && inputItem.IsInputValid)
							{
								h._CheckIcon.Checked = false;
							}
						}
						else
						{
							h._ZipCode.Text = "";
						}
					}
					else if ((InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.CalendarInput)
					{
						// The window indices are copied into the holder before ShowCalendar, which
						// receives only the holder.
						h._Index = _Index;
						h._InputWindowIndex = _InputWindowIndex;
						h._CheckIcon.Checked = true;

						// Today is the default date. A non-empty stored value is parsed into
						// calDay by CreateYmdString with "/" as the separator.
						calDay = DateTime.Now;
						if (!string.IsNullOrEmpty(inputItem.InputValue))
						{
							f010Activity.CreateYmdString(inputItem.InputValue, "/", ref calDay);
						}
						// A checked row shows its calendar once the indices and the date above are set.
						if (IsChecked == true)
						{
							f010Activity.ShowCalendar(h);
						}
					}
					else if ((InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.VatListDisplay ||
							(InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.CreditCardListDisplay)
					{
						h._CheckIcon.Checked = true;
					}
					else
					{
						// The check icon set here is temporary. The IsInputValid test at the end
						// of this branch decides its final state.
						h._CheckIcon.Checked = true;
						h._Value.Text = inputItem.InputValue;
						if (h._Value is EditText et)
						{
							if (inputItem.Ponta)
							{
								// The stored value is split on dashes. Only exactly four parts
								// fill the fields: "1234-5678-9012-345" fills all four, while
								// "12345678" yields one part and leaves all four empty.
								string[] splitInputValue = h._Value.Text.Split("-");

								if ((InputItemInputDataTypeCode)inputItem.InputDataTypeCode == InputItemInputDataTypeCode.NumericString)
								{
									et.InputType = global::Android.Text.InputTypes.ClassNumber;
									h._Ponta1.Text = splitInputValue.Count() == 4 ? splitInputValue[0] : "";
									h._Ponta2.Text = splitInputValue.Count() == 4 ? splitInputValue[1] : "";
									h._Ponta3.Text = splitInputValue.Count() == 4 ? splitInputValue[2] : "";
									h._Ponta4.Text = splitInputValue.Count() == 4 ? splitInputValue[3] : "";

									// Each part's handler rebuilds the joined value from the
									// event's new text for its own part and the current text of
									// the other three, then stores it with an emitter tag of 0 to
									// 3. For example, typing "1234" into the first part with the
									// rest empty gives "1234---".
									h._Ponta1.TextChanged += h._Ponta1TextChanged = (s, e) => {
										h._Value.Text = e.Text?.ToString() + "-" + h._Ponta2.Text + "-" + h._Ponta3.Text + "-" + h._Ponta4.Text;
										f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text.ToString(),
										new Dictionary<string, string> { { "emitter", "0" } });
										// Validation is shown as soon as the joined value has the
										// full 4-4-4-3 digit shape. A partial value such as
										// "1234-5678--" triggers nothing here.
										if (Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}-\d{4}-\d{3}$"))
										{
											f010Activity.DisplayValidateError(true, inputItem.Id);
										}
									};
									h._Ponta2.TextChanged += h._Ponta2TextChanged = (s, e) => {
										h._Value.Text = h._Ponta1.Text + "-" + e.Text?.ToString() + "-" + h._Ponta3.Text + "-" + h._Ponta4.Text;
										f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text.ToString(),
										new Dictionary<string, string> { { "emitter", "1" } });
										if (Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}-\d{4}-\d{3}$"))
										{
											f010Activity.DisplayValidateError(true, inputItem.Id);
										}
									};
									h._Ponta3.TextChanged += h._Ponta3TextChanged = (s, e) => {
										h._Value.Text = h._Ponta1.Text + "-" + h._Ponta2.Text + "-" + e.Text?.ToString() + "-" + h._Ponta4.Text;
										f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text.ToString(),
										new Dictionary<string, string> { { "emitter", "2" } });
										if (Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}-\d{4}-\d{3}$"))
										{
											f010Activity.DisplayValidateError(true, inputItem.Id);
										}
									};
									h._Ponta4.TextChanged += h._Ponta4TextChanged = (s, e) => {
										h._Value.Text = h._Ponta1.Text + "-" + h._Ponta2.Text + "-" + h._Ponta3.Text + "-" + e.Text?.ToString();
										f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text.ToString(),
										new Dictionary<string, string> { { "emitter", "3" } });
										if (Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}-\d{4}-\d{3}$"))
										{
											f010Activity.DisplayValidateError(true, inputItem.Id);
										}
									};

									// Editor actions from each part go to EditOrAction with the
									// same emitter tag as that part's text handler.
									h._Ponta1.EditorAction += h._Ponta1EditorAction = (s, e) => EditOrAction(e, inputItem, h, new Dictionary<string, string> { { "emitter", "0" } });
									h._Ponta2.EditorAction += h._Ponta2EditorAction = (s, e) => EditOrAction(e, inputItem, h, new Dictionary<string, string> { { "emitter", "1" } });
									h._Ponta3.EditorAction += h._Ponta3EditorAction = (s, e) => EditOrAction(e, inputItem, h, new Dictionary<string, string> { { "emitter", "2" } });
									h._Ponta4.EditorAction += h._Ponta4EditorAction = (s, e) => EditOrAction(e, inputItem, h, new Dictionary<string, string> { { "emitter", "3" } });
								}
							}
							else
							{
								// Non-card items get a number keyboard only for the Numeric data
								// type. Every other type gets plain text.
								if ((InputItemInputDataTypeCode)inputItem.InputDataTypeCode == InputItemInputDataTypeCode.Numeric)
								{
									et.InputType = global::Android.Text.InputTypes.ClassNumber;
								}
								else
								{
									// Text, shown as typed
									et.InputType = global::Android.Text.InputTypes.ClassText;
									// Clearing the transformation method removes any masking, so
									// the text shows exactly as typed.
									et.TransformationMethod = null;
								}
							}
							if (inputItem.SingleLine)
							{
								et.SetSingleLine(true);
							}
						}
						// The check icon mirrors the item's validity, overriding the value set at
						// the start of this branch.
						if (inputItem.IsInputValid)
						{
							h._CheckIcon.Checked = true;
						}
						else
						{
							h._CheckIcon.Checked = false;
						}
					}

					// Title and message colours, and the error state of all four parts, follow the
					// view model's current error parameters, which are separate from the saved
					// error arguments used for the pulldown.
					if (f010Activity.viewModel.ErrorParameters.ErrorDic.ContainsKey(inputItem.Id))
					{
						h._Title.SetTextColor(global::Android.Graphics.Color.Red);
						h._Message.SetTextColor(global::Android.Graphics.Color.Red);
						h._Ponta1.SetHasErrorState(true);
						h._Ponta2.SetHasErrorState(true);
						h._Ponta3.SetHasErrorState(true);
						h._Ponta4.SetHasErrorState(true);
					}
					else
					{
						h._Title.SetTextColor(global::Android.Graphics.Color.Black);
						h._Message.SetTextColor(global::Android.Graphics.Color.Black);
						h._Ponta1.SetHasErrorState(false);
						h._Ponta2.SetHasErrorState(false);
						h._Ponta3.SetHasErrorState(false);
						h._Ponta4.SetHasErrorState(false);
					}
					// The focus-loss check runs on every bind, before the new focus handlers are
					// attached.
					f010Activity.CheckTextFocusLoss(true, inputItem.Id);
					if (h._Value is EditText et2)
					{
						// This handler is attached on every bind and removed at the top of the
						// next one, so each EditText holds at most one copy.
						et2.FocusChange += h._ValueFocusChange = (s, e) => FocusChangeAction(e, h);
						if (inputItem.Ponta)
						{
							#region Pontaカード番号
							if ((InputItemInputDataTypeCode)inputItem.InputDataTypeCode == InputItemInputDataTypeCode.NumericString)
							{
								// When a part loses focus, the joined value is stored and
								// validated. If DisplayValidateError returns true, the part's
								// number from 1 to 4 is recorded in the app metadata under
								// previous_focused_ponta_field.
								h._Ponta1.FocusChange += h._Ponta1FocusChange = (s, e) =>
								{
									FocusChangeAction(e, h);
									if (!e.HasFocus)
									{
										// フォーカスが外された時
										f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text,
										new Dictionary<string, string> { { "emitter", "0" } });
										if (f010Activity.DisplayValidateError(true, inputItem.Id))
										{
											ApplicationInformation.instance().SetAppMetaData("previous_focused_ponta_field", "1");
										}
										return;
									}
									else
									{
										// The scroll adjustment runs only for the item with this
										// exact Id, and only once _Dict holds an entry for every
										// input item in the view model.
										if (f010Activity._Dict.Count == f010Activity.viewModel.InputItemList.Count && inputItem.Id.Equals("f010id_ponta_id_"))
										{
											NestedScrollView scrollView = f010Activity.FindViewById<NestedScrollView>(Resource.Id.scrollView);
											// The scroll is posted after UI_FIELD_FOCUS_DELAY, so
											// the keyboard has time to resize the visible frame
											// before it is measured.
											scrollView.PostDelayed(() =>
											{
												LinearLayout layout_display = f010Activity.FindViewById<LinearLayout>(Resource.Id.f010_window_layout);
												scrollView.ScrollTo(0, layout_display.Bottom);
												RecyclerView recyclerView = f010Activity.FindViewById<RecyclerView>(Resource.Id.recycler);
												var parentHolder = recyclerView.FindViewHolderForAdapterPosition(_Index) as RecyclerAdapter.ViewHolder;
												TextView calculator = f010Activity.FindViewById<TextView>(Resource.Id.sampleScreenLayout);
												View windowOut = f010Activity.FindViewById<View>(Resource.Id.windowOut);
												LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)calculator.LayoutParameters;
												global::Android.Graphics.Rect r = new global::Android.Graphics.Rect();
												scrollView.GetWindowVisibleDisplayFrame(r);
												var screenHeight = Resources.System.DisplayMetrics.HeightPixels;
												// The keyboard height is the screen height minus the
												// visible frame height. A 2000 px screen with a
												// visible frame from 0 to 1200 gives 800.
												var keyboardHeight = screenHeight - (r.Bottom - r.Top);
												var calculatorHeight = (int)parentHolder._LayoutParent.GetY()
														- (calculator.Height + layoutParams.BottomMargin + layoutParams.TopMargin + windowOut.Height) + parentHolder._LayoutParent.Height;
												// Because offset is layout_display.Bottom minus
												// calculatorHeight, the final scroll reduces to
												// calculatorHeight minus keyboardHeight. With parent
												// Y 1500, a 100 px view, 20 px margins on each side,
												// a 60 px windowOut and a 400 px parent,
												// calculatorHeight is 1700 and the scroll target is
												// 900.
												var offset = layout_display.Bottom - calculatorHeight;
												scrollView.ScrollTo(0, layout_display.Bottom - offset - keyboardHeight);
											}, UI_FIELD_FOCUS_DELAY);
										}
										// On focus gain, the error is cleared only when the value
										// is a prefix that ends exactly at a part boundary.
										// "1234---" matches here, but "123---" does not.
										if (Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}---$") ||
											Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}--$") ||
											Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}-\d{4}-$"))
										{
											// フォーカスが当たる時
											// エラーメッセージを削除する
											h._Error.Text = "";
											h._Error.Visibility = ViewStates.Gone;
											h._Ponta1.SetHasErrorState(false);
											h._Ponta2.SetHasErrorState(false);
											h._Ponta3.SetHasErrorState(false);
											h._Ponta4.SetHasErrorState(false);
										}
										return;
									}
								};
								// The second part repeats the first part's logic with emitter tag
								// 1 and metadata value "2".
								h._Ponta2.FocusChange += h._Ponta2FocusChange = (s, e) =>
								{
									FocusChangeAction(e, h);
									if (!e.HasFocus)
									{
										// フォーカスが外された時
										f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text,
										new Dictionary<string, string> { { "emitter", "1" } });
										if (f010Activity.DisplayValidateError(true, inputItem.Id))
										{
											ApplicationInformation.instance().SetAppMetaData("previous_focused_ponta_field", "2");
										}
										return;
									}
									else
									{
										if (f010Activity._Dict.Count == f010Activity.viewModel.InputItemList.Count && inputItem.Id.Equals("f010id_ponta_id_"))
										{
											NestedScrollView scrollView = f010Activity.FindViewById<NestedScrollView>(Resource.Id.scrollView);
											scrollView.PostDelayed(() =>
											{
												LinearLayout layout_display = f010Activity.FindViewById<LinearLayout>(Resource.Id.f010_window_layout);
												scrollView.ScrollTo(0, layout_display.Bottom);
												RecyclerView recyclerView = f010Activity.FindViewById<RecyclerView>(Resource.Id.recycler);
												var parentHolder = recyclerView.FindViewHolderForAdapterPosition(_Index) as RecyclerAdapter.ViewHolder;
												TextView calculator = f010Activity.FindViewById<TextView>(Resource.Id.sampleScreenLayout);
												View windowOut = f010Activity.FindViewById<View>(Resource.Id.windowOut);
												LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)calculator.LayoutParameters;
												global::Android.Graphics.Rect r = new global::Android.Graphics.Rect();
												scrollView.GetWindowVisibleDisplayFrame(r);
												var screenHeight = Resources.System.DisplayMetrics.HeightPixels;
												var keyboardHeight = screenHeight - (r.Bottom - r.Top);
												var calculatorHeight = (int)parentHolder._LayoutParent.GetY()
														- (calculator.Height + layoutParams.BottomMargin + layoutParams.TopMargin + windowOut.Height) + parentHolder._LayoutParent.Height;
												var offset = layout_display.Bottom - calculatorHeight;
												scrollView.ScrollTo(0, layout_display.Bottom - offset - keyboardHeight);
											}, UI_FIELD_FOCUS_DELAY);
										}
										if (Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}---$") ||
											Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}--$") ||
											Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}-\d{4}-$"))
										{
											// フォーカスが当たる時
											// エラーメッセージを削除する
											h._Error.Text = "";
											h._Error.Visibility = ViewStates.Gone;
											h._Ponta1.SetHasErrorState(false);
											h._Ponta2.SetHasErrorState(false);
											h._Ponta3.SetHasErrorState(false);
											h._Ponta4.SetHasErrorState(false);
										}
										return;
									}
								};
								// The third part follows the same pattern, but on focus gain it
								// clears the error only when the first two parts, or the first
								// three, are complete.
								h._Ponta3.FocusChange += h._Ponta3FocusChange = (s, e) =>
								{
									FocusChangeAction(e, h);
									if (!e.HasFocus)
									{
										// フォーカスが外された時
										f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text,
										new Dictionary<string, string> { { "emitter", "2" } });
										if (f010Activity.DisplayValidateError(true, inputItem.Id))
										{
											ApplicationInformation.instance().SetAppMetaData("previous_focused_ponta_field", "3");
										}
										return;
									}
									else
									{
										if (f010Activity._Dict.Count == f010Activity.viewModel.InputItemList.Count && inputItem.Id.Equals("f010id_ponta_id_"))
										{
											NestedScrollView scrollView = f010Activity.FindViewById<NestedScrollView>(Resource.Id.scrollView);
											scrollView.PostDelayed(() =>
											{
												LinearLayout layout_display = f010Activity.FindViewById<LinearLayout>(Resource.Id.f010_window_layout);
												scrollView.ScrollTo(0, layout_display.Bottom);
												RecyclerView recyclerView = f010Activity.FindViewById<RecyclerView>(Resource.Id.recycler);
												var parentHolder = recyclerView.FindViewHolderForAdapterPosition(_Index) as RecyclerAdapter.ViewHolder;
												TextView calculator = f010Activity.FindViewById<TextView>(Resource.Id.sampleScreenLayout);
												View windowOut = f010Activity.FindViewById<View>(Resource.Id.windowOut);
												LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)calculator.LayoutParameters;
												global::Android.Graphics.Rect r = new global::Android.Graphics.Rect();
												scrollView.GetWindowVisibleDisplayFrame(r);
												var screenHeight = Resources.System.DisplayMetrics.HeightPixels;
												var keyboardHeight = screenHeight - (r.Bottom - r.Top);
												var calculatorHeight = (int)parentHolder._LayoutParent.GetY()
														- (calculator.Height + layoutParams.BottomMargin + layoutParams.TopMargin + windowOut.Height) + parentHolder._LayoutParent.Height;
												var offset = layout_display.Bottom - calculatorHeight;
												scrollView.ScrollTo(0, layout_display.Bottom - offset - keyboardHeight);
											}, UI_FIELD_FOCUS_DELAY);
										}
										if (Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}--$") ||
										Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}-\d{4}-$"))
										{
											// フォーカスが当たる時
											// エラーメッセージを削除する
											h._Error.Text = "";
											h._Error.Visibility = ViewStates.Gone;
											h._Ponta1.SetHasErrorState(false);
											h._Ponta2.SetHasErrorState(false);
											h._Ponta3.SetHasErrorState(false);
											h._Ponta4.SetHasErrorState(false);
										}
									}
								};
								// The fourth part clears the error on focus gain only when the
								// first three parts are complete and the fourth is empty.
								h._Ponta4.FocusChange += h._Ponta4FocusChange = (s, e) =>
								{
									FocusChangeAction(e, h);
									if (!e.HasFocus)
									{
										// フォーカスが外された時
										f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text,
										new Dictionary<string, string> { { "emitter", "3" } });
										if (f010Activity.DisplayValidateError(true, inputItem.Id))
										{
											ApplicationInformation.instance().SetAppMetaData("previous_focused_ponta_field", "4");
										}
										return;
									}
									else
									{
										if (f010Activity._Dict.Count == f010Activity.viewModel.InputItemList.Count && inputItem.Id.Equals("f010id_ponta_id_"))
										{
											NestedScrollView scrollView = f010Activity.FindViewById<NestedScrollView>(Resource.Id.scrollView);
											scrollView.PostDelayed(() =>
											{
												LinearLayout layout_display = f010Activity.FindViewById<LinearLayout>(Resource.Id.f010_window_layout);
												scrollView.ScrollTo(0, layout_display.Bottom);
												RecyclerView recyclerView = f010Activity.FindViewById<RecyclerView>(Resource.Id.recycler);
												var parentHolder = recyclerView.FindViewHolderForAdapterPosition(_Index) as RecyclerAdapter.ViewHolder;
												TextView calculator = f010Activity.FindViewById<TextView>(Resource.Id.sampleScreenLayout);
												View windowOut = f010Activity.FindViewById<View>(Resource.Id.windowOut);
												LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)calculator.LayoutParameters;
												global::Android.Graphics.Rect r = new global::Android.Graphics.Rect();
												scrollView.GetWindowVisibleDisplayFrame(r);
												var screenHeight = Resources.System.DisplayMetrics.HeightPixels;
												var keyboardHeight = screenHeight - (r.Bottom - r.Top);
												var calculatorHeight = (int)parentHolder._LayoutParent.GetY()
														- (calculator.Height + layoutParams.BottomMargin + layoutParams.TopMargin + windowOut.Height) + parentHolder._LayoutParent.Height;
												var offset = layout_display.Bottom - calculatorHeight;
												scrollView.ScrollTo(0, layout_display.Bottom - offset - keyboardHeight);
											}, UI_FIELD_FOCUS_DELAY);
										}
										if (Regex.IsMatch(h._Value.Text.ToString(), @"^\d{4}-\d{4}-\d{4}-$"))
										{
											// フォーカスが当たる時
											// エラーメッセージを削除する
											h._Error.Text = "";
											h._Error.Visibility = ViewStates.Gone;
											h._Ponta1.SetHasErrorState(false);
											h._Ponta2.SetHasErrorState(false);
											h._Ponta3.SetHasErrorState(false);
											h._Ponta4.SetHasErrorState(false);
										}
									}
								};
							}
							#endregion
						}
					}

					// The nested list and the pulldown views start hidden on every bind. The short
					// pulldown may not exist in this layout.
					h._RecyclerView.Visibility = ViewStates.Gone;
					h._PullDownOut.Visibility = ViewStates.Gone;
					if (h._ShortPulldown != null)
					{
						h._ShortPulldown.Visibility = ViewStates.Gone;
					}
					var result = f010Activity.viewModel.pdLists.Get(inputItem.PullDownListId);

					if (h._ZipCode != null)
					{
						// Every zip edit is stored in the model. With no saved error, a length
						// outside MinLength to MaxLength disables the search button. For example,
						// with both limits at 7, "123" disables it and unchecks the row, unless
						// the text is empty and the row allows skipping.
						h._ZipCode.TextChanged += h._ZipCodeTextChanged = (s, e) =>
						{
							f010Activity.viewModel.InputValue(inputItem.Id, h._ZipCode.Text);
							// A saved error for this item always disables the search and unchecks
							// the row, whatever the length. _Dict entries are keyed as
							// f010id_{Id}_.
							if (!f010Activity._SavedErrorArgs.ErrorDic.ContainsKey(inputItem.Id))
							{
								if (h._ZipCode.Text.Count() < inputItem.MinLength
									|| h._ZipCode.Text.Count() > inputItem.MaxLength)
								{
									h._ButtonZipcode.Enabled = false;
									if (string.IsNullOrEmpty(h._ZipCode.Text) && f010Activity._Dict[$"f010id_{inputItem.Id}_"]._UseSkip)
									{
										f010Activity._Dict[$"f010id_{inputItem.Id}_"]._CheckIcon.Checked = true;
									}
									else
									{
										f010Activity._Dict[$"f010id_{inputItem.Id}_"]._CheckIcon.Checked = false;
									}
								}
								else
								{
									h._ButtonZipcode.Enabled = true;
									f010Activity._Dict[$"f010id_{inputItem.Id}_"]._CheckIcon.Checked = true;
								}
							}
							else
							{
								h._ButtonZipcode.Enabled = false;
								f010Activity._Dict[$"f010id_{inputItem.Id}_"]._CheckIcon.Checked = false;
							}
						};
						h._ZipCode.EditorAction += h._ZipCodeEditorAction = (s, e) =>
						{
							if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Done)
							{
								// For these two Ids, the text is normalised before storing: line
								// feeds are removed and the text is converted to half-width
								// characters and half-width kana.
								if (inputItem.Id.Equals("f010id_addr_postal_code_") || inputItem.Id.Equals("f010id_work_addr_postal_code_"))
								{
									var str = f010Activity.viewModel.strDelLF(h._ZipCode.Text);
									str = f010Activity.viewModel.strToHankaku(str);
									h._ZipCode.Text = f010Activity.viewModel.strToHankakuKana(str);
								}
								f010Activity.viewModel.InputValue(inputItem.Id, h._ZipCode.Text);
								f010Activity.DisplayValidateError(true, inputItem.Id);
								// A valid Done action returns the cursor to the start, and editing
								// finishes unless the item expects more input.
								if (f010Activity.InputItemIsValidInVM(_Index, false))
								{
									h._ZipCode.SetSelection(0);
									if (!inputItem.ShouldWaitForMoreInput)
									{
										f010Activity.FinishEditing();
									}
								}
							}
							else if (e.ActionId == global::Android.Views.InputMethods.ImeAction.Next)
							{
								f010Activity.viewModel.InputValue(inputItem.Id, h._ZipCode.Text);
								f010Activity.DisplayValidateError(true, inputItem.Id);
							}
							// Leaving Handled false lets the platform's default IME action run
							// after this handler.
							e.Handled = false;
						};
						h._ZipCode.FocusChange += h._ZipCodeFocusChange = (s, e) =>
						{
							// Losing focus applies the same normalisation as Done for the two
							// postal-code Ids and hides the keyboard. It does not store the value
							// itself.
							if (!e.HasFocus)
							{
								if (inputItem.Id.Equals("f010id_addr_postal_code_") || inputItem.Id.Equals("f010id_work_addr_postal_code_"))
								{
									var str = f010Activity.viewModel.strDelLF(h._ZipCode.Text);
									str = f010Activity.viewModel.strToHankaku(str);
									h._ZipCode.Text = f010Activity.viewModel.strToHankakuKana(str);
								}

								var imm = f010Activity.GetSystemService(global::Android.Content.Context.InputMethodService) as global::Android.Views.InputMethods.InputMethodManager;
								imm.HideSoftInputFromWindow(h._ZipCode.WindowToken, global::Android.Views.InputMethods.HideSoftInputFlags.NotAlways);
							}
						};
					}
					// For items other than card numbers, a valid item starts the postal-code
					// search.
					h._ButtonZipcode.Click += h._ButtonZipcodeClick = (s, e) =>
					{
						//入力チェック
						if (f010Activity.InputItemIsValidInVM(_Index))
						{
							// Card-number items are only marked checked. The other items check
							// validity a second time before starting the address lookup, which
							// takes start, multiple-address and finish callbacks.
							if (inputItem.Ponta)
							{
								h._CheckIcon.Checked = true;
							}
							else
							{
								h._CheckIcon.Checked = true;
								if (!f010Activity.InputItemIsValidInVM(_Index))
								{
									return;
								}
								// Search the address
								f010Activity.viewModel.ReadAddressFromPostCode(inputItem.Id, OnZipCodeApiInvocationStart, OnZipCodeApiMultipleAddressReturned, OnZipCodeApiInvocationFinished);
							}
						}
						else
						{
							// An invalid item shows the validation errors and unchecks its row
							// through _Dict, not through this holder.
							f010Activity.DisplayValidateError();
							f010Activity._Dict[$"f010id_{inputItem.Id}_"]._CheckIcon.Checked = false;
						}
					};
					// A datetime-typed value outside the calendar presentation is stored without
					// touching the check icon; every other case marks the row checked and stores
					// the displayed text, the zip text on a postal-code row.
					if (h._Value.InputType == global::Android.Text.InputTypes.ClassDatetime && inputItem.PresentationControls != (int)InputItemPresentationControlCode.CalendarInput)
					{
						f010Activity.viewModel.InputValue(inputItem.Id, h._Value.Text);
					}
					else
					{
						h._CheckIcon.Checked = true;
						// Postal-code and address-code rows that have a zip field store the zip
						// text. All other rows store _Value's text.
						f010Activity.viewModel.InputValue(inputItem.Id, h._ZipCode != null && ((InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.PostalCodeInput || (InputItemPresentationControlCode)inputItem.PresentationControls == InputItemPresentationControlCode.AddrCodeInput) ? h._ZipCode.Text : h._Value.Text);
					}
					// The child layout is shown only for a checked section. It is set last, after
					// all fields and handlers are in place.
					h._LayoutChildren.Visibility = IsChecked == true ? ViewStates.Visible : ViewStates.Gone;
					// The help-link check runs on the holder's content text at the end of every
					// visible bind.
					f010Activity.CheckDispHelpLink(h._ContentText);
				}
			}
		}
	}
}
