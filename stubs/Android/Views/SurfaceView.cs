// Stand-in for Android's android.view.SurfaceView and SurfaceHolder (Mono.Android): the holder's
// callbacks are raised by the host when the activity's window is laid out (after OnResume:
// SurfaceCreated, SurfaceChanged) and when it goes away (OnPause: SurfaceDestroyed).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views;

/// <summary>
/// Callbacks fire only through CreateSurface and DestroySurface. Unlike Android, SurfaceChanged
/// always reports Format.Unknown rather than the surface's pixel format, along with the view's
/// estimated Width and Height.
/// </summary>
public interface ISurfaceHolder : IJavaObject
{
    void AddCallback(ISurfaceHolderCallback? callback);
}

public interface ISurfaceHolderCallback : IJavaObject
{
    void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height);
    void SurfaceCreated(ISurfaceHolder holder);
    void SurfaceDestroyed(ISurfaceHolder holder);
}

public class SurfaceView : View
{
    readonly SurfaceHolder holder = new();


    public SurfaceView(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

    public virtual ISurfaceHolder? Holder => holder;

    internal bool SurfaceExists { get; private set; }

    internal void CreateSurface()
    {
        if (SurfaceExists)
            return;
        SurfaceExists = true;
        foreach (var cb in holder.Callbacks.ToArray())
            cb.SurfaceCreated(holder);
        foreach (var cb in holder.Callbacks.ToArray())
            cb.SurfaceChanged(holder, Format.Unknown, Width, Height);
    }

    internal void DestroySurface()
    {
        if (!SurfaceExists)
            return;
        SurfaceExists = false;
        foreach (var cb in holder.Callbacks.ToArray())
            cb.SurfaceDestroyed(holder);
    }

    sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
    {
        public readonly List<ISurfaceHolderCallback> Callbacks = new();

        public void AddCallback(ISurfaceHolderCallback? callback)
        {
            if (callback != null && !Callbacks.Contains(callback))
                Callbacks.Add(callback);
        }
    }
}
