/*
 * SQLite row classes for per-user options, home page layout, pocket-calendar goals, media playback
 * positions and news-feed notifications. Each table name comes from an enum member name.
 */
using SQLite;

namespace com.elvatec.android.Data.SQL_Lite
{
    [Table(nameof(QUALENIATables.UserOptions))]
    public class dbSchema_UserOptions
    {
        /// <summary>
        /// Keyed by user, so InsertOrReplace keeps at most one options row per user.
        /// </summary>
        [PrimaryKey]
        public int UserId { get; set; }
        public string PlayerPackageName { get; set; }
        /// <summary>
        /// Stored as the int value of the PageDisplayType enum.
        /// </summary>
        public int PageDisplayType { get; set; }
    }

    [Table(nameof(QUALENIATables.PageDisplay))]
    public class dbSchema_PageDisplay
    {
        /// <summary>
        /// Surrogate key; one row per user and app is kept only by the lookup in the upsert code.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public int UserId { get; set; }
        public int AppID { get; set; }
        public string AppName { get; set; }
        public int PositionID { get; set; }
    }

    [Table(nameof(QUALENIATables.PocketCalendarGoal))]
    public class dbSchema_PocketCalendarGoal
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public long IBO { get; set; }
        /// <summary>
        /// Stored as the int value of GoalType; one row per IBO and goal type is kept by the upsert
        /// code.
        /// </summary>
        public int GoalType { get; set; }
        public string GoalDate { get; set; }
    }

    [Table(nameof(QUALENIATables.MediaFileInfo))]
    public class dbSchema_MediaFileInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public int UserId { get; set; }
        public int StockId { get; set; }
        /// <summary>
        /// Playback position, returned as 0 when no row exists.
        /// </summary>
        public int CurrentPosition { get; set; }
    }

    [Table(nameof(QUALENIATables.NewsFeedNotification))]
    public class dbSchema_NewsFeedNotification
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public int UserId { get; set; }
        public string Type { get; set; }
        public int TypeId { get; set; }
    }
}
