// Stand-in for Android's android.widget.TextView, EditText and Button (Mono.Android): text that
// raises TextChanged on every set (programmatic ones too), input filters applied to each set,
// hint, input type, IME options and editor actions, error text, selection; colours and sizes
// are stored, not drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget;

public class TextView : View
{
    string text = "";
    IInputFilter[] filters = System.Array.Empty<IInputFilter>();
    float textSizePx = 14 * DisplayMetrics.DefaultDensity;

    public TextView(Context? context) : base(context) { }

    public TextView(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

    public TextView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

    public event EventHandler<TextChangedEventArgs>? TextChanged;

    public event EventHandler<EditorActionEventArgs>? EditorAction;

    public string? Text
    {
        get => text;
        set
        {
            string before = text;
            string s = value ?? "";
            foreach (var f in filters)
                if (f.FilterFormatted(new Java.Lang.String(s), 0, s.Length, new SpannableString(""), 0, 0) is Java.Lang.ICharSequence r)
                    s = r.ToString() ?? "";
            text = s;
            FormattedText = null;
            TextChanged?.Invoke(this, new TextChangedEventArgs(s, 0, before.Length, s.Length));
        }
    }

    // The spans of the last SetText(ICharSequence, ...), kept with the text.
    internal Java.Lang.ICharSequence? FormattedText { get; private set; }

    public void SetText(Java.Lang.ICharSequence? text, BufferType type)
    {
        Text = text?.ToString();
        FormattedText = text;
    }

    public void SetText(int resid) => Text = Context!.Resources!.GetString(resid);

    public enum BufferType
    {
        Normal = 0,
        Spannable = 1,
        Editable = 2,
    }

    // In pixels; the setter, like Android's setTextSize(float), takes scaled pixels.
    public virtual float TextSize
    {
        get => textSizePx;
        set => textSizePx = value * DisplayMetrics.DefaultDensity;
    }

    public virtual void SetTextSize(ComplexUnitType unit, float size)
        => textSizePx = unit == ComplexUnitType.Px ? size : size * DisplayMetrics.DefaultDensity;

    internal int TextColor { get; set; } = Color.Black;
    internal Typeface? Typeface { get; private set; }
    internal TypefaceStyle TypefaceStyle { get; private set; }

    public virtual void SetTextColor(Color color) => TextColor = color;

    /// <summary>
    /// The colour is dropped here; Android uses it to draw the hint text.
    /// </summary>
    public void SetHintTextColor(Color color) { }

    public virtual void SetTypeface(Typeface? tf, TypefaceStyle style) => (Typeface, TypefaceStyle) = (tf, style);

    public virtual void SetHeight(int pixels) => fixedHeight = pixels;

    public virtual void SetWidth(int pixels) => fixedWidth = pixels;


    /// <summary>
    /// The drawable ids are ignored here; Android loads the four drawables and shows them around
    /// the text.
    /// </summary>
    public virtual void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) { }

    public string? Hint { get; set; }

    public virtual InputTypes InputType { get; set; } = InputTypes.Null;

    public virtual ImeAction ImeOptions { get; set; }


    /// <summary>
    /// A null array clears the filters here, while Android's setFilters throws
    /// IllegalArgumentException for null.
    /// </summary>
    public virtual void SetFilters(IInputFilter[]? filters) => this.filters = filters ?? System.Array.Empty<IInputFilter>();

    // The error text shown beside the field (null: none).
    public string? Error { get; set; }


    internal override int ContentHeight()
    {
        int lines = text.Split('\n').Length;
        return (int)(lines * textSizePx * 1.2f);
    }

    public class EditorActionEventArgs : EventArgs
    {
        public ImeAction ActionId { get; }

        public bool Handled { get; set; }
    }

    internal override void ApplyXml(XmlAttributeSet a, ResourceTable table)
    {
        base.ApplyXml(a, table);
        if (a.Get("text") is string t)
            Text = t;
        if (a.Get("inputType") is string it)
            InputType = ParseInputType(it);
        if (a.Get("maxLength") is string ml)
            SetFilters(new IInputFilter[] { new InputFilterLengthFilter(int.Parse(ml)) });
    }

    static InputTypes ParseInputType(string value)
    {
        InputTypes r = InputTypes.Null;
        foreach (var part in value.Split('|'))
            r |= part.Trim() switch
            {
                "text" => InputTypes.ClassText,
                "textEmailAddress" => InputTypes.ClassText | InputTypes.TextVariationEmailAddress,
                "textPassword" => InputTypes.ClassText | InputTypes.TextVariationPassword,
                "number" => InputTypes.ClassNumber,
                "numberPassword" => InputTypes.ClassNumber | InputTypes.NumberVariationPassword,
                "phone" => InputTypes.ClassPhone,
                "date" or "datetime" => InputTypes.ClassDatetime,
                _ => InputTypes.Null,
            };
        return r;
    }
}

public class EditText : TextView
{

    public EditText(Context? context, IAttributeSet? attrs) : base(context, attrs) => Focusable = true;


    internal int SelectionStart { get; private set; }
    internal int SelectionEnd { get; private set; }

    public virtual void SetSelection(int index) => SetSelection(index, index);

    public virtual void SetSelection(int start, int stop)
    {
        // Out-of-range indexes are clamped to the text length here, while Android throws
        // IndexOutOfBoundsException for them.
        int len = Text!.Length;
        SelectionStart = Math.Clamp(start, 0, len);
        SelectionEnd = Math.Clamp(stop, 0, len);
    }

    internal override int ContentHeight() => Math.Max(base.ContentHeight(), (int)(48 * DisplayMetrics.DefaultDensity));
}

public class Button : TextView
{
    public Button(Context? context) : base(context) { }

    public Button(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

    public Button(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

    internal override int ContentHeight() => Math.Max(base.ContentHeight(), (int)(48 * DisplayMetrics.DefaultDensity));
}
