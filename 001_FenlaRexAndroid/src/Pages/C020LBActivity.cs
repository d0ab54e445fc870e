/*
 * Second consent screen: one block of text and radio choices from C020LBViewModel, drawn with
 * C010LBActivity's radio adapter. The next button moves on to EKYC, with an AppsFlyer event, when
 * PushNextButton returns true. Otherwise the view model reports the problem through PageError. A
 * session-timeout error that the user confirms clears saved data and opens A010.
 */
using System;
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
	/// C020_LB の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "C020LBActivity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class C020LBActivity : BaseActivity, ViewControllerInterface
	{
		private C020LBViewModel _vm;

		// 戻るは C010_LB へ
		protected override void CommandBack()
		{
			// Back goes to the base class's handling only when the view model allows it.
			if (_vm.CanGoBack())
			{
				base.CommandBack();
			}
		}

		public override void OnUserInteraction()
		{
			SetSession(GetType().Name);
		}

		// 次へボタンは常に押せる。未選択は PushNextButton がエラーで知らせる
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

		// C020LBViewModel raises none: the next button's handler goes on to EKYC
		public void NextPageReady(object sender, EventArgs args)
		{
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

		protected override void OnCreate(Bundle savedInstanceState)
		{
			SetSession(GetType().Name);
			base.OnCreate(savedInstanceState);

			mFirebaseAnalytics.SetCurrentScreen(this, "C020", null);

			// When _IsWinDeth is true after base.OnCreate, nothing below is built.
			if (_IsWinDeth)
			{
				return;
			}

			SetContentView(Resource.Layout.activity_c020_lb);

			_vm = new C020LBViewModel(this);
			// ラジオの状態をクライアントデータから読む
			_vm.CheckCanExecute();

			FindViewById<TextView>(Resource.Id.TextViewTitle).Text = _vm.DescriptionHeader;
			SetBreadCramb(1);
			SetCopyright(_vm.Copyright);

			FindViewById<TextView>(Resource.Id.TextViewDescription).Text = _vm.Description1;
			FindViewById<TextView>(Resource.Id.text_block_header).Text = _vm.Block.Header;
			var content = FindViewById<TextView>(Resource.Id.text_block_content);
			// Both a null and an empty content list hide the view.
			if (_vm.Block.ContentList == null || _vm.Block.ContentList.Length == 0)
			{
				content.Visibility = ViewStates.Gone;
			}
			else
			{
				// Lines get a "・" bullet and are joined by line breaks, so {"A","B"} shows
				// "・A\n・B".
				content.Text = string.Join("\n", _vm.Block.ContentList.Select(c => "・" + c));
			}

			var radio = FindViewById<RecyclerView>(Resource.Id.recycler_radio);
			radio.SetLayoutManager(new LinearLayoutManager(this));
			// The sub text is always null, so SetText hides each row's sub text view.
			radio.SetAdapter(new C010LBActivity.RecyclerAdapterRadio(this, _vm, _vm.Radios, _vm.Block.RadioList.Select(r => (r.Id, r.Title, (string)null)).ToList()));

			var button = FindViewById<Button>(Resource.Id.ButtonNext);
			button.Text = _vm.NextButton;
			button.Click += (s, e) =>
			{
				// Taps are ignored while _IsRunning is false.
				if (!_IsRunning)
				{
					return;
				}
				// 未選択のときは PageError（ERR015）が来る
				if (_vm.PushNextButton())
				{
					AppsflyerTrackEvent("C020");
					NativeUtility.NavigateTo(this, "EKYC", NativeUtility.DIRECTION.FORWARD);
				}
			};
		}
	}
}
