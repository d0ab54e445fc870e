// Stand-in for Android's android.text, android.text.method and android.text.style (Mono.Android):
// input filters (the length filter truncates), input types, spannable strings that keep their
// spans (not drawn), the TextChanged arguments, the password transformation (stored).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text
{
    /// <summary>
    /// Filters and spans over plain .NET strings; SetSpan records the object and range but drops
    /// the flags that Android keeps.
    /// </summary>
    public interface IInputFilter : IJavaObject
    {
        Java.Lang.ICharSequence? FilterFormatted(Java.Lang.ICharSequence? source, int start, int end, ISpanned? dest, int dstart, int dend);
    }

    public interface ISpanned : Java.Lang.ICharSequence
    {
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object? what, int start, int end, SpanTypes flags);
    }

    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        readonly int max;

        public InputFilterLengthFilter(int max) => this.max = max;

        // Keeps what fits in max characters; null accepts the input as it is.
        public Java.Lang.ICharSequence? FilterFormatted(Java.Lang.ICharSequence? source, int start, int end, ISpanned? dest, int dstart, int dend)
        {
            int destLength = dest?.ToString()?.Length ?? 0;
            int keep = max - (destLength - (dend - dstart));
            if (keep <= 0)
                return new Java.Lang.String("");
            if (keep >= end - start)
                return null;
            // Unlike Android's LengthFilter, this does not step back when the cut splits a
            // surrogate pair, and the result is plain text without the source's spans.
            return new Java.Lang.String(source!.ToString()!.Substring(start, keep));
        }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        NumberVariationPassword = 0x10,
        TextVariationEmailAddress = 0x20,
        TextVariationPassword = 0x80,
    }

    [Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }

    public class SpannableString : Java.Lang.Object, ISpannable
    {
        readonly string text;
        internal readonly List<(Java.Lang.Object? What, int Start, int End)> Spans = new();

        public SpannableString(string source) => text = source ?? "";

        public void SetSpan(Java.Lang.Object? what, int start, int end, SpanTypes flags)
        {
            // Android throws IndexOutOfBoundsException here; this throws .NET's
            // IndexOutOfRangeException.
            if (start < 0 || end > text.Length || start > end)
                throw new IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
            Spans.Add((what, start, end));
        }

        public override string ToString() => text;
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char>? text, int start, int before, int after)
        {
            Text = text;
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public IEnumerable<char>? Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
}

namespace Android.Text.Method
{
}

namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Color color) => ForegroundColor = color;

        public int ForegroundColor { get; }
    }

    public class StyleSpan : Java.Lang.Object
    {
        public StyleSpan(TypefaceStyle style) => Style = style;

        public TypefaceStyle Style { get; }
    }
}
