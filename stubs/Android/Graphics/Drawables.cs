// Stand-in for Android's android.graphics.drawable (Mono.Android): drawables keep their bounds,
// colour, tint and (for resources) the resource id; Draw does nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.Res;

namespace Android.Graphics.Drawables;

public abstract class Drawable : Java.Lang.Object
{
    public virtual int IntrinsicHeight => -1;

    internal Rect Bounds { get; } = new();

    internal int? Tint { get; private set; }

    internal ColorStateList? TintList { get; set; }

    // The drawable resource this came from (0: none).
    internal int ResourceId { get; init; }

    internal string? ResourceName { get; init; }

    public virtual void SetBounds(int left, int top, int right, int bottom) => Bounds.Set(left, top, right, bottom);

    public abstract void Draw(Canvas canvas);

    public virtual void SetTint(int tintColor) => Tint = tintColor;
}

public class BitmapDrawable : Drawable
{
    internal BitmapDrawable(Bitmap bitmap) => Bitmap = bitmap;

    public Bitmap? Bitmap { get; }

    public override int IntrinsicHeight => Bitmap?.Height ?? -1;

    public override void Draw(Canvas canvas) { }
}

public class ColorDrawable : Drawable
{
    public ColorDrawable(Color color) => Color = color;

    public Color Color { get; }

    // A fixed height (a divider line); -1 when it has none.
    internal int Height { get; init; } = -1;

    public override int IntrinsicHeight => Height;

    public override void Draw(Canvas canvas) { }
}

public class GradientDrawable : Drawable
{
    public GradientDrawable() { }

    internal int Color { get; private set; }

    public virtual void SetColor(int argb) => Color = argb;

    public override void Draw(Canvas canvas) { }
}
