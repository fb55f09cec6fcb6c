/*
 * Holds one calendar event's data, with identity defined by EventId alone: Equals, the == and !=
 * operators and GetHashCode all compare or hash only that field. The nested Updated and Removed
 * types each wrap a single CalendarEvent.
 */
using System;
namespace com.elvatec.android.Models
{
    public class CalendarEvent
    {
        public string Error_Header { get; set; }
        public string Error_Body { get; set; }
        public string AC { get; set; }
        public Address Address { get; set; }
        public DateTime? EndDate { get; set; }
        public int? CreatorIBO { get; set; }
        public int CreatorPermission { get; set; }
        public double Distance { get; set; }
        public string EventCreatorLastName { get; set; }
        public int EventId { get; set; }
        public DateTime? EventModifiedDate { get; set; }
        public string EventName { get; set; }
        public int? EventStatus { get; set; }
        public int? EventTypeID { get; set; }
        public string Ext { get; set; }
        public string Facility { get; set; }
        public bool HasBeenShared { get; set; }
        public int? CreatorPin { get; set; }
        public bool CreatorInDownline { get; set; }
        public bool HasSpecificLegs { get; set; }
        public bool HasSpecificLegsByEmerald { get; set; }
        public bool HasSpecificLegsByPlatinum { get; set; }
        public string Host { get; set; }
        public string Location { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Pin is a nullable byte, so it holds 0 to 255 or null, unlike CreatorPin, which is a
        /// nullable int.
        /// </summary>
        public byte? Pin { get; set; }
        public string Prefix { get; set; }
        public string ShortAbbreviation { get; set; }
        public string Speaker { get; set; }
        public DateTime? StartDate { get; set; }
        public string Suffix { get; set; }
        public bool UnderConstruction { get; set; }
        public byte? Verified { get; set; }
        public int ViewedBy { get; set; }
        public int ViewerDiamondListID { get; set; }
        public int ViewerPermission { get; set; }
        public string WebCast { get; set; }
        public int WebEventMeeting { get; set; }
        public string EventDetails { get; set; }

        /// <summary>
        /// Updated and Removed have the same shape, a single CalendarEvent property, so only the
        /// wrapper type tells them apart.
        /// </summary>
        public class Updated
        {
            public CalendarEvent CalendarEvent { get; set; }
        }

        public class Removed
        {
            public CalendarEvent CalendarEvent { get; set; }
        }

        /// <summary>
        /// Only EventId is compared, so events with EventId 5 but different names or dates are
        /// equal; null or a non-CalendarEvent argument gives false.
        /// </summary>
        public override bool Equals(Object obj)
        {
            var evt = obj as CalendarEvent;
            if (evt == null)
                return false;
            return evt.EventId == this.EventId;
        }

        /// <summary>
        /// The casts to object make the null checks skip this operator, which would otherwise call
        /// itself without end.
        /// </summary>
        public static bool operator ==(CalendarEvent a, CalendarEvent b)
        {
            // If both are the same instance or null
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Return true if the fields match:
            return a.Equals(b);
        }

        public static bool operator !=(CalendarEvent a, CalendarEvent b)
        {
            // When a is null the result is true only for a non-null b; otherwise Equals returns
            // false for a null b, so the result is true.
            if ((object)a == null)
                return ((object)b != null);
            return !a.Equals(b);
        }

        /// <summary>
        /// Hashing only EventId matches Equals, so events stored in hash sets or as dictionary keys
        /// must keep their EventId unchanged.
        /// </summary>
        public override int GetHashCode() => this.EventId.GetHashCode();
    }
}
