// Stand-in for Android's android.view.LayoutInflater (Mono.Android): builds a view tree from the
// app's layout XML (embedded in the app assembly, see Content/Resources.cs). A short tag names an
// Android.Widget/Android.Views/Android.Webkit type; a dotted tag names a type by full name
// (androidx.* -> AndroidX.*, com.google.android.material.* -> Google.Android.Material.*, anything
// else, e.g. the app's own views, as it is), found case-insensitively in the loaded assemblies.
// Views are built with their (Context, IAttributeSet) constructor when they have one, else (Context).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;

namespace Android.Views;

public abstract class LayoutInflater : Java.Lang.Object
{
    private protected LayoutInflater() { }

    public virtual View? Inflate(int resource, ViewGroup? root) => Inflate(resource, root, root != null);

    public virtual View? Inflate(int resource, ViewGroup? root, bool attachToRoot) => throw new NotSupportedException();
}

internal sealed class HostLayoutInflater : LayoutInflater
{
    static readonly Dictionary<string, Type?> typeCache = new(StringComparer.OrdinalIgnoreCase);
    static readonly string[] shortNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

    const BindingFlags Ctors = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    readonly Context context;

    public HostLayoutInflater(Context context) => this.context = context;

    public override View? Inflate(int resource, ViewGroup? root, bool attachToRoot)
    {
        var table = ResourceTable.For(context);
        return Inflate(table, table.LoadLayout(resource), root, attachToRoot);
    }

    View Inflate(ResourceTable table, XElement element, ViewGroup? root, bool attach)
    {
        var attrs = new XmlAttributeSet(element);
        var view = CreateView(table, element, attrs);
        ViewGroup.LayoutParams? lp = root?.GenerateLayoutParams(attrs, table);
        if (view is ViewGroup group)
            InflateChildren(table, element, group);
        if (root != null && attach)
        {
            root.AddView(view, lp);
            return root;
        }
        if (lp != null)
            view.LayoutParameters = lp;
        return view;
    }

    void InflateChildren(ResourceTable table, XElement parent, ViewGroup group)
    {
        foreach (var e in parent.Elements())
        {
            Inflate(table, e, group, true);
        }
    }

    View CreateView(ResourceTable table, XElement element, XmlAttributeSet attrs)
    {
        string tag = element.Name.LocalName;
        var type = FindViewType(tag);
        if (type == null)
        {
            type = element.HasElements ? typeof(FrameLayout) : typeof(View);
        }
        View view;
        try
        {
            if (type.GetConstructor(Ctors, new[] { typeof(Context), typeof(IAttributeSet) }) is ConstructorInfo withAttrs)
                view = (View)withAttrs.Invoke(new object[] { context, attrs });
            else if (type.GetConstructor(Ctors, new[] { typeof(Context) }) is ConstructorInfo plain)
                view = (View)plain.Invoke(new object[] { context });
            else
                throw new InvalidOperationException($"{type.FullName} has no (Context, IAttributeSet) or (Context) constructor");
        }
        catch (TargetInvocationException e) when (e.InnerException != null)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
        if (!view.xmlApplied)
            view.ApplyXml(attrs, table);
        view.XmlTag = element.Name.LocalName;
        return view;
    }

    // The view type that a layout tag names, or null.
    internal static Type? FindViewType(string tag)
    {
        lock (typeCache)
        {
            if (typeCache.TryGetValue(tag, out var cached))
                return cached;
            Type? found = null;
            var candidates = !tag.Contains('.')
                ? shortNamespaces.Select(ns => ns + tag)
                : new[]
                {
                    tag.StartsWith("androidx.") ? "AndroidX." + tag["androidx.".Length..] :
                    tag.StartsWith("com.google.android.material.") ? "Google.Android.Material." + tag["com.google.android.material.".Length..] :
                    tag,
                };
            foreach (var name in candidates)
            {
                found = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic)
                    .Select(a => a.GetType(name, false, true))
                    .FirstOrDefault(t => t != null && typeof(View).IsAssignableFrom(t) && !t.IsAbstract);
                if (found != null)
                    break;
            }
            // Unknown types are not cached: the assembly that has them may load later.
            if (found != null)
                typeCache[tag] = found;
            return found;
        }
    }
}
