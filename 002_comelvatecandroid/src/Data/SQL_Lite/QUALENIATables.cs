/*
 * Eight table names; declaration order gives them the values zero through seven.
 */
namespace com.elvatec.android.Data.SQL_Lite
{
    public enum QUALENIATables
    {
        UserOptions,
        PageDisplay,
        PocketCalendarGoal,
        MediaFileInfo,
        Favorite,
        DownloadedMedia,
        NewsFeedNotification,
        Users
    }
}
