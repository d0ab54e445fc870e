/*
 * Binds each input item of the F010 form to an expandable card in a RecyclerView, and keeps at
 * most one card open at a time, the one at the activity's EditingIndex. OnBindViewHolder fills the
 * title, the description texts, the required or optional label and the current value. It also
 * gives each card a nested RecyclerAdapterDetail for the item's detail rows and records the holder
 * in the activity's _Dict under the item Id. Tapping a card starts editing it. Tapping the arrow
 * image of the open card normalizes the detail values, validates them, and then finishes editing
 * or shows an error. Collapse and expand run as chained animator sets, and their end handlers turn
 * the open button back on.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Nfc;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using FenlaRex.Android.Views;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidX.RecyclerView.Widget;

namespace FenlaRex.Android.Pages
{
	public partial class F010Activity : BaseActivity, ViewControllerInterface, IDialogInterfaceOnShowListener
	{

		#region RecyclerView

		partial class RecyclerAdapter : RecyclerView.Adapter
		{
			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				// A position with no list entry, or with a null entry, is left unbound, so the
				// holder keeps whatever it last showed.
				if (_activity.viewModel.InputItemList != null && _activity.viewModel.InputItemList.Count > position)
				{
					if (_activity.viewModel.InputItemList[position] != null)
					{
						var vh = holder as ViewHolder;
						vh._activity = _activity;
                        F010ViewModel.InputItem item = _activity.viewModel.InputItemList[position];
						vh.inputItem = item;
						// The check icon is checked on every card except the one being edited.
						vh._CheckIcon.Checked = (position != _activity.EditingIndex);
						vh._Title.Text = item.Title;
                        // Each description view is shown again first, so a recycled holder
                        // hidden for an item without text shows the next item's text.
                        vh._TextViewDescription.Visibility = ViewStates.Visible;
                        if (string.IsNullOrEmpty(item.TextViewDescriptionNotice))
                        {
                            vh._TextViewDescription.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            vh._TextViewDescription.Text = item.TextViewDescriptionNotice;
                        }

                        vh._Description2.Visibility = ViewStates.Visible;
                        if (string.IsNullOrEmpty(item.Description2))
                        {
                            vh._Description2.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            // Only when Description2 contains this fixed phrase is the whole text
                            // shown in bold, from 0 to its full length. Any other text is set
                            // plainly.
                            int index = item.Description2.IndexOf("ご入力いただいたダイレクトパスワードは口座開設後", StringComparison.Ordinal);
                            if (index >= 0)
                            {
                                ISpannable spanMessage = new SpannableString(item.Description2);
                                StyleSpan s = new StyleSpan(TypefaceStyle.Bold);
                                spanMessage.SetSpan(s, 0, item.Description2.Length, SpanTypes.ExclusiveExclusive);
                                vh._Description2.SetText(spanMessage, TextView.BufferType.Spannable);
                            }
                            else
                            {
                                vh._Description2.Text = item.Description2;
                            }
                        }
                        // The error view is hidden on every bind, so an error shown earlier does
                        // not carry over to a recycled holder.
                        vh._Error.Visibility = ViewStates.Gone;
						// Items whose Must differs from MUST_TRUE count as optional: they get the
						// prompt_48 label on light gray and _UseSkip is true. Required items get
						// prompt_49 on red.
						if (item.Must != MUST_TRUE)
						{
							vh._UseSkip = true;
							vh._Required.SetText(Resource.String.prompt_48);
							vh._Required.SetBackgroundColor(Color.LightGray);
						}
						else
						{
							vh._UseSkip = false;
							vh._Required.SetBackgroundColor(Color.Red);
							vh._Required.SetText(Resource.String.prompt_49);
						}
						// The collapsed summary value comes from the view model by item Id, not
						// from the detail rows.
						vh._Value.Text = _activity.viewModel.GetValueOfField(item.Id);

						// Description is hidden when empty. For the reason item only, the first
						// "^" in it is drawn in the highlight color, and only if one is found.
						vh._Description.Visibility = ViewStates.Visible;
						if (string.IsNullOrEmpty(item.Description))
							vh._Description.Visibility = ViewStates.Gone;
						else if(!(item.Id.Equals("f010id_reason_")))
							vh._Description.Text = item.Description;
						else
						{
							ISpannable spanMessage = new SpannableString(item.Description);
							int spanStart = item.Description.IndexOf("^");
							int spanLength = "^".Length;
							int spanEnd = spanStart + spanLength;
							if (spanStart >= 0)
								spanMessage.SetSpan(new ForegroundColorSpan(Utility.Colors.HighlightColor), spanStart, spanEnd, SpanTypes.ExclusiveExclusive);
							vh._Description.SetText(spanMessage, TextView.BufferType.Spannable);
						}


						// Description3 is styled only for the full address item. Every other item
						// gets its text set plainly.
						vh._Description3.Visibility = ViewStates.Visible;
						if (string.IsNullOrEmpty(item.Description3))
							vh._Description3.Visibility = ViewStates.Gone;
						else if (!(item.Id.Equals("f010id_addr_full_")))
							vh._Description3.Text = item.Description3;
                        else
                        {
                            ISpannable spanMessage = new SpannableString(item.Description3);

                            //[2]
                            StyleSpan boldSpan = new StyleSpan(TypefaceStyle.Bold);
                            int startBold = item.Description3.IndexOf("【よくある不備例】");
                            int endBold = startBold + "【よくある不備例】".Length;
                            // Bold covers exactly the bracketed heading. If it starts at 20, the
                            // span is 20 up to 20 plus the heading length.
                            spanMessage.SetSpan(boldSpan, startBold, endBold, SpanTypes.ExclusiveExclusive);

                            //[3]
                            int spanStart1 = item.Description3.IndexOf("６号棟");
                            int spanLength1 = "６号棟".Length;
                            int spanEnd1 = spanStart1 + spanLength1;
                            spanMessage.SetSpan(new ForegroundColorSpan(Utility.Colors.AttentionColor), spanStart1, spanEnd1, SpanTypes.ExclusiveExclusive);

                            //[4]
                            int spanStart2 = item.Description3.IndexOf("-630") + 1;
                            int spanLength2 = "630".Length;
                            int spanEnd2 = spanStart2 + spanLength2;
                            spanMessage.SetSpan(new ForegroundColorSpan(Utility.Colors.AttentionColor), spanStart2, spanEnd2, SpanTypes.ExclusiveExclusive);

                            //[5]
                            int spanStart3 = item.Description3.IndexOf(" 甲 ");
                            int spanLength3 = " 甲 ".Length;
                            int spanEnd3 = spanStart3 + spanLength3;
                            spanMessage.SetSpan(new ForegroundColorSpan(Utility.Colors.AttentionColor), spanStart3, spanEnd3, SpanTypes.ExclusiveExclusive);

                            vh._Description3.SetText(spanMessage, TextView.BufferType.Spannable);
                        }

						// Each bind makes a new layout manager and a new detail adapter tied to
						// this position, so the nested list always shows this item's details.
						vh._RecyclerView.SetLayoutManager(new LinearLayoutManager(_activity));
						RecyclerAdapterDetail detailAdapter = new RecyclerAdapterDetail(_activity, position);
						vh._RecyclerView.SetAdapter(detailAdapter);

						// Passing false applies the open or closed state at once, with no
						// animation, which is the right state for a freshly bound or recycled
						// holder.
						vh.SetCollapsed(!(position == _activity.EditingIndex), false);
						// The Click handler is kept in the holder and the earlier bind's one is
						// removed, so a recycled holder runs only the one for this position.
						vh.ItemView.Click -= vh._ItemViewClick;
						vh.ItemView.Click += vh._ItemViewClick = (s, e) =>
						{
							if (position != _activity.EditingIndex)
								_activity.StartEditing(position);
						};

						// The arrow stores its position in Tag, and _ImageView_Click reads it
						// back. Removing the handler before adding it keeps one subscription per
						// holder across rebinds.
						vh._ImageView.Tag = position;
						vh._ImageView.Click -= _ImageView_Click;
						vh._ImageView.Click += _ImageView_Click;
						// The Remove is needed because Dictionary.Add throws on a duplicate key.
						// After it, the key always points to the holder bound most recently for
						// that Id.
						if (_activity._Dict.ContainsKey(item.Id))
							_activity._Dict.Remove(item.Id);
						_activity._Dict.Add(item.Id, vh);
					}
				}
			}

			/// <summary>
			/// The open button is turned off first. On the invalid path it is turned back on here,
			/// and the animation end handlers in ViewHolder also turn it back on. Tapping a closed
			/// card opens it. Tapping the open card normalizes its detail values, then validates
			/// with InputItemIsValidInVM(index, false).
			/// </summary>
			public void _ImageView_Click(object sender, EventArgs e)
			{
				ImageView imageView = sender as ImageView;
				int index = (int)imageView.Tag;

				_activity.SetEnableOpenButton(false);
				if (index != _activity.EditingIndex)
				{
					_activity.StartEditing(index);
				}
				else
				{

                    #region フォーマット

                    var rv = _activity.FindViewById<RecyclerView>(Resource.Id.lvBankList);
                    // The open card is looked up through the list on screen, and each detail row
                    // through the card's nested list, because the values are read from and written
                    // back to their TextViews.
                    ViewHolder vh = rv.FindViewHolderForAdapterPosition(index) as ViewHolder;
                    F010ViewModel.InputItem item = _activity.viewModel.InputItemList[index];                   
                    //詳細情報
                    List<F010ViewModel.InputItem.InputDetail> details = _activity.viewModel.InputItemList[index].InputDetailList;
                    var detailCount = details.Count;
                    for (int i = 0; i < detailCount; i++)
                    {
                        RecyclerAdapterDetail.ViewHolderDetail vhDetail = vh._RecyclerView.FindViewHolderForAdapterPosition(i) as RecyclerAdapterDetail.ViewHolderDetail;
                        // Branches are tried in order and the first match wins. The name, address
                        // and school items, plus any item with the other_career, other_citizenship
                        // or other_status_of_residence detail, go through strDelLF, strToZenkaku
                        // and strToZenkakuKana. Items that match no branch are left unchanged.
                        if ((item.Id.Equals("f010id_last_name_first_name_")) || (item.Id.Equals("f010id_last_name_kana_first_name_kana_")) ||
                            (item.Id.Equals("f010id_addr_full_")) || (item.Id.Equals("f010id_addr_full_kana_")) ||
                            (item.Id.Equals("f010id_work_addr_full_name_")) || (item.Id.Equals("f010id_work_school_name_")) || 
                            (item.Id.Equals("f010id_work_school_name_kana_")) || 
                            (details[i].Id.Equals("other_career")) || (details[i].Id.Equals("other_citizenship")) || 
                            (details[i].Id.Equals("other_status_of_residence")))
                        {
                            string tempValue = _activity.viewModel.strDelLF(vhDetail._Value.Text);
                            tempValue = _activity.viewModel.strToZenkaku(tempValue);
                            vhDetail._Value.Text = _activity.viewModel.strToZenkakuKana(tempValue);
                        }
                        else if ((item.Id.Equals("f010id_english_name_")) || (item.Id.Equals("f010id_special_residence_certificate_number_")))
                        {
                            // For the English name and the special residence certificate number,
                            // the strToHankaku result is also upper-cased.
                            string tempValue = _activity.viewModel.strDelLF(vhDetail._Value.Text);
                            vhDetail._Value.Text = _activity.viewModel.strToHankaku(tempValue).ToUpper();
                        }
                        else if ((item.Id.Equals("f010id_addr_postal_code_")) || (item.Id.Equals("f010id_own_tel_no_")) ||
                                 (item.Id.Equals("f010id_work_addr_postal_code_")) || (item.Id.Equals("f010id_work_tel_no_")))
                        {
                            string tempValue = _activity.viewModel.strDelLF(vhDetail._Value.Text);
                            tempValue = _activity.viewModel.strToHankaku(tempValue);
                            vhDetail._Value.Text = _activity.viewModel.strToHankakuKana(tempValue);
                        }
                        else if ((item.Id.Equals("f010id_cash_card_number_cash_card_number_confirmation_")) ||
                                 (item.Id.Equals("f010id_password_password_confirmation_")) ||
                                 (item.Id.Equals("f010id_work_area_code_")))
                        {
                            // Card number, password and area code only go through strDelLF, with
                            // no width conversion.
                            vhDetail._Value.Text = _activity.viewModel.strDelLF(vhDetail._Value.Text);
                        }
                    }

                    #endregion

					if (_activity.InputItemIsValidInVM(index, false))
					{
						_activity.FinishEditing();
					}
					else
					{
						_activity.SetEnableOpenButton(true);
						F010ViewModel.InputItem inputItem = _activity.viewModel.InputItemList.ElementAt(index);
						// The first argument is true exactly when the item is optional, meaning
						// its Must is not MUST_TRUE.
						_activity.DisplayValidateError(inputItem.Must == MUST_TRUE ? false : true, null);
					}
				}
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				// Every card inflates the same parent layout, whatever the viewType.
				var view = _activity.LayoutInflater.Inflate(Resource.Layout.view_recyclerview_f010_parent, parent, false);
				return new ViewHolder(view);
			}

			/// <summary>
			/// Holds the views of one card along with the state the adapter writes on each bind:
			/// the owning activity, the bound item, the skip flag and the current click handler.
			/// _activity must be set before any collapse or expand animation or padding change,
			/// because all three read it.
			/// </summary>
			public class ViewHolder : RecyclerView.ViewHolder
			{
				public F010Activity _activity;
				public F010ViewModel.InputItem inputItem;

				public CheckIcon _CheckIcon;
				public TextView _Title;
                public TextView _TextViewDescription;
                public TextView _Error;
				public ImageView _ImageView;

				public TextView _Required;
				public Button _ButtonSkip;
				public bool _UseSkip;

				public TextView _Value;

				public LinearLayout _LayoutInput;
				public LinearLayout _LayoutParent;

				public TextView _Description;
                public TextView _Description2;
				public TextView _Description3;
				public RecyclerView _RecyclerView;
				/// <summary>
				/// The card's Click handler from the latest bind, stored so that the next bind can
				/// unsubscribe it.
				/// </summary>
				public EventHandler _ItemViewClick;

				private const float TITLE_SIZE_SMALL = 12;
				private const float TITLE_SIZE_BIG = 18;

				public ViewHolder(View itemView) : base(itemView)
				{
					_CheckIcon = itemView.FindViewById<CheckIcon>(Resource.Id.checkicon);
					_Title = itemView.FindViewById<TextView>(Resource.Id.textview_title);
					_Error = itemView.FindViewById<TextView>(Resource.Id.textview_error);
					_ImageView = itemView.FindViewById<ImageView>(Resource.Id.img01);
					_ButtonSkip = itemView.FindViewById<Button>(Resource.Id.button_skip);
					// The skip button starts hidden, and _Required starts with the required label
					// until a bind sets it.
					_ButtonSkip.Visibility = ViewStates.Gone;
					_UseSkip = false;
					_Required = itemView.FindViewById<TextView>(Resource.Id.textview_required);
					_Required.SetText(Resource.String.prompt_49);
					_Value = itemView.FindViewById<TextView>(Resource.Id.textview_value);

                    _TextViewDescription = itemView.FindViewById<TextView>(Resource.Id.textview_description_notice);

                    _LayoutInput = itemView.FindViewById<LinearLayout>(Resource.Id.layout_input);
					_LayoutParent = itemView.FindViewById<LinearLayout>(Resource.Id.layout_parent);

					_Description = itemView.FindViewById<TextView>(Resource.Id.description);
                    _Description2 = itemView.FindViewById<TextView>(Resource.Id.description_2);
					_Description3 = itemView.FindViewById<TextView>(Resource.Id.description_3);
					_RecyclerView = itemView.FindViewById<RecyclerView>(Resource.Id.recyclerView_detail);

				}

				/// <summary>
				/// With animate false, the end state is set directly. The arrow is still rotated
				/// through a 1 ms ObjectAnimator, and its padding is set so it sits at the left
				/// when closed and at the right when open. With animate true, the work goes to the
				/// animator chains below.
				/// </summary>
				public void SetCollapsed(bool collapsed, bool animate = true)
				{
					if (collapsed)
					{
						if (animate)
						{
							AnimationCollapse();

							// When the value equals this fixed text, it is cleared as soon as the
							// collapse starts, so the closed card shows an empty value.
							if (_Value.Text.Equals("お選びください"))
							{
								_Value.Text = "";
							}
						}
						else
						{
							//collapse
							_Title.TextSize = TITLE_SIZE_SMALL;
							_Title.SetTextColor(Utility.Colors.GrayTextColor);
							_Value.Visibility = ViewStates.Visible;
							_LayoutInput.Visibility = ViewStates.Gone;
							_Required.Visibility = ViewStates.Gone;

							var rotate = ObjectAnimator.OfFloat(_ImageView, "rotation", 180f, 0f);
							rotate.SetDuration(1);
							rotate.Start();

							SetPaddingDp(_ImageView, 15, 10, 0, 10);
						}
					}
					else
					{
						if (animate)
						{
							AnimationVisible();

						}
						else
						{
							//visible
							_Title.TextSize = TITLE_SIZE_BIG;
							_Title.SetTextColor(Color.Black);
							_LayoutInput.Visibility = ViewStates.Visible;
							_Required.Visibility = ViewStates.Visible;
							_Value.Visibility = ViewStates.Gone;
							var rotate = ObjectAnimator.OfFloat(_ImageView, "rotation", 0f, 180f);
							rotate.SetDuration(1);
							rotate.Start();

							SetPaddingDp(_ImageView, 0, 10, 15, 10);
						}
					}
				}

				/// <summary>
				/// Five steps play one after another: required label fade-out, arrow rotation,
				/// title shrink and recolor together, value fade-in and input block shrink. Each
				/// takes 1 or 2 ms, so the change looks instant. The padding set at the end matches
				/// the closed state from SetCollapsed(true, false).
				/// </summary>
				private void AnimationCollapse()
				{

					var rotate = ObjectAnimator.OfFloat(_ImageView, "rotation", 180f, 0f);
					rotate.SetDuration(1);



					//タイトル縮小
					var titleAnimation = ObjectAnimator.OfFloat(_Title, "textSize", TITLE_SIZE_BIG, TITLE_SIZE_SMALL);
					titleAnimation.SetDuration(2);
					//タイトル色変更
					var textColorAnimation = ObjectAnimator.OfObject(_Title, "textColor", new ArgbEvaluator(), (int)Color.Black, (int)Utility.Colors.GrayTextColor);
					textColorAnimation.SetDuration(2);
					//タイトル縮小と色変更のアニメーション
					AnimatorSet titleAnimationSet = new AnimatorSet();
					List<Animator> titleAnimationList = new List<Animator>();
					titleAnimationList.Add(titleAnimation);
					titleAnimationList.Add(textColorAnimation);
					titleAnimationSet.PlayTogether(titleAnimationList);

					//バリューフェードイン
					var valueAnimation = ObjectAnimator.OfFloat(_Value, "alpha", 0f, 1f);
					valueAnimation.SetDuration(2);
					// The value is made visible when its fade starts, so the fade from alpha 0 can
					// be seen.
					valueAnimation.AnimationStart += (s, e) =>
					{
						_Value.Visibility = ViewStates.Visible;
					};

					//エラーフェードアウト
					var errorAnimation = ObjectAnimator.OfFloat(_Required, "alpha", 1f, 0f);
					errorAnimation.SetDuration(2);
					errorAnimation.AnimationEnd += (s, e) =>
					{
						_Required.Visibility = ViewStates.Gone;
					};


					//インプットブロックセットの縮小
					var controlScaleY = PropertyValuesHolder.OfFloat("translationY", 0f, -_LayoutInput.Height / 2);
					var scaleY = PropertyValuesHolder.OfFloat("scaleY", 1f, 0);
					var alpha = PropertyValuesHolder.OfFloat("alpha", 1f, 0f);
					ObjectAnimator controlScaleXYAnimation = ObjectAnimator.OfPropertyValuesHolder(_LayoutInput, controlScaleY, scaleY, alpha);
					controlScaleXYAnimation.SetDuration(2);
					// The input block is set to Gone only after it has faded to 0, so it stops
					// taking layout space once it is invisible.
					controlScaleXYAnimation.AnimationEnd += (s, e) =>
					{
						_LayoutInput.Visibility = ViewStates.Gone;
					};


					//アニメーションを開始する
					List<Animator> animatorSetList = new List<Animator>();
					animatorSetList.Add(errorAnimation);
					animatorSetList.Add(rotate);
					animatorSetList.Add(titleAnimationSet);
					animatorSetList.Add(valueAnimation);
					animatorSetList.Add(controlScaleXYAnimation);


					AnimatorSet animatorSet = new AnimatorSet();
					animatorSet.PlaySequentially(animatorSetList);

					// During the chain the arrow loses its side padding, and the end handler
					// restores it.
					animatorSet.AnimationStart += (s, e) =>
					{
						SetPaddingDp(_ImageView, 0, 10, 0, 10);
					};

					animatorSet.AnimationEnd += (s, e) =>
					{
						SetPaddingDp(_ImageView, 15, 10, 0, 10);
						// This turns the open button back on after it was turned off in
						// _ImageView_Click.
						_activity.SetEnableOpenButton(true);
					};
					animatorSet.Start();


				}

				/// <summary>
				/// This mirrors AnimationCollapse in reverse, in this order: arrow rotation, title
				/// growth and recolor, value fade-out, required label fade-in and input block
				/// expansion. It ends with the arrow padded on the right, which matches
				/// SetCollapsed(false, false).
				/// </summary>
				private void AnimationVisible()
				{

					var rotate = ObjectAnimator.OfFloat(_ImageView, "rotation", 0f, 180f);
					rotate.SetDuration(1);


					//タイトル拡大
					var titleAnimation = ObjectAnimator.OfFloat(_Title, "textSize", TITLE_SIZE_SMALL, TITLE_SIZE_BIG);
					titleAnimation.SetDuration(2);
					//タイトル色変更
					var textColorAnimation = ObjectAnimator.OfObject(_Title, "textColor", new ArgbEvaluator(), (int)Utility.Colors.GrayTextColor, (int)Color.Black);
					textColorAnimation.SetDuration(2);
					//タイトル拡大と色変更のアニメーション
					AnimatorSet titleAnimationSet = new AnimatorSet();
					List<Animator> titleAnimationList = new List<Animator>();
					titleAnimationList.Add(titleAnimation);
					titleAnimationList.Add(textColorAnimation);
					titleAnimationSet.PlayTogether(titleAnimationList);

					//バリューフェードアウト
					var valueAnimation = ObjectAnimator.OfFloat(_Value, "alpha", 1f, 0f);
					valueAnimation.SetDuration(2);
					valueAnimation.AnimationEnd += (s, e) =>
					{
						_Value.Visibility = ViewStates.Gone;
					};

					//エラーフェードイン
					var errorAnimation = ObjectAnimator.OfFloat(_Required, "alpha", 0f, 1f);
					errorAnimation.SetDuration(2);
					errorAnimation.AnimationEnd += (s, e) =>
					{
						_Required.Visibility = ViewStates.Visible;
					};

					//インプットブロックセットの拡大
					var controlScaleY = PropertyValuesHolder.OfFloat("translationY", -_LayoutInput.Height / 2, 0f);
					var scaleY = PropertyValuesHolder.OfFloat("scaleY", 0f, 1);
					var alpha = PropertyValuesHolder.OfFloat("alpha", 0f, 1f);
					ObjectAnimator controlScaleXYAnimation = ObjectAnimator.OfPropertyValuesHolder(_LayoutInput, controlScaleY, scaleY, alpha);
					controlScaleXYAnimation.SetDuration(2);
					// The input block is made visible as its expansion starts, so it can be seen
					// while it scales up from 0.
					controlScaleXYAnimation.AnimationStart += (s, e) =>
					{
						_LayoutInput.Visibility = ViewStates.Visible;
					};


					//アニメーションを開始する
					List<Animator> animatorSetList = new List<Animator>();

					animatorSetList.Add(rotate);
					animatorSetList.Add(titleAnimationSet);
					animatorSetList.Add(valueAnimation);
					animatorSetList.Add(errorAnimation);
					animatorSetList.Add(controlScaleXYAnimation);


					AnimatorSet animatorSet = new AnimatorSet();
					animatorSet.PlaySequentially(animatorSetList);

					animatorSet.AnimationStart += (s, e) =>
					{
						SetPaddingDp(_ImageView, 0, 10, 0, 10);
	
					};

					animatorSet.AnimationEnd += (s, e) =>
					{
						SetPaddingDp(_ImageView, 0, 10, 15, 10);
						_activity.SetEnableOpenButton(true);
					};
					animatorSet.Start();
				}

				/// <summary>
				/// Converts dp values to pixels with the screen density, and the int cast
				/// truncates. At a density of 2.625, 15 dp becomes 39.375, which is 39 px.
				/// </summary>
				private void SetPaddingDp(View view, int left, int top, int right, int bottom)
				{
					Single density = _activity.Resources.DisplayMetrics.Density;
					int paddingTop = (int)((top * density) * 1);
					int paddingBottom = (int)((bottom * density) * 1);
					int paddingLeft = (int)((left * density) * 1);
					int paddingRight = (int)((right * density) * 1);

					view.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);
				}
			}
		}
		#endregion

		#region 詳細情報と合致するRecyclerView

		private partial class RecyclerAdapterDetail : RecyclerView.Adapter
		{
			/// <summary>
			/// The position of the parent item in InputItemList whose InputDetailList this adapter
			/// shows.
			/// </summary>
			private int _Index;
			private F010Activity f010Activity;

			public RecyclerAdapterDetail(F010Activity a, int index)
			{
				f010Activity = a;
				_Index = index;
			}

			public override int ItemCount
			{
				get
				{
					// The count is read from the view model on every call, so it follows changes
					// to the detail list. It depends on _Index still being a valid position in
					// InputItemList.
					return f010Activity.viewModel.InputItemList[_Index].InputDetailList.Count;
				}
			}

			public string ParentId
			{
				get
				{
					// The Id of the parent item, which the detail rows can use to tell which input
					// item they belong to.
					return f010Activity.viewModel.InputItemList[_Index].Id;
				}
			}
		}

        #endregion
    }
}
