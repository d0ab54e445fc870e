/*
 * Screen for choosing identity documents: one main document by radio, then one additional document
 * per slot of that main document. The choice lives in the view model's SelectDocument, where index
 * 0 is the main document and any later entries are additional ones. The adapters read
 * SelectDocument to draw checked states and send taps through InputValue, which changes it. The
 * next button takes its enabled state from CommitCanExecute and later from CanNext events. A true
 * PushNextButton result goes straight to E010; a false one shows progress until NextPageReady,
 * which also opens E010, or PageError.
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

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// D010 の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "D010Activity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class D010Activity : BaseActivity, ViewControllerInterface
	{
		private D010ViewModel _vm;

		protected override void CommandBack()
		{
			// Back does nothing unless the view model's CanGoBack allows it.
			if (_vm.CanGoBack())
			{
				base.CommandBack();
			}
		}

		public override void OnUserInteraction()
		{
			SetSession(GetType().Name);
		}

		public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
		{
			// CanNext は別スレッドから来るので UI スレッドで変更
			RunOnUiThread(() =>
			{
				FindViewById<Button>(Resource.Id.ButtonNext).Enabled = args.CanNext;
			});
		}

		public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
		{
		}

		public void NextPageReady(object sender, EventArgs args)
		{
			DismissProgress();
			NativeUtility.NavigateTo(this, "E010", NativeUtility.DIRECTION.FORWARD);
		}

		public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
		{
			DismissProgress();
			if (await NativeUtility.ShowAlert(this, args.Message) && args.SessionTimeout)
			{
				// 保存データ全破棄
				ApplicationInformation.instance().ClearClientSaveData();
				NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
			}
		}

		public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
		{
		}

		public void EventDidHappen(string eventName, object args)
		{
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			SetSession(GetType().Name);

			base.OnCreate(savedInstanceState);
			mFirebaseAnalytics.SetCurrentScreen(this, "D010", null);
			if (_IsWinDeth)
			{
				return;
			}

			SetContentView(Resource.Layout.Activity_D010);

			_vm = new D010ViewModel(this);

			FindViewById<TextView>(Resource.Id.pageTitle).Text = "本人確認書類の選択";

			// パンくずリスト（撮影のステップ）
			SetBreadCramb(2);

			// コピーライト
			SetCopyright(_vm.Copyright);

			// メイン書類
			var main = FindViewById<RecyclerView>(Resource.Id.RecyclerViewMain);
			main.SetLayoutManager(new LinearLayoutManager(this));
			main.SetAdapter(new RecyclerAdapterMain(this));

			FindViewById<RecyclerView>(Resource.Id.RecyclerViewOther).SetLayoutManager(new LinearLayoutManager(this));

			// 次へボタン
			var button = FindViewById<Button>(Resource.Id.ButtonNext);
			button.Text = "次へ";
			// The button starts from CommitCanExecute, and later changes come through CanNext.
			button.Enabled = _vm.CommitCanExecute;
			button.Click += (s, e) =>
			{
				if (!_IsRunning)
				{
					return;
				}
				// The tap is dropped when CommitCanExecute is false, even if the button is
				// enabled.
				if (!_vm.CommitCanExecute)
				{
					return;
				}
				// 撮影リストを作って撮影画面へ
				if (_vm.PushNextButton())
				{
					NativeUtility.NavigateTo(this, "E010", NativeUtility.DIRECTION.FORWARD);
				}
				else
				{
					// NextPageReady and PageError both dismiss this progress.
					ShowProgress();
				}
			};

			// 保存した選択を戻してから、選択中の書類を表示
			_vm.CheckCanExecute();
			ShowSelected();
		}

		/// <summary>
		/// 選択中のメイン書類の説明と、その追加書類の一覧を表示する
		/// </summary>
		private void ShowSelected()
		{
			// The main choice is looked up by Id in ShootingDocumentList. With no choice or no
			// match, selected is null, the description is empty and the additional list has no
			// rows.
			var selected = _vm.SelectDocument.Count > 0 ? _vm.ShootingDocumentList.Find(m => m.Id == _vm.SelectDocument[0].Id) : null;
			FindViewById<TextView>(Resource.Id.TextViewDescription).Text = selected?.Description ?? "";
			// A new adapter is set each time, so the additional rows are rebuilt for the current
			// main document.
			FindViewById<RecyclerView>(Resource.Id.RecyclerViewOther).SetAdapter(new RecyclerAdapterOther(this, selected));
		}

		private class ViewHolder : RecyclerView.ViewHolder
		{
			public TextView _TextViewSlot;
			public RadioButton _RadioButton;

			public ViewHolder(View itemView, int radioId, Action<int> click) : base(itemView)
			{
				_TextViewSlot = itemView.FindViewById<TextView>(Resource.Id.TextViewSlot);
				// The radio's Id is passed in, so the main and additional row layouts can share
				// this holder.
				_RadioButton = itemView.FindViewById<RadioButton>(radioId);
				// 押された行の位置を渡す
				_RadioButton.Click += (s, e) => click(((RecyclerView)itemView.Parent).GetChildAdapterPosition(itemView));
			}
		}

		/// <summary>
		/// メイン書類の一覧。選ぶと追加書類の選択はやり直し
		/// </summary>
		private class RecyclerAdapterMain : RecyclerView.Adapter
		{
			private D010Activity _activity;

			public RecyclerAdapterMain(D010Activity activity)
			{
				_activity = activity;
			}

			public override int ItemCount { get => _activity._vm.ShootingDocumentList.Count; }

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var document = _activity._vm.ShootingDocumentList[position];
				var view = holder as ViewHolder;
				view._RadioButton.Text = document.Name;
				// A row is checked when its Id equals the Id in SelectDocument[0]; with an empty
				// selection no row is.
				view._RadioButton.Checked = _activity._vm.SelectDocument.Count > 0 && _activity._vm.SelectDocument[0].Id == document.Id;
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_D010_main, parent, false), Resource.Id.RadioButtonMain, position =>
				{
					if (!_activity._IsRunning)
					{
						return;
					}
					var document = _activity._vm.ShootingDocumentList[position];
					// true marks a main choice.
					_activity._vm.InputValue(document.Id, new D010ViewModel.SelectData(true, document.Id, document.DocumentType));
					// 選択を表示し直す
					((RecyclerView)parent).SetAdapter(this);
					// Setting the same adapter again redraws every main row's checked state, and
					// ShowSelected rebuilds the additional list for the new choice.
					_activity.ShowSelected();
				});
			}
		}

		/// <summary>
		/// 選択中のメイン書類の追加書類。枠ごとに1つ選ぶ（行は枠の順に並べる）
		/// </summary>
		private class RecyclerAdapterOther : RecyclerView.Adapter
		{
			private D010Activity _activity;
			private List<int> _slots = new List<int>();
			private List<D010ViewModel.ShootingDocument.OtherDocument> _documents = new List<D010ViewModel.ShootingDocument.OtherDocument>();

			public RecyclerAdapterOther(D010Activity activity, D010ViewModel.ShootingDocument main)
			{
				_activity = activity;
				// OtherDocumentList is a list of slots, each a list of documents, and the loop
				// flattens it into rows while recording each row's slot. For slots [[A,B],[C]] the
				// rows are A, B, C with slots 0, 0, 1.
				for (int slot = 0; main != null && slot < main.OtherDocumentList.Count; slot++)
				{
					foreach (var document in main.OtherDocumentList[slot])
					{
						_slots.Add(slot);
						_documents.Add(document);
					}
				}
			}

			public override int ItemCount { get => _documents.Count; }

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var document = _documents[position];
				var view = holder as ViewHolder;
				// 枠の見出しは枠の最初の行だけ
				view._TextViewSlot.Text = string.Format("追加書類{0}", _slots[position] + 1);
				// With slots 0, 0, 1, "追加書類1" shows on row 0 and "追加書類2" on row 2, and row 1 hides
				// its heading.
				view._TextViewSlot.Visibility = position == 0 || _slots[position - 1] != _slots[position] ? ViewStates.Visible : ViewStates.Gone;
				view._RadioButton.Text = document.Name;
				// Skip(1) leaves out the main document, so a row is checked when its Id is among
				// the additional choices.
				view._RadioButton.Checked = _activity._vm.SelectDocument.Skip(1).Any(m => m.Id == document.Id);
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_D010_other, parent, false), Resource.Id.RadioButtonOther, position =>
				{
					if (!_activity._IsRunning)
					{
						return;
					}
					var document = _documents[position];
					// false marks an additional choice, and setting the adapter again redraws the
					// rows from the view model's new state.
					_activity._vm.InputValue(document.Id, new D010ViewModel.SelectData(false, document.Id, document.DocumentType));
					((RecyclerView)parent).SetAdapter(this);
				});
			}
		}
	}
}
