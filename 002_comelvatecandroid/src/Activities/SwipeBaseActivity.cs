/*
 * Base activity that turns horizontal flings into hub messages and lets a media controller drive
 * the media player service held by QUALENIAApplication.binder. OnCreate builds the gesture
 * detector, and every touch passes through it before normal dispatch. Each OnResume records the
 * activity as current and anchors the controller to the measuring view. OnDestroy releases those
 * references. The player members call the binder's service inside try blocks and return fixed
 * fallback values when a call throws.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Content;
using AndroidX.Fragment.App;
using static Android.Views.GestureDetector;
using static com.elvatec.android.QUALENIAApplication;
using System.Net.Http;
using Java.Interop;
using Org.Json;
using PubSub;
using static Android.Views.View;
using RestSharp;
using Android.Provider;
using com.elvatec.android.Models;
using static AndroidX.AppCompat.Widget.PopupMenu;
using Android.Graphics;
using Android.Views.Accessibility;
using Android.Widget;
using static Android.Media.MediaPlayer;
using Com.Google.Firebase.Messaging;
using Xamarin.Essentials;
using Android.Runtime;

using Java.Lang;
using Android.Content.Res;
using JavaString = Java.Lang.String;

using Android.Net;
using AndroidX.AppCompat.Widget;
using com.elvatec.android.Controls;

namespace com.elvatec.android.Activities
{
    public abstract class SwipeBaseActivity : FragmentActivity, MediaController.IMediaPlayerControl
    {
        /// <summary>
        /// Static, so it is shared by every subclass and holds whichever instance resumed last.
        /// </summary>
        static FragmentActivity _activity;
        protected abstract void OnSwipeRight();
        protected abstract void OnSwipeLeft();

        public static FragmentActivity CurrentActivity
        {
            get { return _activity; }
        }

        public class SwipeDetector : SimpleOnGestureListener
        {
            int SWIPE_MIN_DISTANCE = 120;
            int SWIPE_MAX_OFF_PATH = 250;
            int SWIPE_THRESHOLD_VELOCITY = 200;
            /// <summary>
            /// A vertical drift over 250 rejects the fling first. Otherwise a horizontal travel
            /// over 120 with a horizontal speed over 200 publishes flingIt. For example, X from 100
            /// to 300 with Y drifting 40 and velocityX 500 publishes IsLeft = true.
            /// </summary>
            public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
            {

                var hub = Utils.hub;
                if (System.Math.Abs(e1.GetY() - e2.GetY()) > SWIPE_MAX_OFF_PATH)
                    return false;
                else if (e2.GetX() > e1.GetX() && e2.GetX() - e1.GetX() > SWIPE_MIN_DISTANCE && System.Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
                {
                    hub.Publish(new flingIt { IsLeft = true });
                    return true;
                }
                else if (e1.GetX() > e2.GetX() && e1.GetX() - e2.GetX() > SWIPE_MIN_DISTANCE && System.Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
                {

                    hub.Publish(new flingIt { IsLeft = false });
                    return true;
                }
                // Short, slow or mostly vertical flings end here unhandled, with no message
                // published.
                return false;
            }
        }
        GestureDetector gestureDetector;
        public Controls.MyMediaController mediaController;

        protected PubSub.Hub hub = Utils.hub;
        public SwipeBaseActivity() { }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // Set on every resume, so the last activity to come forward becomes
                // CurrentActivity.
                _activity = this;

                // The controller is created once per instance and reused on later resumes until
                // OnDestroy clears it.
                if (mediaController == null)
                {
                    mediaController = new Controls.MyMediaController(this);
                }

                // The controller is re-anchored and re-bound on every resume. A missing view or a
                // throwing call is swallowed by the empty catch.
                mediaController.SetAnchorView(FindViewById<LinearLayout>(Resource.Id.measuringView));
                mediaController.SetMediaPlayer(this);
                mediaController.Enabled = true;
            }
            catch { }
        }

        protected override void OnDestroy()
        {
            mediaController = null;
            gestureDetector = null;
            // The field is cleared only if it still points here, because another activity may
            // already have resumed and replaced it before this one is destroyed.
            if (_activity == this)
            {
                _activity = null;
            }
            base.OnDestroy();
        }

       

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            gestureDetector = new GestureDetector(this, new SwipeDetector());
            Utils.Log("OnCreate " + this.ToString());
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            // The null check covers touches that arrive after OnDestroy has cleared the detector.
            // Its result is ignored, so the event always reaches base dispatch as well.
            gestureDetector?.OnTouchEvent(ev);
            return base.DispatchTouchEvent(ev);
        }

        /// <summary>
        /// Unlike the other getters, this one has no try block, so an unset binder or service
        /// throws to the caller.
        /// </summary>
        public int AudioSessionId { get => QUALENIAApplication.binder.GetMediaPlayerService().mediaPlayer.AudioSessionId; set { } }
        public int BufferPercentage { get => 0; set { } }

        public int CurrentPosition { get {
                try
                {
                    return QUALENIAApplication.binder.GetMediaPlayerService().mediaPlayer.CurrentPosition;
                }
                catch { return 1; }
            } 
            set { } }
        public int Duration { get {
                try
                {
                    return QUALENIAApplication.binder.GetMediaPlayerService().mediaPlayer.Duration;
                }
                catch { return 1; }
            }
            set { } }
        public bool IsPlaying { get {
                try
                {
                    // IsPlaying checks the binder and service up front and returns false when
                    // either is missing, before reaching the player.
                    if (QUALENIAApplication.binder == null || QUALENIAApplication.binder.GetMediaPlayerService() == null)
                    {
                        return false;
                    }
                    return QUALENIAApplication.binder.GetMediaPlayerService().mediaPlayer.IsPlaying;
                }
                catch { return false; }
            }
            set { } }

        public bool CanPause()
        {
            return true;
        }

        public bool CanSeekBackward()
        {
            return true;
        }

        public bool CanSeekForward()
        {
            return true;
        }

        public void Pause()
        {
            Console.WriteLine("pause - swipe base mediacontroller heard");
            try
            {
                QUALENIAApplication.binder.GetMediaPlayerService().Pause(true);
            }
            catch { }
        }

        public void SeekTo(int pos)
        {
               
            
            try
            {
                // Seeking needs a current media item. The position is stored on that item before
                // the service seeks to it.
                if (QUALENIAApplication.Media_mItem != null)
                {
                    QUALENIAApplication.Media_mItem.Media_StartSeekTo = pos;
                    QUALENIAApplication.binder.GetMediaPlayerService().Seek(QUALENIAApplication.Media_mItem.Media_StartSeekTo);
                }
            }
            catch { }
        }

        /// <summary>
        /// Because the method is async void, errors from the awaited Play are handled only by this
        /// catch.
        /// </summary>
        public async void Start()
        {
            Console.WriteLine("start -awipe base mediacontroller heard");

            try
            {
                await QUALENIAApplication.binder.GetMediaPlayerService().Play();
            }
            catch { }
        }
    }
}
