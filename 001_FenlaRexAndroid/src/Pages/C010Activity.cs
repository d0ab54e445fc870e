/*
 * Runs the confirmation screen that lists agreement items, each with link buttons and a consent
 * checkbox, and moves on to D010 once the view model allows it. OnCreate builds the view model,
 * fills the header and description, and attaches a RecyclerView whose adapter reads
 * AgreementCheckList from that view model. Checkbox changes go to the view model through
 * InputValue, and its CanNext event turns the Next button on or off. A Next tap either navigates
 * at once or shows a progress dialog; NextPageReady and PageError later close it and route to D010
 * or, on session timeout, to A010.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.Util;
using FenlaRex.Android.Views;

namespace FenlaRex.Android.Pages
{
    /// <summary>
    /// Exported = false means only this app can start the activity, and the screen is locked to
    /// portrait.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, Label = "C010Activity", Exported = false)]
    public class C010Activity : BaseActivity, ViewControllerInterface
    {
        /// <summary>
        /// Assigned in OnCreate before the adapter is attached; both adapters read lists and check
        /// state through this field on every call.
        /// </summary>
        private C010ViewModel _vm;

        // 前ページへ Bootボタン禁止
        protected override void CommandBack()
        {
            // The base back handling runs only when the view model agrees, so the view model can
            // block leaving the screen.
            if (_vm.CanGoBack())
            {
                base.CommandBack();
            }
        }

        public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
        {
            RunOnUiThread(() =>
            {
                // Views may only be touched on the UI thread, and this handler may be raised from
                // elsewhere, so the enable flag is posted there.
                FindViewById<Button>(Resource.Id.ButtonNext).Enabled = args.CanNext;
            });
        }
        public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
        {
        }

        public void NextPageReady(object sender, EventArgs args)
        {
            // Closes the progress dialog that the Next tap showed when PushNextButton returned
            // false, then makes the move that was left pending.
            DismissProgress();
            NativeUtility.NavigateTo(this, "D010", NativeUtility.DIRECTION.FORWARD);
        }

        public async void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
        {
            DismissProgress();
            // The alert result is awaited first, so saved data is cleared and the app goes to A010
            // only when the alert returns true and the error is a session timeout.
            if (await NativeUtility.ShowAlert(this, args.Message) && args.SessionTimeout)
            {
                // 保存データ全破棄
                ApplicationInformation.instance().ClearClientSaveData();
                NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD);
            }
        }

        public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
        {
            foreach (KeyValuePair<string, string> entry in args.ErrorDic)
            {
               
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Firebase Analyticsへのログ送信
            ApplicationInformation.instance().sendLoadlog("C010", "", true);

            mFirebaseAnalytics.SetCurrentScreen(this, "C010", null /* class override */);

            // When _IsWinDeth is set, the method returns after logging, so no layout is shown and
            // _vm is not created.
            if (_IsWinDeth)
            {
                return;
            }

            SetContentView(Resource.Layout.Activity_C010);

            _vm = new C010ViewModel(this);

            var header = FindViewById<TextView>(Resource.Id.TextViewTitle);
            header.Text = @"ご確認事項";

            // パンくずリストのアクティブインデックスを設定
            SetBreadCramb(2);

            // コピーライト
            SetCopyright(_vm.Copyright);


            //説明文
            var description = FindViewById<TextView>(Resource.Id.TextViewDescription);
            description.Text = _vm.Description;

            var rc = FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            //レイアウトは,LinearLayoutManagerで
            rc.SetLayoutManager(new LinearLayoutManager(this));
            //objectを作成前の defaultのAdapterにscriptingで区切り間の線を作成
            rc.AddItemDecoration(new Utility.SpaceDividerItemDecoration(this));
            //一番古いscriptingに作成のDataをAdapterを通じてViewに見せる方式
            var adapter = new RecyclerAdapter(this);
            //Viewに作成したAdapterでListにDataを見せるように 連結を実行
            rc.SetAdapter(adapter);


            // アクションバーの背景色を変更
            int color = Resource.Color.header_bg;
            ViewGroup header_bar = FindViewById<ViewGroup>(Resource.Id.HeaderBar);
            SetBarColor(header_bar, color);

            // 次へボタン
            var button = FindViewById<Button>(Resource.Id.ButtonNext);
            button.Text = "次へ";
            // The starting state comes straight from CommitCanExecute; later changes arrive
            // through CanNext.
            button.Enabled = _vm.CommitCanExecute;
            button.Click += (s, e) =>
            {
                // Taps are ignored while _IsRunning is false.
                if (!_IsRunning)
                {
                    return;
                }
                // The view model is checked again because the button's Enabled flag is only
                // updated through events and may lag behind it.
                if (!_vm.CommitCanExecute)
                {
                    return;
                }

                // True means the next page can open at once; false means the view model is still
                // working, so a progress dialog is shown and NextPageReady or PageError finishes
                // the step.
                bool shouldNextPage = _vm.PushNextButton();
                if (shouldNextPage)
                {
                  NativeUtility.NavigateTo(this, "D010", NativeUtility.DIRECTION.FORWARD);
                }
                else
                {
                    ShowProgress();
                }

            };

            // Runs last, after the button has been found and wired, so the view model can
            // re-evaluate whether Next is allowed.
            _vm.CheckCanExecute();
        }

        public void EventDidHappen(string eventName, object args)
        {
        }


        /// <summary>
        /// recyclerviewを作成してListの個数と同じ個数の場合はオブジェクトを作る
        /// recyclerviewの個数を見えるように AdpaterClassを活用
        /// </summary>
        class RecyclerAdapter : RecyclerView.Adapter
        {
            /// <summary>
            /// Keeps the activity rather than a copy of the list, so every count and bind reads the
            /// view model's current data.
            /// </summary>
            private C010Activity _activity;

            public RecyclerAdapter(C010Activity activity)
            {
                _activity = activity;
            }

            /// <summary>
            /// One row per agreement item; the count is read fresh each time RecyclerView asks.
            /// </summary>
            public override int ItemCount { get => _activity._vm.AgreementCheckList.Count; }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var agreeCheck = _activity._vm.AgreementCheckList;

                // A position past the end or a null entry is skipped, and the holder is not
                // rebound.
                if (agreeCheck != null && agreeCheck.Count > position && agreeCheck.ElementAt(position) != null)
                {
                    var item = agreeCheck.ElementAt(position);
                    var view = holder as ViewHolder;
                    // お確認リストを作るために表示する文
                    view._TextViewTitle.Text = item.Title;
                    //本文
                    if (item.Message.Length > 0)
                    {
                        view._TextViewMessage.Text = item.Message;
                        view._TextViewMessage.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        // An empty message is hidden with Gone so it takes up no space in the row.
                        view._TextViewMessage.Visibility = ViewStates.Gone;
                    }
                    // レイアウトを作成
                    view._RecyclerViewAgree.SetLayoutManager(new LinearLayoutManager(_activity));
                    // Liseに見えるようにadapterを
                    view._RecyclerViewAgree.SetAdapter(new RecyclerAdapterAgree(_activity, position));
                    // 確認のcheckbox
                    view._CheckBox.Text = "上記内容を確認し、同意します。";
                    // The handler of an earlier bind is removed and the box is set from the view
                    // model before the handler below is attached, so this initial state is not
                    // echoed back through InputValue.
                    view._CheckBox.CheckedChange -= view._CheckedChange;
                    // The box is set from CheckList keyed by the item's Id, so a row that scrolls
                    // away and back shows the value last stored by InputValue.
                    view._CheckBox.Checked = _activity._vm.CheckList[item.Id];
                    view._CheckedChange = (object s, CompoundButton.CheckedChangeEventArgs e) =>
                    {
                        _activity._vm.InputValue(item.Id, e.IsChecked);
                    };
                    view._CheckBox.CheckedChange += view._CheckedChange;
                }
            }

            //ViewHolderで使われるViewを作成する時、RecyclerView.を使った時作動して onCreateViewHolder
            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                //レイアウト作成
                return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_C010, parent, false));
            }

            /// <summary>
            /// Holds the row's views, looked up once when it is created, plus the checkbox handler
            /// now attached.
            /// </summary>
            private class ViewHolder : RecyclerView.ViewHolder
            {
                public TextView _TextViewTitle;
                public TextView _TextViewMessage;
                public RecyclerView _RecyclerViewAgree;
                public FenlaRex.Android.Views.CheckBox _CheckBox;
                /// <summary>
                /// Kept so the next bind can detach this exact delegate before it attaches a new
                /// one.
                /// </summary>
                public EventHandler<CompoundButton.CheckedChangeEventArgs> _CheckedChange;

                public ViewHolder(View itemView) : base(itemView)
                {
                    _TextViewTitle = itemView.FindViewById<TextView>(Resource.Id.TextViewTitle);
                    _TextViewMessage = itemView.FindViewById<TextView>(Resource.Id.TextViewMessage);
                    _RecyclerViewAgree = itemView.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
                    _CheckBox = itemView.FindViewById<FenlaRex.Android.Views.CheckBox>(Resource.Id.CheckBox);
                }
            }
        }
        /// <summary>
        /// recyclerviewを作成する。Buttonの個数がlistと同じ個数になると、オブジェクトを持ち込む。
        /// 持込んだオブジェクトをAdapterで作ったlistに見せるようにする
        /// </summary>
        private class RecyclerAdapterAgree : RecyclerView.Adapter
        {
            private C010Activity _activity;
            /// <summary>
            /// Position of the parent agreement item in AgreementCheckList; this adapter shows only
            /// that item's LinkButtonList.
            /// </summary>
            private int _CheckIndex;

            public RecyclerAdapterAgree(C010Activity activity, int index)
            {
                _activity = activity;
                _CheckIndex = index;
            }

            /// <summary>
            /// For example, if the item at _CheckIndex 2 has two link buttons, this returns 2 and
            /// two buttons are drawn.
            /// </summary>
            public override int ItemCount { get => _activity._vm.AgreementCheckList[_CheckIndex].LinkButtonList.Count; }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var agreeCheck = _activity._vm.AgreementCheckList[_CheckIndex];
                var item = agreeCheck.LinkButtonList.ElementAt(position);
                var view = holder as ViewHolder;
                // Labelを作る
                view._Button.Text = item.Label;
                // The old delegate is removed before the new one is attached, so a recycled button
                // opens only the URL of its current item.
                view._Button.Click -= view._Click;
                view._Click = (s, e) =>
                {
                    // Taps while _IsRunning is false do nothing, the same guard the Next button
                    // uses.
                    if (!_activity._IsRunning)
                    {
                        return;
                    }
                    //画面遷移
                    NativeUtility.StartActivityFromUrl(_activity, item.Url);
                };
                view._Button.Click += view._Click;
            }

            //ViewHolderで使われるViewを作成する時、RecyclerView.を使った時作動して onCreateViewHolder
            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                //レイアウト作成
                return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.list_item_C010_agree, parent, false));
            }

            private class ViewHolder : RecyclerView.ViewHolder
            {
                public Button _Button;
                /// <summary>
                /// Holds the click delegate now on _Button so it can be removed on rebind.
                /// </summary>
                public EventHandler _Click;

                // Layoutのname
                public ViewHolder(View itemView) : base(itemView)
                {
                    _Button = itemView.FindViewById<Button>(Resource.Id.Button);
                }
            }
        }
    }
}
