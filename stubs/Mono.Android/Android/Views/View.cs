// Platform stand-in: android.view.View and its listener interfaces, event args and property animator.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public partial interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        public const int NoId = -1;
        static int lastGeneratedId = 1;

        Context context;
        ViewStates visibility = ViewStates.Visible;
        bool enabled = true;
        bool? clickable;
        bool? focusable;
        bool attributesApplied;
        IOnClickListener clickListener;
        IOnTouchListener touchListener;
        IOnDragListener dragListener;
        ViewPropertyAnimator animator;

        public View(Context context)
        {
            this.context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr)
        {
            this.context = context;
            ApplyAttributes(attrs);
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context => context;

        public Resources Resources => context?.Resources;

        public virtual int Id { get; set; } = NoId;

        public virtual Java.Lang.Object Tag { get; set; }

        public virtual ViewStates Visibility
        {
            get => visibility;
            set => visibility = value;
        }

        public virtual bool Enabled
        {
            get => enabled;
            set => enabled = value;
        }

        public IViewParent Parent { get; internal set; }

        public View RootView
        {
            get
            {
                var view = this;
                while (view.Parent is View parent)
                {
                    view = parent;
                }
                return view;
            }
        }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public virtual Drawable Background { get; set; }

        internal virtual bool ClickableByDefault => false;

        internal virtual bool FocusableByDefault => false;

        public virtual bool Clickable
        {
            get => clickable ?? ClickableByDefault;
            set => clickable = value;
        }

        public virtual bool Focusable
        {
            get => focusable ?? FocusableByDefault;
            set => focusable = value;
        }

        public virtual bool FocusableInTouchMode { get; set; }

        public virtual bool Pressed { get; set; }

        public string ContentDescription { get; set; }

        public float Alpha { get; set; } = 1;

        public float ScaleX { get; set; } = 1;

        public float ScaleY { get; set; } = 1;

        public float TranslationX { get; set; }

        public bool VerticalScrollBarEnabled { get; set; } = true;

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        /// <summary>
        /// Nothing here sets these bounds, so Width and Height stay 0, where Android sets them
        /// during layout.
        /// </summary>
        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Right { get; private set; }

        public int Bottom { get; private set; }

        public int Width => Right - Left;

        public int Height => Bottom - Top;

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        /// <summary>
        /// The first call returns 2 and ids never wrap, while Android starts at 1 and wraps back to
        /// 1 past 0x00FFFFFF.
        /// </summary>
        public static int GenerateViewId() => System.Threading.Interlocked.Increment(ref lastGeneratedId);

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        internal void Inflated(Context inflaterContext, IAttributeSet attrs)
        {
            context ??= inflaterContext;
            ApplyAttributes(attrs);
        }

        void ApplyAttributes(IAttributeSet attrs)
        {
            if (attrs != null && !attributesApplied)
            {
                attributesApplied = true;
                OnApplyAttributes(attrs);
            }
        }

        /// <summary>
        /// This base version reads only id, visibility, enabled, clickable, focusable, alpha, tag,
        /// contentDescription and background; other View attributes such as padding are ignored,
        /// unlike Android.
        /// </summary>
        internal virtual void OnApplyAttributes(IAttributeSet attrs)
        {
            if (attrs.IdAttribute != null)
            {
                Id = ResolveId(attrs.IdAttribute);
            }
            var value = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "visibility");
            if (value != null)
            {
                Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            }
            Enabled = attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "enabled", Enabled);
            Clickable = attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "clickable", Clickable);
            Focusable = attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "focusable", Focusable);
            Alpha = attrs.GetAttributeFloatValue(XmlAttributeSet.AndroidNs, "alpha", Alpha);
            value = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "tag");
            if (value != null)
            {
                Tag = XmlAttributeSet.ResolveText(context, value);
            }
            value = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "contentDescription");
            if (value != null)
            {
                ContentDescription = XmlAttributeSet.ResolveText(context, value);
            }
            value = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "background");
            if (value != null)
            {
                Background = XmlAttributeSet.ResolveDrawable(context, value);
            }
        }

        internal static int ResolveId(string value)
        {
            var slash = value.IndexOf('/');
            return slash < 0 ? int.TryParse(value, out var number) ? number : NoId : Android.Runtime.Device.ResourceId("id", value.Substring(slash + 1));
        }

        protected virtual void OnFinishInflate()
        {
        }

        internal void FinishInflate() => OnFinishInflate();

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(v => v.Id == id);

        internal virtual View FindViewTraversal(Predicate<View> match) => match(this) ? this : null;

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Takes the spec's size bits whatever its mode, while Android's default gives the
            // suggested minimum size for an UNSPECIFIED spec.
            SetMeasuredDimension(widthMeasureSpec & 0x3fffffff, heightMeasureSpec & 0x3fffffff);
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public ViewPropertyAnimator Animate() => animator ??= new ViewPropertyAnimator(this);

        public bool Post(Action action)
        {
            // Always returns true, while Android returns false when the action cannot be queued.
            Android.Runtime.Device.Post(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => Android.Runtime.Device.Post(action));
            return true;
        }

        public event EventHandler Click;

        public event EventHandler<TouchEventArgs> Touch;

        public event EventHandler<DragEventArgs> Drag;

        public void SetOnClickListener(IOnClickListener l)
        {
            clickListener = l;
            // Clickable stays unchanged for a null listener, while Android makes the view
            // clickable even then.
            Clickable = Clickable || l != null;
        }

        public void SetOnTouchListener(IOnTouchListener l) => touchListener = l;

        public void SetOnDragListener(IOnDragListener l) => dragListener = l;

        public bool HasOnClickListeners => clickListener != null || Click != null;

        public virtual bool PerformClick()
        {
            var handled = false;
            if (clickListener != null)
            {
                clickListener.OnClick(this);
                handled = true;
            }
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
                handled = true;
            }
            return handled;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (Enabled && touchListener != null && touchListener.OnTouch(this, e))
            {
                return true;
            }
            if (Enabled && Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled)
                {
                    return true;
                }
            }
            return OnTouchEvent(e);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Clickable && !HasOnClickListeners)
            {
                return false;
            }
            if (Enabled)
            {
                // The press follows only Down, Up and Cancel and ignores the pointer's position,
                // so Up clicks anywhere, while Android drops the press when a Move leaves the
                // view's bounds.
                if (e.Action == MotionEventActions.Down)
                {
                    Pressed = true;
                }
                else if (e.Action == MotionEventActions.Up && Pressed)
                {
                    Pressed = false;
                    PerformClick();
                }
                else if (e.Action == MotionEventActions.Cancel)
                {
                    Pressed = false;
                }
            }
            return true;
        }

        public virtual bool DispatchDragEvent(DragEvent e)
        {
            if (Enabled && dragListener != null && dragListener.OnDrag(this, e))
            {
                return true;
            }
            if (Drag != null)
            {
                var args = new DragEventArgs(true, e);
                Drag(this, args);
                if (args.Handled)
                {
                    return true;
                }
            }
            return false;
        }

        public bool StartDragAndDrop(ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags)
        {
            // Sends only a Started event to the root view and always returns true; the shadow
            // builder and flags are ignored and no Location, Drop or Ended events follow, unlike
            // Android's system drag.
            RootView.DispatchDragEvent(DragEvent.Obtain(DragAction.Started, 0, 0, myLocalState, data, false));
            return true;
        }

        public bool StartDrag(ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags) => StartDragAndDrop(data, shadowBuilder, myLocalState, flags);

        public partial class DragShadowBuilder : Java.Lang.Object
        {
            public DragShadowBuilder(View view)
            {
                View = view;
            }

            public View View { get; }
        }

        public partial interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public partial interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public partial interface IOnDragListener : IJavaObject
        {
            bool OnDrag(View v, DragEvent e);
        }

        public partial class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public MotionEvent Event { get; }
        }

        public partial class DragEventArgs : EventArgs
        {
            public DragEventArgs(bool handled, DragEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public DragEvent Event { get; }
        }
    }

    public partial class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;
        readonly List<Action> changes = new List<Action>();

        internal ViewPropertyAnimator(View view)
        {
            this.view = view;
        }

        public long Duration { get; private set; } = 300;

        public Animations.IInterpolator Interpolator { get; private set; }

        ViewPropertyAnimator Change(Action change)
        {
            changes.Add(change);
            return this;
        }

        public ViewPropertyAnimator ScaleX(float value) => Change(() => view.ScaleX = value);

        public ViewPropertyAnimator ScaleY(float value) => Change(() => view.ScaleY = value);

        public ViewPropertyAnimator TranslationX(float value) => Change(() => view.TranslationX = value);

        public ViewPropertyAnimator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        public ViewPropertyAnimator SetInterpolator(Animations.IInterpolator interpolator)
        {
            Interpolator = interpolator;
            return this;
        }

        /// <summary>
        /// Changes apply all at once and only when Start is called, while Android's animator also
        /// starts by itself on the next frame and animates over Duration with Interpolator, both
        /// stored here but unused.
        /// </summary>
        public void Start()
        {
            foreach (var change in changes)
            {
                change();
            }
            changes.Clear();
        }
    }
}
