// Platform stand-in: Android.App dialogs. An open dialog is listed in Device.Dialogs; the device taps its buttons by text.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public string Title { get; set; }

        public string Message { get; set; }

        public View View { get; set; }

        public bool Cancelable { get; private set; } = true;

        public bool IsShowing { get; private set; }

        public SortedDictionary<int, (string text, EventHandler<DialogClickEventArgs> handler)> Buttons { get; } = new SortedDictionary<int, (string, EventHandler<DialogClickEventArgs>)>();

        public event EventHandler DismissEvent;

        public event EventHandler CancelEvent;

        public event EventHandler ShowEvent;

        public virtual void SetTitle(string title) => Title = title;

        public virtual void SetMessage(string message) => Message = message;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public virtual void SetContentView(View view) => View = view;

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler) => Buttons[whichButton] = (text, handler);

        public virtual void Show()
        {
            Device.RunOnUi(() =>
            {
                if (IsShowing)
                {
                    return;
                }
                IsShowing = true;
                Device.Dialogs.Add(this);
                OnCreate(null);
                ShowEvent?.Invoke(this, EventArgs.Empty);
            });
        }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        public virtual void Dismiss()
        {
            Device.RunOnUi(() =>
            {
                if (!IsShowing)
                {
                    return;
                }
                IsShowing = false;
                Device.Dialogs.Remove(this);
                DismissEvent?.Invoke(this, EventArgs.Empty);
            });
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        /// <summary>A tap on one of the dialog's buttons: its handler runs, then the dialog closes.</summary>
        public void Click(int which)
        {
            Buttons[which].handler?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }
    }

    /// <summary>The chaining of both AlertDialog builders (the platform's and AppCompat's).</summary>
    public abstract partial class DialogBuilder<TBuilder, TDialog> : Java.Lang.Object where TBuilder : DialogBuilder<TBuilder, TDialog> where TDialog : Dialog
    {
        readonly List<Action<TDialog>> steps = new List<Action<TDialog>>();

        protected DialogBuilder(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        protected abstract TDialog NewDialog();

        TBuilder Step(Action<TDialog> step)
        {
            steps.Add(step);
            return (TBuilder)this;
        }

        public TBuilder SetTitle(string title) => Step(d => d.SetTitle(title));
        public TBuilder SetMessage(string message) => Step(d => d.SetMessage(message));
        public TBuilder SetCancelable(bool cancelable) => Step(d => d.SetCancelable(cancelable));
        public TBuilder SetView(View view) => Step(d => d.SetContentView(view));
        public TBuilder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton((int)DialogButtonType.Positive, text, handler));
        public TBuilder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton((int)DialogButtonType.Negative, text, handler));
        public TBuilder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(Context.GetString(textId), handler);

        public TDialog Create()
        {
            var dialog = NewDialog();
            foreach (var step in steps)
            {
                step(dialog);
            }
            return dialog;
        }

        public TDialog Show()
        {
            var dialog = Create();
            dialog.Show();
            return dialog;
        }
    }

    public partial class AlertDialog : Dialog
    {
        protected AlertDialog(Context context) : base(context) { }

        public partial class Builder : DialogBuilder<Builder, AlertDialog>
        {
            public Builder(Context context) : base(context) { }

            /// <summary>
            /// The theme resource id is ignored here, unlike Android, where the builder applies
            /// that theme to the dialog it creates.
            /// </summary>
            public Builder(Context context, int themeResId) : base(context) { }

            protected override AlertDialog NewDialog() => new AlertDialog(Context);
        }
    }

    public partial class DatePickerDialog : AlertDialog
    {
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            // The listener is dropped and no OK button is added, so nothing learns of a chosen
            // date, unlike Android, whose DatePickerDialog calls the listener's OnDateSet when its
            // positive button is pressed.
            DatePicker = new Android.Widget.DatePicker(context);
            DatePicker.UpdateDate(year, month, dayOfMonth);
        }

        public Android.Widget.DatePicker DatePicker { get; }

        public partial interface IOnDateSetListener : IJavaObject
        {
        }
    }

    public partial class Fragment : Java.Lang.Object
    {
        public Fragment() { }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Activity Activity { get; internal set; }

        public View View { get; internal set; }

        public virtual void OnAttach(Context context) { }

        public virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Android.OS.Bundle savedInstanceState) { }

        public virtual void OnActivityCreated(Android.OS.Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnPause() { }

        public virtual void OnStop() { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        public virtual void OnDetach() { }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        readonly Activity host;

        public FragmentManager(Activity host)
        {
            this.host = host;
        }

        public List<Fragment> Fragments { get; } = new List<Fragment>();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>
        /// Matches on the id of the view that holds the fragment's view, so a fragment whose
        /// OnCreateView gave null is never found here; Android matches the container id the
        /// fragment was added with, whether or not it has a view.
        /// </summary>
        public Fragment FindFragmentById(int id) => Fragments.LastOrDefault(f => (f.View?.Parent as View)?.Id == id);

        internal void Add(int containerId, Fragment fragment, bool replace)
        {
            var container = host.FindViewById<ViewGroup>(containerId);
            if (replace)
            {
                foreach (var old in Fragments.Where(f => f.View?.Parent == container).ToList())
                {
                    Remove(old);
                }
            }
            Fragments.Add(fragment);
            fragment.Activity = host;
            fragment.OnAttach(host);
            fragment.OnCreate(null);
            fragment.View = fragment.OnCreateView(LayoutInflater.From(host), container, null);
            if (fragment.View != null)
            {
                container?.AddView(fragment.View);
                fragment.OnViewCreated(fragment.View, null);
            }
            fragment.OnActivityCreated(null);
            fragment.OnStart();
            fragment.OnResume();
        }

        internal void Remove(Fragment fragment)
        {
            fragment.OnPause();
            fragment.OnStop();
            fragment.OnDestroyView();
            (fragment.View?.Parent as ViewGroup)?.RemoveView(fragment.View);
            fragment.OnDestroy();
            fragment.OnDetach();
            fragment.Activity = null;
            Fragments.Remove(fragment);
        }
    }

    public partial class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<Action> steps = new List<Action>();

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) { steps.Add(() => manager.Add(containerViewId, fragment, true)); return this; }

        public FragmentTransaction Remove(Fragment fragment) { steps.Add(() => manager.Remove(fragment)); return this; }

        public int Commit()
        {
            Device.Post(() => steps.ForEach(s => s()));
            // Always 0 in this stub; Android returns the back stack entry id, or a negative number
            // when the transaction was not added to the back stack.
            return 0;
        }
    }
}
