/*
 * Runs a document-selection screen. Each radio row stands for one entry of the view model's
 * ScreenDisp.DocumentList, and a second list shows the notes for the chosen entry. OnCreate builds
 * the view model first, then the header, the radio adapter, one description adapter per entry and
 * the Next button. Checking a radio row sets SelectedIndex, which unchecks the previous row and
 * swaps in that entry's description adapter, while the row also reports its state to the view
 * model through InputValue. Pressing Next either goes straight to E010 or shows progress, which
 * NextPageReady or PageError later dismisses. The client data values "nationality" and
 * "my_number_connect" choose the Firebase screen names and some of the icons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Firebase.Analytics;
using AndroidX.RecyclerView.Widget;
using FenlaRex.Android.Utility;
using Colors = FenlaRex.Android.Utility.Colors;
using FenlaRex.PCL.Ocr;
using FenlaRex.PCL;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// Locked to portrait, and Exported = false stops other apps from starting this activity.
	/// </summary>
	[Activity(Label = "D0XXActivity",
		Theme = "@style/AppTheme.NoActionBar",
		ScreenOrientation = ScreenOrientation.Portrait,
		Exported = false)]
	public class D0XXLBActivity : BaseActivity, ViewControllerInterface
	{
		/// <summary>
		/// Holds one adapter per DocumentList entry, added in OnCreate in the same order as the
		/// radio rows, so a row position can index it directly.
		/// </summary>
		private List<RecyclerAdapterDescription> _descriptionAdapters = new List<RecyclerAdapterDescription>();
		private List<int> _cautionImageId = new List<int>();

		private D0XXLBViewModel _vm;
		public const string ACTIVITY_NAME = "D0XXActivity";
		/// <summary>
		/// Starts at -1, meaning no row is selected, and the SelectedIndex setter checks for that
		/// before trying to uncheck an earlier row.
		/// </summary>
		private int _SelectedIndex = -1;

		protected override void CommandBack()
		{
			// When the view model refuses, the back command is dropped and the activity stays
			// open.
			if (_vm.CanGoBack())
			{
				// 戻ったときに選択はクリアされてしまうのでここで値を保存して再起動したときに復元させる
				ApplicationInformation.instance().SetAppMetaData("_android_from_d04x", "true");
				base.CommandBack();
			}
		}

		/// <summary>
		/// 次へ進めるようになったとき、またはなったとき
		/// </summary>
		public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
		{
			// Views may only be changed on the Android UI thread, so the update is posted there;
			// the button just mirrors args.CanNext.
			RunOnUiThread(() =>
			{
				var button = FindViewById<Button>(Resource.Id.button_next);
				button.Enabled = args.CanNext;
			});
		}

		public override void OnUserInteraction()
		{
			// Refreshes the session with the class name on every user interaction, using the same
			// value OnCreate passes.
			SetSession(GetType().Name);
		}

		public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
		{
			// テキストボックス
			var dic = args.ChngesDic;
			foreach (var d in dic)
			{
			}
		}

		public void NextPageReady(object sender, EventArgs args)
		{
			// Closes the progress that the Next click shows when PushNextButton returns false,
			// then moves on to E010, the same target as the direct path in the click handler.
			DismissProgress();
			NativeUtility.NavigateTo(this, "E010", NativeUtility.DIRECTION.FORWARD);
		}


		public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
		{
			// プログレスが表示されていたら非表示にして、アラートを表示
			DismissProgress();

			// Waits for the alert before deciding. Only a true result together with SessionTimeout
			// clears the saved client data and returns to A010; in every other case the activity
			// stays after the alert.
			bool result = await NativeUtility.ShowAlert(this, args.Message, "");

			if (result && args.SessionTimeout)
			{
				ApplicationInformation.instance().ClearClientSaveData();
				NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
			}
		}


		public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
		{
			// テキストボックスは無いけど念のため
			var dic = args.ErrorDic;
			foreach (var d in dic)
			{
			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Firebase
			mFirebaseAnalytics = FirebaseAnalytics.GetInstance(this);
			// The screen name is logged before the _IsWinDeth check, so it is recorded even when
			// the rest of setup is skipped.
			LogAnalytics();
			// Returns before the layout is set and before _vm exists, so nothing below is set up
			// in that case, including the button handler and both adapters.
			if (this._IsWinDeth)
			{
				return;
			}

			SetSession(GetType().Name);

			SetContentView(Resource.Layout.activitylb_dXXX);

			// Must come before any adapter is built, because RecyclerAdapterRadio reads
			// _activity._vm.ScreenDisp in its constructor and both adapters use _vm when they
			// bind.
			_vm = new D0XXLBViewModel(this);

			// ヘッダー
			var title = FindViewById<TextView>(Resource.Id.text_header);
			title.Text = "書類選択";
			SetBreadCramb(2);
			SetCopyright(_vm.Copyright);

			// 背景色
			var layout_contents = FindViewById(Resource.Id.layout_contents);
			layout_contents.SetBackgroundColor(Colors.BackGroundColor);

			var textNote = FindViewById<TextView>(Resource.Id.text_note);
			textNote.Text = _vm.Description1;

			// The second caution line is hidden when the view model has no text for it.
			if (String.IsNullOrEmpty(_vm.ScreenDisp.Description2))
			{
				FindViewById<TextView>(Resource.Id.text_caution2).Visibility = ViewStates.Gone;
			}
			else
			{
				var textCaution = FindViewById<TextView>(Resource.Id.text_caution2);
				textCaution.Text = _vm.ScreenDisp.Description2;
			}

			// 選択
			var recycler_radio = FindViewById<RecyclerView>(Resource.Id.recycler_radio);
			recycler_radio.SetLayoutManager(new LinearLayoutManager(this));
			// The flag is true only when exactly one document entry exists; the adapter then
			// checks that single row when binding it, so the user never has to tap it.
			RecyclerAdapterRadio ra = new RecyclerAdapterRadio(this, (1 == _vm.ScreenDisp.DocumentList.Count()));
			recycler_radio.SetAdapter(ra);

			// 詳細
			RecyclerAdapterDescription rad;

			// Every description adapter is built up front, but none is attached until
			// SelectedIndex is first set.
			for (int loop = 0; loop < _vm.ScreenDisp.DocumentList.Count(); loop++)
			{
				rad = new RecyclerAdapterDescription(this, _vm.ScreenDisp.DocumentList[loop]);
				_descriptionAdapters.Add(rad);
			}

			var layoutButton = FindViewById<ViewGroup>(Resource.Id.layout_button);
			SetBarColor(layoutButton, Resource.Drawable.confirm_button);

			var button = FindViewById<Button>(Resource.Id.button_next);
			button.Text = _vm.ShootingButton;
			// The first enabled state comes from CommitCanExecute; later changes arrive through
			// CanNext.
			button.Enabled = _vm.CommitCanExecute;
			button.Click += (s, e) =>
			{
				// Clicks are ignored while _IsRunning is false.
				if (!this._IsRunning)
				{
					return;
				}

				// A true result navigates at once. A false result shows a progress dialog, which
				// NextPageReady or PageError dismisses.
				var hasNextSegue = _vm.PushNextButton();

				if (hasNextSegue)
				{
					NativeUtility.NavigateTo(this, "E010", NativeUtility.DIRECTION.FORWARD);
				}
				else
				{
					this.ShowProgress();
				}
			};

			_vm.CheckCanExecute();
			ApplicationInformation.instance().ResetOcrData(null);
		}

		protected override void OnResume()
		{
			base.OnResume();

			var ai = ApplicationInformation.instance();
			// The flag is used only once: when it parses as true it is removed. A missing or
			// unparsable value leaves the metadata untouched.
			var isRecreate = ai.GetAppMetaData("_android_from_f010");
			if (bool.TryParse(isRecreate, out var create) && create)
			{
				ai.RemoveAppMetaData("_android_from_f010");
			}
		}

		public void EventDidHappen(string eventName, object args)
		{

		}

		public int SelectedIndex
		{
			get { return _SelectedIndex; }
			set
			{
				// RunOnUiThread runs the action at once when called on the UI thread and posts it
				// otherwise, so a caller on another thread reads the old index from the getter
				// until the action has run.
				RunOnUiThread(() =>
				{
					if (_SelectedIndex != -1)
					{
						var recycler_radio = FindViewById<RecyclerView>(Resource.Id.recycler_radio);
						// Looks up the row of the old index, which _SelectedIndex still holds
						// here, so the radio that was checked before gets unchecked. Radios in
						// separate rows are not grouped, so nothing else clears them.
						// A row that is not laid out has no holder and nothing to uncheck.
						RecyclerAdapterRadio.ViewHolder vh = recycler_radio.FindViewHolderForAdapterPosition(SelectedIndex) as RecyclerAdapterRadio.ViewHolder;
						if (vh != null)
						{
							vh._RadioButton.Checked = false;
						}
					}

					// Each selection installs a new LinearLayoutManager and that entry's adapter.
					// ElementAt throws unless value is between 0 and the adapter count minus one,
					// so value must be a valid row position.
					var recycler_description = FindViewById<RecyclerView>(Resource.Id.recycler_description);
					recycler_description.SetLayoutManager(new LinearLayoutManager(this));
					recycler_description.SetAdapter(_descriptionAdapters.ElementAt(value));

					// Set last, after the old row has been unchecked using the previous value.
					_SelectedIndex = value;
				});
			}
		}

		private int GetPreferredCautionDocument(int value)
		{
			var preferredCautionDocuments = _vm.ScreenDisp.PreferredCautionDocuments;
			if (preferredCautionDocuments != null && preferredCautionDocuments.Length > value)
			{
				var cautionDocument = preferredCautionDocuments[value];
				if ("drivers_license".Equals(cautionDocument, StringComparison.OrdinalIgnoreCase))
				{
					return Resource.Drawable.license_s;
				}
				else if ("residence_card".Equals(cautionDocument, StringComparison.OrdinalIgnoreCase))
				{
					return Resource.Drawable.safeskymac;
				}
				else if ("my_number_card".Equals(cautionDocument, StringComparison.OrdinalIgnoreCase))
				{
					bool.TryParse(ApplicationInformation.instance().GetClientData("my_number_connect"), out var isMyNumber);
					var nationality = ApplicationInformation.instance().GetClientData("nationality");
					if ("japanese" == nationality)
					{
						return isMyNumber ? Resource.Drawable.mynumber_s : Resource.Drawable.mynumber;
					}
				}
				else if ("my_number_notification".Equals(cautionDocument, StringComparison.OrdinalIgnoreCase))
				{
					return Resource.Drawable.mynumbercard;
				}
				else if ("special_permanent_residence_certificate".Equals(cautionDocument, StringComparison.OrdinalIgnoreCase))
				{
					return Resource.Drawable.specialcard;
				}
			}
			return _cautionImageId.ElementAt(value);
		}

		private void LogAnalytics()
		{
			var nationality = ApplicationInformation.instance().GetClientData("nationality");
			// TryParse leaves isMyNumber false when the value is missing or is not a boolean
			// string. The four branches cover every combination, so exactly one screen name is
			// set; for example, nationality "japanese" with "false" logs D012.
			bool.TryParse(ApplicationInformation.instance().GetClientData("my_number_connect"), out var isMyNumber);
			if (("japanese" == nationality) && isMyNumber)
			{
				mFirebaseAnalytics.SetCurrentScreen(this, "D010", null);
			}
			else if (("japanese" == nationality) && !isMyNumber)
			{
				mFirebaseAnalytics.SetCurrentScreen(this, "D012", null);
			}
			else if (("japanese" != nationality) && isMyNumber)
			{
				mFirebaseAnalytics.SetCurrentScreen(this, "D011", null);
			}
			else if (("japanese" != nationality) && !isMyNumber)
			{
				mFirebaseAnalytics.SetCurrentScreen(this, "D032", null);
			}
		}

		/// <summary>
		/// Backs the radio list, with one row per DocumentList entry. Each entry is an array of
		/// document type keys: their DocumentName values make up the row label, and the first two
		/// types pick the row's icons.
		/// </summary>
		private class RecyclerAdapterRadio : RecyclerView.Adapter
		{
			private D0XXLBActivity _activity;
			private D0XXLBViewModel.ScreenDisplay _screenDisp;
			/// <summary>
			/// True when the screen has a single entry, which makes OnBindViewHolder check the row
			/// automatically.
			/// </summary>
			private bool _oneRadio;
			public RecyclerAdapterRadio(D0XXLBActivity activity, bool oneRadio = false)
			{
				_activity = activity;
				_screenDisp = _activity._vm.ScreenDisp;
				_oneRadio = oneRadio;
			}

			public override int ItemCount
			{
				get { return _screenDisp.DocumentList.Count(); }
			}

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var dl = _screenDisp.DocumentList;
				var pdfd = _screenDisp.PreferredDocumentsForDisplay;
				// Nothing below runs for a position whose entry is missing or null, so such a row
				// keeps whatever a previous bind left on it.
				if (dl != null && dl.Count() > position && dl.ElementAt(position) != null)
				{
					ViewHolder vh = holder as ViewHolder;

					// Holds one label per document type in the entry, kept in the entry's order.
					var documentNames = new string[dl[position].Count()];
					var appInfo = ApplicationInformation.instance();
					bool.TryParse(appInfo.GetClientData("my_number_connect"), out var IsMynumber);
					var nationality = appInfo.GetClientData("nationality");

					for (int loop = 0; loop < dl[position].Count(); loop++)
					{
						string documentType = dl[position][loop];
						var ds = _activity._vm.DocumentSetting[documentType];
						documentNames[loop] = ds.DocumentName;

						// ラジオボタンに表示するアイコン
						if (loop == 0)
						{
							var imageId = 0;
							var image1CaptionId = 0;
							// The check `pdfd?.Length > 0` is false when
							// PreferredDocumentsForDisplay is null. When that array has items, the
							// icon follows pdfd[position] rather than the row's own type, and the
							// second icon below uses the same override. An unmatched type leaves
							// both ids at 0, and passing 0 to SetBackgroundResource removes the
							// background.
							if (pdfd?.Length > 0)
							{
								documentType = pdfd[position];
							}
							switch (documentType)
							{
								case "drivers_license":
									imageId = Resource.Drawable.bt_011license_btn_w;
									image1CaptionId = Resource.Drawable.bt_012benkyo_text;
									break;
								case "my_number_card":
									imageId = Resource.Drawable.bt_021mynumberkado_btn;
									image1CaptionId = Resource.Drawable.bt_022benkyo_text;
									break;
								case "my_number_notification":
									imageId = Resource.Drawable.bt_031number_btn;
									image1CaptionId = Resource.Drawable.bt_032benkyo_text;
									break;
								case "residence_card":
									imageId = Resource.Drawable.bt_051safesky_btn_w;
									image1CaptionId = Resource.Drawable.bt_052benkyo_text;
									break;
								case "special_permanent_residence_certificate":
									imageId = Resource.Drawable.bt_041specialperm_btn;
									image1CaptionId = Resource.Drawable.bt_042benkyo_text;
									break;
							}
							vh._ImageView1.SetBackgroundResource(imageId);

							//#4227 対応 nationality(日本国籍) my_number_connect(マイナンバー通知カードを表示する) かつ マイナンバーの場合 
							//マイナンバーカードのみの画像に切り替える　やり方が通常と異なる
							if (documentType.Equals("my_number_card", StringComparison.OrdinalIgnoreCase) && "japanese".Equals(nationality, StringComparison.OrdinalIgnoreCase) && !IsMynumber)
							{
								//マイナンバー表
								var myLayoutParams = (FrameLayout.LayoutParams)vh._ImageView1.LayoutParameters;
								//#3762 対応
								DisplayMetrics displaymetrics = _activity.Resources.DisplayMetrics;
								myLayoutParams.TopMargin = myLayoutParams.BottomMargin / 2;
								myLayoutParams.BottomMargin = myLayoutParams.BottomMargin / 2;
								vh._ImageView2.Visibility = ViewStates.Gone;
								vh._ImageView1.LayoutParameters = myLayoutParams;
							}
							else
							{
								// In every other case, the caption drawable picked by the switch
								// above is shown.
								vh._ImageView2.SetBackgroundResource(image1CaptionId);
							}

						}
						else if (1 == loop)
						{
							// The second type in an entry puts its own button image into the
							// caption view, replacing what the first type set there.
							var image2Id = 0;
							if (pdfd?.Length > 0)
							{
								documentType = pdfd[position];
							}
							switch (documentType)
							{
								case "drivers_license":
									image2Id = Resource.Drawable.bt_011license_btn_w;
									break;
								case "my_number_card":
									image2Id = Resource.Drawable.bt_021mynumberkado_btn;
									break;
								case "my_number_notification":
									image2Id = Resource.Drawable.bt_031number_btn;
									break;
								case "residence_card":
									image2Id = Resource.Drawable.bt_051safesky_btn_w;
									break;
								case "special_permanent_residence_certificate":
									image2Id = Resource.Drawable.bt_041specialperm_btn;
									break;
							}
							vh._ImageView2.SetBackgroundResource(image2Id);

							//#4227 対応 nationality(日本国籍) my_number_connect(マイナンバー通知カードを表示する) かつ マイナンバー通知カードの場合 
							//マイナンバー表面
							if ("my_number_notification".Equals(documentType, StringComparison.OrdinalIgnoreCase) && dl[position][0].Equals("passport", StringComparison.OrdinalIgnoreCase) && nationality == "japanese")
							{
								if (IsMynumber)
								{
									//マイナンバー表
									image2Id = Resource.Drawable.bt_031number_btn;
									var myLayoutParams1 = (FrameLayout.LayoutParams)vh._ImageView2.LayoutParameters;
									DisplayMetrics dm = _activity.Resources.DisplayMetrics;

									{
										BitmapDrawable origBmp = (BitmapDrawable)_activity.GetDrawable(image2Id);
										var height = origBmp.Bitmap.Height;
										var width = origBmp.Bitmap.Width;

										//#4227 対応
										myLayoutParams1.Width = width - (int)((width / (double)height) * (80 / dm.Density));
										myLayoutParams1.Height = height - (int)(80 / dm.Density);
										myLayoutParams1.Gravity = GravityFlags.Right | GravityFlags.Bottom;
									}

									vh._ImageView2.LayoutParameters = myLayoutParams1;
									// Moved to the front so it draws over the first icon, which
									// shares the same FrameLayout.
									vh._ImageView2.BringToFront();
								}
							}
						}
					}
					// Every bind resets the row to the _on drawable. The checked handler switches
					// it to _off, and an uncheck switches it back.
					vh._LayoutRadio.SetBackgroundResource(Resource.Drawable.d01x_selectboxb_w_on);
					// For example, the names "A" and "B" become "A ＋" on one line and "B" on the
					// next.
					vh._RadioButton.Text = String.Join(" ＋\n", documentNames);
					// Fires on both check and uncheck, so SelectedIndex moves to this row even
					// when it is being unchecked. The view model gets the checked state under
					// ScreenType plus "_" plus the 1-based position. For example, position 1 gives
					// the suffix "_2". The handler of an earlier bind of this holder is removed first.
					vh._RadioButton.CheckedChange -= vh._CheckedChange;
					vh._CheckedChange = (s, e) =>
					{
						_activity.SelectedIndex = position;
						_activity._vm.InputValue(_activity._vm.ScreenType + "_" + (position + 1).ToString(), e.IsChecked);

						if (e.IsChecked)
						{
							vh._LayoutRadio.SetBackgroundResource(Resource.Drawable.d01x_selectboxb_w_off);
							ApplicationInformation.instance().SetAppMetaData("_meta_d010_selected_index", position.ToString());
						}
						else
						{
							vh._LayoutRadio.SetBackgroundResource(Resource.Drawable.d01x_selectboxb_w_on);
						}
					};
					vh._RadioButton.CheckedChange += vh._CheckedChange;

					// When the state actually changes, setting Checked fires the handler attached
					// just above, which records the selection. The explicit InputValue call and
					// the "0" metadata then repeat this for the only row, which is position 0.
					if (_oneRadio)
					{
						vh._RadioButton.Checked = _oneRadio;
						_activity._vm.InputValue(_activity._vm.ScreenType + "_" + (position + 1).ToString(), _oneRadio);
						ApplicationInformation.instance().SetAppMetaData("_meta_d010_selected_index", "0");
					}
				}
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				// Inflates the row without attaching it to the parent, since RecyclerView adds the
				// row itself.
				return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.recycler_horizontal_type02, parent, false));
			}

			public class ViewHolder : RecyclerView.ViewHolder
			{
				public LinearLayout _LayoutRadio;
				public RadioButton _RadioButton;
				/// <summary>
				/// The delegate is stored because only the same delegate instance can be removed
				/// with -=; a new lambda would never match.
				/// </summary>
				public EventHandler<CompoundButton.CheckedChangeEventArgs> _CheckedChange;

				public ImageView _ImageView;
				public ImageView _ImageView1;
				public ImageView _ImageView2;
				public ViewHolder(View itemView)
					: base(itemView)
				{
					_LayoutRadio = itemView.FindViewById<LinearLayout>(Resource.Id.linayout_radio);
					_RadioButton = itemView.FindViewById<RadioButton>(Resource.Id.radio_choose);
					_ImageView = itemView.FindViewById<ImageView>(Resource.Id.image_icon);
					_ImageView1 = itemView.FindViewById<ImageView>(Resource.Id.image_icon1);
					_ImageView2 = itemView.FindViewById<ImageView>(Resource.Id.image_icon1_caption);
				}
			}
		}

			/// <summary>
			/// Backs the notes list for one document entry, with one row per document type in the
			/// array passed in. Each row gets a header, up to three bullet notes and a caption
			/// image, and binding a row also sets the Firebase screen name.
			/// </summary>
			private class RecyclerAdapterDescription : RecyclerView.Adapter
			{
				private D0XXLBActivity _activity;
				private string[] _documentType;

				/// <summary>
				/// Holds a separate analytics instance taken from the activity context, used only
				/// for the screen names set in OnBindViewHolder.
				/// </summary>
				FirebaseAnalytics mFirebaseAnalytics;

				public RecyclerAdapterDescription(D0XXLBActivity activity, string[] documentType)
				{
					_activity = activity;
					_documentType = documentType;
					// Firebase
					mFirebaseAnalytics = FirebaseAnalytics.GetInstance(activity);
				}

				public override int ItemCount
				{
					get { return _documentType.Count(); }
				}

				public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
				{
					ViewHolder vh = holder as ViewHolder;
					if (_documentType != null && _documentType.Count() > position && _documentType.ElementAt(position) != null)
					{
						var ds = _activity._vm.DocumentSetting[_documentType[position]];

						vh._TextHeader.Text = ds.NoteHeader;
						// NoteText must hold at least two lines, each at least two characters
						// long. The first two characters of a line become the bullet and the rest
						// becomes the text, so "※ abc" splits into "※ " and "abc".
						var str = _activity._vm.NoteText.Split('\n');

						vh._BulletNote1.Text = str[0].Substring(0, 2);
						vh._TextNote1.Text = str[0].Substring(2);
						vh._BulletNote2.Text = str[1].Substring(0, 2);
						vh._TextNote2.Text = str[1].Substring(2);

						//D013対応およびD03Xの情報から取得
						if (ds.NoteHeader.Contains("マイナンバー通知カード"))
						{
							vh._BulletNote3.Text = _activity._vm.Description3.Substring(0, 2);
							vh._TextNote3.Text = _activity._vm.Description3.Substring(2);
						}
						else
						{
							vh._BulletNote3.Visibility = ViewStates.Gone;
							vh._TextNote3.Visibility = ViewStates.Gone;
						}


						var imageId = 0;
						var nationality = ApplicationInformation.instance().GetClientData("nationality");
						bool.TryParse(ApplicationInformation.instance().GetClientData("my_number_connect"), out var isMyNumber);
						// The screen name logged depends on the type and the client data. A
						// drivers_license row for a non-Japanese client, or a residence_card row
						// for a Japanese one, logs nothing, while my_number_card always logs D024.
						// Rows bind as they appear, so the last row bound decides the current
						// screen name.
						switch (_documentType[position])
						{
							case "drivers_license":
								imageId = Resource.Drawable.bt_013license_cap;
								if ("japanese" == nationality && isMyNumber)
								{
									mFirebaseAnalytics.SetCurrentScreen(_activity, "D020", null);
								}
								else if ("japanese" == nationality && !isMyNumber)
								{
									mFirebaseAnalytics.SetCurrentScreen(_activity, "D030", null);
								}
								break;
							case "my_number_card":
								imageId = Resource.Drawable.bt_024mynumberkado_cap;
								mFirebaseAnalytics.SetCurrentScreen(_activity, "D024", null);
								break;
							case "my_number_notification":
								imageId = Resource.Drawable.bt_036number_cap;
								break;
							case "residence_card":
								imageId = Resource.Drawable.bt_053safesky_cap;
								if ("japanese" != nationality && isMyNumber)
								{
									mFirebaseAnalytics.SetCurrentScreen(_activity, "D023", null);
								}
								else if ("japanese" != nationality && !isMyNumber)
								{
									mFirebaseAnalytics.SetCurrentScreen(_activity, "D032", null);
								}
								break;
							case "special_permanent_residence_certificate":
								imageId = Resource.Drawable.bt_041specialperm_cap;
								break;
						}
						// An unmatched type leaves imageId at 0, which clears the image's
						// background.
						vh._ImageViewDescription.SetBackgroundResource(imageId);
					}
				}

				public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
				{
					return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.recycler_horizontal_type01, parent, false));
				}

				public class ViewHolder : RecyclerView.ViewHolder
				{
					public TextView _TextHeader;

					public TextView _TextNote1;
					public TextView _BulletNote1;
					public TextView _TextNote2;
					public TextView _BulletNote2;
					public TextView _TextNote3;
					public TextView _BulletNote3;

					public ImageView _ImageViewDescription;
					public ViewHolder(View itemView)
						: base(itemView)
					{
						_TextHeader = itemView.FindViewById<TextView>(Resource.Id.text_header);

						_TextNote1 = itemView.FindViewById<TextView>(Resource.Id.text_note1);
						_BulletNote1 = itemView.FindViewById<TextView>(Resource.Id.note_bullet1);
						_TextNote2 = itemView.FindViewById<TextView>(Resource.Id.text_note2);
						_BulletNote2 = itemView.FindViewById<TextView>(Resource.Id.note_bullet2);
						_TextNote3 = itemView.FindViewById<TextView>(Resource.Id.text_note3);
						_BulletNote3 = itemView.FindViewById<TextView>(Resource.Id.note_bullet3);

						// These lookups run once per inflated row, and every later bind of the
						// recycled holder reuses them.
						_ImageViewDescription = itemView.FindViewById<ImageView>(Resource.Id.image_description);
					}
				}
			}
	}
}
