/*
 * Turns media-button key presses into action intents started on MediaPlayerService, and turns an
 * audio-becoming-noisy broadcast into a pause. Other broadcasts are ignored.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using System;

namespace com.elvatec.android
{
	[BroadcastReceiver(Exported = true)]
	[IntentFilter(new[] { "android.intent.action.MEDIA_BUTTON" })]
	public class RemoteControlBroadcastReceiver : BroadcastReceiver
	{
		public string ComponentName => Class.Name;

		public override void OnReceive(Context context, Intent intent)
		{
			System.Console.WriteLine("^^^^^^^^^^^^^^^^^^^^recieve remote control broadcast");

			// The noisy-audio action pauses playback; MediaPlayerService registers for it at
			// runtime.
			if (intent.Action == "android.media.AUDIO_BECOMING_NOISY")
			{
				Intent pauseIntent = new Intent(context, typeof(Services.MediaPlayerService)).SetAction("com.xamarin.action.PAUSE");
				context.StartService(pauseIntent);
				return;
			}

			if (intent.Action != Intent.ActionMediaButton)
			{
				return;
			}

			// Only key-down events go on, so one press sends one command instead of one for down
			// and one for up.
			var keyEvent = (KeyEvent)intent.GetParcelableExtra(Intent.ExtraKeyEvent);
			if (keyEvent.Action != KeyEventActions.Down)
			{
				return;
			}

			// Every case that does not return overwrites this value, so the starting PLAY is only
			// a placeholder.
			string action = "com.xamarin.action.PLAY";
			switch (keyEvent.KeyCode)
			{
				case Keycode.MediaPlayPause:
				case Keycode.Headsethook:
					action = "com.xamarin.action.TOGGLEPLAYBACK";
					break;

				case Keycode.MediaPlay:
					action = "com.xamarin.action.PLAY";
					break;

				case Keycode.MediaPause:
					action = "com.xamarin.action.PAUSE";
					break;

				case Keycode.MediaStop:
					action = "com.xamarin.action.STOP";
					break;

				// Next, previous and all unlisted keys end here without starting the service.
				case Keycode.MediaNext:
				case Keycode.MediaPrevious:
					return;

				default:
					return;
			}

			Intent remoteIntent = new Intent(context, typeof(Services.MediaPlayerService)).SetAction(action);
			context.StartService(remoteIntent);
		}
	}
}
