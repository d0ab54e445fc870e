/*
 * Button in the photo-check OK colours. It overrides both colour properties that ButtonBase's
 * constructor reads, so its text and background are set when it is inflated.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using FenlaRex.Android.Utility;

namespace FenlaRex.Android.Views
{
    /// <summary>
    /// 撮影画像の確認OKボタン
    /// </summary>
    public class PhotoCheckOkButton : ButtonBase
    {
        public PhotoCheckOkButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override Color TextColor
        {
            get { return Colors.pictureOkButtonStrColor; }
        }

        protected override Color BackColor
        {
            get { return Colors.pictureOkButtonColor; }
        }
    }
}
