/*
 * Shows the completion screen after sending: a description, an optional receipt number, a
 * question-and-answer list, call-centre details and a button back to A010. All of its text comes
 * from a J010ViewModel built in OnCreate, and the nested adapter reads its rows from that view
 * model. The back command restarts A010, the button navigates there and finishes this screen, and
 * NextPageReady also goes there. PageError goes there only for an acknowledged session timeout.
 */
using System;
using Android.App;
using Android.Content;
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
	/// J010 の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "J010Activity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class J010Activity : BaseActivity, ViewControllerInterface
	{
		private J010ViewModel _vm;

		protected override void CommandBack()
		{
			// 送信済みなので、戻るとトップ（A010）へ
			if (_vm.CanGoBack())
			{
				var popMainMenu = new Intent(this, typeof(A010Activity));
				popMainMenu.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
				StartActivity(popMainMenu);
			}
		}

		public override void OnUserInteraction()
		{
			SetSession(GetType().Name);
		}

		public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
		{
			// Posted to the UI thread, so the view model may report from any thread.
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
			NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
		}

		public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
		{
			DismissProgress();
			// The alert is shown first. Data is cleared and A010 opened only when the alert
			// returns true and the error is a session timeout.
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
			mFirebaseAnalytics.SetCurrentScreen(this, "J010", null);
			// With _IsWinDeth set, nothing below runs: there is no layout and no view model.
			if (_IsWinDeth)
			{
				return;
			}

			SetContentView(Resource.Layout.Activity_J010);

			_vm = new J010ViewModel(this);

			FindViewById<TextView>(Resource.Id.pageTitle).Text = "お申込み受付完了";

			// パンくずリスト（完了のステップ）
			SetBreadCramb(4);

			// コピーライト
			SetCopyright(_vm.Copyright);

			FindViewById<TextView>(Resource.Id.TextViewDescription).Text = _vm.Description;

			// 受付番号
			if (_vm.NumberIsVisible)
			{
				FindViewById<TextView>(Resource.Id.TextViewReceiptTitle).Text = "受付番号：";
				FindViewById<TextView>(Resource.Id.TextViewReceiptNumber).Text = _vm.ReceiptNumber;
			}
			else
			{
				// Gone rather than Invisible, so the receipt block takes up no space when there is
				// no number to show.
				FindViewById(Resource.Id.LayoutReceipt).Visibility = ViewStates.Gone;
			}

			// よくあるご質問
			FindViewById<TextView>(Resource.Id.TextViewQATitle).Text = _vm.QATitle;
			FindViewById<TextView>(Resource.Id.TextViewQABody).Text = _vm.QABody;
			var rc = FindViewById<RecyclerView>(Resource.Id.RecyclerView);
			rc.SetLayoutManager(new LinearLayoutManager(this));
			rc.SetAdapter(new RecyclerAdapter(this));

			// コールセンター
			FindViewById<TextView>(Resource.Id.TextViewCallCenterName).Text = _vm.CallCenterName;
			var tel = FindViewById<TextView>(Resource.Id.TextViewTel);
			tel.Text = _vm.Tel;
			// 電話番号を押すとダイヤル画面（発信はしない）
			var call_phone = "tel:" + _vm.Tel;
			tel.Click += (s, e) =>
			{
				var uri = global::Android.Net.Uri.Parse(call_phone);
				var intent = new Intent(Intent.ActionDial, uri);
				StartActivity(intent);
			};
			// Each line joins a day label and its hours with a single space.
			FindViewById<TextView>(Resource.Id.TextViewTime1).Text = _vm.DayOfTheWeek1 + " " + _vm.Time1;
			FindViewById<TextView>(Resource.Id.TextViewTime2).Text = _vm.DayOfTheWeek2 + " " + _vm.Time2;

			// トップに戻るボタン
			var button = FindViewById<Button>(Resource.Id.ButtonNext);
			button.Text = "トップに戻る";
			// TopButtonDisp hides the button completely, while CommitCanExecute only greys it out.
			button.Visibility = _vm.TopButtonDisp ? ViewStates.Visible : ViewStates.Gone;
			button.Enabled = _vm.CommitCanExecute;
			button.Click += (s, e) =>
			{
				if (!_IsRunning)
				{
					return;
				}
				// Unlike the confirmation screen, nothing is shown or awaited when PushNextButton
				// returns false. Finish removes this screen from the back stack after navigating.
				if (_vm.PushNextButton())
				{
					NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
					Finish();
				}
			};

			_vm.CheckCanExecute();
		}

		/// <summary>
		/// よくあるご質問（質問と回答）の一覧
		/// </summary>
		private class RecyclerAdapter : RecyclerView.Adapter
		{
			private J010Activity _activity;

			public RecyclerAdapter(J010Activity activity)
			{
				_activity = activity;
			}

			public override int ItemCount { get => _activity._vm.QAItemList.Count; }

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var item = _activity._vm.QAItemList[position];
				var view = holder as ViewHolder;
				view._TextViewQuestion.Text = item.Title;
				// All answers go into one text block, one per line: two answers give two lines,
				// and an empty list gives an empty string.
				view._TextViewAnswer.Text = string.Join("\n", item.AnswerList);
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_J010, parent, false));
			}

			private class ViewHolder : RecyclerView.ViewHolder
			{
				public TextView _TextViewQuestion;
				public TextView _TextViewAnswer;

				public ViewHolder(View itemView) : base(itemView)
				{
					_TextViewQuestion = itemView.FindViewById<TextView>(Resource.Id.TextViewQuestion);
					_TextViewAnswer = itemView.FindViewById<TextView>(Resource.Id.TextViewAnswer);
				}
			}
		}
	}
}
