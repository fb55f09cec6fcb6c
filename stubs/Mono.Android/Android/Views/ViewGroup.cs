// Platform stand-in: android.view.ViewGroup and its layout parameters.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public partial class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        IViewParent IViewParent.Parent => Parent;

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public int IndexOfChild(View child) => children.IndexOf(child);

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index) => AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams());

        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child == null)
            {
                throw new ArgumentException("Cannot add a null child view to a ViewGroup");
            }
            if (child.Parent != null)
            {
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            }
            child.LayoutParameters = @params;
            child.Parent = this;
            // An index past the end appends the child here; Android throws
            // IndexOutOfBoundsException for it.
            children.Insert(index < 0 || index > children.Count ? children.Count : index, child);
            OnViewAdded(child);
        }

        public virtual void RemoveView(View view)
        {
            var index = children.IndexOf(view);
            if (index >= 0)
            {
                RemoveViewAt(index);
            }
        }

        public virtual void RemoveViewAt(int index)
        {
            var child = children[index];
            children.RemoveAt(index);
            child.Parent = null;
            OnViewRemoved(child);
            // Detach is dispatched on every removal; Android sends it only to views attached to a
            // window.
            child.DispatchDetachedFromWindow();
        }

        public virtual void RemoveViews(int start, int count)
        {
            for (var i = start + count - 1; i >= start; i--)
            {
                RemoveViewAt(i);
            }
        }

        public virtual void RemoveAllViews() => RemoveViews(0, children.Count);

        public virtual void OnViewAdded(View child)
        {
        }

        public virtual void OnViewRemoved(View child)
        {
        }

        /// <summary>
        /// Returns MarginLayoutParams, where Android's ViewGroup returns plain LayoutParams.
        /// </summary>
        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new MarginLayoutParams(Context, attrs);

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        internal override View FindViewTraversal(Predicate<View> match)
        {
            if (match(this))
            {
                return this;
            }
            foreach (var child in children.ToArray())
            {
                var found = child.FindViewTraversal(match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        /// <summary>
        /// An unintercepted touch goes to View's own dispatch, never to a child; Android offers it
        /// to the child under the touch first.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent e) => OnInterceptTouchEvent(e) ? OnTouchEvent(e) : base.DispatchTouchEvent(e);

        public override bool DispatchDragEvent(DragEvent e)
        {
            var handled = false;
            // Only drag start and end reach children here; Android also sends later drag events to
            // the child under the point.
            if (e.Action == DragAction.Started || e.Action == DragAction.Ended)
            {
                foreach (var child in children.ToArray())
                {
                    handled |= child.DispatchDragEvent(e);
                }
            }
            return base.DispatchDragEvent(e) || handled;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source?.Width ?? WrapContent, source?.Height ?? WrapContent)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs)
            {
                // A missing layout_width or layout_height falls back to WrapContent; Android
                // throws a RuntimeException asking for the attribute.
                Width = XmlAttributeSet.Dimension(c, attrs?.GetAttributeValue(XmlAttributeSet.AndroidNs, "layout_width"), WrapContent);
                Height = XmlAttributeSet.Dimension(c, attrs?.GetAttributeValue(XmlAttributeSet.AndroidNs, "layout_height"), WrapContent);
            }

            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams margins)
                {
                    SetMargins(margins.LeftMargin, margins.TopMargin, margins.RightMargin, margins.BottomMargin);
                }
            }

            public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                var all = XmlAttributeSet.Dimension(c, attrs?.GetAttributeValue(XmlAttributeSet.AndroidNs, "layout_margin"), 0);
                // A side attribute here overrides layout_margin, and start/end stand for
                // left/right in any layout direction; on Android layout_margin wins over every
                // side attribute.
                LeftMargin = Margin(c, attrs, "layout_marginLeft", "layout_marginStart", all);
                TopMargin = Margin(c, attrs, "layout_marginTop", null, all);
                RightMargin = Margin(c, attrs, "layout_marginRight", "layout_marginEnd", all);
                BottomMargin = Margin(c, attrs, "layout_marginBottom", null, all);
            }

            protected MarginLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static int Margin(Context c, IAttributeSet attrs, string name, string alternative, int all)
            {
                var value = attrs?.GetAttributeValue(XmlAttributeSet.AndroidNs, name) ?? (alternative == null ? null : attrs?.GetAttributeValue(XmlAttributeSet.AndroidNs, alternative));
                return XmlAttributeSet.Dimension(c, value, all);
            }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }

    [Register("android/view/SurfaceView", DoNotGenerateAcw = true)]
    public partial class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context)
        {
        }

        public SurfaceView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected SurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool ZOrderOnTop { get; private set; }

        public void SetZOrderOnTop(bool onTop) => ZOrderOnTop = onTop;
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Left = 3,
        Right = 5,
        CenterHorizontal = 1,
        Top = 48,
        Bottom = 80,
        CenterVertical = 16,
        Center = 17,
        FillHorizontal = 7,
        FillVertical = 112,
        Fill = 119,
        Start = 8388611,
        End = 8388613,
    }
}
