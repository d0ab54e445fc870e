// Stand-in for Android's android.app dialogs (Mono.Android): Dialog, AlertDialog and its Builder,
// ProgressDialog, DatePickerDialog. A shown dialog is listed on the host (Host.Dialogs) with its
// title, message, items and buttons; pressing a button (Host.PressDialogButton) runs its handler
// and dismisses the dialog, as Android does. Each dialog has its own window (a DecorView root)
// holding its content view.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App;

public class Dialog : Java.Lang.Object, IDialogInterface
{
    static readonly List<Dialog> open = new();
    readonly Context context;
    HostWindow? window;
    bool created, canceled;
    IDialogInterfaceOnShowListener? showListener;

    public Dialog(Context context) : this(context, 0) { }

    /// <summary>
    /// themeResId is ignored in this stub; Android styles the dialog with that theme.
    /// </summary>
    public Dialog(Context context, int themeResId)
    {
        this.context = context;
    }

    // The shown dialogs, oldest first.
    internal static IReadOnlyList<Dialog> Open
    {
        get
        {
            lock (open)
                return open.ToList();
        }
    }

    internal static void CloseAllOf(Activity activity)
    {
        lock (open)
            open.RemoveAll(d => d.context == activity);
    }

    internal bool IsCancelable { get; private set; } = true;

    // Run when the dialog is dismissed (a DialogFragment leaves its manager).
    internal Action? Dismissed;

    public Context Context => context;

    internal HostWindow HostWindow => window ??= new HostWindow(context, dialog: true);

    public virtual Window? Window => HostWindow;

    public event EventHandler? CancelEvent;

    protected virtual void OnCreate(Bundle? savedInstanceState) { }

    public virtual void SetContentView(int layoutResID)
    {
        HostWindow.Decor.RemoveAllViews();
        new HostLayoutInflater(context).Inflate(layoutResID, HostWindow.Decor, true);
    }

    public virtual void SetContentView(View view)
    {
        HostWindow.Decor.RemoveAllViews();
        HostWindow.Decor.AddView(view);
    }

    public virtual void SetCancelable(bool flag) => IsCancelable = flag;

    /// <summary>
    /// Empty here; on Android this sets whether a touch outside the dialog cancels it.
    /// </summary>
    public virtual void SetCanceledOnTouchOutside(bool cancel) { }

    public virtual void SetOnShowListener(IDialogInterfaceOnShowListener? listener) => showListener = listener;

    public virtual bool IsShowing { get; private set; }

    // OnCreate runs on the first Show; the show listener is called after Show returns.
    public virtual void Show()
    {
        if (!created)
        {
            created = true;
            OnCreate(null);
        }
        if (IsShowing)
            return;
        IsShowing = true;
        canceled = false;
        // A dialog of a destroyed activity is marked showing but left off the list, with no error,
        // where Android throws a WindowManager.BadTokenException.
        if ((context as Activity)?.State != ActivityState.Destroyed)
            lock (open)
                open.Add(this);
        if (showListener is IDialogInterfaceOnShowListener l)
            UiLooper.Main.Post(() => l.OnShow(this));
    }

    public virtual void Dismiss()
    {
        if (!IsShowing)
            return;
        IsShowing = false;
        lock (open)
            open.Remove(this);
        Dismissed?.Invoke();
    }

    // Raises CancelEvent (once) and dismisses.
    public virtual void Cancel()
    {
        if (!canceled)
        {
            canceled = true;
            CancelEvent?.Invoke(this, EventArgs.Empty);
        }
        Dismiss();
    }
}

public class AlertDialog : Dialog
{
    internal sealed record Button(int Which, string Text, Action<AlertDialog, int>? Handler);

    readonly List<Button> buttons = new();


    protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }

    internal string? Title { get; set; }
    internal View? CustomTitle { get; private set; }
    internal string? Message { get; set; }
    internal string[]? Items { get; set; }
    internal int CheckedItem { get; set; } = -1;
    internal bool SingleChoice { get; set; }
    internal EventHandler<DialogClickEventArgs>? ItemHandler { get; set; }

    // Positive, negative, neutral.
    internal IReadOnlyList<Button> Buttons => buttons.OrderBy(b => -b.Which).ToList();

    public virtual void SetCustomTitle(View? customTitleView) => CustomTitle = customTitleView;

    public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        => SetButton(whichButton, text, (d, w) => handler(d, new DialogClickEventArgs(w)));

    internal void SetButton(int which, string text, Action<AlertDialog, int>? handler)
    {
        buttons.RemoveAll(b => b.Which == which);
        buttons.Add(new Button(which, text, handler));
    }

    // A button pressed: its handler runs, then the dialog is dismissed.
    internal virtual void PressButton(int which)
    {
        var b = buttons.FirstOrDefault(x => x.Which == which);
        b?.Handler?.Invoke(this, which);
        Dismiss();
    }

    // An item picked: the handler runs; a plain list (not single choice) is dismissed.
    internal void PickItem(int index)
    {
        if (Items == null || index < 0 || index >= Items.Length)
            throw new ArgumentOutOfRangeException(nameof(index), "The dialog has no item " + index);
        if (SingleChoice)
            CheckedItem = index;
        ItemHandler?.Invoke(this, new DialogClickEventArgs(index));
        if (!SingleChoice)
            Dismiss();
    }

    public class Builder : Java.Lang.Object
    {
        readonly Context context;
        readonly int themeResId;
        View? view, customTitle;
        string? title, message;
        bool cancelable = true;
        string[]? items;
        int checkedItem = -1;
        bool singleChoice;
        EventHandler<DialogClickEventArgs>? itemHandler;
        readonly List<(int Which, string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new();

        public Builder(Context context) : this(context, 0) { }

        public Builder(Context context, int themeResId)
        {
            this.context = context;
            this.themeResId = themeResId;
        }

        public virtual Builder SetView(View? view)
        {
            this.view = view;
            return this;
        }

        public virtual Builder SetTitle(string? title)
        {
            this.title = title;
            return this;
        }

        public virtual Builder SetCustomTitle(View? customTitleView)
        {
            customTitle = customTitleView;
            return this;
        }

        public virtual Builder SetMessage(string? message)
        {
            this.message = message;
            return this;
        }

        public virtual Builder SetCancelable(bool cancelable)
        {
            this.cancelable = cancelable;
            return this;
        }

        public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            => AddButton((int)DialogButtonType.Positive, text, handler);

        public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            => AddButton((int)DialogButtonType.Negative, text, handler);

        Builder AddButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons.RemoveAll(b => b.Which == which);
            buttons.Add((which, text, handler));
            return this;
        }

        public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
        {
            (this.items, this.checkedItem, itemHandler, singleChoice) = (items, checkedItem, handler, true);
            return this;
        }


        public virtual AlertDialog Create()
        {
            var d = new AlertDialog(context, themeResId)
            {
                Title = title,
                Message = message,
                Items = items,
                CheckedItem = checkedItem,
                SingleChoice = singleChoice,
                ItemHandler = itemHandler,
            };
            d.SetCustomTitle(customTitle);
            d.SetCancelable(cancelable);
            foreach (var (which, text, handler) in buttons)
                d.SetButton(which, text, (dialog, w) => handler(dialog, new DialogClickEventArgs(w)));
            if (view != null)
                d.SetContentView(view);
            return d;
        }

        public virtual AlertDialog Show()
        {
            var d = Create();
            d.Show();
            return d;
        }
    }
}

public class ProgressDialog : AlertDialog
{

    public ProgressDialog(Context context, int theme) : base(context, theme) { }
}

public class DatePickerDialog : AlertDialog
{
    readonly EventHandler<DateSetEventArgs>? callBack;

    public DatePickerDialog(Context context, int themeResId, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
        : base(context, themeResId)
    {
        this.callBack = callBack;
        DatePicker = new DatePicker(context);
        DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
        SetContentView(DatePicker);
        SetButton((int)DialogButtonType.Positive, "OK", (Action<AlertDialog, int>?)null);
        SetButton((int)DialogButtonType.Negative, "Cancel", (AlertDialog d, int w) => Cancel());
    }

    public virtual DatePicker DatePicker { get; }

    // OK reports the picker's date; its own negative button cancels, one the app sets instead
    // runs the app's handler and dismisses.
    internal override void PressButton(int which)
    {
        if (which == (int)DialogButtonType.Positive)
        {
            callBack?.Invoke(this, new DateSetEventArgs(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth));
            Dismiss();
        }
        else
            base.PressButton(which);
    }

    public class DateSetEventArgs : EventArgs
    {
        public DateSetEventArgs(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            View = view;
            Year = year;
            Month = monthOfYear;
            DayOfMonth = dayOfMonth;
        }

        public DatePicker View { get; }
        public int Year { get; }
        public int Month { get; }
        public int DayOfMonth { get; }
    }
}

public class TaskStackBuilder : Java.Lang.Object
{
    readonly List<Intent> intents = new();

    TaskStackBuilder() { }

    public static TaskStackBuilder Create(Context? context) => new();

    public virtual TaskStackBuilder AddNextIntent(Intent? nextIntent)
    {
        if (nextIntent != null)
            intents.Add(nextIntent);
        return this;
    }

    // The intents replace the task: the last one is shown, Back walks down the others.
    public virtual void StartActivities()
    {
        if (intents.Count == 0)
            throw new InvalidOperationException("No intents added to TaskStackBuilder; cannot startActivities");
        ActivityManager.StartAll(intents.ToList());
    }
}
