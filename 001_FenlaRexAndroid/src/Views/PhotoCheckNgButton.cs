/*
 * Button in the photo-check NG colours. It overrides both colour properties that ButtonBase's
 * constructor reads, so its text and background are set when it is inflated.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using FenlaRex.Android.Utility;

namespace FenlaRex.Android.Views
{
    /// <summary>
    /// 撮影画像の確認NG（撮り直し）ボタン
    /// </summary>
    public class PhotoCheckNgButton : ButtonBase
    {
        public PhotoCheckNgButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override Color TextColor
        {
            get { return Colors.pictureNgButtonTextColor; }
        }

        protected override Color BackColor
        {
            get { return Colors.pictureNgButtonColor; }
        }
    }
}
