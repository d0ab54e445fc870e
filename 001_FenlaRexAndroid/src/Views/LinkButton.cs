/*
 * Button in the link colours. It overrides both colour properties that ButtonBase's constructor
 * reads, so the link text and background apply as soon as the button is inflated.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using FenlaRex.Android.Utility;

namespace FenlaRex.Android.Views
{
    /// <summary>
    /// ヘルプなどのリンクボタン
    /// </summary>
    public class LinkButton : ButtonBase
    {
        public LinkButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override Color TextColor
        {
            get { return Colors.LinkButtonStrColor; }
        }

        protected override Color BackColor
        {
            get { return Colors.LinkButtonColor; }
        }
    }
}
