/*
 * Sets the margins of each item so that items laid out in _SpanCount columns get equal gaps
 * between them, working only from each item's adapter position.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace FenlaRex.Android.Utility
{
    /// <summary>
    /// 格子状に並べた項目の間隔。includeEdge なら外周にも間隔を取る
    /// </summary>
    public class GridSpacingItemDecoration : RecyclerView.ItemDecoration
    {
        private readonly int _SpanCount;
        private readonly int _Spacing;
        private readonly bool _IncludeEdge;

        public GridSpacingItemDecoration(int spanCount, int spacing, bool includeEdge)
        {
            _SpanCount = spanCount;
            _Spacing = spacing;
            _IncludeEdge = includeEdge;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            int position = parent.GetChildAdapterPosition(view);
            int column = position % _SpanCount;
            if (_IncludeEdge)
            {
                // With 3 columns and spacing 30, left/right come out as 30/10, 20/20 and 10/30, so
                // each inner gap is 30 and the outer edges are 30. The first row also gets a top
                // gap, and every row gets a bottom gap.
                outRect.Left = _Spacing - column * _Spacing / _SpanCount;
                outRect.Right = (column + 1) * _Spacing / _SpanCount;
                outRect.Top = position < _SpanCount ? _Spacing : 0;
                outRect.Bottom = _Spacing;
            }
            else
            {
                // Without edges the values are 0/20, 10/10 and 20/0, so inner gaps stay 30 with
                // nothing at the sides. Only rows after the first get a top gap.
                outRect.Left = column * _Spacing / _SpanCount;
                outRect.Right = _Spacing - (column + 1) * _Spacing / _SpanCount;
                outRect.Top = position >= _SpanCount ? _Spacing : 0;
            }
        }
    }
}
