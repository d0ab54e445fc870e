using System;
using System.Collections.Generic;
using System.Linq;

using Android.Graphics;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using FenlaRex.Android.Utility;
using FenlaRex.PCL;

namespace FenlaRex.Android.Pages
{
    public partial class F010Activity
    {
        /// <summary>
        /// The result area under the form list; focus changes in the fields hide it.
        /// </summary>
        private View result_view
        {
            get
            {
                return FindViewById<View>(Resource.Id.result_view);
            }
        }

        /// <summary>
        /// The row being edited.
        /// </summary>
        private int CurrentPosition
        {
            get
            {
                return EditingIndex;
            }
        }

        private RecyclerAdapter recyclerAdapter
        {
            get
            {
                return FindViewById<RecyclerView>(Resource.Id.lvBankList).GetAdapter() as RecyclerAdapter;
            }
        }

        partial class RecyclerAdapter
        {
            public List<F010ViewModel.InputItem> InputItemList
            {
                get
                {
                    return _activity.viewModel.InputItemList;
                }
            }
        }

        /// <summary>
        /// Confirms the step at index as a tap on its arrow does: the inputs are normalised and
        /// checked, and editing moves on only if they pass. Only the step being edited is
        /// confirmed.
        /// </summary>
        private void ValidateData(int index)
        {
            if (index != EditingIndex)
                return;

            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.lvBankList);
            if (recyclerView.FindViewHolderForAdapterPosition(index) is RecyclerAdapter.ViewHolder holder)
            {
                ((RecyclerAdapter)recyclerView.GetAdapter())._ImageView_Click(holder._ImageView, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Lists the choices of a pulldown in a dialog. The chosen value is stored and its label
        /// shown on the button; cancel changes nothing.
        /// </summary>
        private async void ShowPopupGroup(F010ViewModel.InputItem.InputDetail item)
        {
            string value = viewModel.ClientInfoDic.ContainsKey(item.Id) ? viewModel.ClientInfoDic[item.Id] : "";
            int index = await NativeUtility.ShowAlert(this, item.Title, item.SelectList, Array.IndexOf(item.SelectValue, value));
            if (index < 0)
                return;

            viewModel.InputValue(item.Id, item.SelectValue[index]);
            if (_DictDetail.ContainsKey(item.Id))
            {
                _DictDetail[item.Id]._ButtonPulldown.Text = item.SelectList[index];
                _DictDetail[item.Id]._ButtonPulldown.SetTextColor(Color.Black);
            }
            // Only "other" (career 115 or 199, citizenship 999, status 199) opens the free-text
            // field of the same step, e.g. career_cd opens other_career.
            string otherId = "other_" + item.Id.Replace("_cd", "");
            if (_DictDetail.ContainsKey(otherId))
                _DictDetail[otherId]._Value.Enabled = new[] { "115", "199", "999" }.Contains(item.SelectValue[index]);
            DisplayValidateError(true, item.Id);
        }

        /// <summary>
        /// The date picker opens at the stored date, and dates from 1900/01/01 to today can be
        /// picked. The chosen date ("yyyy/MM/dd") is stored and shown on the button; cancel
        /// changes nothing.
        /// </summary>
        private async void ShowDatePickerPopupGroup(F010ViewModel.InputItem.InputDetail item)
        {
            string value = viewModel.ClientInfoDic.ContainsKey(item.Id) ? viewModel.ClientInfoDic[item.Id] : "";
            string date = await NativeUtility.ShowDatePicker(this, item.Title, value, "19000101", null, item.Id);
            if (date == null)
                return;

            viewModel.InputValue(item.Id, date);
            if (_DictDetail.ContainsKey(item.Id))
            {
                _DictDetail[item.Id]._ButtonCalender.Text = date;
                _DictDetail[item.Id]._ButtonCalender.SetTextColor(Color.Black);
            }
            DisplayValidateError(true, item.Id);
        }

        /// <summary>
        /// Opens a help link (a PDF) in the app that handles its URL.
        /// </summary>
        private void ViewPdf(string url)
        {
            OpenURL(url);
        }

        #region チェックボックス（InputType.CheckBoxes）
        private class RecyclerAdapterReason : RecyclerView.Adapter
        {
            F010Activity _activity;
            List<F010ViewModel.ReasonData> _ReasonList;

            public RecyclerAdapterReason(F010Activity a, List<F010ViewModel.ReasonData> reasonList)
            {
                _activity = a;
                _ReasonList = reasonList;
                // 選択リスト
                _activity._ReasonString = _ReasonList.Count > 0 ? _activity.viewModel.GetValueOfField(_ReasonList[0].Id) : "";
            }

            public override int ItemCount
            {
                get
                {
                    return _ReasonList.Count;
                }
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var vh = holder as ViewHolder;
                var reasonData = _ReasonList[position];
                vh._Checkbox.Text = reasonData.Title;
                // The position travels in Tag, and the handler is removed before the stored state is
                // set, so binding stores nothing.
                vh._Checkbox.Tag = position;
                vh._Checkbox.CheckedChange -= Checkbox_CheckedChange;
                vh._Checkbox.Checked = _activity._ReasonString.Split(',').Contains(reasonData.Value);
                vh._Checkbox.CheckedChange += Checkbox_CheckedChange;
            }

            /// <summary>
            /// The checked values are stored joined with "," in the order of the choices, for
            /// example "1,3".
            /// </summary>
            private void Checkbox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                var reasonData = _ReasonList[(int)(sender as CheckBox).Tag];
                var selected = _activity._ReasonString.Split(',').ToList();
                selected.Remove(reasonData.Value);
                if (e.IsChecked)
                    selected.Add(reasonData.Value);

                var values = _ReasonList.Select(r => r.Value).Where(v => selected.Contains(v)).ToList();
                _activity._ReasonString = string.Join(",", values);
                _activity._ReasonSelectedIndex = values.Count;
                _activity.viewModel.InputValue(reasonData.Id, _activity._ReasonString);
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.RowF010Checkbox, parent, false));
            }

            public class ViewHolder : RecyclerView.ViewHolder
            {
                public Views.CheckBox _Checkbox;

                public ViewHolder(View itemView) : base(itemView)
                {
                    _Checkbox = itemView.FindViewById<Views.CheckBox>(Resource.Id.checkbox);
                }
            }
        }
        #endregion

        #region ラジオボタン（InputType.Switch）
        private class RecyclerAdapterRadio : RecyclerView.Adapter
        {
            F010Activity _activity;
            List<F010ViewModel.RadioData> _RadioList;

            public RecyclerAdapterRadio(F010Activity a, List<F010ViewModel.RadioData> radioList)
            {
                _activity = a;
                _RadioList = radioList;
            }

            public override int ItemCount
            {
                get
                {
                    return _RadioList.Count;
                }
            }

            /// <summary>
            /// The choice whose value is stored is shown checked and becomes the selected index, so
            /// a stored choice counts as made when the form is shown again.
            /// </summary>
            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var vh = holder as ViewHolder;
                var radioData = _RadioList[position];
                vh._RadioButton.Text = radioData.Title;
                vh._RadioButton.Tag = position;
                vh._RadioButton.CheckedChange -= RadioButton_CheckedChange;
                vh._RadioButton.Checked = radioData.Value.Equals(_activity.viewModel.GetValueOfField(radioData.Id));
                if (vh._RadioButton.Checked)
                    _activity._SelectedIndex = position;
                vh._RadioButton.CheckedChange += RadioButton_CheckedChange;
            }

            /// <summary>
            /// Checking a choice unchecks the previous one through SelectedIndex and stores the value.
            /// </summary>
            private void RadioButton_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                int position = (int)(sender as RadioButton).Tag;
                if (!e.IsChecked || position == _activity.SelectedIndex)
                    return;

                _activity.SelectedIndex = position;
                _activity.viewModel.InputValue(_RadioList[position].Id, _RadioList[position].Value);
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                return new ViewHolder(_activity.LayoutInflater.Inflate(Resource.Layout.RowF010Radio, parent, false));
            }

            public class ViewHolder : RecyclerView.ViewHolder
            {
                public RadioButton _RadioButton;

                public ViewHolder(View itemView) : base(itemView)
                {
                    _RadioButton = itemView.FindViewById<RadioButton>(Resource.Id.radiobutton);
                }
            }
        }
        #endregion
    }
}
