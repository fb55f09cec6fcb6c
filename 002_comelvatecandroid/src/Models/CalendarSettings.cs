/*
 * Calendar filter settings serialized with Newtonsoft.Json. The properties marked JsonIgnore, the
 * event-type list and the location-type lookup, are left out of the JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace com.elvatec.android.Models
{
    public class CalendarSettings
    {
        public double Distance { get; set; }

        /// <summary>
        /// The fields that are skipped here must be filled in again after deserialization;
        /// otherwise they stay null.
        /// </summary>
        [JsonIgnore]
        public List<EventType> EventTypes { get; set; }

        public State LastAddMeetingState { get; set; }

        [JsonIgnore]
        public Dictionary<LocationTypes, string> LocationTypes { get; set; }

        public DateTime Period { get; set; }

        public int SelectedEventTypes { get; set; }

        public LocationTypes SelectedLocationType { get; set; }

        public State State { get; set; }

        public bool UseMiles { get; set; }

        public string Zip { get; set; }
    }

}
