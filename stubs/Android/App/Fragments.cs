// Stand-in for Android's (framework) fragments (Mono.Android): Fragment, DialogFragment,
// FragmentManager and FragmentTransaction, enough for a dialog fragment: Show(transaction, tag)
// commits on the UI thread, creating the fragment's dialog with OnCreateDialog and showing it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.App;

public class Fragment : Java.Lang.Object
{
    public Fragment() { }

    public Activity? Activity { get; internal set; }

    public string? Tag { get; internal set; }

    internal virtual void OnAdded() { }

    internal virtual void OnRemoved() { }
}

public class DialogFragment : Fragment
{
    public DialogFragment() { }

    public virtual bool Cancelable { get; set; } = true;

    public Dialog? Dialog { get; private set; }

    public virtual Dialog OnCreateDialog(Bundle? savedInstanceState) => new(Activity!);

    public virtual int Show(FragmentTransaction? transaction, string? tag)
    {
        ArgumentNullException.ThrowIfNull(transaction);
        transaction.Add(this, tag);
        return transaction.Commit();
    }

    public virtual void Dismiss()
    {
        if (Activity?.FragmentManager is HostFragmentManager m)
            m.BeginTransaction().Remove(this).Commit();
    }

    internal override void OnAdded()
    {
        Dialog = OnCreateDialog(null);
        Dialog.SetCancelable(Cancelable);
        Dialog.Dismissed = () => (Activity?.FragmentManager as HostFragmentManager)?.Detach(this);
        Dialog.Show();
    }

    internal override void OnRemoved()
    {
        var d = Dialog;
        if (d != null)
        {
            d.Dismissed = null;
            d.Dismiss();
        }
    }
}

public abstract class FragmentManager : Java.Lang.Object
{
    private protected FragmentManager() { }

    public abstract FragmentTransaction BeginTransaction();

    public abstract Fragment? FindFragmentByTag(string? tag);
}

public abstract class FragmentTransaction : Java.Lang.Object
{
    private protected FragmentTransaction() { }

    public abstract FragmentTransaction Add(Fragment fragment, string? tag);

    public abstract FragmentTransaction Remove(Fragment? fragment);

    public abstract FragmentTransaction AddToBackStack(string? name);

    public abstract int Commit();
}

internal sealed class HostFragmentManager : FragmentManager
{
    readonly Activity activity;
    readonly List<Fragment> added = new();
    int commits;

    public HostFragmentManager(Activity activity) => this.activity = activity;

    public override FragmentTransaction BeginTransaction() => new Transaction(this);

    public override Fragment? FindFragmentByTag(string? tag) => added.LastOrDefault(f => f.Tag == tag);

    internal void Detach(Fragment f) => added.Remove(f);

    sealed class Transaction : FragmentTransaction
    {
        readonly HostFragmentManager manager;
        readonly List<Action> ops = new();

        public Transaction(HostFragmentManager manager) => this.manager = manager;

        public override FragmentTransaction Add(Fragment fragment, string? tag)
        {
            ops.Add(() =>
            {
                fragment.Activity = manager.activity;
                fragment.Tag = tag;
                manager.added.Add(fragment);
                fragment.OnAdded();
            });
            return this;
        }

        public override FragmentTransaction Remove(Fragment? fragment)
        {
            if (fragment != null)
                ops.Add(() =>
                {
                    if (manager.added.Remove(fragment))
                        fragment.OnRemoved();
                });
            return this;
        }

        // Kept for the API; Back goes to a shown dialog first, as on Android.
        public override FragmentTransaction AddToBackStack(string? name) => this;

        // Applied on the UI thread after the caller returns, as Android does.
        public override int Commit()
        {
            var run = ops.ToList();
            UiLooper.Main.Post(() => run.ForEach(op => op()));
            // Every commit returns a rising count here. Android returns a back stack id only after
            // AddToBackStack, and a negative number otherwise.
            return ++manager.commits;
        }
    }
}
