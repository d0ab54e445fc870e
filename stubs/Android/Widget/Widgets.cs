// Stand-in for Android's android.widget (Mono.Android) apart from TextView: compound buttons and
// radio groups (checked state and CheckedChange), image views (the image's resource id or bitmap
// is kept), the layouts used by the app's layout XML, DatePicker, Toast (recorded by the host).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Widget;

public abstract class CompoundButton : Button
{
    bool isChecked;

    protected CompoundButton(Context? context) : base(context) { }

    protected CompoundButton(Context? context, IAttributeSet? attrs) : base(context, attrs) { }


    public event EventHandler<CheckedChangeEventArgs>? CheckedChange;

    public virtual bool Checked
    {
        get => isChecked;
        set
        {
            if (isChecked == value)
                return;
            isChecked = value;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            (Parent as RadioGroup)?.OnChildCheckedChanged(this, value);
        }
    }

    internal virtual void Toggle() => Checked = !Checked;

    // A tap toggles the button, then raises Click.
    public override bool PerformClick()
    {
        // A disabled or hidden button is left unchanged and gives false here, and any other gives
        // true. Android's performClick toggles without these checks and returns whether a click
        // listener was called.
        if (!Enabled || !IsShown)
            return false;
        Toggle();
        base.PerformClick();
        return true;
    }

    internal int ButtonDrawable { get; private set; }

    public virtual void SetButtonDrawable(int resId) => ButtonDrawable = resId;


    public class CheckedChangeEventArgs : EventArgs
    {
        public CheckedChangeEventArgs(bool isChecked) => IsChecked = isChecked;

        public bool IsChecked { get; }
    }
}

public class CheckBox : CompoundButton
{

    public CheckBox(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

}

public class RadioButton : CompoundButton
{
    public RadioButton(Context? context) : base(context) { }

    public RadioButton(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

    // A radio button is not unchecked by a tap.
    internal override void Toggle()
    {
        if (!Checked)
            Checked = true;
    }
}

public enum Orientation
{
    Horizontal = 0,
    Vertical = 1,
}

public class LinearLayout : ViewGroup
{
    public LinearLayout(Context? context) : base(context) { }

    public LinearLayout(Context? context, IAttributeSet? attrs) : base(context, attrs) { }


    public virtual Orientation Orientation { get; set; }

    internal GravityFlags Gravity { get; private set; }

    public virtual void SetGravity(GravityFlags gravity) => Gravity = gravity;

    internal override bool StacksVertically => Orientation == Orientation.Vertical;

    internal override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        => Orientation == Orientation.Vertical
            ? new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            : new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

    internal override ViewGroup.LayoutParams CreateLayoutParams(int width, int height) => new LayoutParams(width, height);

    internal override void ApplyXml(XmlAttributeSet a, ResourceTable table)
    {
        base.ApplyXml(a, table);
        if (a.Get("orientation") is string o)
            Orientation = o == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
    }

    public new class LayoutParams : MarginLayoutParams
    {
        public LayoutParams(int width, int height) : base(width, height) { }
    }
}

public class RadioGroup : LinearLayout
{
    bool updating;

    public RadioGroup(Context? context) : base(context) => Orientation = Orientation.Vertical;


    public event EventHandler<CheckedChangeEventArgs>? CheckedChange;

    public virtual int CheckedRadioButtonId { get; private set; } = -1;

    public virtual void Check(int id)
    {
        if (id != -1 && id == CheckedRadioButtonId)
            return;
        var old = CheckedRadioButtonId;
        if (old != -1 && FindDirectChild(old) is CompoundButton previous)
            SetChecked(previous, false);
        if (id != -1 && FindDirectChild(id) is CompoundButton next)
            SetChecked(next, true);
        SetCheckedId(id);
    }

    void SetChecked(CompoundButton b, bool value)
    {
        updating = true;
        try { b.Checked = value; }
        finally { updating = false; }
    }

    /// <summary>
    /// Only direct children are searched here; Android's RadioGroup finds the id with findViewById,
    /// which also reaches deeper descendants.
    /// </summary>
    View? FindDirectChild(int id) => Children.FirstOrDefault(c => c.Id == id);

    void SetCheckedId(int id)
    {
        CheckedRadioButtonId = id;
        CheckedChange?.Invoke(this, new CheckedChangeEventArgs(id));
    }

    // A child radio button was checked or unchecked (by a tap or its Checked setter).
    internal void OnChildCheckedChanged(CompoundButton button, bool isChecked)
    {
        if (updating || !isChecked)
            return;
        if (CheckedRadioButtonId != -1 && CheckedRadioButtonId != button.Id && FindDirectChild(CheckedRadioButtonId) is CompoundButton previous)
            SetChecked(previous, false);
        SetCheckedId(button.Id);
    }

    internal override void OnChildAdded(View child)
    {
        if (child is RadioButton { Checked: true } r)
            OnChildCheckedChanged(r, true);
    }

    public class CheckedChangeEventArgs : EventArgs
    {
        public CheckedChangeEventArgs(int checkedId) => CheckedId = checkedId;

        public int CheckedId { get; }
    }
}

public class FrameLayout : ViewGroup
{
    public FrameLayout(Context? context) : base(context) { }

    public FrameLayout(Context? context, IAttributeSet? attrs) : base(context, attrs) { }


    internal override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

    internal override ViewGroup.LayoutParams CreateLayoutParams(int width, int height) => new LayoutParams(width, height);


    public new class LayoutParams : MarginLayoutParams
    {
        public LayoutParams(int width, int height) : base(width, height) { }

        public GravityFlags Gravity { get; set; }
    }
}


public class ScrollView : FrameLayout
{

    public ScrollView(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

    internal override bool StacksVertically => true;

    public override bool CanScrollVertically(int direction) => ScrollViews.CanScroll(this, direction);
}


public class ProgressBar : View
{

    public ProgressBar(Context? context, IAttributeSet? attrs) : base(context, attrs) { }
}


internal static class ScrollViews
{
    // Whether a scroll view can scroll further up (direction < 0) or down (direction > 0).
    public static bool CanScroll(ViewGroup v, int direction)
    {
        int content = v.ContentHeight() + v.paddingTop + v.paddingBottom;
        return direction > 0 ? v.ScrollY + v.Height < content : direction < 0 && v.ScrollY > 0;
    }
}

public class ImageView : View
{
    public ImageView(Context? context) : base(context) { }

    public ImageView(Context? context, IAttributeSet? attrs) : base(context, attrs) { }


    // What the view shows: a drawable resource id, a bitmap or a drawable (no pixels).
    internal int ImageResource { get; private set; }
    internal Bitmap? ImageBitmap { get; private set; }
    internal Drawable? ImageDrawable { get; private set; }
    internal ScaleType? ImageScaleType { get; private set; }

    public virtual void SetImageResource(int resId) => (ImageResource, ImageBitmap, ImageDrawable) = (resId, null, null);

    public virtual void SetImageBitmap(Bitmap? bm) => (ImageResource, ImageBitmap, ImageDrawable) = (0, bm, null);

    public virtual void SetImageDrawable(Drawable? drawable) => (ImageResource, ImageBitmap, ImageDrawable) = (0, null, drawable);

    public virtual void SetScaleType(ScaleType? scaleType) => ImageScaleType = scaleType;


    public sealed class ScaleType : Java.Lang.Enum
    {
        readonly string name;

        ScaleType(string name) : base(0, Android.Runtime.JniHandleOwnership.DoNotTransfer) => this.name = name;

        /// <summary>
        /// Only CENTER exists here, while Android's ImageView.ScaleType also has MATRIX, FIT_XY,
        /// FIT_START, FIT_CENTER, FIT_END, CENTER_CROP and CENTER_INSIDE.
        /// </summary>
        public static ScaleType Center { get; } = new("CENTER");

        public override string ToString() => name;
    }
}

public class ImageButton : ImageView
{

    public ImageButton(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

}

public class DatePicker : FrameLayout
{
    /// <summary>
    /// Until MinDate or MaxDate is set, dates are not limited here, while Android's DatePicker
    /// starts with a finite default range.
    /// </summary>
    long minDate = long.MinValue, maxDate = long.MaxValue;

    public DatePicker(Context? context) : base(context)
    {
        var today = DateTime.Today;
        (Year, Month, DayOfMonth) = (today.Year, today.Month - 1, today.Day);
    }

    // Milliseconds since 1970 (UTC); setting one keeps the date within the range.
    public virtual long MinDate
    {
        get => minDate;
        set
        {
            minDate = value;
            UpdateDate(Year, Month, DayOfMonth);
        }
    }

    public virtual long MaxDate
    {
        get => maxDate;
        set
        {
            maxDate = value;
            UpdateDate(Year, Month, DayOfMonth);
        }
    }

    internal int Year { get; private set; }

    // 0-based, as Android's.
    internal int Month { get; private set; }

    internal int DayOfMonth { get; private set; }

    // Sets the date (month 0-based), kept within MinDate..MaxDate.
    internal void UpdateDate(int year, int month, int dayOfMonth)
    {
        var d = new DateTime(year, month + 1, 1).AddDays(dayOfMonth - 1);
        static DateTime FromMillis(long ms) => DateTimeOffset.FromUnixTimeMilliseconds(ms).LocalDateTime.Date;
        if (minDate != long.MinValue && d < FromMillis(minDate))
            d = FromMillis(minDate);
        if (maxDate != long.MaxValue && d > FromMillis(maxDate))
            d = FromMillis(maxDate);
        (Year, Month, DayOfMonth) = (d.Year, d.Month - 1, d.Day);
    }
}

public enum ToastLength
{
    Short = 0,
    Long = 1,
}

public class Toast : Java.Lang.Object
{
    readonly string text;

    Toast(string text) => this.text = text;

    /// <summary>
    /// The context and duration are ignored here; Android uses the duration to choose how long the
    /// toast stays on screen.
    /// </summary>
    public static Toast MakeText(Context? context, string text, ToastLength duration) => new(text);

    public virtual void Show() => Host.Outside.Add("toast \"" + text + "\"");
}

/// <summary>
/// This PopupMenu has no members, while Android's offers a menu, Show, Dismiss and a menu item
/// click event.
/// </summary>
public class PopupMenu : Java.Lang.Object
{
}
