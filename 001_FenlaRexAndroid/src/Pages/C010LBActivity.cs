/*
 * Consent screen with four checkbox blocks and a fifth block of radio choices, all read from
 * C010LBViewModel. Checkbox and radio changes go to the view model through InputValue. The next
 * button calls PushNextButton; a false result shows progress until the view model answers with
 * NextPageReady, which moves to C020_LB, or PageError. When PageError carries MSG998, each block's
 * own error text is drawn under it before the alert. RecyclerAdapterRadio is shared with
 * C020LBActivity, which passes its own view model and radio state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;
using FenlaRex.PCL.Messages;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// C010_LB の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "C010LBActivity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class C010LBActivity : BaseActivity, ViewControllerInterface
	{
		private C010LBViewModel _vm;
		/// <summary>
		/// These are the four consent blocks in display order. RecyclerAdapterBlock and
		/// ShowBlockErrors both index this list, so a position means the same block in both.
		/// </summary>
		private List<C010LBViewModel.BlockData> _blocks;

		// B021 からはタスクごと入れ替えて来るので、戻るは A010 へ
		protected override void CommandBack()
		{
			// Back does nothing unless the view model's CanGoBack allows it.
			if (_vm.CanGoBack())
			{
				NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
			}
		}

		public override void OnUserInteraction()
		{
			SetSession(GetType().Name);
		}

		// 次へボタンは常に押せる。未チェックは PushNextButton がエラーで知らせる
		public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
		{
		}

		public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
		{
		}

		public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
		{
		}

		public void EventDidHappen(string eventName, object args)
		{
		}

		public void NextPageReady(object sender, EventArgs args)
		{
			// The progress shown by the next button is dismissed first, and the AppsFlyer event
			// for this step is named C010.
			DismissProgress();
			AppsflyerTrackEvent("C010");
			NativeUtility.NavigateTo(this, "C020_LB", NativeUtility.DIRECTION.FORWARD);
		}

		public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
		{
			DismissProgress();
			// MSG998 はサーバーが各ブロックに付けたエラーと一緒に来る
			if (args.Message.Message == ApplicationInformation.instance().GetMessage("MSG998").Message)
			{
				// The block errors are drawn on the UI thread, and the alert below is shown in
				// either case.
				RunOnUiThread(ShowBlockErrors);
			}
			// Saved data are cleared and A010 opened only when the alert returns true and the
			// error is a session timeout; any other error leaves the user on this screen.
			if (await NativeUtility.ShowAlert(this, args.Message) && args.SessionTimeout)
			{
				// 保存データ全破棄
				ApplicationInformation.instance().ClearClientSaveData();
				NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			SetSession(GetType().Name);
			base.OnCreate(savedInstanceState);

			mFirebaseAnalytics.SetCurrentScreen(this, "C010", null);

			// When _IsWinDeth is true after base.OnCreate, nothing below is built.
			if (_IsWinDeth)
			{
				return;
			}

			SetContentView(Resource.Layout.activity_c010_lb);

			_vm = new C010LBViewModel(this);
			_blocks = new List<C010LBViewModel.BlockData> { _vm.Block1, _vm.Block2, _vm.Block3, _vm.Block4 };
			// チェック・ラジオの状態をクライアントデータから読む
			_vm.CheckCanExecute();

			FindViewById<TextView>(Resource.Id.TextViewTitle).Text = @"ご確認事項";
			SetBreadCramb(1);
			SetCopyright(_vm.Copyright);

			FindViewById<TextView>(Resource.Id.TextViewDescription).Text = _vm.Description1;

			// 同意ブロック 1～4
			var rc = FindViewById<RecyclerView>(Resource.Id.recycler_block);
			rc.SetLayoutManager(new LinearLayoutManager(this));
			// The adapter reads _blocks and _vm from this activity, so both are set before it is
			// attached.
			rc.SetAdapter(new RecyclerAdapterBlock(this));

			// ブロック5（ラジオボタン）
			FindViewById<TextView>(Resource.Id.text_block5_header).Text = _vm.Block5.Header;
			SetContentList(FindViewById<TextView>(Resource.Id.text_block5_content), _vm.Block5.ContentList);
			var radio = FindViewById<RecyclerView>(Resource.Id.recycler_radio);
			radio.SetLayoutManager(new LinearLayoutManager(this));
			// Block5's radio list is turned into (Id, Title, SubText) tuples, the shape
			// RecyclerAdapterRadio takes. _vm.Radios holds each choice's checked state by Id.
			radio.SetAdapter(new RecyclerAdapterRadio(this, _vm, _vm.Radios, _vm.Block5.RadioList.Select(r => (r.Id, r.Title, r.SubText)).ToList()));

			var button = FindViewById<Button>(Resource.Id.ButtonNext);
			button.Text = _vm.NextButton;
			button.Click += (s, e) =>
			{
				if (!_IsRunning)
				{
					return;
				}
				// 送信の結果は NextPageReady か PageError で来る
				if (!_vm.PushNextButton())
				{
					// Progress is shown only when PushNextButton returns false; both NextPageReady
					// and PageError dismiss it.
					ShowProgress();
				}
			};

			// 画面を開いたときに申込情報を先に登録しておく
			_ = _vm.SendInitialEntry();
		}

		/// <summary>
		/// 空の文は表示しない
		/// </summary>
		private static void SetText(TextView view, string text)
		{
			view.Text = text;
			// Null or empty text hides the view with Gone, so it takes no space. Any other text
			// sets it Visible again, which recycled rows need after an earlier hide.
			view.Visibility = string.IsNullOrEmpty(text) ? ViewStates.Gone : ViewStates.Visible;
		}

		private static void SetContentList(TextView view, string[] contents)
		{
			// Each entry gets a "・" bullet, and entries are joined by line breaks: {"A","B"} gives
			// "・A\n・B". A null array is hidden, and so is an empty one, because it joins to "".
			SetText(view, contents == null ? null : string.Join("\n", contents.Select(c => "・" + c)));
		}

		private void ShowBlockErrors()
		{
			var rc = FindViewById<RecyclerView>(Resource.Id.recycler_block);
			for (int i = 0; i < _blocks.Count; i++)
			{
				var vh = rc.FindViewHolderForAdapterPosition(i) as RecyclerAdapterBlock.ViewHolder;
				SetText(vh._TextError, _blocks[i].ErrorMessage);
			}
			// Block5's error view sits outside the block list, so it is set on its own.
			SetText(FindViewById<TextView>(Resource.Id.text_block5_error), _vm.Block5.ErrorMessage);
		}

		/// <summary>
		/// モーダル：本文とリンクのボタン。ボタンでリンク先を開く
		/// </summary>
		private async void ShowModal(C010LBViewModel.BlockData.ModalDetail modal)
		{
			// The modal is marked as opened before the alert, so a block with OpenOnlyOnce skips
			// it on later checks.
			modal.HasBeenOpen = true;
			// The alert's confirm button shows LinkText, and only a true result opens the link.
			if (await NativeUtility.ShowAlert(this, new MessageData("", modal.Text, modal.LinkText, null)))
			{
				NativeUtility.StartActivityFromUrl(this, modal.Url);
			}
		}

		private class RecyclerAdapterBlock : RecyclerView.Adapter
		{
			private C010LBActivity _activity;

			public RecyclerAdapterBlock(C010LBActivity activity)
			{
				_activity = activity;
			}

			/// <summary>
			/// The count follows _blocks, which OnCreate fills with four blocks.
			/// </summary>
			public override int ItemCount { get => _activity._blocks.Count; }

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var item = _activity._blocks[position];
				var view = holder as ViewHolder;
				view._TextHeader.Text = item.Header;
				SetText(view._TextContent1, item.Content1);
				SetContentList(view._TextContent, item.Content_list);
				SetText(view._TextContent2, item.Content2);

				// リンクのボタン
				view._RecyclerLink.SetLayoutManager(new LinearLayoutManager(_activity));
				// Each bind gives the block's inner list a new layout manager and a
				// RecyclerAdapterLink over that block's UrlList.
				view._RecyclerLink.SetAdapter(new RecyclerAdapterLink(_activity, item.UrlList));

				view._CheckBox.Text = item.CheckBox.Title;
				// The checked state is read from the view model's Checks by the checkbox Id.
				view._CheckBox.Checked = _activity._vm.Checks[item.CheckBox.Id];
				view._CheckBox.CheckedChange += (s, e) =>
				{
					_activity._vm.InputValue(item.CheckBox.Id, e.IsChecked);
					// モーダルのあるブロックはチェックしたときに開く（一度だけのものは最初の一回）
					var modal = item.ModalDetails;
					// With OpenOnlyOnce, the first check opens the modal and later checks do not.
					// Without it, every check opens the modal. Unchecking never opens it.
					if (e.IsChecked && modal != null && !(modal.OpenOnlyOnce && modal.HasBeenOpen))
					{
						_activity.ShowModal(modal);
					}
				};
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				// The row is inflated without attaching to parent, because RecyclerView attaches
				// rows itself.
				return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_c010_lb_block, parent, false));
			}

			public class ViewHolder : RecyclerView.ViewHolder
			{
				public TextView _TextHeader;
				public TextView _TextContent1;
				public TextView _TextContent;
				public TextView _TextContent2;
				public RecyclerView _RecyclerLink;
				public FenlaRex.Android.Views.CheckBox _CheckBox;
				public TextView _TextError;

				public ViewHolder(View itemView) : base(itemView)
				{
					_TextHeader = itemView.FindViewById<TextView>(Resource.Id.text_block_header);
					_TextContent1 = itemView.FindViewById<TextView>(Resource.Id.text_block_content1);
					_TextContent = itemView.FindViewById<TextView>(Resource.Id.text_block_content);
					_TextContent2 = itemView.FindViewById<TextView>(Resource.Id.text_block_content2);
					_RecyclerLink = itemView.FindViewById<RecyclerView>(Resource.Id.recycler_link);
					_CheckBox = itemView.FindViewById<FenlaRex.Android.Views.CheckBox>(Resource.Id.check_block);
					_TextError = itemView.FindViewById<TextView>(Resource.Id.text_block_error);
				}
			}
		}

		private class RecyclerAdapterLink : RecyclerView.Adapter
		{
			private C010LBActivity _activity;
			private List<C010LBViewModel.URLData> _urlList;

			public RecyclerAdapterLink(C010LBActivity activity, List<C010LBViewModel.URLData> urlList)
			{
				_activity = activity;
				_urlList = urlList;
			}

			public override int ItemCount { get => _urlList.Count; }

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var item = _urlList[position];
				var view = holder as ViewHolder;
				view._Button.Text = item.Display;
				// While _IsRunning is false the tap is ignored; otherwise the block's URL is
				// opened.
				view._Button.Click += (s, e) =>
				{
					if (!_activity._IsRunning)
					{
						return;
					}
					NativeUtility.StartActivityFromUrl(_activity, item.Url);
				};
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_C010_agree, parent, false));
			}

			private class ViewHolder : RecyclerView.ViewHolder
			{
				public Button _Button;

				public ViewHolder(View itemView) : base(itemView)
				{
					_Button = itemView.FindViewById<Button>(Resource.Id.Button);
				}
			}
		}

		/// <summary>
		/// ラジオボタンの一覧（C010_LB のブロック5と C020_LB）
		/// </summary>
		internal class RecyclerAdapterRadio : RecyclerView.Adapter
		{
			private BaseActivity _activity;
			private BaseViewModel _vm;
			/// <summary>
			/// This holds each choice's checked state by Id, and the same Ids go to the view
			/// model's InputValue.
			/// </summary>
			private Dictionary<string, bool> _radios;
			private List<(string Id, string Title, string SubText)> _items;

			public RecyclerAdapterRadio(BaseActivity activity, BaseViewModel vm, Dictionary<string, bool> radios, List<(string Id, string Title, string SubText)> items)
			{
				_activity = activity;
				_vm = vm;
				_radios = radios;
				_items = items;
			}

			public override int ItemCount { get => _items.Count; }

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var item = _items[position];
				var view = holder as ViewHolder;
				view._RadioButton.Text = item.Title;
				SetText(view._TextSub, item.SubText);
				// Every item Id must be a key in _radios, because the indexer is used here.
				view._RadioButton.Checked = _radios[item.Id];
				view._RadioButton.CheckedChange += (s, e) =>
				{
					_vm.InputValue(item.Id, e.IsChecked);
					// 行ごとのラジオボタンなので、ほかの行は自分で外す
					if (e.IsChecked)
					{
						// Only rows that have a bound view holder are unchecked. Unchecking a row
						// raises that row's own CheckedChange with false, which sends false for
						// its Id to InputValue.
						var rc = _activity.FindViewById<RecyclerView>(Resource.Id.recycler_radio);
						for (int i = 0; i < ItemCount; i++)
						{
							// With three rows, checking row 1 unchecks rows 0 and 2.
							if (i != position && rc.FindViewHolderForAdapterPosition(i) is ViewHolder other)
							{
								other._RadioButton.Checked = false;
							}
						}
					}
				};
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_lb_radio, parent, false));
			}

			private class ViewHolder : RecyclerView.ViewHolder
			{
				public RadioButton _RadioButton;
				public TextView _TextSub;

				public ViewHolder(View itemView) : base(itemView)
				{
					_RadioButton = itemView.FindViewById<RadioButton>(Resource.Id.radio_item);
					_TextSub = itemView.FindViewById<TextView>(Resource.Id.text_radio_sub);
				}
			}
		}
	}
}
