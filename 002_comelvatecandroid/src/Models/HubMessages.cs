/*
 * Payload classes for hub messages, each carrying the values a subscriber reads.
 */
using com.elvatec.android.Dto;

namespace com.elvatec.android.Models
{
    public class flingIt
    {
        public bool IsLeft { get; set; }
    }

    public class DDDelete
    {
        public NativeAppRequestItemInfo Item { get; set; }
        public bool HideItem { get; set; }
    }

    public class _otherPlayer
    {
        public NativeAppRequestItemInfo item { get; set; }
        public bool GoToVideo { get; set; }
    }

    public class playRequest
    {
        public playRequestType PlayRequestType { get; set; }
        public NativeAppRequestItemInfo mItem { get; set; }
    }

    public class TabChange
    {
        /// <summary>
        /// The only field PocketCalendarActivity reads when it switches tabs.
        /// </summary>
        public int TabIndex { get; set; }
        public string AppShelfName { get; set; }
    }
}
