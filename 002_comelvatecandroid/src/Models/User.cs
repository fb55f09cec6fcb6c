/*
 * A user row stored by SQLite in the Users table and keyed by UserId. Permissions is marked
 * Ignore, so it gets no column and is not persisted by SQLite.
 */
using System.Collections.Generic;
using SQLite;

namespace com.elvatec.android.Models
{
    [Table("Users")]
    public class User
    {
        [PrimaryKey]
        public int UserId { get; set; }
        public string Name { get; set; }
        public string Avatar { get; set; }
        public string Thumb { get; set; }
        public string Status { get; set; }
        public bool IsCurrent { get; set; }
        [Ignore]
        public List<string> Permissions { get; set; }
    }
}
