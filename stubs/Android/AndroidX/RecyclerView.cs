// Stand-in for AndroidX RecyclerView (Xamarin.AndroidX.RecyclerView): no recycling: at each layout
// pass (posted to the UI thread after SetAdapter or a Notify*) one holder per adapter position is
// created and bound, and its item view is a child of the list in position order. NotifyItem*
// shift or drop holders at once, as Android's adapter helper does, so FindViewHolderForAdapterPosition
// answers from that list. Layout managers, decorations and item animators are stored, not drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget;

public class RecyclerView : ViewGroup
{
    Adapter? adapter;
    LayoutManager? layoutManager;
    readonly List<ItemDecoration> decorations = new();
    ItemAnimator? itemAnimator;
    readonly List<ViewHolder?> holders = new();
    bool layoutPosted;


    public RecyclerView(Context context, IAttributeSet? attrs) : base(context, attrs) { }

    public virtual void SetLayoutManager(LayoutManager? layout) => layoutManager = layout;

    public virtual void SetAdapter(Adapter? adapter)
    {
        this.adapter?.Observers.Remove(this);
        this.adapter = adapter;
        adapter?.Observers.Add(this);
        holders.Clear();
        RemoveAllViews();
        RequestLayout();
    }

    public virtual Adapter? GetAdapter() => adapter;

    public virtual void AddItemDecoration(ItemDecoration decor) => decorations.Add(decor);

    public virtual int ItemDecorationCount => decorations.Count;

    public virtual void SetItemAnimator(ItemAnimator? animator) => itemAnimator = animator;

    public virtual ViewHolder? FindViewHolderForAdapterPosition(int position)
        => position >= 0 && position < holders.Count ? holders[position] : null;

    public virtual int GetChildAdapterPosition(View child)
        => holders.FindIndex(h => h != null && h.ItemView == child);

    // Position order of the bound holders (null where one is not made yet).
    internal IReadOnlyList<ViewHolder?> Holders => holders;

    internal override bool StacksVertically => true;

    internal override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

    internal override ViewGroup.LayoutParams CreateLayoutParams(int width, int height) => new LayoutParams(width, height);

    void RequestLayout()
    {
        if (layoutPosted)
            return;
        layoutPosted = true;
        UiLooper.Main.Post(LayoutItems);
    }

    // The layout pass: one bound holder per position, item views in position order.
    void LayoutItems()
    {
        layoutPosted = false;
        var a = adapter;
        if (a == null)
            return;
        int count = a.ItemCount;
        while (holders.Count > count)
            holders.RemoveAt(holders.Count - 1);
        while (holders.Count < count)
            holders.Add(null);
        for (int i = 0; i < holders.Count; i++)
        {
            var h = holders[i];
            if (h == null)
            {
                // The view type passed is always 0; the real RecyclerView passes the adapter's
                // GetItemViewType for the position.
                h = a.OnCreateViewHolder(this, 0);
                if (h.ItemView.Parent != null)
                    throw new InvalidOperationException("ViewHolder views must not be attached when created. Ensure that you are not passing 'true' to the attachToRoot parameter of LayoutInflater.inflate(..., boolean attachToRoot)");
                holders[i] = h;
                h.NeedsBind = true;
            }
            h.Position = i;
            if (h.NeedsBind)
            {
                h.NeedsBind = false;
                a.OnBindViewHolder(h, i);
            }
            if (adapter != a)
                return;
        }
        var wanted = holders.Select(h => h!.ItemView).ToList();
        foreach (var v in wanted)
            if (v.Parent != this && v.LayoutParameters is not LayoutParams)
            {
                var old = v.LayoutParameters;
                var lp = new LayoutParams(old?.Width ?? ViewGroup.LayoutParams.MatchParent, old?.Height ?? ViewGroup.LayoutParams.WrapContent);
                if (old is MarginLayoutParams m)
                    lp.SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
                v.LayoutParameters = lp;
            }
        if (!Children.SequenceEqual(wanted))
            SetChildren(wanted);
    }

    internal void ItemRangeInserted(int start, int count)
    {
        start = Math.Clamp(start, 0, holders.Count);
        holders.InsertRange(start, Enumerable.Repeat<ViewHolder?>(null, Math.Max(0, count)));
        RequestLayout();
    }

    internal void ItemRangeRemoved(int start, int count)
    {
        for (int i = 0; i < count && start >= 0 && start < holders.Count; i++)
        {
            if (holders[start] is ViewHolder h)
                h.Position = -1;
            holders.RemoveAt(start);
        }
        RequestLayout();
    }

    public abstract class Adapter : Java.Lang.Object
    {
        internal readonly List<RecyclerView> Observers = new();

        public abstract int ItemCount { get; }

        public abstract void OnBindViewHolder(ViewHolder holder, int position);

        public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

        public void NotifyItemInserted(int position) => NotifyItemRangeInserted(position, 1);

        public void NotifyItemRangeInserted(int positionStart, int itemCount) => Observers.ToList().ForEach(r => r.ItemRangeInserted(positionStart, itemCount));

        public void NotifyItemRemoved(int position) => Observers.ToList().ForEach(r => r.ItemRangeRemoved(position, 1));
    }

    public abstract class ViewHolder : Java.Lang.Object
    {
        public ViewHolder(View itemView) => ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView), "itemView may not be null");

        public View ItemView { get; set; }

        internal int Position { get; set; } = -1;

        internal bool NeedsBind { get; set; }
    }

    public abstract class LayoutManager : Java.Lang.Object
    {
    }

    public new class LayoutParams : MarginLayoutParams
    {
        public LayoutParams(int w, int h) : base(w, h) { }
    }

    public class State : Java.Lang.Object
    {
        internal State(int itemCount) => ItemCount = itemCount;

        public virtual int ItemCount { get; }
    }

    public abstract class ItemDecoration : Java.Lang.Object
    {
        public ItemDecoration() { }

        public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state) { }

        public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) { }
    }

    public abstract class ItemAnimator : Java.Lang.Object
    {
        public virtual long AddDuration { get; set; } = 120;
    }
}

public class LinearLayoutManager : RecyclerView.LayoutManager
{
    public LinearLayoutManager(Context? context) { }
}

public class GridLayoutManager : LinearLayoutManager
{
    public GridLayoutManager(Context? context, int spanCount) : base(context) => SpanCount = spanCount;

    internal int SpanCount { get; }
}
