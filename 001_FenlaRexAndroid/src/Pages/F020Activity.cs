/*
 * Confirmation screen that shows the entered data in three fixed blocks. Each block is a one-row
 * RecyclerView whose row holds a title, an edit button and a nested list of title/value pairs. The
 * Next button opens a confirm dialog, and its commit button calls ViewModel.PushNextButton. The
 * view model answers through the ViewControllerInterface callbacks: NextPageReady moves on to
 * G010, and PageError shows an alert that, on session timeout, clears saved data and returns to
 * A010. The edit button stores which input to focus and goes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget;
using Firebase.Analytics;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;

namespace FenlaRex.Android.Pages
{
    [Activity(Label = "F020Activity", Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait, Exported = false)]
    public class F020Activity : BaseActivity, ViewControllerInterface
    {
        /// <summary>
        /// Created in OnCreate before any adapter, because each adapter constructor reads BlockList
        /// from it.
        /// </summary>
        F020ViewModel ViewModel;

        /// <summary>
        /// Set at construction, before OnCreate runs. Supplies the confirm dialog's message and its
        /// two button labels.
        /// </summary>
        FenlaRex.PCL.Messages.MessageData popupMessage = ApplicationInformation.instance().GetMessage("MSG899");
        /// <summary>
        /// True only while PageError's alert is awaited. The commit handler checks it so progress
        /// is not shown over that alert.
        /// </summary>
        bool isDialogShowing;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // ページ遷移のタイミングで発生
            mFirebaseAnalytics.SetCurrentScreen(this, "F020", null);

            // アプリ起動判断のための終了時の値を取得 異常終了した場合は再起動を促す。
            if (_IsWinDeth)
            {
                // Stops before the layout, view model or handlers are set up, so ViewModel stays
                // null on this path.
                return;
            }

            // OnUserInteraction repeats this call on every user interaction.
            SetSession(GetType().Name);

            SetContentView(Resource.Layout.F020);

            ViewModel = new F020ViewModel(this);

            FindViewById<TextView>(Resource.Id.footer_title).Text = "ご入力内容確認";

            FindViewById<ImageButton>(Resource.Id.more).Visibility = ViewStates.Gone;
            SetBreadCramb(3);
            SetCopyright(ViewModel.Copyright);

            FindViewById<TextView>(Resource.Id.desctiption).Text = ViewModel.Description;

            // Blocks 0, 1 and 2 each get their own RecyclerView and adapter. The adapter
            // constructor indexes BlockList with these numbers, so the list needs at least three
            // entries.
            var recyclerViewBlock0 = FindViewById<RecyclerView>(Resource.Id.recyclerView0);
            recyclerViewBlock0.SetLayoutManager(new LinearLayoutManager(this));
            var adapter0 = new RecyclerAdapter(this, 0);
            recyclerViewBlock0.SetAdapter(adapter0);

            var recyclerViewBlock1 = FindViewById<RecyclerView>(Resource.Id.recyclerView1);
            recyclerViewBlock1.SetLayoutManager(new LinearLayoutManager(this));
            var adapter1 = new RecyclerAdapter(this, 1);
            recyclerViewBlock1.SetAdapter(adapter1);

            var recyclerViewBlock2 = FindViewById<RecyclerView>(Resource.Id.recyclerView2);
            recyclerViewBlock2.SetLayoutManager(new LinearLayoutManager(this));
            var adapter2 = new RecyclerAdapter(this, 2);
            recyclerViewBlock2.SetAdapter(adapter2);

            var layout = FindViewById<ViewGroup>(Resource.Id.layout);
            SetBarColor(layout, Resource.Id.footer);

            var nextButton = FindViewById<Button>(Resource.Id.next_button);
            nextButton.Text = ViewModel.NextButton;

            // Each tap inflates a new dialog view, so the click handlers below attach to new
            // buttons and do not pile up.
            nextButton.Click += (s, e) =>
            {
                var view = LayoutInflater.Inflate(Resource.Layout.alert_message_to_confirm_application, null);
                var alertDialog = new AlertDialog.Builder(this);

                var messageTextView = view.FindViewById<TextView>(Resource.Id.message);
                var commitButton = view.FindViewById<Button>(Resource.Id.commit);
                var clearButton = view.FindViewById<Button>(Resource.Id.clear);

                var metrics = Resources.DisplayMetrics;
                var dialogWidth = metrics.WidthPixels;
                var dialogHeight = metrics.HeightPixels;

                messageTextView.Text = popupMessage.Message;
                // The message area is half the screen height; for example, 2000 px gives 1000 px.
                messageTextView.SetHeight((Convert.ToInt32(dialogHeight * 0.5)));

                alertDialog.SetView(view);
                // Reports screen F030 when the confirm dialog opens, before it is shown.
                mFirebaseAnalytics.SetCurrentScreen(this, "F030", null);
                var dialog = alertDialog.Create();

                // ########## 続行ボタン押下時 ########## //
                commitButton.Text = popupMessage.okButton;
                commitButton.Click += (a, b) =>
                {
                    dialog.Dismiss();

                    // Progress is shown only when PushNextButton returns false and no PageError
                    // alert is open. PageError sets isDialogShowing before it awaits, so an error
                    // raised during the call suppresses the spinner.
                    if (!ViewModel.PushNextButton() && !isDialogShowing)
                    {
                        ShowProgress();
                    }
                };
                // ########## 続行ボタン押下時 END ########## //

                // ########## 取消ボタン押下時 ########## //
                clearButton.Text = popupMessage.cancelButton;
                clearButton.Click += (a, b) =>
                {
                    // Cancel only closes the dialog; the view model is not called.
                    dialog.Dismiss();
                };
                // ########## 取消ボタン押下時 END ########## //

                dialog.Show();
            };

            // The analytics instance is assigned at the end of OnCreate; the click handlers above
            // use it when they run later.
            mFirebaseAnalytics = FirebaseAnalytics.GetInstance(this);

        }

        public override void OnUserInteraction()
        {
            SetSession(GetType().Name);
        }

        /// <summary>
        /// Posted to the UI thread so the view model can raise it from any thread. It only enables
        /// or disables the Next button.
        /// </summary>
        public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
        {
            NativeUtility.LogVerbose("CanNext");
            RunOnUiThread(() =>
            {
                var nextButton = FindViewById<Button>(Resource.Id.next_button);
                nextButton.Enabled = args.CanNext;
            });

        }

        public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
        {
            NativeUtility.LogVerbose("ChangeValue");
            // ChangeValue and ValidateError only log and show a fixed toast; no screen state
            // changes.
            NativeUtility.ShowToast(this, "INVALID ChangeValue");
        }

        public void NextPageReady(object sender, EventArgs args)
        {
            NativeUtility.LogVerbose("NextPageReady");
            // Clears the waiting flag and hides progress before moving forward to G010.
            _WaitingEvent = false;
            // args may be null; the ?. operator then logs an empty key.
            NativeUtility.LogVerbose($"NextPageReady Key={args?.ToString()}");

            DismissProgress();
            NativeUtility.NavigateTo(this, "G010", NativeUtility.DIRECTION.FORWARD);
        }

        /// <summary>
        /// async void: everything before the await runs at once on the caller's thread.
        /// </summary>
        public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
        {
            _WaitingEvent = false;
            DismissProgress();

            var layout = FindViewById<NestedScrollView>(Resource.Id.layout);
            // Scrolls to the top before the alert is shown.
            layout.ScrollTo(0, 0);

            isDialogShowing = true;
            var result = await NativeUtility.ShowAlert(this, args.Message, "");
            isDialogShowing = false;

            // Leaves the screen only when the user confirms the alert and the error is a session
            // timeout.
            if (result && args.SessionTimeout)
            {
                ApplicationInformation.instance().ClearClientSaveData();
                NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
            }
        }

        public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
        {
            NativeUtility.LogVerbose("ValidateError");
            NativeUtility.ShowToast(this, "INVALID ValidateError");
        }

        public void EventDidHappen(string eventName, object args)
        {
            // ユーザの指定したクリックボタン毎の情報取得
            if ("conform_input".Equals(eventName, StringComparison.Ordinal) || "apply".Equals(eventName, StringComparison.Ordinal))
            {
                // Only these two event names are logged; all others are ignored.
                mFirebaseAnalytics.LogEvent(eventName, null);
            }
        }
        #region RecyclerAdapter
        /// <summary>
        /// Adapter for one block. It always has exactly one row, holding the block title, the edit
        /// button and the nested input list.
        /// </summary>
        private class RecyclerAdapter : RecyclerView.Adapter
        {

            private F020Activity _activity;
            private F020ViewModel.Block _block;
            private int _index;

            public RecyclerAdapter(F020Activity a, int index)
            {
                _activity = a;
                _index = index;
                // The block is fetched once here; every later bind uses this same reference.
                _block = _activity.ViewModel.BlockList[_index];
            }

            public override int ItemCount { get { return 1; } }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var vh = holder as ViewHolder;
                var blockList = _activity.ViewModel.BlockList;

                var recyclerView = vh.RecyclerViewInputs;

                // Position is always 0 because ItemCount is 1, so this passes whenever BlockList
                // has any entry.
                if (blockList.Count > position)
                {
                    vh.Title.Text = _block.Title;

                    // 修正ボタン
                    vh.ButtonEdit.Text = "修正";
                    // The handler of an earlier bind is removed first, so one tap runs it once.
                    vh.ButtonEdit.Click -= vh.EditClick;
                    vh.EditClick = (s, e) =>
                    {
                        // 修正したいページ内でフォーカスするコントロールを指定しておく
                        // Stores the block's first input ID so the entry form can focus it after
                        // going back. A block with no inputs stores none, as the list below
                        // handles that case.
                        ApplicationInformation.instance().SetAppMetaData("_meta_f020_id_that_should_be_focused", _block.InputItemsList?.FirstOrDefault()?.Id);
                        _activity.CommandBack();
                    };
                    vh.ButtonEdit.Click += vh.EditClick;

                    if (_block.InputItemsList != null && _block.InputItemsList.Count > 0)
                    {
                        recyclerView.SetLayoutManager(new LinearLayoutManager(_activity));
                        recyclerView.AddItemDecoration(new DividerItemDecoration(_activity));
                        // The nested list gets its own adapter over this block's input items.
                        var items = new RecyclerAdapterInputList(_activity, _block.InputItemsList);
                        recyclerView.SetAdapter(items);
                    }
                    else
                    {
                        // A null or empty item list hides the nested list.
                        recyclerView.Visibility = ViewStates.Gone;
                    }
                }
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.confirm_input_block, parent, false));
            }

            #region ViewHolderBlockList
            /// <summary>
            /// Holds the current edit handler so the next bind can detach it before attaching a new
            /// one.
            /// </summary>
            private class ViewHolder : RecyclerView.ViewHolder
            {
                public TextView Title;
                public TextView ButtonEdit;
                public EventHandler EditClick;
                public RecyclerView RecyclerViewInputs;

                public ViewHolder(View itemView) : base(itemView)
                {
                    Title = itemView.FindViewById<TextView>(Resource.Id.title);
                    ButtonEdit = itemView.FindViewById<Button>(Resource.Id.edit);
                    RecyclerViewInputs = itemView.FindViewById<RecyclerView>(Resource.Id.recyclerViewInput);
                }
            }
            #endregion
        }
        #endregion

        #region RecyclerAdapterInputList
        /// <summary>
        /// Lists a block's input items, one row each, showing the item's Title and Data.
        /// </summary>
        private class RecyclerAdapterInputList : RecyclerView.Adapter
        {

            private F020Activity _activity;
            private List<F020ViewModel.InputItem> _inputItems;

            public RecyclerAdapterInputList(F020Activity a, List<F020ViewModel.InputItem> items)
            {
                _activity = a;
                _inputItems = items;
            }

            public override int ItemCount { get { return _inputItems.Count; } }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var vh = holder as ViewHolder;
                var inputItem = _inputItems[position];

                // A null item leaves the row's texts as they were.
                if (inputItem != null)
                {
                    vh._Title.Text = inputItem.Title;
                    vh._Value.Text = inputItem.Data;
                }
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.confirm_input_item, parent, false));
            }

            #region ViewHolderInputList
            private class ViewHolder : RecyclerView.ViewHolder
            {
                public TextView _Title;
                public TextView _Value;

                public ViewHolder(View itemView) : base(itemView)
                {
                    _Title = itemView.FindViewById<TextView>(Resource.Id.title);
                    _Value = itemView.FindViewById<TextView>(Resource.Id.value);
                }
            }
            #endregion
        }
        #endregion
    }
}
