// Stand-in for Android's android.view.View and ViewGroup (Mono.Android): a real view tree with
// parent links, ids, visibility, enabled state, focus, clicks, tags and layout parameters, and a
// rough geometry (sizes from layout parameters, stacked children) in place of measuring; nothing
// is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views;

/// <summary>
/// Focus is tracked per window through HostWindow.SetFocus. Width, Height and Top are computed on
/// demand from layout parameters, padding, margins and stacked siblings, so unlike Android they
/// have values before any layout pass.
/// </summary>
public interface IViewParent : IJavaObject
{
    IViewParent? Parent { get; }
}

public class View : Java.Lang.Object
{
    readonly Context? context;
    ViewStates visibility;
    bool enabled = true;
    ViewGroup.LayoutParams? layoutParameters;
    bool focused;
    internal ViewGroup? parentGroup;
    internal bool xmlApplied;
    internal string? XmlTag;
    internal int? fixedWidth, fixedHeight;
    internal int paddingTop, paddingBottom, paddingLeft, paddingRight;

    public View(Context? context) => this.context = context;

    public View(Context? context, IAttributeSet? attrs) : this(context)
    {
        if (attrs is XmlAttributeSet xml)
            ApplyXml(xml, ResourceTable.For(context));
    }

    public View(Context? context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs) { }

    public virtual Context? Context => context;

    public virtual ViewStates Visibility
    {
        get => visibility;
        set
        {
            visibility = value;
            if (value != ViewStates.Visible && HasFocus)
                FindWindow()?.SetFocus(null);
        }
    }

    public virtual bool Enabled
    {
        get => enabled;
        set => enabled = value;
    }

    public virtual int Id { get; set; } = -1;

    public virtual Java.Lang.Object? Tag { get; set; }


    public virtual float ScaleX { get; set; } = 1;
    public virtual float ScaleY { get; set; } = 1;
    // Set by animations (Android.Animation).
    internal float Rotation { get; set; }
    internal float Alpha { get; set; } = 1;
    internal float TranslationY { get; set; }
    public virtual bool Focusable { get; set; }
    public virtual bool Clickable { get; set; }
    public virtual OverScrollMode OverScrollMode { get; set; }
    public virtual bool NestedScrollingEnabled { get; set; } = true;

    // Not drawn; the screen dump shows neither.
    public virtual void SetBackgroundColor(Color color) { }

    /// <summary>
    /// Ignored here; Android would load the resource and set it as the background drawable.
    /// </summary>
    public virtual void SetBackgroundResource(int resid) { }

    public virtual ViewGroup.LayoutParams? LayoutParameters
    {
        get => layoutParameters;
        set => layoutParameters = value;
    }

    public IViewParent? Parent => parentGroup;

    public virtual int PaddingLeft => paddingLeft;
    public virtual int PaddingRight => paddingRight;

    public virtual void SetPadding(int left, int top, int right, int bottom)
        => (paddingLeft, paddingTop, paddingRight, paddingBottom) = (left, top, right, bottom);

    // ---- clicks -------------------------------------------------------------------------

    public event EventHandler? Click;

    // Raised by the host's Back while the soft keyboard is shown for this focused view.
    public virtual bool OnKeyPreIme(Keycode keyCode, KeyEvent? e) => false;

    public virtual bool HasOnClickListeners => Click != null;

    // Raises Click when the view is enabled and shown (the host's tap).
    public virtual bool PerformClick()
    {
        // Android's performClick runs the listener whatever the enabled or shown state, because
        // those checks belong to its touch handling, so a direct PerformClick on a disabled or
        // hidden view does nothing here but would fire on Android.
        if (!Enabled || !IsShown)
            return false;
        Click?.Invoke(this, EventArgs.Empty);
        return Click != null;
    }

    internal bool IsShown
    {
        get
        {
            // A view with no parent counts as shown here, whereas Android's isShown returns false
            // for a view that is not attached to a window.
            for (View? v = this; v != null; v = v.parentGroup)
                if (v.visibility != ViewStates.Visible)
                    return false;
            return true;
        }
    }

    // ---- focus --------------------------------------------------------------------------

    public class FocusChangeEventArgs : EventArgs
    {
        public FocusChangeEventArgs(bool hasFocus) => HasFocus = hasFocus;

        public bool HasFocus { get; }
    }

    public interface IOnFocusChangeListener : IJavaObject
    {
        void OnFocusChange(View? v, bool hasFocus);
    }

    public event EventHandler<FocusChangeEventArgs>? FocusChange;

    public virtual IOnFocusChangeListener? OnFocusChangeListener { get; set; }

    public bool IsFocused => focused;

    public bool HasFocus
    {
        get
        {
            if (focused)
                return true;
            var f = FindWindow()?.Focused;
            for (View? v = f; v != null; v = v.parentGroup)
                if (v == this)
                    return true;
            return false;
        }
    }

    public bool RequestFocus()
    {
        // Unlike Android, Focusable is not checked, so any shown and enabled view can take focus.
        if (!IsShown || !Enabled)
            return false;
        var w = FindWindow();
        if (w != null)
            w.SetFocus(this);
        else
            SetFocused(true);
        return true;
    }

    public virtual void ClearFocus()
    {
        var w = FindWindow();
        if (w != null && w.Focused == this)
            w.SetFocus(null);
        else
            SetFocused(false);
    }

    internal void SetFocused(bool value)
    {
        if (focused == value)
            return;
        focused = value;
        FocusChange?.Invoke(this, new FocusChangeEventArgs(value));
        OnFocusChangeListener?.OnFocusChange(this, value);
    }

    // ---- tree ---------------------------------------------------------------------------

    public T? FindViewById<T>(int id) where T : View => CastFound<T>(FindById(id), id, context);

    internal static T? CastFound<T>(View? found, int id, Context? context) where T : View
    {
        if (found == null || found is T)
            return (T?)found;
        string name;
        try { name = ResourceTable.For(context).IdName(id) ?? id.ToString(); }
        catch (InvalidOperationException) { name = id.ToString(); }
        throw new InvalidCastException($"View #{name} is a {found.GetType().FullName}, not a {typeof(T).FullName}");
    }

    internal virtual View? FindById(int id) => id != -1 && Id == id ? this : null;

    internal DecorView? Root
    {
        get
        {
            View v = this;
            while (v.parentGroup != null)
                v = v.parentGroup;
            return v as DecorView;
        }
    }

    internal HostWindow? FindWindow() => Root?.Window;

    public virtual IBinder? WindowToken => Root?.Window.Token;

    public virtual void BringToFront() => parentGroup?.MoveToEnd(this);

    public bool Post(Action action)
    {
        UiLooper.Main.Post(action);
        return true;
    }

    public bool PostDelayed(Action action, long delayMillis)
    {
        UiLooper.Main.Post(action, delayMillis);
        return true;
    }

    // ---- geometry (no measuring: sizes from layout parameters and stacked children) --------

    internal int ScrollY { get; set; }

    /// <summary>
    /// Android's scrollTo stores x and any y, negative values included; this clamps y at 0 and
    /// drops x.
    /// </summary>
    public virtual void ScrollTo(int x, int y) => ScrollY = Math.Max(0, y);

    public virtual bool CanScrollVertically(int direction) => false;

    public int Width
    {
        get
        {
            if (layoutParameters?.Width >= 0)
                return layoutParameters.Width;
            if (fixedWidth is int w)
                return w;
            if (parentGroup == null)
                return this is DecorView d ? d.Window.Width : DisplayMetrics.ScreenShort;
            var m = layoutParameters as ViewGroup.MarginLayoutParams;
            return Math.Max(0, parentGroup.Width - parentGroup.paddingLeft - parentGroup.paddingRight - (m?.LeftMargin ?? 0) - (m?.RightMargin ?? 0));
        }
    }

    public int Height => MeasureHeight(false);

    public int Top => parentGroup?.ChildTop(this) ?? 0;

    public int Bottom => Top + Height;


    // Height; `wrapping` when a wrap_content parent asks, so match_parent counts as wrap_content.
    internal int MeasureHeight(bool wrapping)
    {
        if (visibility == ViewStates.Gone)
            return 0;
        var lp = layoutParameters;
        if (lp != null && lp.Height >= 0)
            return lp.Height;
        if (fixedHeight is int h)
            return h;
        if (this is DecorView d && d.Window.Height >= 0)
            return d.Window.Height;
        if (lp?.Height == ViewGroup.LayoutParams.MatchParent && !wrapping && parentGroup != null)
        {
            var m = lp as ViewGroup.MarginLayoutParams;
            return Math.Max(0, parentGroup.Height - parentGroup.paddingTop - parentGroup.paddingBottom - (m?.TopMargin ?? 0) - (m?.BottomMargin ?? 0));
        }
        return paddingTop + paddingBottom + ContentHeight();
    }

    internal virtual int ContentHeight() => 0;

    public virtual void GetLocationOnScreen(int[]? outLocation)
    {
        if (outLocation == null || outLocation.Length < 2)
            return;
        int y = 0;
        for (View v = this; v.parentGroup != null; v = v.parentGroup)
            y += v.Top - v.parentGroup.ScrollY;
        // The x coordinate is always 0 here; Android reports the view's real horizontal position.
        outLocation[0] = 0;
        outLocation[1] = y;
    }


    // ---- layout XML -----------------------------------------------------------------------

    // Applies the android: attributes of a layout element (called from the (Context, IAttributeSet)
    // constructor, or by the inflater for views that lack it).
    internal virtual void ApplyXml(XmlAttributeSet a, ResourceTable table)
    {
        xmlApplied = true;
        if (a.Get("id") is string id)
            Id = table.ResolveId(id) is int n && n != 0 ? n : Id;
        Visibility = a.Get("visibility") switch
        {
            "gone" => ViewStates.Gone,
            "invisible" => ViewStates.Invisible,
            _ => Visibility,
        };
        if (a.Get("clickable") is string cl)
            Clickable = cl == "true";
        if (a.Get("enabled") is string en)
            Enabled = en == "true";
    }

}

public abstract class ViewGroup : View, IViewParent
{
    readonly List<View> children = new();

    protected ViewGroup(Context? context) : base(context) { }

    protected ViewGroup(Context? context, IAttributeSet? attrs) : base(context, attrs) { }


    internal IReadOnlyList<View> Children => children;

    public virtual int ChildCount => children.Count;

    public virtual View? GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

    public virtual void AddView(View? child) => AddView(child, -1, null);

    internal void AddView(View? child, LayoutParams? parameters) => AddView(child, -1, parameters);

    internal void AddView(View? child, int index, LayoutParams? parameters)
    {
        ArgumentNullException.ThrowIfNull(child);
        if (child.parentGroup != null)
            throw new InvalidOperationException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
        if (parameters != null)
            child.LayoutParameters = parameters;
        else if (child.LayoutParameters == null)
            child.LayoutParameters = GenerateDefaultLayoutParams();
        // An index past the end appends the child here, where Android's addView throws
        // IndexOutOfBoundsException.
        children.Insert(index < 0 || index > children.Count ? children.Count : index, child);
        child.parentGroup = this;
        OnChildAdded(child);
    }

    public virtual void RemoveView(View? view)
    {
        if (view == null || !children.Remove(view))
            return;
        if (view.HasFocus)
            view.FindWindow()?.SetFocus(null);
        view.parentGroup = null;
    }

    public virtual void RemoveAllViews()
    {
        foreach (var c in children.ToArray())
            RemoveView(c);
    }

    // The children become exactly `ordered` (current children keep their focus and state; views
    // without a parent are added).
    internal void SetChildren(IReadOnlyList<View> ordered)
    {
        foreach (var c in children.Except(ordered).ToList())
            RemoveView(c);
        var added = ordered.Where(v => v.parentGroup != this).ToList();
        foreach (var v in added)
        {
            if (v.parentGroup != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
            v.parentGroup = this;
            v.LayoutParameters ??= GenerateDefaultLayoutParams();
        }
        children.Clear();
        children.AddRange(ordered);
        foreach (var v in added)
            OnChildAdded(v);
    }

    internal void MoveToEnd(View child)
    {
        if (children.Remove(child))
            children.Add(child);
    }

    internal virtual void OnChildAdded(View child) { }

    internal override View? FindById(int id)
    {
        if (base.FindById(id) is View self)
            return self;
        foreach (var c in children)
            if (c.FindById(id) is View found)
                return found;
        return null;
    }

    // ---- layout parameters ----------------------------------------------------------------

    internal virtual LayoutParams GenerateDefaultLayoutParams() => new MarginLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

    internal virtual LayoutParams CreateLayoutParams(int width, int height) => new MarginLayoutParams(width, height);

    // Layout parameters from the layout_* attributes of a child element.
    internal LayoutParams GenerateLayoutParams(XmlAttributeSet a, ResourceTable table)
    {
        // A missing layout_width or layout_height falls back to wrap_content here; Android throws
        // a RuntimeException asking for the attribute.
        int Size(string? v) => v switch
        {
            "match_parent" or "fill_parent" => LayoutParams.MatchParent,
            null or "wrap_content" => LayoutParams.WrapContent,
            _ => (int)(table.ParseDimension(v) ?? LayoutParams.WrapContent),
        };
        var lp = CreateLayoutParams(Size(a.Get("layout_width")), Size(a.Get("layout_height")));
        return lp;
    }


    // ---- geometry ---------------------------------------------------------------------------

    // True when children sit one below the other (vertical LinearLayout, lists, scroll content).
    internal virtual bool StacksVertically => false;

    internal override int ContentHeight()
    {
        int total = 0;
        foreach (var c in children)
        {
            var m = c.LayoutParameters as MarginLayoutParams;
            int h = c.Visibility == ViewStates.Gone ? 0 : c.MeasureHeight(true) + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0);
            total = StacksVertically ? total + h : Math.Max(total, h);
        }
        return total;
    }

    internal int ChildTop(View child)
    {
        int top = paddingTop;
        if (StacksVertically)
            foreach (var c in children)
            {
                if (c == child)
                    break;
                if (c.Visibility == ViewStates.Gone)
                    continue;
                var cm = c.LayoutParameters as MarginLayoutParams;
                top += c.Height + (cm?.TopMargin ?? 0) + (cm?.BottomMargin ?? 0);
            }
        return top + ((child.LayoutParameters as MarginLayoutParams)?.TopMargin ?? 0);
    }

    public class LayoutParams : Java.Lang.Object
    {
        public const int MatchParent = -1;
        public const int WrapContent = -2;

        public LayoutParams(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class MarginLayoutParams : LayoutParams
    {
        public MarginLayoutParams(int width, int height) : base(width, height) { }

        public int LeftMargin { get; set; }
        public int TopMargin { get; set; }
        public int RightMargin { get; set; }
        public int BottomMargin { get; set; }

        public virtual void SetMargins(int left, int top, int right, int bottom)
            => (LeftMargin, TopMargin, RightMargin, BottomMargin) = (left, top, right, bottom);
    }
}

// The root of a window (an activity's or a dialog's): holds the content view.
internal sealed class DecorView : Widget.FrameLayout
{
    public DecorView(Context? context, HostWindow window) : base(context) => Window = window;

    public HostWindow Window { get; }
}
