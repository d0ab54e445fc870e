// The host's screen dump (no Android type stands behind it): what a person would see, as text.
//   [A010Activity]
//   TextView #title "Welcome"
//   EditText #mail "" hint="e-mail" error="required" (focused)
//   Button #next "Next" (disabled)
//   RecyclerView #list
//     [0]
//       TextView #row_title "First"
//   -- dialog AlertDialog --
//     title: ...  / message: ... / items: (*) a | ( ) b / buttons: [OK] [Cancel]
//   >> opened URL https://...   (what was sent outside the app since the last dump)
//   !! error: ...               (exceptions that reached the UI loop since the last dump)
// A view is listed when it is shown and has an id, text, a hint or a check state, or is a list;
// containers without an id only pass their children on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;

namespace Android.App;

public static partial class Host
{
    static int shownOutside, shownErrors;

    public static string Screen() => RunOnUi(() =>
    {
        var sb = new StringBuilder();
        var top = CurrentActivity;
        if (top == null)
            sb.AppendLine("(no activity: the app is closed)");
        else
        {
            sb.AppendLine("[" + top.GetType().Name + "]" + (InBackground ? " (in the background)" : ""));
            Dump(sb, top.HostWindow.Decor, 0);
            foreach (var d in Dialogs)
                DumpDialog(sb, d);
        }
        var outside = Outside.ToList();
        for (; shownOutside < outside.Count; shownOutside++)
            sb.AppendLine(">> " + outside[shownOutside]);
        var errs = Errors;
        for (; shownErrors < errs.Count; shownErrors++)
            sb.AppendLine("!! error: " + errs[shownErrors].GetType().Name + ": " + errs[shownErrors].Message);
        return sb.ToString();
    });

    static void DumpDialog(StringBuilder sb, Dialog d)
    {
        sb.AppendLine("-- dialog " + d.GetType().Name + " --");
        if (d is AlertDialog a)
        {
            string? title = a.Title ?? (a.CustomTitle as TextView)?.Text;
            if (!string.IsNullOrEmpty(title))
                sb.AppendLine("  title: " + Clip(title));
            if (!string.IsNullOrEmpty(a.Message))
                sb.AppendLine("  message: " + Clip(a.Message));
            if (a.Items != null)
                sb.AppendLine("  items: " + string.Join(" | ", a.Items.Select((t, i) =>
                    (a.SingleChoice ? (i == a.CheckedItem ? "(*) " : "( ) ") : "") + i + ": " + t)));
            if (d is DatePickerDialog p)
                sb.AppendLine($"  date: {p.DatePicker.Year:0000}/{p.DatePicker.Month + 1:00}/{p.DatePicker.DayOfMonth:00}");
            if (a.Buttons.Count > 0)
                sb.AppendLine("  buttons: " + string.Join(" ", a.Buttons.Select(b => "[" + b.Text.Trim() + "]")));
        }
        if (d is not DatePickerDialog)
            Dump(sb, d.HostWindow.Decor, 1);
    }

    static void Dump(StringBuilder sb, View v, int depth, bool item = false)
    {
        if (v.Visibility != ViewStates.Visible)
            return;
        string? line = v is DecorView ? null : Describe(v, item);
        bool listed = line != null;
        if (listed)
            sb.Append(' ', depth * 2).AppendLine(line);
        int inner = listed ? depth + 1 : depth;
        switch (v)
        {
            case RecyclerView list:
                foreach (var h in list.Holders)
                {
                    if (h == null)
                        continue;
                    sb.Append(' ', inner * 2).AppendLine("[" + h.Position + "]");
                    Dump(sb, h.ItemView, inner + 1, true);
                }
                return;
            case ViewPager pager:
                foreach (var c in pager.Children)
                {
                    int page = pager.PageOf(c);
                    sb.Append(' ', inner * 2).AppendLine("[" + page + "]" + (page == pager.CurrentItem ? " (current)" : ""));
                    Dump(sb, c, inner + 1, true);
                }
                return;
            case ViewGroup g:
                foreach (var c in g.Children.ToList())
                    Dump(sb, c, listed ? depth + 1 : depth);
                return;
        }
    }

    // "Type #id "text" state", or null for a view not worth a line (a list item's root always is).
    static string? Describe(View v, bool item)
    {
        string id = IdName(v);
        var sb = new StringBuilder(v.GetType().Name);
        if (id.Length > 0)
            sb.Append(" #").Append(id);
        bool worth = item || id.Length > 0 || v is RecyclerView || v is ViewPager || v is CompoundButton || v is EditText;
        if (v is TextView t)
        {
            bool password = (t.InputType & (Text.InputTypes.TextVariationPassword | Text.InputTypes.NumberVariationPassword)) != 0;
            string text = password ? new string('•', t.Text!.Length) : t.Text!;
            if (text.Length > 0 || v is EditText)
                sb.Append(" \"").Append(Clip(text)).Append('"');
            worth |= text.Length > 0;
            if (t.Text!.Length == 0 && !string.IsNullOrEmpty(t.Hint))
                sb.Append(" hint=\"").Append(Clip(t.Hint)).Append('"');
            if (!string.IsNullOrEmpty(t.Error))
                sb.Append(" error=\"").Append(Clip(t.Error)).Append('"');
        }
        if (v is Android.Webkit.WebView web && web.Url != null)
            sb.Append(" url=").Append(web.Url);
        if (v is ImageView img)
        {
            if (img.ImageBitmap is { } bm)
                sb.Append($" bitmap {bm.Width}x{bm.Height}");
            else if (img.ImageResource != 0 || img.ImageDrawable?.ResourceId > 0)
                sb.Append(" @drawable/" + DrawableName(v, img.ImageResource != 0 ? img.ImageResource : img.ImageDrawable!.ResourceId));
        }
        var state = new List<string>();
        if (!v.Enabled)
            state.Add("disabled");
        if (v is CompoundButton { Checked: true })
            state.Add("checked");
        if (v.IsFocused)
            state.Add("focused");
        if (state.Count > 0)
            sb.Append(" (").Append(string.Join(", ", state)).Append(')');
        return worth ? sb.ToString() : null;
    }

    static string DrawableName(View v, int id)
    {
        try { return Content.Res.ResourceTable.For(v.Context).NameOf("Drawable", id) ?? id.ToString(); }
        catch (InvalidOperationException) { return id.ToString(); }
    }

    static string Clip(string s)
    {
        s = s.Replace("\r", "").Replace("\n", "\\n");
        return s.Length > 160 ? s[..157] + "..." : s;
    }
}
