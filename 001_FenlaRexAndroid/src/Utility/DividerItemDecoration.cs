/*
 * Draws a horizontal divider under each RecyclerView row except the last, using the drawable from
 * the theme's android:listDivider attribute. GetItemOffsets reserves space under each row equal to
 * the divider's intrinsic height. OnDrawOver then paints the divider into that gap after the rows
 * are drawn. Both methods skip the final position, so the list ends without a divider.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace FenlaRex.Android.Utility
{
    public class DividerItemDecoration : AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration
    {
        private Drawable _Divider;
        private int[] ATTRS = new int[]{ global::Android.Resource.Attribute.ListDivider };

        public DividerItemDecoration(Context context)
        {
            // Index 0 of the returned array is the only requested attribute; Recycle releases the
            // array once the drawable has been taken from it.
            var attributes = context.ObtainStyledAttributes( ATTRS );
            _Divider = attributes.GetDrawable( 0 );
            attributes.Recycle();
        }

        public override void OnDrawOver( Canvas cValue, RecyclerView parent, RecyclerView.State state )
        {
            // Drawn after the rows, but inside the gap that GetItemOffsets left, so it does not
            // cover row content.
            drawVartical( cValue, parent );
        }

        public void drawVartical( Canvas cValue, RecyclerView parent )
        {
            // The divider spans the parent's width inside its horizontal padding, ignoring each
            // child's side margins.
            var left = parent.PaddingLeft;
            var right = parent.Width - parent.PaddingRight;

            var childCount = parent.ChildCount;

            for ( var i = 0; i < childCount; i++ )
            {
                var child = parent.GetChildAt(i);
                // The adapter's last row has no gap reserved under it, so it gets no divider.
                if ( parent.GetChildAdapterPosition( child ) == parent.GetAdapter().ItemCount - 1 )
                {
                    continue;
                }
                var parms = child.LayoutParameters as RecyclerView.LayoutParams;
                // Starts below the child's bottom margin; with its intrinsic height, it fills the
                // inset added in GetItemOffsets.
                var top = child.Bottom + parms.BottomMargin;
                var bottom = top + _Divider.IntrinsicHeight;

                _Divider.SetBounds( left, top, right, bottom );
                _Divider.Draw( cValue );
            }
        }

        public override void GetItemOffsets( Rect outRect, View view, RecyclerView parent, RecyclerView.State state )
        {
            var maxPosition = state.ItemCount;
            var position = parent.GetChildAdapterPosition( view) ;

            // Example: with 5 items, positions 0 to 3 get a bottom inset of the divider height and
            // position 4 gets none. With 0 items, no inset is set at all.
            if ( 0 < maxPosition && position != maxPosition - 1 )
            {
                //すべてのRow の自分の下にDividerを描いて、一番最後のRowには描かないので
                //一番最後の行だけ枠が消える。リストの最後に枠がなくなる。
                outRect.Set( 0, 0, 0, this._Divider.IntrinsicHeight );
            }
        }
    }
}
