/*
 * Shows the introductory B010 page. OnCreate builds a B010ViewModel_old bound to this activity and
 * fills the page from it: the title, three bullet descriptions, optional note images, note texts
 * with one highlighted phrase, and phone numbers. It also wires a dial action and a button that
 * returns to A010. The view model's callbacks update the button, move on to C010 or show errors,
 * and clear the shared _WaitingEvent flag that the button click checks. Back navigation happens
 * only when the view model's CanGoBack agrees, and each user interaction restarts the session
 * timer under this class name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Android.OS;
using FenlaRex.PCL;

using FenlaRex.Android.Utility;

namespace FenlaRex.Android.Pages
{
	[Activity(Label = "B010Activity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, WindowSoftInputMode = SoftInput.AdjustPan
		, Exported = false
	)]
	public class B010Activity : BaseActivity, ViewControllerInterface
	{
		private B010ViewModel_old _vm;
		private FenlaRex.PCL.BaseViewModel.ErrorEventArgs _SavedErrorArgs;
		
		protected override void CommandBack()
		{
			// Back does nothing unless the view model allows it; otherwise the base closes the
			// activity.
			if (_vm.CanGoBack())
			{
				base.CommandBack();
			}
		}

		public void CanNext(object sender, FenlaRex.PCL.BaseViewModel.CanNextEventArgs args)
		{
			// The event may be raised off the UI thread, so the view change is posted to it.
			RunOnUiThread(delegate
			{
				FindViewById<Button>(Resource.Id.next_button).Enabled = args.CanNext;
			});
		}

		public void ChangeValue(object sender, FenlaRex.PCL.BaseViewModel.ChangeValueEventArgs args)
		{



		}
		
		public override void OnUserInteraction()
		{
			this.SetSession(this.GetType().Name);
		}

		public void NextPageReady(object sender, EventArgs args)
		{
			// Clearing the flag lets the button's click handler act again.
			_WaitingEvent = false;
			DismissProgress();

			NativeUtility.NavigateTo(this, "C010", NativeUtility.DIRECTION.FORWARD);

		}

		public async void PageError(object sender, FenlaRex.PCL.BaseViewModel.PageErrorEventArgs args)
		{
			_WaitingEvent = false;
			DismissProgress();

			var isRes = await NativeUtility.ShowAlert(this, args.Message, "");
			// The saved data is cleared and A010 opened only when the alert returns true and the
			// error is a session timeout; any other error just leaves the page open.
			if (isRes && args.SessionTimeout)
            {
				ApplicationInformation.instance().ClearClientSaveData();
				NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
			}
		}

		public void ValidateError(object sender, FenlaRex.PCL.BaseViewModel.ErrorEventArgs args)
		{
			_SavedErrorArgs = args;

			foreach (KeyValuePair<string, string> pair in args.ErrorDic)
			{
			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// The session timer starts under "B010Activity" before the base setup runs.
			this.SetSession(this.GetType().Name);

			base.OnCreate(savedInstanceState);
			mFirebaseAnalytics.SetCurrentScreen(this, "B010", null);
			// The base sets this flag when no settings are loaded; the layout is skipped because
			// OnResume then redirects to A000.
			if (_IsWinDeth)
			{
				return;
			}
			SetContentView(Resource.Layout.B010);

			// The view model receives this activity as its view controller, which is the object
			// that exposes the handlers above.
			_vm = new FenlaRex.PCL.B010ViewModel_old(this);

			FindViewById<TextView>(Resource.Id.pageTitle).Text = "はじめに";


			// Navigation strip
			this.SetBreadCramb(0);

			// Copyright
			this.SetCopyright(_vm.Copyright);

			FindViewById<TextView>(Resource.Id.title).Text = _vm.TitleLabel;

			// The label must hold at least three '・' marks, and text before the first one is
			// dropped; "intro・A・B・C" gives ["intro","A","B","C"], so desc1..desc3 show A, B and C.
			string[] desc_array = _vm.DescriptionLabel.Split(new char[] { '・' });
			FindViewById<TextView>(Resource.Id.disc1).Text = "・";
			FindViewById<TextView>(Resource.Id.disc2).Text = "・";
			FindViewById<TextView>(Resource.Id.disc3).Text = "・";
			FindViewById<TextView>(Resource.Id.desc1).Text = desc_array[1].Substring(0);
			FindViewById<TextView>(Resource.Id.desc2).Text = desc_array[2].Substring(0);
			FindViewById<TextView>(Resource.Id.desc3).Text = desc_array[3].Substring(0);

			// An image name from the view model is looked up as a drawable in this package; a null
			// or empty name hides that image view.
			if (_vm.DescriptionImage != null && _vm.DescriptionImage.Count() > 0)
            {
				var desc_image = FindViewById<ImageView>(Resource.Id.note_disc1);
				var res_id = Resources.GetIdentifier(_vm.DescriptionImage, "drawable", PackageName);
				desc_image.SetImageDrawable(getDrawableResource(res_id));
			}
			else
            {
				FindViewById<ImageView>(Resource.Id.note_disc1).Visibility = ViewStates.Gone;
			}

			if (_vm.DescriptionImage2 != null && _vm.DescriptionImage2.Count() > 0)
			{
				var desc_image = FindViewById<ImageView>(Resource.Id.note_disc2);
				var res_id = Resources.GetIdentifier(_vm.DescriptionImage2, "drawable", PackageName);
				desc_image.SetImageDrawable(getDrawableResource(res_id));
			}
			else
			{
				FindViewById<ImageView>(Resource.Id.note_disc2).Visibility = ViewStates.Gone;
			}

			if (_vm.DescriptionImage3 != null && _vm.DescriptionImage3.Count() > 0)
			{
				var desc_image = FindViewById<ImageView>(Resource.Id.note_disc3);
				var res_id = Resources.GetIdentifier(_vm.DescriptionImage3, "drawable", PackageName);
				desc_image.SetImageDrawable(getDrawableResource(res_id));
			}
			else
			{
				FindViewById<ImageView>(Resource.Id.note_disc3).Visibility = ViewStates.Gone;
			}

			FindViewById<TextView>(Resource.Id.note_desc1).Text = _vm.DescriptionTxt;
			FindViewById<TextView>(Resource.Id.note_desc2).Text = _vm.DescriptionTxt2;
			FindViewById<TextView>(Resource.Id.note_desc3).Text = _vm.DescriptionTxt3;
			FindViewById<TextView>(Resource.Id.note_desc4).Text = _vm.DescriptionTxt4;
			FindViewById<TextView>(Resource.Id.note_desc5).Text = _vm.DescriptionTxt5;

			// The first character of DescriptionTxt7 goes in its own view and the rest in a
			// second, so the text needs at least one character.
			FindViewById<TextView>(Resource.Id.note_desc7).Text = _vm.DescriptionTxt7.Substring(0, 1);
			FindViewById<TextView>(Resource.Id.note_desc7_2).Text = _vm.DescriptionTxt7.Substring(1);

			var dtxt_color = FindViewById<TextView>(Resource.Id.note_desc_num_color);
			var dtxt_mark = FindViewById<TextView>(Resource.Id.note_desc_num);
            //set description6
            SpannableString txt_mark_first = new SpannableString(_vm.DescriptionTxt6.Substring(1));

			// The span is set on DescriptionTxt6 without its first character, so every index
			// shifts down by one; if the marker starts at 5 in the full text, the span covers 4 to
			// 4 plus the marker length in the substring. The marker must appear after the first
			// character.
			int txt_idx = _vm.DescriptionTxt6.IndexOf("24時間以内") - 1;
			int txt_idx_end = txt_idx + "24時間以内".Length;
			txt_mark_first.SetSpan(new ForegroundColorSpan(FenlaRex.Android.Utility.Colors.AttentionColor), txt_idx, txt_idx_end, SpanTypes.ExclusiveExclusive);

			// The first character goes to its own view, and the highlighted remainder to the next
			// view.
			dtxt_color.Text = _vm.DescriptionTxt6.Substring(0, 1);
			dtxt_mark.SetText(txt_mark_first, TextView.BufferType.Spannable);


			FindViewById<TextView>(Resource.Id.phoneNumTxt).Text = _vm.PhoneTxt;
			FindViewById<TextView>(Resource.Id.phoneNumTxt2).Text = _vm.PhoneTxt2;


			var button_number = FindViewById<TextView>(Resource.Id.phoneNumTxt2);
			// The dial URI is built once, from the text shown at this point.
			var call_phone = "tel:" + button_number.Text;
			button_number.Click += (sender, e) =>
			{
				var uri = global::Android.Net.Uri.Parse(call_phone);
				// ActionDial opens the dialer with the number filled in, without placing the call.
				var intent = new Intent(Intent.ActionDial, uri);
				this.StartActivity(intent);
			};


			var bar_layout = FindViewById<ViewGroup>(Resource.Id.btn_bar);

			// These calls recolor every view with the given id anywhere under btn_bar.
			SetBarColor(bar_layout, Resource.Id.button_bar_color);
			SetSpaceColor(bar_layout, Resource.Id.Space3);


			// BTN Setting

			var next_btn = FindViewById<Button>(Resource.Id.next_button);


			next_btn.Text = "トップに戻る";

			next_btn.Enabled = _vm.CommitCanExecute;
			next_btn.Click += (s, e) =>
			{
				// _IsRunning is true only between OnResume and OnPause, so taps while paused are
				// ignored.
				if (!_IsRunning)
				{
					return;
				}

				if (_WaitingEvent)
					return;
				// Saved client data is cleared before returning to A010, and this page is closed
				// so it is not left on the back stack.
				ApplicationInformation.instance().ClearClientSaveData();
				NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);

				this.Finish();
			};

			// This runs after the button and its handler are set up, so the button is ready for
			// any state the view model reports.
			_vm.CheckCanExecute();


		}


		/// <summary>
		/// API 21 and above use Context.GetDrawable. Older versions use the Resources overload. Id
		/// 0 from a failed GetIdentifier lookup is not handled here.
		/// </summary>
		public global::Android.Graphics.Drawables.Drawable getDrawableResource(int id)
		{
			if ((int)global::Android.OS.Build.VERSION.SdkInt >= 21)
			{
				return GetDrawable(id);
			}
			return Resources.GetDrawable(id);
		}
		public void EventDidHappen(string eventName, object args)
		{
		}



	}
}
