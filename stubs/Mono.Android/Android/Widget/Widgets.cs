// Platform stand-in: android.widget — ImageView, ImageButton, ProgressBar, adapters and ListView, Toast, DatePicker,
// VideoView (plays through the Android.Media.MediaPlayer stand-in) and MediaController.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override void OnApplyAttributes(IAttributeSet attrs)
        {
            base.OnApplyAttributes(attrs);
            var src = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "src") ?? attrs.GetAttributeValue("http://schemas.android.com/apk/res-auto", "srcCompat");
            if (src != null)
            {
                SetImageDrawable(XmlAttributeSet.ResolveDrawable(Context, src));
            }        }

        public Drawable Drawable { get; private set; }

        public int ImageResourceId => Drawable?.ResourceId ?? 0;

        public ColorFilter ColorFilter { get; private set; }

        public virtual void SetImageResource(int resId) => SetImageDrawable(resId == 0 ? null : Drawable.Load(Context, resId));

        public virtual void SetImageBitmap(Bitmap bm) => SetImageDrawable(bm == null ? null : new BitmapDrawable(Resources, bm));

        public virtual void SetImageDrawable(Drawable drawable) => Drawable = drawable;

        /// <summary>
        /// The body is empty in this stub, so the scale type is neither stored nor applied. Android
        /// keeps the scale type and uses it to fit the drawable into the view.
        /// </summary>
        public void SetScaleType(ScaleType scaleType) { }

        public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;

        public void SetColorFilter(Color color, PorterDuff.Mode mode) => SetColorFilter(new PorterDuffColorFilter(color, mode));

        [Register("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
        public sealed partial class ScaleType : Java.Lang.Enum
        {
            ScaleType(string name) : base(JavaPeers.NewHandle(), JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            public string Name { get; }

            public override string ToString() => Name;

            public static ScaleType CenterInside { get; } = new ScaleType("CENTER_INSIDE");
            public static ScaleType FitXy { get; } = new ScaleType("FIT_XY");
        }
    }

    [Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
        }

        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override bool ClickableByDefault => true;

        internal override bool FocusableByDefault => true;
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public partial class ProgressBar : View
    {
        int progress;

        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override void OnApplyAttributes(IAttributeSet attrs)
        {
            base.OnApplyAttributes(attrs);
            Max = attrs.GetAttributeIntValue(XmlAttributeSet.AndroidNs, "max", Max);
            Progress = attrs.GetAttributeIntValue(XmlAttributeSet.AndroidNs, "progress", Progress);
            Indeterminate = attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "indeterminate", Indeterminate);
        }

        /// <summary>
        /// Setting Max here does not clamp a progress that is already above the new maximum. In
        /// Android, lowering the maximum lowers the progress to match.
        /// </summary>
        public int Max { get; set; } = 100;

        public int Progress
        {
            get => Indeterminate ? 0 : progress;
            // A value is stored here even while Indeterminate is true. Android ignores progress
            // changes on an indeterminate bar.
            set => progress = Math.Clamp(value, 0, Max);
        }

        public bool Indeterminate { get; set; } = true;
    }

    public partial interface IAdapter : IJavaObject
    {
        int Count { get; }

        bool HasStableIds { get; }

        bool IsEmpty { get; }

        int ViewTypeCount { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        int GetItemViewType(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }

    public partial interface IListAdapter : IAdapter
    {
        bool AreAllItemsEnabled();

        bool IsEnabled(int position);
    }

    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        protected BaseAdapter()
        {
        }

        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal event Action DataSetChanged;

        public abstract int Count { get; }

        public virtual bool HasStableIds => false;

        public virtual bool IsEmpty => Count == 0;

        public virtual int ViewTypeCount => 1;

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public virtual int GetItemViewType(int position) => 0;

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual bool AreAllItemsEnabled() => true;

        public virtual bool IsEnabled(int position) => true;

        public virtual void NotifyDataSetChanged() => DataSetChanged?.Invoke();
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        protected BaseAdapter()
        {
        }

        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) => this[position] as Java.Lang.Object;
    }

    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract partial class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public partial class ListView : AdapterView
    {
        IListAdapter adapter;

        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public IListAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter is BaseAdapter old)
                {
                    old.DataSetChanged -= Refill;
                }
                adapter = value;
                if (adapter is BaseAdapter added)
                {
                    added.DataSetChanged += Refill;
                }
                Refill();
            }
        }

        /// <summary>
        /// Every adapter position gets a row at once, and old rows are offered as convertView only
        /// when the adapter has a single view type. Android's ListView creates rows only for the
        /// visible area and recycles them by view type.
        /// </summary>
        void Refill()
        {
            var recycled = new Queue<View>();
            for (var i = 0; i < ChildCount; i++)
            {
                recycled.Enqueue(GetChildAt(i));
            }
            RemoveAllViews();
            for (var position = 0; position < (adapter?.Count ?? 0); position++)
            {
                var convert = adapter.ViewTypeCount == 1 && recycled.Count > 0 ? recycled.Dequeue() : null;
                var row = adapter.GetView(position, convert, this);
                if (row != null)
                {
                    if (row.Parent is ViewGroup parent)
                    {
                        parent.RemoveView(row);
                    }
                    AddView(row);
                }
            }
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public partial class Toast : Java.Lang.Object
    {
        public Toast(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public string Text { get; private set; }

        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { Text = text, Duration = duration };

        /// <summary>
        /// Duration plays no part in Show here, whereas Android uses it to set how long the toast
        /// stays on screen.
        /// </summary>
        public void Show() => Device.Record(Device.Toasts, Text ?? "");
    }

    [Register("android/widget/DatePicker", DoNotGenerateAcw = true)]
    public partial class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context)
        {
        }

        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected DatePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Year { get; private set; } = DateTime.Today.Year;

        public int Month { get; private set; } = DateTime.Today.Month - 1;

        public int DayOfMonth { get; private set; } = DateTime.Today.Day;

        public DateTime DateTime
        {
            get => new DateTime(Year, Month + 1, DayOfMonth);
            set => UpdateDate(value.Year, value.Month - 1, value.Day);
        }

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
        }
    }

    [Register("android/widget/VideoView", DoNotGenerateAcw = true)]
    public partial class VideoView : SurfaceView, MediaController.IMediaPlayerControl
    {
        MediaPlayer player;
        bool prepared;
        bool startWhenPrepared;
        int seekWhenPrepared;
        MediaController controller;
        MediaPlayer.IOnCompletionListener completionListener;

        public VideoView(Context context) : base(context)
        {
        }

        public VideoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected VideoView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Android.Net.Uri VideoUri { get; private set; }

        public IDictionary<string, string> Headers { get; private set; }

        public event EventHandler Prepared;

        public event EventHandler Completion;

        public void SetVideoURI(Android.Net.Uri uri, IDictionary<string, string> headers)
        {
            Release();
            VideoUri = uri;
            Headers = headers;
            player = new MediaPlayer();
            player.Prepared += OnPrepared;
            player.Completion += OnCompletion;
            // Headers are kept in the property but not passed to the player in this stub.
            // Android's VideoView hands them to the data source together with the URI.
            player.SetDataSource(Context, uri);
            player.PrepareAsync();
        }

        void OnPrepared(object sender, EventArgs e)
        {
            prepared = true;
            Prepared?.Invoke(sender, e);
            if (seekWhenPrepared != 0)
            {
                SeekTo(seekWhenPrepared);
            }
            if (startWhenPrepared)
            {
                Start();
            }
        }

        void OnCompletion(object sender, EventArgs e)
        {
            startWhenPrepared = false;
            controller?.Show();
            completionListener?.OnCompletion(player);
            Completion?.Invoke(sender, e);
        }

        void Release()
        {
            player?.Release();
            player = null;
            prepared = false;
        }

        public void SetOnCompletionListener(MediaPlayer.IOnCompletionListener l) => completionListener = l;

        public void SetMediaController(MediaController controller)
        {
            this.controller?.Hide();
            this.controller = controller;
            controller?.SetMediaPlayer(this);
            controller?.SetAnchorView(Parent as View ?? this);
        }

        public void Start()
        {
            if (prepared)
            {
                player.Start();
            }
            startWhenPrepared = true;
        }

        public void Pause()
        {
            if (prepared && player.IsPlaying)
            {
                player.Pause();
            }
            startWhenPrepared = false;
        }

        public void SeekTo(int msec)
        {
            if (prepared)
            {
                player.SeekTo(msec);
                seekWhenPrepared = 0;
            }
            else
            {
                seekWhenPrepared = msec;
            }
        }

        public void StopPlayback()
        {
            player?.Stop();
            Release();
            startWhenPrepared = false;
        }

        public int CurrentPosition => prepared ? player.CurrentPosition : 0;

        public int Duration => prepared ? player.Duration : -1;

        public bool IsPlaying => prepared && player.IsPlaying;

        /// <summary>
        /// The value is 100 as soon as a player exists. Android reports the percentage from the
        /// player's buffering updates.
        /// </summary>
        public int BufferPercentage => player != null ? 100 : 0;

        public int AudioSessionId => player?.AudioSessionId ?? 0;

        public bool CanPause() => true;

        public bool CanSeekBackward() => true;

        public bool CanSeekForward() => true;
    }

    [Register("android/widget/MediaController", DoNotGenerateAcw = true)]
    public partial class MediaController : FrameLayout
    {
        public MediaController(Context context) : base(context)
        {
        }

        protected MediaController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public IMediaPlayerControl MediaPlayer { get; private set; }

        public View Anchor { get; private set; }

        public bool IsShowing { get; private set; }

        public virtual void SetMediaPlayer(IMediaPlayerControl player) => MediaPlayer = player;

        public virtual void SetAnchorView(View view) => Anchor = view;

        public virtual void Show() => Show(3000);

        public virtual void Show(int timeout)
        {
            IsShowing = true;
            if (timeout > 0)
            {
                PostDelayed(Hide, timeout);
            }
        }

        public virtual void Hide() => IsShowing = false;

        public partial interface IMediaPlayerControl : IJavaObject
        {
            int AudioSessionId { get; }

            int BufferPercentage { get; }

            int CurrentPosition { get; }

            int Duration { get; }

            bool IsPlaying { get; }

            bool CanPause();

            bool CanSeekBackward();

            bool CanSeekForward();

            void Pause();

            void SeekTo(int pos);

            void Start();
        }
    }
}
