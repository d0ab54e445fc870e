// Stand-in for Android's android.content.res (Mono.Android): Resources, TypedArray, ColorStateList.
// Resources are read from the app assembly: the constants of its generated `Resource` class
// (Resource.Layout/Id/Drawable/String/...) by reflection, and its embedded resources
// "<ns>.Resources.layout.<Name>.xml" and "<ns>.Resources.values.<file>.xml".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res;

public class Resources : Java.Lang.Object
{
    readonly ResourceTable? table;
    readonly Context? context;

    internal Resources(ResourceTable? table, Context? context)
    {
        this.table = table;
        this.context = context;
    }


    internal ResourceTable Table => table ?? ResourceTable.For((Context?)null);

    public virtual DisplayMetrics? DisplayMetrics => Android.Util.DisplayMetrics.For(context as Activity ?? ActivityManager.Top);

    public virtual int GetIdentifier(string? name, string? defType, string? defPackage)
    {
        if (name == null)
            return 0;
        int colon = name.IndexOf(':'), slash = name.IndexOf('/');
        if (slash > 0)
        {
            defType = name[(colon + 1)..slash];
            name = name[(slash + 1)..];
        }
        return Table.GetId(ResourceTable.KindOf(defType ?? ""), name) ?? 0;
    }

    public virtual Drawable? GetDrawable(int id) => Table.GetDrawable(id);

    public virtual float GetDimension(int id)
        => Table.GetDimension(id) ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));

    public virtual int GetDimensionPixelSize(int id)
    {
        float f = GetDimension(id);
        int px = (int)(f + 0.5f);
        // A positive size under one pixel gives 1, as on Android (0.3 -> 1). A small negative one
        // gives 0 here, where Android gives -1.
        return px == 0 && f > 0 ? 1 : px;
    }


    public string GetString(int id)
        => Table.GetString(id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));

    public class NotFoundException : Exception
    {
        public NotFoundException(string message) : base(message) { }
    }
}

public class TypedArray : Java.Lang.Object
{
    readonly int[] attrs;

    internal TypedArray(int[] attrs) => this.attrs = attrs;

    // The theme's android:listDivider is a 1dp line.
    public Drawable? GetDrawable(int index)
        => index < attrs.Length && attrs[index] == Resource.Attribute.ListDivider ? new ColorDrawable(Color.LightGray) { Height = 3 } : null;

    public void Recycle() { }
}

public class ColorStateList : Java.Lang.Object
{
    public ColorStateList(int[][]? states, int[]? colors)
    {
        States = states ?? Array.Empty<int[]>();
        Colors = colors ?? Array.Empty<int>();
    }

    internal int[][] States { get; }

    internal int[] Colors { get; }
}

// The app's resources: the constants of its Resource class and its embedded layout and values XML.
internal sealed class ResourceTable
{
    static readonly Dictionary<Assembly, ResourceTable> tables = new();
    static readonly Dictionary<Assembly, ResourceTable?> byContextAssembly = new();
    static Assembly? registered;

    readonly Dictionary<string, Dictionary<string, int>> byName = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, Dictionary<int, string>> byValue = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> values = new();   // "string/name" -> raw value
    readonly Dictionary<string, XElement> layouts = new(StringComparer.OrdinalIgnoreCase);
    readonly string[] manifestNames;

    public Assembly Assembly { get; }
    public string PackageName { get; }

    ResourceTable(Assembly assembly, Type resourceClass)
    {
        Assembly = assembly;
        manifestNames = assembly.GetManifestResourceNames();
        foreach (var kind in resourceClass.GetNestedTypes())
        {
            var names = byName[kind.Name] = new Dictionary<string, int>(StringComparer.Ordinal);
            var rev = byValue[kind.Name] = new Dictionary<int, string>();
            foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (f.FieldType != typeof(int))
                    continue;
                int v = (int)f.GetValue(null)!;
                names[f.Name] = v;
                rev.TryAdd(v, f.Name);
            }
        }
        foreach (var n in manifestNames.Where(n => n.Contains(".values.", StringComparison.OrdinalIgnoreCase) && n.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)))
        {
            using var s = assembly.GetManifestResourceStream(n)!;
            foreach (var e in XDocument.Load(s).Root!.Elements())
            {
                var name = (string?)e.Attribute("name");
                if (name == null)
                    continue;
                string type = e.Name.LocalName == "item" ? (string?)e.Attribute("type") ?? "item" : e.Name.LocalName;
                values[type + "/" + name] = e.Value;
            }
        }
        PackageName = assembly.GetName().Name!.ToLowerInvariant();
    }

    string? ReadPackageName()
    {
        var n = manifestNames.FirstOrDefault(m => m.EndsWith("AndroidManifest.xml", StringComparison.OrdinalIgnoreCase));
        if (n == null)
            return null;
        using var s = Assembly.GetManifestResourceStream(n)!;
        return (string?)XDocument.Load(s).Root?.Attribute("package");
    }

    public static void Register(Assembly assembly)
    {
        lock (tables)
        {
            registered = assembly;
            byContextAssembly.Clear();
        }
    }

    static Type? ResourceClassOf(Assembly a)
    {
        if (a == typeof(ResourceTable).Assembly || a.IsDynamic)
            return null;
        Type[] types;
        try { types = a.GetTypes(); }
        catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray()!; }
        return types.Where(t => t.Name == "Resource" && t.GetNestedType("Layout") != null)
            .FirstOrDefault();
    }

    public static ResourceTable For(Context? context) => For(context?.GetType().Assembly);

    // The table of the given assembly if it has a Resource class, else of the registered app
    // assembly.
    public static ResourceTable For(Assembly? contextAssembly)
    {
        lock (tables)
        {
            var key = contextAssembly ?? typeof(ResourceTable).Assembly;
            if (byContextAssembly.TryGetValue(key, out var known) && known != null)
                return known;
            Assembly? app = contextAssembly != null && ResourceClassOf(contextAssembly) != null ? contextAssembly : registered;
            if (app == null)
                throw new InvalidOperationException("No app assembly with a Resource class is loaded; call Android.App.Host.RegisterAppAssembly first.");
            if (!tables.TryGetValue(app, out var table))
                tables[app] = table = new ResourceTable(app, ResourceClassOf(app) ?? throw new InvalidOperationException(app.GetName().Name + " has no Resource class"));
            byContextAssembly[key] = table;
            return table;
        }
    }

    // "drawable" -> "Drawable", "dimen" -> "Dimension", "anim" -> "Animation".
    public static string KindOf(string type) => type switch
    {
        "dimen" => "Dimension",
        "anim" => "Animation",
        "attr" => "Attribute",
        _ => type.Length == 0 ? type : char.ToUpperInvariant(type[0]) + type[1..],
    };

    public int? GetId(string kind, string name)
    {
        if (!byName.TryGetValue(kind, out var names))
            return null;
        if (names.TryGetValue(name, out var v))
            return v;
        // aapt turns '.' of style names into '_'.
        return names.TryGetValue(name.Replace('.', '_'), out v) ? v : null;
    }

    public string? NameOf(string kind, int value)
        => byValue.TryGetValue(kind, out var rev) && rev.TryGetValue(value, out var n) ? n : null;

    public string? IdName(int id) => id == 0 || id == -1 ? null : NameOf("Id", id);

    // "@string/x" and the like resolved to their raw value; anything else as it is.
    public string? ResolveValue(string? raw, int depth = 0)
    {
        if (raw != null && raw.StartsWith('?'))
            return null;   // a theme attribute: no theme here
        if (raw == null || depth > 8 || !raw.StartsWith('@'))
            return raw;
        var (type, name) = SplitReference(raw);
        if (type == null)
            return raw;
        return values.TryGetValue(type + "/" + name, out var v) ? ResolveValue(v, depth + 1) : null;
    }

    // "@+id/name" -> ("id", "name"); "@android:id/x" -> (null, x)
    public static (string? Type, string Name) SplitReference(string reference)
    {
        var r = reference.TrimStart('@', '+', '?');
        if (r.StartsWith("android:"))
            return (null, r[(r.IndexOf('/') + 1)..]);
        int slash = r.IndexOf('/');
        return slash < 0 ? (null, r) : (r[..slash], r[(slash + 1)..]);
    }

    // A reference resolved to a constant of the Resource class ("@drawable/x" -> Resource.Drawable.x).
    public int ResolveId(string reference)
    {
        var (type, name) = SplitReference(reference);
        return type == null ? 0 : GetId(KindOf(type), name) ?? 0;
    }

    public string? GetString(int id)
    {
        var name = NameOf("String", id);
        return name == null ? null : ResolveValue("@string/" + name);
    }

    public float? GetDimension(int id)
    {
        var name = NameOf("Dimension", id);
        return name == null ? null : ParseDimension(ResolveValue("@dimen/" + name));
    }

    public Color? GetColor(int id)
    {
        var name = NameOf("Color", id);
        var v = name == null ? null : ResolveValue("@color/" + name);
        return v == null ? null : Color.ParseColor(v);
    }

    public Drawable GetDrawable(int id)
    {
        if (NameOf("Drawable", id) is string name)
            return new BitmapDrawable(Bitmap.Placeholder((300, 300))) { ResourceId = id, ResourceName = name };
        if (GetColor(id) is Color c)
            return new ColorDrawable(c);
        throw new Resources.NotFoundException("Drawable resource ID #0x" + id.ToString("x"));
    }

    // Width and height of an embedded drawable PNG, else a default size.
    (int, int) DrawableSize(string name)
    {
        var n = manifestNames.FirstOrDefault(m => m.Contains(".drawable", StringComparison.OrdinalIgnoreCase)
            && m.EndsWith("." + name + ".png", StringComparison.OrdinalIgnoreCase));
        if (n != null)
        {
            using var s = Assembly.GetManifestResourceStream(n)!;
            var head = new byte[24];
            if (s.Read(head, 0, 24) == 24 && head[1] == 'P' && head[2] == 'N' && head[3] == 'G')
                return (head[16] << 24 | head[17] << 16 | head[18] << 8 | head[19], head[20] << 24 | head[21] << 16 | head[22] << 8 | head[23]);
        }
        return (300, 300);
    }

    public XElement LoadLayout(int id)
    {
        var name = NameOf("Layout", id) ?? throw new Resources.NotFoundException("Layout resource ID #0x" + id.ToString("x"));
        lock (layouts)
        {
            if (layouts.TryGetValue(name, out var cached))
                return cached;
            string suffix = ".layout." + name + ".xml";
            var res = manifestNames.FirstOrDefault(m => m.EndsWith(suffix, StringComparison.Ordinal))
                ?? manifestNames.FirstOrDefault(m => m.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                ?? throw new Resources.NotFoundException("No embedded resource *" + suffix + " in " + Assembly.GetName().Name);
            using var s = Assembly.GetManifestResourceStream(res)!;
            return layouts[name] = XDocument.Load(s).Root!;
        }
    }

    // "16dp" -> 48 (density 3), "12sp" -> 36, "5px" -> 5, "@dimen/x" -> its value.
    public float? ParseDimension(string? raw)
    {
        raw = ResolveValue(raw?.Trim());
        if (string.IsNullOrEmpty(raw))
            return null;
        string unit = new(raw.SkipWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
        if (!float.TryParse(raw[..^unit.Length], NumberStyles.Float, CultureInfo.InvariantCulture, out var n))
            return null;
        // Here sp ignores the font scale, and "in" and "mm" are taken as plain pixels, unlike
        // Android, which scales sp by the font scale and in and mm by the screen's dpi.
        return unit switch
        {
            "dp" or "dip" or "sp" => n * DisplayMetrics.DefaultDensity,
            "pt" => n * DisplayMetrics.DefaultDensity * 160 / 72,
            _ => n,
        };
    }
}
