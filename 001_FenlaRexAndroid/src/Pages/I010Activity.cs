/*
 * Shows the entered items as a read-only list for the user to confirm, and sends them when the
 * button is pressed. OnCreate builds everything from an I010ViewModel, and the nested adapter
 * reads that view model directly for its rows. A press either goes straight to J010 or sets
 * _WaitingEvent and shows progress. The view model then answers through NextPageReady, which moves
 * on to J010, or through PageError, and both clear the flag.
 */
using System;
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
	/// I010 の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "I010Activity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class I010Activity : BaseActivity, ViewControllerInterface
	{
		private I010ViewModel _vm;

		protected override void CommandBack()
		{
			// Back is ignored unless the view model allows it, because base.CommandBack runs only
			// in that case.
			if (_vm.CanGoBack())
			{
				base.CommandBack();
			}
		}

		public override void OnUserInteraction()
		{
			// Runs on every touch or key the activity receives and refreshes the session under
			// this class's name.
			SetSession(GetType().Name);
		}

		public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
		{
			// Moves the work to the UI thread, so the view model may raise this from a background
			// thread.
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
			_WaitingEvent = false;
			DismissProgress();
			// 送信済みなので完了画面へ
			NativeUtility.NavigateTo(this, "J010", NativeUtility.DIRECTION.FORWARD);
		}

		public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
		{
			_WaitingEvent = false;
			DismissProgress();
			// The alert is always shown first, because && evaluates left to right. Saved client
			// data is cleared and A010 opened only when the alert returns true and the error is a
			// session timeout.
			if (await NativeUtility.ShowAlert(this, args.Message) && args.SessionTimeout)
			{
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
			mFirebaseAnalytics.SetCurrentScreen(this, "I010", null);
			// When the base flag _IsWinDeth is set, the screen stops here with no layout and no
			// view model.
			if (_IsWinDeth)
			{
				return;
			}

			SetContentView(Resource.Layout.Activity_I010);

			_vm = new I010ViewModel(this);

			FindViewById<TextView>(Resource.Id.pageTitle).Text = "入力内容の確認";

			// パンくずリスト（入力のステップ）
			SetBreadCramb(3);

			// コピーライト
			SetCopyright(_vm.Copyright);

			// 説明文
			FindViewById<TextView>(Resource.Id.TextViewDescription).Text = _vm.Description;

			// 入力内容の一覧
			var rc = FindViewById<RecyclerView>(Resource.Id.RecyclerView);
			rc.SetLayoutManager(new LinearLayoutManager(this));
			// The adapter reads _vm on every call, so it must be attached after _vm is assigned
			// above.
			rc.SetAdapter(new RecyclerAdapter(this));

			// 送信ボタン
			var button = FindViewById<Button>(Resource.Id.ButtonNext);
			button.Text = "送信する";
			button.Enabled = _vm.CommitCanExecute;
			button.Click += (s, e) =>
			{
				// Taps are ignored while the activity isn't running or while a send is in flight,
				// so one send can't start twice. Only NextPageReady or PageError clear
				// _WaitingEvent.
				if (!_IsRunning)
				{
					return;
				}
				if (_WaitingEvent)
				{
					return;
				}
				// 送信の結果は NextPageReady か PageError で届く
				if (_vm.PushNextButton())
				{
					NativeUtility.NavigateTo(this, "J010", NativeUtility.DIRECTION.FORWARD);
				}
				else
				{
					_WaitingEvent = true;
					ShowProgress();
				}
			};

			_vm.CheckCanExecute();
		}

		/// <summary>
		/// 入力内容（項目名と値）の一覧
		/// </summary>
		private class RecyclerAdapter : RecyclerView.Adapter
		{
			private I010Activity _activity;

			public RecyclerAdapter(I010Activity activity)
			{
				_activity = activity;
			}

			public override int ItemCount { get => _activity._vm.InputItemList.Count; }

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var item = _activity._vm.InputItemList[position];
				var view = holder as ViewHolder;
				view._TextViewTitle.Text = item.Title;
				view._TextViewData.Text = item.Data;
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_I010, parent, false));
			}

			private class ViewHolder : RecyclerView.ViewHolder
			{
				public TextView _TextViewTitle;
				public TextView _TextViewData;

				public ViewHolder(View itemView) : base(itemView)
				{
					_TextViewTitle = itemView.FindViewById<TextView>(Resource.Id.TextViewTitle);
					_TextViewData = itemView.FindViewById<TextView>(Resource.Id.TextViewData);
				}
			}
		}
	}
}
