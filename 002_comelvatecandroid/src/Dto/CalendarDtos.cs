/*
 * Plain property bags: a meeting with an optional end date and pin, and a search result holding
 * legs and groups.
 */
using System;
using System.Collections.Generic;
using com.elvatec.android.Models;

namespace com.elvatec.android.Dto
{
    public class AddEditMeetingDto
    {
        public int EventID { get; set; }
        public int EventTypeID { get; set; }
        public string EventName { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Null when the meeting has no end date.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public Address Address { get; set; }
        public string Facility { get; set; }
        public string Host { get; set; }
        public string Speaker { get; set; }
        public string Notes { get; set; }
        public string WebCast { get; set; }
        /// <summary>
        /// Optional; null when no value is set.
        /// </summary>
        public byte? Pin { get; set; }
    }

    public class SearchLegsModel
    {
        /// <summary>
        /// Carries DiamondShareDto entries next to the groups defined below.
        /// </summary>
        public List<DiamondShareDto> Legs { get; set; }
        public List<LegGroupDto> Groups { get; set; }
    }

    public class LegGroupDto
    {
        public int GroupID { get; set; }
        public string Name { get; set; }
    }
}
