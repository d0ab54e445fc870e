/*
 * Scroll helpers for the entry form. ScrollToEditingItem waits 300 ms, then scrolls so the row
 * being edited sits just below space for the description and footer. In the same call, and without
 * waiting, it shows the keyboard when an EditText has focus and the item is one of a fixed set of
 * fields. ScrollToTarget scrolls smoothly to a marker view. Both helpers jump to the top first, so
 * screen positions are read with the content unscrolled.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;

namespace FenlaRex.Android.Pages
{
    public partial class F010Activity
    {
        // 編集中の入力項目が見える位置までスクロールし、必要ならキーボードを表示
        private void ScrollToEditingItem(RecyclerView recyclerView)
        {
            var scrollView = FindViewById<NestedScrollView>(Resource.Id.layout);
            // The 300 ms delay lets the list lay out its rows before positions are read. Scrolling
            // to 0 first makes the row's screen Y a fixed distance from the content top.
            scrollView.PostDelayed(() =>
            {
                scrollView.ScrollTo(0, 0);
                var vh = recyclerView.FindViewHolderForAdapterPosition(EditingIndex) as RecyclerAdapter.ViewHolder;
                // The row may not be laid out, or be off screen; then the list stays at the top.
                if (vh == null)
                    return;
                var location = new int[2];
                vh._LayoutParent.GetLocationOnScreen(location);
                var description = FindViewById<TextView>(Resource.Id.desctiption);
                var footer = FindViewById<View>(Resource.Id.footer);
                var lp = (LinearLayout.LayoutParams)description.LayoutParameters;
                // Space for the description (height plus both margins) and the footer is left
                // above the row. Example: row at screen Y 900, description 60 high with 8 and 8
                // margins, footer 100: 900 - (60 + 8 + 8 + 100) = 724.
                var top = location[1] - (description.Height + lp.BottomMargin + lp.TopMargin + footer.Height);
                scrollView.ScrollTo(0, top);
            }, 300);

            // This branch runs at once, not inside the delayed block. It acts only when the
            // focused view is an EditText.
            if (CurrentFocus != null && CurrentFocus is EditText)
            {
                // The keyboard lookup uses EditingSequence, while the delayed scroll uses
                // EditingIndex.
                var input = viewModel.InputItemList[EditingSequence];
                var vh = recyclerView.FindViewHolderForAdapterPosition(EditingSequence) as RecyclerAdapter.ViewHolder;
                if (vh != null)
                {
                    // Only the first row (position 0) of the item's nested detail list gets the
                    // keyboard.
                    var detail = vh._RecyclerView.FindViewHolderForAdapterPosition(0) as RecyclerAdapterDetail.ViewHolderDetail;
                    if (detail != null)
                    {
                        // Items whose ID is not in this list get no keyboard.
                        if (input.Id.Equals("f010id_last_name_first_name_")
                            || input.Id.Equals("f010id_last_name_kana_first_name_kana_")
                            || input.Id.Equals("f010id_english_name_")
                            || input.Id.Equals("f010id_addr_full_")
                            || input.Id.Equals("f010id_addr_full_kana_")
                            || input.Id.Equals("f010id_own_tel_no_")
                            || input.Id.Equals("f010id_work_addr_full_name_")
                            || input.Id.Equals("f010id_work_school_name_")
                            || input.Id.Equals("f010id_work_school_name_kana_")
                            || input.Id.Equals("f010id_work_tel_no_")
                            || input.Id.Equals("f010id_work_area_code_"))
                        {
                            ShowKeyboardFor(detail._Value);
                        }
                    }
                }
            }
        }

        // スクロールターゲットの位置までスクロール
        private void ScrollToTarget(NestedScrollView scrollView)
        {
            // Resetting to 0 first makes the target's screen Y usable as a scroll offset for
            // SmoothScrollTo.
            scrollView.ScrollTo(0, 0);
            var location = new int[2];
            FindViewById(Resource.Id.scroll_down_target).GetLocationOnScreen(location);
            scrollView.SmoothScrollTo(0, location[1]);
        }
    }

}
