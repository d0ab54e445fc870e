/*
 * Button in the picture-button colours. It overrides both colour properties that ButtonBase's
 * constructor reads, so its text and background apply when it is inflated.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using FenlaRex.Android.Utility;

namespace FenlaRex.Android.Views
{
    /// <summary>
    /// 撮影ボタン
    /// </summary>
    public class ShootButton : ButtonBase
    {
        public ShootButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override Color TextColor
        {
            get { return Colors.pictureButtonStrColor; }
        }

        protected override Color BackColor
        {
            get { return Colors.pictureButtonColor; }
        }
    }
}
