/*
 * Models notification state: a device id and registration id, plus one entry per user. Each entry
 * holds an unviewed count, the ids of read messages and a map from topic name to a flag.
 */
using System.Collections.Generic;

namespace com.elvatec.android.Models
{
    public class NotifySettings
    {
        public string DeviceId { get; set; }
        public string RegistrationId { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null, so a new instance can be iterated at once.
        /// </summary>
        public List<UserNotifySettings> UserSettings { get; set; } = new List<UserNotifySettings>();

        public class UnviewedCount
        {
        }
    }

    public class UserNotifySettings
    {
        public int UserId { get; set; }
        public int UnviewedMessages { get; set; }
        public List<int> ReadMessages { get; set; } = new List<int>();
        public Dictionary<string, bool> Topics { get; set; } = new Dictionary<string, bool>();
    }
}
