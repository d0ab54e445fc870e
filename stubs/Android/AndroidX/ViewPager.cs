// Stand-in for AndroidX ViewPager (Xamarin.AndroidX.ViewPager): at the layout pass after the adapter
// is set, every page is instantiated through the PagerAdapter (which adds its view to the pager);
// SetCurrentItem raises PageSelected when the page changes.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget;

public class ViewPager : ViewGroup
{
    PagerAdapter? adapter;
    readonly List<Java.Lang.Object> pages = new();
    bool populatePosted;


    public ViewPager(Context context, IAttributeSet? attrs) : base(context, attrs) { }

    public event EventHandler<PageSelectedEventArgs>? PageSelected;

    public virtual PagerAdapter? Adapter
    {
        get => adapter;
        set
        {
            if (adapter != null)
                for (int i = 0; i < pages.Count; i++)
                    adapter.DestroyItem(this, i, pages[i]);
            pages.Clear();
            RemoveAllViews();
            adapter = value;
            CurrentItem = 0;
            if (value != null && !populatePosted)
            {
                populatePosted = true;
                UiLooper.Main.Post(Populate);
            }
        }
    }

    internal int CurrentItem { get; private set; }

    /// <summary>
    /// smoothScroll is ignored and the page changes at once, where the real ViewPager can animate
    /// to it.
    /// </summary>
    public virtual void SetCurrentItem(int item, bool smoothScroll)
    {
        int count = adapter?.Count ?? 0;
        item = Math.Clamp(item, 0, Math.Max(0, count - 1));
        if (item == CurrentItem)
            return;
        CurrentItem = item;
        PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
    }

    // The page index that shows the child view, or -1.
    internal int PageOf(View child)
    {
        for (int i = 0; i < pages.Count; i++)
            if (adapter != null && adapter.IsViewFromObject(child, pages[i]))
                return i;
        return -1;
    }

    void Populate()
    {
        populatePosted = false;
        var a = adapter;
        if (a == null || pages.Count > 0)
            return;
        for (int i = 0; i < a.Count; i++)
            pages.Add(a.InstantiateItem(this, i));
    }

    public class PageSelectedEventArgs : EventArgs
    {
        public PageSelectedEventArgs(int position) => Position = position;

        public int Position { get; }
    }
}

public abstract class PagerAdapter : Java.Lang.Object
{
    public abstract int Count { get; }

    public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

    public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        => throw new NotSupportedException("Required method instantiateItem was not overridden");

    public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        => throw new NotSupportedException("Required method destroyItem was not overridden");
}
