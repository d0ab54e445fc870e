/*
 * Platform checkbox whose label text takes the theme checkbox colour when inflated. Only the
 * two-argument layout constructor is provided.
 */
using Android.Content;
using Android.Util;
using FenlaRex.Android.Utility;

namespace FenlaRex.Android.Views
{
    /// <summary>
    /// テーマ色のチェックボックス
    /// </summary>
    public class CheckBox : global::Android.Widget.CheckBox
    {
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            SetTextColor(Colors.CheckBoxColor);
        }
    }
}
