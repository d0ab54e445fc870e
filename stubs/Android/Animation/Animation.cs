// Stand-in for Android's android.animation (Mono.Android): Start() runs an animation to its end
// at once: AnimationStart, the property set to its final value, AnimationEnd, all synchronously.
// Properties known: rotation, alpha, translationY, scaleX, scaleY, textSize, textColor.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Animation;

public abstract class Animator : Java.Lang.Object
{
    public event EventHandler? AnimationStart;

    public event EventHandler? AnimationEnd;

    internal long Duration { get; set; } = 300;

    public abstract Animator SetDuration(long duration);

    public virtual void Start()
    {
        AnimationStart?.Invoke(this, EventArgs.Empty);
        RunToEnd();
        AnimationEnd?.Invoke(this, EventArgs.Empty);
    }

    internal virtual void RunToEnd() { }
}

public interface ITypeEvaluator : IJavaObject
{
}

public class ArgbEvaluator : Java.Lang.Object, ITypeEvaluator
{
    public ArgbEvaluator() { }
}

public class PropertyValuesHolder : Java.Lang.Object
{
    PropertyValuesHolder(string? name, float[] values)
    {
        PropertyName = name;
        Values = values;
    }

    internal string? PropertyName { get; }

    internal float[] Values { get; }

    public static PropertyValuesHolder OfFloat(string? propertyName, params float[]? values) => new(propertyName, values ?? Array.Empty<float>());
}

public class ValueAnimator : Animator
{
    public override Animator SetDuration(long duration)
    {
        Duration = duration;
        return this;
    }
}

public sealed class ObjectAnimator : ValueAnimator
{
    Java.Lang.Object? target;
    readonly List<(string? Name, object? Final)> properties = new();

    ObjectAnimator() { }

    public override ObjectAnimator SetDuration(long duration)
    {
        Duration = duration;
        return this;
    }

    public static ObjectAnimator OfFloat(Java.Lang.Object? target, string? propertyName, params float[]? values)
    {
        var a = new ObjectAnimator { target = target };
        a.properties.Add((propertyName, values is { Length: > 0 } ? values[^1] : null));
        return a;
    }

    public static ObjectAnimator OfObject(Java.Lang.Object? target, string? propertyName, ITypeEvaluator? evaluator, params Java.Lang.Object[]? values)
    {
        var a = new ObjectAnimator { target = target };
        a.properties.Add((propertyName, values is { Length: > 0 } ? values[^1] : null));
        return a;
    }

    public static ObjectAnimator OfPropertyValuesHolder(Java.Lang.Object? target, params PropertyValuesHolder[]? values)
    {
        var a = new ObjectAnimator { target = target };
        foreach (var h in values ?? Array.Empty<PropertyValuesHolder>())
            a.properties.Add((h.PropertyName, h.Values.Length > 0 ? h.Values[^1] : null));
        return a;
    }

    internal override void RunToEnd()
    {
        if (target is not View v)
            return;
        foreach (var (name, final) in properties)
        {
            if (final is float f)
            {
                // Any other property name is skipped without a message; Android's ObjectAnimator
                // calls the matching setter for any property the target has.
                switch (name)
                {
                    case "rotation": v.Rotation = f; break;
                    case "alpha": v.Alpha = f; break;
                    case "translationY": v.TranslationY = f; break;
                    case "scaleX": v.ScaleX = f; break;
                    case "scaleY": v.ScaleY = f; break;
                    case "textSize" when v is TextView t: t.TextSize = f; break;
                }
            }
            else if (final is Java.Lang.Object o && name == "textColor" && v is TextView t)
                t.TextColor = (int)o;
        }
    }
}

public sealed class AnimatorSet : Animator
{
    readonly List<Animator> children = new();

    public AnimatorSet() { }

    public override Animator SetDuration(long duration)
    {
        Duration = duration;
        foreach (var c in children)
            c.SetDuration(duration);
        return this;
    }

    public void PlayTogether(ICollection<Animator>? items) => children.AddRange(items ?? Array.Empty<Animator>());

    public void PlaySequentially(IList<Animator>? items) => children.AddRange(items ?? Array.Empty<Animator>());

    /// <summary>
    /// Children from PlayTogether and PlaySequentially run the same way, each started to its end in
    /// the order added, where Android runs a together set at the same time.
    /// </summary>
    internal override void RunToEnd()
    {
        foreach (var c in children)
            c.Start();
    }
}
