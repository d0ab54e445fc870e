/*
 * Tints a text view's background with the error colour while it has an error, and otherwise makes
 * the background fully transparent (alpha 0).
 */
using Android.Graphics;
using Android.Widget;
using FenlaRex.Android.Utility;

namespace FenlaRex.Android.Macros
{
    public static class TextViewExtensions
    {
        /// <summary>
        /// 入力エラーの間は背景をエラー色にする
        /// </summary>
        public static void SetHasErrorState(this TextView view, bool hasError)
        {
            view.SetBackgroundColor(hasError ? Colors.ErrorColor : Color.Argb(0, 0, 0, 0));
        }
    }
}
