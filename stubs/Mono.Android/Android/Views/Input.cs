// Platform stand-in: android.view input — MotionEvent, DragEvent, KeyEvent, GestureDetector.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        Outside = 4,
        PointerDown = 5,
        PointerUp = 6,
        Mask = 255,
    }

    [Flags]
    public enum MetaKeyStates
    {
        None = 0,
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed partial class MotionEvent : Java.Lang.Object
    {
        readonly float x;
        readonly float y;

        MotionEvent(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
        {
            DownTime = downTime;
            EventTime = eventTime;
            Action = action;
            MetaState = metaState;
            this.x = x;
            this.y = y;
        }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState) => new MotionEvent(downTime, eventTime, action, x, y, metaState);

        public static MotionEvent Obtain(MotionEvent other) => new MotionEvent(other.DownTime, other.EventTime, other.Action, other.x, other.y, other.MetaState);

        public MotionEventActions Action { get; set; }

        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

        public long DownTime { get; }

        public long EventTime { get; }

        public MetaKeyStates MetaState { get; }

        public float GetX() => x;

        public float GetY() => y;
    }

    public enum DragAction
    {
        Started = 1,
        Location = 2,
        Drop = 3,
        Ended = 4,
        Entered = 5,
        Exited = 6,
    }

    [Register("android/view/DragEvent", DoNotGenerateAcw = true)]
    public partial class DragEvent : Java.Lang.Object
    {
        DragEvent(DragAction action, Java.Lang.Object localState, ClipData clipData, bool result)
        {
            Action = action;
            LocalState = localState;
            ClipData = clipData;
            Result = result;
        }

        /// <summary>
        /// The x and y arguments are dropped, so this event carries no position, while Android's
        /// DragEvent keeps them for GetX and GetY.
        /// </summary>
        public static DragEvent Obtain(DragAction action, float x, float y, Java.Lang.Object localState, ClipData clipData, bool result) => new DragEvent(action, localState, clipData, result);

        public DragAction Action { get; }

        public ClipData ClipData { get; }

        public Java.Lang.Object LocalState { get; }

        public bool Result { get; }
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
        Multiple = 2,
    }

    public enum Keycode
    {
        Unknown = 0,
        Home = 3,
        Back = 4,
        VolumeUp = 24,
        VolumeDown = 25,
        Enter = 66,
        Headsethook = 79,
        Menu = 82,
        MediaPlayPause = 85,
        MediaStop = 86,
        MediaNext = 87,
        MediaPrevious = 88,
        MediaRewind = 89,
        MediaFastForward = 90,
        MediaPlay = 126,
        MediaPause = 127,
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public partial class KeyEvent : Java.Lang.Object, Android.OS.IParcelable
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
            // Both times come from Environment.TickCount64 here, while Android's two-argument
            // KeyEvent constructor leaves them at zero.
            DownTime = EventTime = Environment.TickCount64;
        }

        protected KeyEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public KeyEventActions Action { get; }

        public Keycode KeyCode { get; }

        public long DownTime { get; }

        public long EventTime { get; }
    }

    public partial class GestureDetector : Java.Lang.Object
    {
        /// <summary>
        /// These are fixed pixel values and the context is ignored, while Android reads touch slop
        /// and minimum fling velocity from ViewConfiguration, scaled for the device's density.
        /// </summary>
        const int TouchSlop = 16;
        const int MinimumFlingVelocity = 50;
        readonly IOnGestureListener listener;
        MotionEvent down;
        bool moved;

        public GestureDetector(Context context, IOnGestureListener listener)
        {
            this.listener = listener;
        }

        public bool OnTouchEvent(MotionEvent ev)
        {
            switch (ev.ActionMasked)
            {
                case MotionEventActions.Down:
                    down = MotionEvent.Obtain(ev);
                    moved = false;
                    return listener.OnDown(ev);
                case MotionEventActions.Move:
                    if (down == null)
                    {
                        return false;
                    }
                    // Slop is tested per axis here, and the scroll distances passed on run from
                    // the down point rather than from the previous move as in Android.
                    moved |= Math.Abs(ev.GetX() - down.GetX()) > TouchSlop || Math.Abs(ev.GetY() - down.GetY()) > TouchSlop;
                    return moved && listener.OnScroll(down, ev, down.GetX() - ev.GetX(), down.GetY() - ev.GetY());
                case MotionEventActions.Up:
                    if (down == null)
                    {
                        return false;
                    }
                    var start = down;
                    down = null;
                    moved |= Math.Abs(ev.GetX() - start.GetX()) > TouchSlop || Math.Abs(ev.GetY() - start.GetY()) > TouchSlop;
                    if (!moved)
                    {
                        return listener.OnSingleTapUp(ev);
                    }
                    // Velocity is averaged over the whole gesture, where Android estimates it from
                    // recent samples; this detector also never calls OnLongPress or OnShowPress.
                    var seconds = Math.Max(ev.EventTime - start.EventTime, 1) / 1000f;
                    var velocityX = (ev.GetX() - start.GetX()) / seconds;
                    var velocityY = (ev.GetY() - start.GetY()) / seconds;
                    return (Math.Abs(velocityX) > MinimumFlingVelocity || Math.Abs(velocityY) > MinimumFlingVelocity) && listener.OnFling(start, ev, velocityX, velocityY);
                case MotionEventActions.Cancel:
                    down = null;
                    return false;
            }
            return false;
        }

        public partial interface IOnGestureListener : IJavaObject
        {
            bool OnDown(MotionEvent e);

            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);

            void OnLongPress(MotionEvent e);

            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);

            void OnShowPress(MotionEvent e);

            bool OnSingleTapUp(MotionEvent e);
        }

        public partial class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
        {
            public SimpleOnGestureListener()
            {
            }

            protected SimpleOnGestureListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual bool OnDown(MotionEvent e) => false;

            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;

            public virtual void OnLongPress(MotionEvent e)
            {
            }

            public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;

            public virtual void OnShowPress(MotionEvent e)
            {
            }

            public virtual bool OnSingleTapUp(MotionEvent e) => false;
        }
    }
}
