/*
 * Responds to connectivity broadcasts, but only while a media item is loaded. An active Wi-Fi,
 * Bluetooth or mobile network clears the static _isWorking flag. A broadcast with no active
 * network, flagged as no connectivity, for an item without a successful download sets the flag and
 * starts DoWork. DoWork polls the media player's position every second until the settings handler
 * reports a connection or the media item is cleared.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using com.elvatec.android.Messages;
using PubSub;

namespace com.elvatec.android.Receivers
{
    [BroadcastReceiver]
    class ConnectivityReceiver : BroadcastReceiver
    {
        /// <summary>
        /// The flag is static, so it is shared by every receiver instance. It stops a second
        /// watcher from starting until a connected broadcast resets it.
        /// </summary>
        static bool _isWorking = false;

        /// <summary>
        /// The thread only starts the async lambda. After the first await, the loop continues on
        /// thread-pool continuations.
        /// </summary>
        public void DoWork(int lastKnownPosition)
        {
            try
            {
                new Thread(async () =>
                {
                    // The first check waits 2 s, then the loop checks once a second.
                    await Task.Delay(2000);
                    var lastPosition = lastKnownPosition;

                    // The loop ends as soon as either condition fails: the connection comes back,
                    // or the media item is cleared.
                    while (MasterClass._settingsHandler.isConnected() == false && QUALENIAApplication.Media_mItem != null)
                    {
                        var currentPosition = QUALENIAApplication.binder.GetMediaPlayerService().Position;
                        // lastPosition only moves forward, so each log line shows that playback
                        // has advanced since the previous check.
                        if (currentPosition > lastPosition)
                        {
                            lastPosition = currentPosition;
                            Console.WriteLine("still playing..continue to watch.:" + lastPosition.ToString());
                        }

                        await Task.Delay(1000);
                    }
                }).Start();
            }
            catch { }

        }

        public override void OnReceive(Context context, Intent intent)
        {
            
            try
            {
                // No media item means nothing to protect, so every broadcast is ignored.
                if (QUALENIAApplication.Media_mItem == null) return;
                if (intent.Action != null)
                {
                    if (intent.Action.Equals("android.net.conn.CONNECTIVITY_CHANGE"))
                    {
                        var connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
                        var networkInfo = connectivityManager.ActiveNetworkInfo;

                        if (networkInfo != null)
                        {
                            // Other active network types leave _isWorking unchanged.
                            if (networkInfo.Type == Android.Net.ConnectivityType.Wifi
                                || networkInfo.Type == Android.Net.ConnectivityType.Bluetooth
                                || networkInfo.Type == Android.Net.ConnectivityType.Mobile
                                )
                            {
                                Console.WriteLine("Connectivity START PLAYING, CONNECTION TYPE:" + networkInfo.Type.ToString());
                                _isWorking = false;
                            }
                        }
                        else
                        {
                            // A watcher is already running for this loss of connection.
                            if (_isWorking) return;

                            // The extra defaults to false when absent, so no watcher is started
                            // unless the broadcast explicitly reports no connectivity.
                            bool noConnectivity = intent.GetBooleanExtra(ConnectivityManager.ExtraNoConnectivity, false);
                            Console.WriteLine("connect receive");
                            if (noConnectivity)
                            {
                                // Items whose download info reports DownloadStatus.Successful are
                                // not watched.
                                if (QUALENIAApplication.Media_mItem.DownloadInfo == null || QUALENIAApplication.Media_mItem.DownloadInfo.Download_Status != (int)Android.App.DownloadStatus.Successful)
                                {
                                    _isWorking = true;
                                    Console.WriteLine(" DO WORK - connectivity");
                                    DoWork(QUALENIAApplication.binder.GetMediaPlayerService().Position);

                                }
                            }

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("receive error+++++++++++++++++++++++++++++++++++++++++++++++");
                Console.WriteLine(ex.ToString());
            }
        }
        
    }
}
