/*
 * Overrides neither colour property, so it keeps ButtonBase's default button text and background
 * colours.
 */
using Android.Content;
using Android.Util;
using FenlaRex.Android.Views;

namespace FenlaRex.Android.Utility
{
    /// <summary>
    /// 画面下の「次へ」ボタン（テーマのボタン色）
    /// </summary>
    public class FenlaRexPrimaryButton : ButtonBase
    {
        public FenlaRexPrimaryButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
