/*
 * Platform EditText that passes error tinting on to TextViewExtensions and raises OnKeyImeBack
 * when Back reaches it before the keyboard handles it.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace FenlaRex.Android.Views
{
    /// <summary>
    /// エラー時に枠の色を変える入力欄。キーボードを戻るボタンで閉じると OnKeyImeBack を通知する
    /// </summary>
    public class EditText : global::Android.Widget.EditText
    {
        public event EventHandler OnKeyImeBack;

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetHasErrorState(bool hasError)
        {
            Macros.TextViewExtensions.SetHasErrorState(this, hasError);
        }

        public override bool OnKeyPreIme(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                // Raised for every Back event without checking the key action, so one press may
                // raise it twice. The base call keeps normal handling.
                OnKeyImeBack?.Invoke(this, EventArgs.Empty);
            }
            return base.OnKeyPreIme(keyCode, e);
        }
    }
}
