/*
 * Image that is shown only while Checked is true. It starts hidden because the constructor sets
 * Checked to false.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace FenlaRex.Android.Views
{
    /// <summary>
    /// 入力チェック済みのマーク。Checked の間だけ表示する
    /// </summary>
    public class CheckIcon : ImageView
    {
        private bool _Checked;

        public CheckIcon(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Checked = false;
        }

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                _Checked = value;
                // Uses Invisible rather than Gone, so the icon keeps its space and the layout
                // doesn't shift when it toggles.
                Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
            }
        }
    }
}
