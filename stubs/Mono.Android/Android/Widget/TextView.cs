// Platform stand-in: android.widget text views — TextView, EditText, Button, CompoundButton, CheckBox, RadioButton.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public partial class TextView : View
    {
        Java.Lang.ICharSequence text = new Java.Lang.String("");

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override void OnApplyAttributes(IAttributeSet attrs)
        {
            base.OnApplyAttributes(attrs);
            var value = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "text");
            if (value != null)
            {
                Text = XmlAttributeSet.ResolveText(Context, value);
            }
            value = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "hint");
            if (value != null)
            {
                Hint = XmlAttributeSet.ResolveText(Context, value);
            }
            var color = XmlAttributeSet.ResolveColor(Context, attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "textColor"));
            if (color != null)
            {
                SetTextColor(color.Value);
            }
            value = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "textSize");
            if (value != null)
            {
                TextSize = XmlAttributeSet.Dimension(Context, value, (int)TextSize);
            }
            Gravity = XmlAttributeSet.Gravity(attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "gravity"), Gravity);
            value = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "inputType");
            if (value != null)
            {
                // Any value containing "Password" becomes a text password here, so
                // "numberPassword" maps to the text class, and other flags such as textCapWords
                // are dropped. Android parses each flag and maps "numberPassword" to a number
                // password.
                InputType = value.Contains("Password") ? InputTypes.ClassText | InputTypes.TextVariationPassword
                    : value.StartsWith("number") ? InputTypes.ClassNumber : value.StartsWith("phone") ? InputTypes.ClassPhone : InputTypes.ClassText;
            }
        }

        public string Text
        {
            get => TextFormatted?.ToString();
            set => TextFormatted = value == null ? null : new Java.Lang.String(value);
        }

        public virtual Java.Lang.ICharSequence TextFormatted
        {
            get => text;
            set => ChangeText(value ?? new Java.Lang.String(""));
        }

        void ChangeText(Java.Lang.ICharSequence value)
        {
            var before = text?.ToString() ?? "";
            var after = value.ToString();
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before.Length, after.Length));
            text = value;
            TextChanged?.Invoke(this, new TextChangedEventArgs(value, 0, before.Length, after.Length));
            if (AfterTextChanged != null)
            {
                var editable = value as IEditable ?? new SpannableStringBuilder(after);
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
            }
        }

        public string Hint { get; set; }

        public int CurrentTextColor { get; private set; } = Color.Black.ToArgb();

        public int LinkTextColor { get; private set; } = Color.Blue.ToArgb();

        public void SetTextColor(Color color) => CurrentTextColor = color.ToArgb();

        public void SetLinkTextColor(Color color) => LinkTextColor = color.ToArgb();

        public float TextSize { get; set; } = 14;

        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = TypedValue.ApplyDimension(unit, size, (Resources ?? Android.Content.Res.Resources.System).DisplayMetrics);

        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;

        public IMovementMethod MovementMethod { get; set; }

        /// <summary>
        /// The mask is only stored, and text set later is never linkified in this stub. In Android,
        /// setting text while an auto-link mask is in place adds links to that text.
        /// </summary>
        public Android.Text.Util.MatchOptions AutoLinkMask { get; set; }

        public InputTypes InputType { get; set; } = InputTypes.ClassText;

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override Java.Lang.ICharSequence TextFormatted
        {
            get => base.TextFormatted;
            set => base.TextFormatted = value as IEditable ?? new SpannableStringBuilder(value?.ToString() ?? "");
        }

        internal override bool FocusableByDefault => true;
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public partial class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override bool ClickableByDefault => true;

        internal override bool FocusableByDefault => true;
    }

    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract partial class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override void OnApplyAttributes(IAttributeSet attrs)
        {
            base.OnApplyAttributes(attrs);
            Checked = attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "checked", Checked);
        }

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public partial class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/RadioButton", DoNotGenerateAcw = true)]
    public partial class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected RadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool Checked
        {
            get => base.Checked;
            set
            {
                base.Checked = value;
                if (value)
                {
                    (Parent as RadioGroup)?.Select(this);
                }
            }
        }

        public override void Toggle()
        {
            if (!Checked)
            {
                Checked = true;
            }
        }
    }
}
