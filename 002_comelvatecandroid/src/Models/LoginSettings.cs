/*
 * Holds login data and the list of known users. JsonIgnore keeps the computed CurrentUser out of
 * the JSON form.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace com.elvatec.android.Models
{
    public class LoginSettings
    {
        public int IBO { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int PinLevel { get; set; }
        public string AvailableAppShelves { get; set; }
        public List<User> Users { get; set; } = new List<User>();

        /// <summary>
        /// Returns the first user with IsCurrent set. It is null when no user is flagged or Users
        /// is null, and when several are flagged the earliest in list order wins.
        /// </summary>
        [JsonIgnore]
        public User CurrentUser => Users?.FirstOrDefault(a => a.IsCurrent);
    }
}
