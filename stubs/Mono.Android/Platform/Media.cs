// Platform stand-in: Android.Media — a media player whose position moves with the clock while it plays (no decoding),
// the audio manager, EXIF orientation read from JPEG files, and what the device shows of a video view.
using System;
using System.Diagnostics;
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.Media
{
    public enum Orientation
    {
        Undefined = 0,
        Normal = 1,
        FlipHorizontal = 2,
        Rotate180 = 3,
        FlipVertical = 4,
        Transpose = 5,
        Rotate90 = 6,
        Transverse = 7,
        Rotate270 = 8,
    }

    public partial class AudioManager : Java.Lang.Object
    {
        public const string ActionAudioBecomingNoisy = "android.media.AUDIO_BECOMING_NOISY";
    }

    public partial class MediaPlayer : Java.Lang.Object
    {
        static int sessions;
        readonly Stopwatch clock = new Stopwatch();
        int offset;
        string source;
        System.Threading.Timer end;

        public MediaPlayer()
        {
            AudioSessionId = ++sessions;
        }

        public int AudioSessionId { get; }

        /// <summary>
        /// Reading IsPlaying can end playback: once the clock passes Duration, Finished resets it
        /// and raises Completion, which Android's isPlaying never does.
        /// </summary>
        public bool IsPlaying => clock.IsRunning && !Finished();

        public int Duration { get; private set; }

        public int CurrentPosition => Math.Min(offset + (int)clock.ElapsedMilliseconds, Duration);

        public event EventHandler Prepared;
        public event EventHandler Completion;
        public event EventHandler<BufferingUpdateEventArgs> BufferingUpdate;
        public event EventHandler SeekComplete;

        bool Finished()
        {
            if (Duration > 0 && offset + clock.ElapsedMilliseconds >= Duration)
            {
                clock.Reset();
                offset = Duration;
                Completion?.Invoke(this, EventArgs.Empty);
                return true;
            }
            return false;
        }

        public void SetDataSource(Context context, Android.Net.Uri uri) => source = uri.ToString();

        public void Prepare()
        {
            if (source == null)
            {
                throw new Java.Lang.IllegalStateException("No data source");
            }
            var path = source.StartsWith("file://") ? source.Substring(7) : source;
            // Without decoding, the length of an audio file is taken at 128 kbit/s; a remote source reports none.
            Duration = File.Exists(path) ? (int)(new FileInfo(path).Length * 8 / 128) : 0;
            offset = 0;
        }

        public void PrepareAsync()
        {
            Prepare();
            // Preparing happens at once; only BufferingUpdate at 100 and Prepared are posted for
            // later, while Android prepares in the background.
            Device.Post(() =>
            {
                BufferingUpdate?.Invoke(this, new BufferingUpdateEventArgs(100));
                Prepared?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Start()
        {
            clock.Start();
            ScheduleEnd();
        }

        void ScheduleEnd()
        {
            end?.Dispose();
            end = clock.IsRunning && Duration > 0
                ? new System.Threading.Timer(_ => Device.Post(() => _ = clock.IsRunning && Finished()), null, Duration - CurrentPosition + 1, System.Threading.Timeout.Infinite)
                : null;
        }

        public void Pause()
        {
            offset = CurrentPosition;
            clock.Reset();
            ScheduleEnd();
        }

        /// <summary>
        /// Only pauses and keeps the position; on Android a stopped player must be prepared again
        /// before Start works.
        /// </summary>
        public void Stop() => Pause();

        public void SeekTo(int msec)
        {
            offset = Math.Max(0, Duration > 0 ? Math.Min(msec, Duration) : msec);
            if (clock.IsRunning)
            {
                clock.Restart();
            }
            ScheduleEnd();
            SeekComplete?.Invoke(this, EventArgs.Empty);
        }

        public void Reset()
        {
            clock.Reset();
            offset = 0;
            Duration = 0;
            source = null;
            ScheduleEnd();
        }

        /// <summary>
        /// The player stays usable after Release here; Android's released player cannot be used
        /// again.
        /// </summary>
        public void Release() => Reset();

        public partial interface IOnCompletionListener : IJavaObject
        {
            void OnCompletion(MediaPlayer mp);
        }

        public partial class BufferingUpdateEventArgs : EventArgs
        {
            public BufferingUpdateEventArgs(int percent)
            {
                Percent = percent;
            }

            public int Percent { get; }
        }
    }

    public partial class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";

        readonly int orientation;

        public ExifInterface(string filename)
        {
            orientation = ReadOrientation(File.ReadAllBytes(filename));
        }

        public int GetAttributeInt(string tag, int defaultValue) => tag == TagOrientation && orientation > 0 ? orientation : defaultValue;

        static int ReadOrientation(byte[] data)
        {
            // Only a JPEG's markers are walked and only the first Exif directory is searched, so
            // other formats give 0 and GetAttributeInt returns the default.
            for (var i = 2; i + 10 < data.Length && data[i] == 0xFF;)
            {
                var marker = data[i + 1];
                var length = data[i + 2] << 8 | data[i + 3];
                if (marker == 0xE1 && data[i + 4] == 'E' && data[i + 5] == 'x' && data[i + 6] == 'i' && data[i + 7] == 'f')
                {
                    var tiff = i + 10;
                    var little = data[tiff] == 'I';
                    int U16(int at) => little ? data[at] | data[at + 1] << 8 : data[at] << 8 | data[at + 1];
                    int U32(int at) => little ? U16(at) | U16(at + 2) << 16 : U16(at) << 16 | U16(at + 2);
                    var ifd = tiff + U32(tiff + 4);
                    var count = U16(ifd);
                    for (var e = 0; e < count; e++)
                    {
                        var entry = ifd + 2 + e * 12;
                        if (U16(entry) == 0x0112)
                        {
                            return U16(entry + 8);
                        }
                    }
                    return 0;
                }
                i += 2 + length;
            }
            return 0;
        }
    }
}

namespace Android.Runtime
{
    public static partial class Device
    {
        static string Clock(int milliseconds) => TimeSpan.FromMilliseconds(Math.Max(0, milliseconds)).ToString(@"m\:ss");

        public static string Playback(Android.Widget.VideoView video) => video.VideoUri == null ? ""
            : " <" + video.VideoUri + "> " + Clock(video.CurrentPosition) + " / " + Clock(video.Duration) + (video.IsPlaying ? " playing" : "");
    }
}
