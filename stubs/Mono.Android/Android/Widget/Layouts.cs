// Platform stand-in: android.widget layouts — FrameLayout, LinearLayout, RelativeLayout, TableLayout, TableRow,
// RadioGroup — and their layout parameters.
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                Gravity = XmlAttributeSet.Gravity(attrs?.GetAttributeValue(XmlAttributeSet.AndroidNs, "layout_gravity"), GravityFlags.NoGravity);
            }

            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public GravityFlags Gravity { get; set; }
        }
    }

    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override void OnApplyAttributes(IAttributeSet attrs)
        {
            base.OnApplyAttributes(attrs);
            // Only the value "vertical" changes the orientation here, and "horizontal" keeps the
            // current value, so a view whose constructor already chose vertical stays vertical.
            // Android, by contrast, applies whatever orientation the attribute names.
            Orientation = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "orientation") == "vertical" ? Orientation.Vertical : Orientation;
            WeightSum = attrs.GetAttributeFloatValue(XmlAttributeSet.AndroidNs, "weightSum", WeightSum);
            Gravity = XmlAttributeSet.Gravity(attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "gravity"), Gravity);
        }

        public virtual Orientation Orientation { get; set; }

        public float WeightSum { get; set; } = -1;

        public GravityFlags Gravity { get; private set; } = GravityFlags.Start | GravityFlags.Top;

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => Orientation == Orientation.Horizontal
            ? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent)
            : new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams p) : base(p)
            {
                if (p is LayoutParams linear)
                {
                    Weight = linear.Weight;
                    Gravity = linear.Gravity;
                }
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                Weight = attrs?.GetAttributeFloatValue(XmlAttributeSet.AndroidNs, "layout_weight", 0) ?? 0;
                Gravity = XmlAttributeSet.Gravity(attrs?.GetAttributeValue(XmlAttributeSet.AndroidNs, "layout_gravity"), GravityFlags.NoGravity);
            }

            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; } = GravityFlags.NoGravity;
        }
    }

    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
            }

            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }

    [Register("android/widget/TableLayout", DoNotGenerateAcw = true)]
    public partial class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;
        }

        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
        }

        protected TableLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override void OnApplyAttributes(IAttributeSet attrs)
        {
            base.OnApplyAttributes(attrs);
            // Only "*" turns these on in this stub, and a list of column indices such as "0,2"
            // gives false. Android's TableLayout instead shrinks or stretches just the listed
            // columns.
            ShrinkAllColumns = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "shrinkColumns") == "*";
            StretchAllColumns = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "stretchColumns") == "*";
        }

        public bool ShrinkAllColumns { get; set; }

        public bool StretchAllColumns { get; set; }
    }

    [Register("android/widget/TableRow", DoNotGenerateAcw = true)]
    public partial class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context)
        {
        }

        public TableRow(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected TableRow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/RadioGroup", DoNotGenerateAcw = true)]
    public partial class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;
        }

        /// <summary>
        /// Orientation stays horizontal here unless the attributes say "vertical". Android's
        /// RadioGroup defaults to vertical when inflated from XML too.
        /// </summary>
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected RadioGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int CheckedRadioButtonId { get; private set; } = NoId;

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            base.AddView(child, index, @params);
            if (child is RadioButton button && button.Checked)
            {
                Select(button);
            }
        }

        internal void Select(RadioButton selected)
        {
            foreach (var button in Enumerable.Range(0, ChildCount).Select(GetChildAt).OfType<RadioButton>().Where(b => b != selected))
            {
                button.Checked = false;
            }
            CheckedRadioButtonId = selected.Id;
        }
    }
}
