/*
 * RecyclerView decoration that reserves room below every item and paints a gray separator band
 * there. GetItemOffsets adds 40 px plus two border heights under each item, and OnDrawOver fills
 * that area after the items are drawn. Each item except the last gets a border, a space and
 * another border. The last item gets a border followed by a single space band as tall as the space
 * plus one border, which covers the same total height.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.RecyclerView.Widget;
using Android.Content;
using Android.Views;

namespace FenlaRex.Android.Utility
{
    class SpaceDividerItemDecoration : RecyclerView.ItemDecoration
    {
        private const int _SpaceHeight = 40;
        private int _BorderHeight;
        private GradientDrawable _Space;
        private GradientDrawable _Border;
        public SpaceDividerItemDecoration(Context context) : base()
        {
            _Border = new GradientDrawable();
            _Border.SetColor((int) Color.ParseColor("#FFCCCCCC"));
            // GetDimension returns pixels as a float, which is truncated here to an integer border
            // height.
            _BorderHeight = (int)context.Resources.GetDimension(Resource.Dimension.fd_border_width);

            _Space = new GradientDrawable();
            _Space.SetColor((int) Color.ParseColor("#FFEBEBEB"));
        }

        public override void OnDrawOver(global::Android.Graphics.Canvas cValue, RecyclerView parent, RecyclerView.State state)
        {
                drawVartical(cValue, parent);
        }
        
        public void drawVartical(global::Android.Graphics.Canvas cValue, RecyclerView parent)
        {
            var left = parent.PaddingLeft;
            var right = parent.Width - parent.PaddingRight;
            var childCount = parent.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                View child = parent.GetChildAt(i);
                var param = (RecyclerView.LayoutParams) child.LayoutParameters;
                // Drawing starts just below the child's bottom margin and spans the parent's width
                // inside its horizontal padding.
                var top = child.Bottom + param.BottomMargin;
                var bottom = top + _BorderHeight;
                _Border.SetBounds(left, top, right, bottom);
                _Border.Draw(cValue);
                
                if (i != childCount - 1)
                {
                    top = bottom;
                    bottom = top + _SpaceHeight;
                    _Space.SetBounds(left, top, right, bottom);
                    _Space.Draw(cValue);
                    
                    top = bottom;
                    bottom = top + _BorderHeight;
                    _Border.SetBounds(left, top, right, bottom);
                    _Border.Draw(cValue);
                }
                else
                {
                    top = bottom;
                    bottom = top + _SpaceHeight + _BorderHeight;
                    _Space.SetBounds(left, top, right, bottom);
                    _Space.Draw(cValue);
                }
            }
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            // With a border height of 2 px, each item gets 40 + 2×2 = 44 px of extra space below
            // it, matching the bands drawn in drawVartical.
            outRect.Set(0, 0, 0, _SpaceHeight + (_BorderHeight * 2));
        }
    }
}
