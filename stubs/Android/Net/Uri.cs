// Stand-in for Android's android.net.Uri (Mono.Android): the parsed string, kept as it is.
using System;
using System.Collections.Generic;
using System.Linq;
namespace Android.Net;

public abstract class Uri : Java.Lang.Object
{
    private protected Uri() { }

    public static Uri? Parse(string? uriString) => uriString == null ? null : new StringUri(uriString);

    sealed class StringUri : Uri
    {
        readonly string value;

        public StringUri(string value) => this.value = value;

        public override string ToString() => value;
    }
}
