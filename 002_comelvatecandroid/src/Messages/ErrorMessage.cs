/*
 * Plain payload classes. StreamingDownloadService publishes ErrorMessage on the hub, with text in
 * both Message and Details, to report finished and failed downloads.
 */
using System;

namespace com.elvatec.android.Messages
{
    public class LogoutMessage
    {
        public String Message { get; set; }
    }

    public class ErrorMessage
    {
        public String Details { get; set; }
        public String Message { get; set; }
        public bool? ShowAsDialog { get; set; }
    }
}
