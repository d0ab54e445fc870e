/*
 * Base for the themed buttons: both constructors paint the text and background from the virtual
 * TextColor and BackColor. C# sends a virtual call made in a base constructor to the override, so
 * a subclass's colours apply at creation. Overrides must not depend on anything set in a subclass
 * constructor body, because that hasn't run yet.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using FenlaRex.Android.Utility;

namespace FenlaRex.Android.Views
{
    /// <summary>
    /// テーマ色のボタンの基底。サブクラスは色を差し替える
    /// </summary>
    public class ButtonBase : Button
    {
        public ButtonBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            ApplyColors();
        }

        public ButtonBase(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            ApplyColors();
        }

        protected virtual Color TextColor
        {
            get { return Colors.ButtonStrColor; }
        }

        protected virtual Color BackColor
        {
            get { return Colors.ButtonColor; }
        }

        private void ApplyColors()
        {
            SetTextColor(TextColor);
            SetBackgroundColor(BackColor);
        }
    }
}
