// Platform stand-in: AndroidX — fragments and their managers, AppCompat activities and dialogs, notification compat,
// ContextCompat / FileProvider, ViewPager and ConstraintLayout.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public Fragment() { }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentActivity Activity { get; internal set; }

        public Context Context => Activity;

        public View View { get; internal set; }

        public Fragment ParentFragment { get; internal set; }

        public bool IsAdded => Activity != null;

        /// <summary>
        /// This checks only attachment and a non-null View. AndroidX also requires that the
        /// fragment is not hidden, that its view is attached to a window and that the view is
        /// VISIBLE.
        /// </summary>
        public bool IsVisible => IsAdded && View != null;

        public bool IsRemoving { get; internal set; }

        public string Tag { get; internal set; }

        public int Id { get; internal set; }

        public Bundle Arguments { get; set; }

        public FragmentManager ChildFragmentManager => childFragmentManager ??= new FragmentManager(this);

        FragmentManager childFragmentManager;

        public FragmentManager FragmentManager { get; internal set; }

        /// <summary>
        /// When the fragment is detached, this falls back to the system resources. AndroidX's
        /// getResources instead goes through requireContext and throws IllegalStateException.
        /// </summary>
        public Android.Content.Res.Resources Resources => Activity?.Resources ?? Android.Content.Res.Resources.System;

        public FragmentActivity RequireActivity() => Activity ?? throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to an activity.");

        public void StartActivity(Intent intent) => RequireActivity().StartActivity(intent);

        public void StartActivityForResult(Intent intent, int requestCode) => RequireActivity().StartActivityForResult(intent, requestCode);

        public virtual void OnAttach(Context context) { }

        public virtual void OnAttach(Android.App.Activity activity) { }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }

        public virtual void OnActivityCreated(Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnPause() { }

        public virtual void OnStop() { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        public virtual void OnDetach() { }

        public virtual void OnSaveInstanceState(Bundle outState) { }

        internal void MoveTo(bool resumed)
        {
            if (resumed)
            {
                OnStart();
                OnResume();
                childFragmentManager?.MoveAll(true);
            }
            else
            {
                childFragmentManager?.MoveAll(false);
                OnPause();
                OnStop();
            }
        }
    }

    public partial class DialogFragment : Fragment
    {
        public DialogFragment() { }

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog { get; private set; }

        public bool Cancelable { get; set; } = true;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public void Show(FragmentManager manager, string tag)
        {
            manager.Show(this, tag);
        }

        internal void Open()
        {
            Dialog = OnCreateDialog(null);
            var view = OnCreateView(LayoutInflater.From(Activity), null, null);
            if (view != null)
            {
                View = view;
                Dialog.SetContentView(view);
                OnViewCreated(view, null);
            }
            Dialog.SetCancelable(Cancelable);
            Dialog.DismissEvent += (s, e) => FragmentManager?.Remove(this);
            Dialog.Show();
        }
    }

    public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
    {
        public FragmentActivity() { }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => supportFragmentManager ??= new FragmentManager(this);

        FragmentManager supportFragmentManager;

        protected override void OnResume()
        {
            base.OnResume();
            supportFragmentManager?.MoveAll(true);
        }

        protected override void OnPause()
        {
            supportFragmentManager?.MoveAll(false);
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            supportFragmentManager?.RemoveAll();
            base.OnDestroy();
        }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity activity;
        readonly Fragment parent;
        bool resumed;

        internal FragmentManager(FragmentActivity activity)
        {
            this.activity = activity;
        }

        internal FragmentManager(Fragment parent)
        {
            this.parent = parent;
        }

        FragmentActivity Host => activity ?? parent.Activity;

        public IList<Fragment> Fragments { get; } = new List<Fragment>();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        ViewGroup Container(int id)
        {
            var view = parent != null ? parent.View?.FindViewById(id) : activity.FindViewById(id);
            return view as ViewGroup;
        }

        internal void Add(int containerId, Fragment fragment, string tag, bool replace)
        {
            var container = containerId == 0 ? null : Container(containerId);
            if (replace)
            {
                foreach (var old in Fragments.Where(f => f.Id == containerId).ToList())
                {
                    Remove(old);
                }
            }
            Fragments.Add(fragment);
            fragment.Id = containerId;
            fragment.Tag = tag;
            fragment.FragmentManager = this;
            fragment.ParentFragment = parent;
            fragment.Activity = Host;
            fragment.OnAttach((Context)Host);
            fragment.OnAttach((Android.App.Activity)Host);
            fragment.OnCreate(null);
            if (fragment is DialogFragment dialog)
            {
                dialog.Open();
            }
            else
            {
                fragment.View = fragment.OnCreateView(LayoutInflater.From(Host), container, null);
                if (fragment.View != null)
                {
                    container?.AddView(fragment.View);
                    fragment.OnViewCreated(fragment.View, null);
                }
            }
            fragment.OnActivityCreated(null);
            if (resumed || (parent == null ? Host.IsResumed : parent.IsVisible))
            {
                fragment.MoveTo(true);
            }
        }

        internal void Show(DialogFragment fragment, string tag) => Device.Post(() => Add(0, fragment, tag, false));

        internal void Remove(Fragment fragment)
        {
            if (!Fragments.Contains(fragment))
            {
                return;
            }
            fragment.IsRemoving = true;
            fragment.MoveTo(false);
            fragment.OnDestroyView();
            (fragment.View?.Parent as ViewGroup)?.RemoveView(fragment.View);
            fragment.OnDestroy();
            fragment.OnDetach();
            fragment.Activity = null;
            fragment.View = null;
            Fragments.Remove(fragment);
        }

        internal void MoveAll(bool resume)
        {
            resumed = resume;
            foreach (var fragment in Fragments.ToList())
            {
                fragment.MoveTo(resume);
            }
        }

        internal void RemoveAll()
        {
            foreach (var fragment in Fragments.ToList())
            {
                Remove(fragment);
            }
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

        FragmentTransaction Step(Action step)
        {
            steps.Add(step);
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            return Step(() => manager.Add(containerViewId, fragment, tag, false));
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            return Step(() => manager.Add(containerViewId, fragment, tag, true));
        }

        public FragmentTransaction Remove(Fragment fragment) => Step(() => manager.Remove(fragment));

        void Run()
        {
            steps.ForEach(s => s());
        }

        public int Commit()
        {
            Device.Post(Run);
            // This always returns 0. AndroidX returns the back stack entry's identifier, or a
            // negative number when addToBackStack was not called, and this stub keeps no back
            // stack.
            return 0;
        }

        public int CommitAllowingStateLoss() => Commit();
    }
}

namespace AndroidX.Activity
{
    public partial class ComponentActivity : AndroidX.Core.App.ComponentActivity
    {
        public ComponentActivity() { }

        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Core.App
{
    public partial class ComponentActivity : Android.App.Activity
    {
        public ComponentActivity() { }

        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool IsResumed { get; private set; }

        protected override void OnResume()
        {
            IsResumed = true;
            base.OnResume();
        }

        protected override void OnPause()
        {
            IsResumed = false;
            base.OnPause();
        }
    }

    public partial class NotificationCompat : Java.Lang.Object
    {
        public partial class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context, string channelId)
            {
                notification.ChannelId = channelId;
            }

            public Builder SetChannelId(string channelId) { notification.ChannelId = channelId; return this; }
            public Builder SetContentTitle(string title) { notification.Title = title; return this; }
            public Builder SetContentText(string text) { notification.Text = text; return this; }
            public Builder SetNumber(int number) { notification.Number = number; return this; }
            public Builder SetSmallIcon(int icon) { notification.SmallIcon = icon; return this; }
            public Builder SetAutoCancel(bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
            public Builder SetOngoing(bool ongoing) { notification.Ongoing = ongoing; return this; }
            public Builder SetContentIntent(PendingIntent intent) { notification.ContentIntent = intent; return this; }

            public Notification Build() => new Notification
            {
                ChannelId = notification.ChannelId, Title = notification.Title, Text = notification.Text, Number = notification.Number,
                SmallIcon = notification.SmallIcon, AutoCancel = notification.AutoCancel, Ongoing = notification.Ongoing, ContentIntent = notification.ContentIntent,
            };
        }
    }

    public partial class NotificationManagerCompat : Java.Lang.Object
    {
        readonly NotificationManager manager;

        NotificationManagerCompat(Context context)
        {
            manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
        }

        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat(context);

        public void Notify(int id, Notification notification) => manager.Notify(id, notification);

        public void Cancel(int id) => manager.Cancel(id);

        public void CancelAll() => manager.CancelAll();
    }

    public static partial class ActivityCompat
    {
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
    }
}

namespace AndroidX.Core.Content
{
    public static partial class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id);

        /// <summary>
        /// Every permission reports Granted in this stub, unlike AndroidX, which returns Denied
        /// when the app does not hold the permission.
        /// </summary>
        public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => Android.Content.PM.Permission.Granted;
    }

    public partial class FileProvider : Android.Content.ContentProvider
    {
        public FileProvider() { }

        protected FileProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The URI is built by plain concatenation, with no path configuration read and no check on
        /// where the file lies. AndroidX instead maps the file against the provider's configured
        /// roots and throws IllegalArgumentException for files outside them.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) => Android.Net.Uri.Parse("content://" + authority + "/files" + file.AbsolutePath);
    }
}

namespace Android.Content
{
    public abstract partial class ContentProvider : Java.Lang.Object
    {
        protected ContentProvider() { }

        protected ContentProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity() { }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class AppCompatDialog : Dialog
    {
        public AppCompatDialog(Context context) : base(context) { }
    }

    public partial class AlertDialog : AppCompatDialog
    {
        protected AlertDialog(Context context) : base(context) { }

        public partial class Builder : DialogBuilder<Builder, AlertDialog>
        {
            public Builder(Context context) : base(context) { }

            /// <summary>
            /// themeResId is ignored here, unlike AppCompat, which applies that theme to the
            /// dialog.
            /// </summary>
            public Builder(Context context, int themeResId) : base(context) { }

            protected override AlertDialog NewDialog() => new AlertDialog(Context);
        }
    }

    public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public AppCompatDialogFragment() { }

        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override Dialog OnCreateDialog(Bundle savedInstanceState) => new AppCompatDialog(Activity);
    }
}

namespace AndroidX.AppCompat.Widget
{
    public partial class PopupMenu : Java.Lang.Object
    {
    }
}

namespace AndroidX.ViewPager.Widget
{
    public partial class ViewPager : Android.Views.ViewGroup
    {
        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Both touch handlers return false, so this pager never intercepts or consumes touches.
        /// Swiping does not change pages, unlike AndroidX's ViewPager.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public override bool OnTouchEvent(MotionEvent e) => false;
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    public partial class ConstraintLayout : Android.Views.ViewGroup
    {
        public ConstraintLayout(Context context) : base(context) { }

        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
