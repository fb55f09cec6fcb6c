/*
 * Formatting helpers for CalendarEvent: a speaker list, and a phone number joined from its area
 * code, prefix, suffix and optional extension.
 */
using System;
namespace com.elvatec.android.Models
{
    public static  class CalendarEventExtensions
    {
        public static string SpeakerNames(this CalendarEvent e)
        {
            // A speaker value of "-2" is handled like a blank one and produces an empty string.
            if (string.IsNullOrWhiteSpace(e.Speaker) || e.Speaker == "-2") return "";
            // Speakers are '|'-separated. Outer pipes are trimmed first, so " |Ann|Bob| " becomes
            // "Ann / Bob".
            return e.Speaker.Trim().Trim('|').Replace("|", " / ");
        }

        public static string Phone(this CalendarEvent e)
        {
            // The parts are joined with dots, e.g. "555", "123", "4567" and Ext "89" give
            // "555.123.4567 Ext. 89".
            var tel = e.AC + "." + e.Prefix + "." + e.Suffix;
            var ext = string.IsNullOrWhiteSpace(e.Ext) ? "" : " Ext. " + e.Ext;

            return tel + ext;
        }
    }
}
