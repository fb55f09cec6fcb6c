/*
 * Wraps a single sqlite-net connection to the app's local database file and offers small query and
 * upsert helpers per table. Every method takes the same lock, so calls from different threads run
 * one at a time. Several upserts look a row up by owner and key, then insert it when its
 * auto-increment Id is still 0 and update it otherwise. The home-layout and user-option methods
 * also refresh the cached MasterClass.HomePageSetUp so it matches what was written. Download rows
 * use status 0 for queued and the platform's Successful value for finished.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.elvatec.android.Models;
using SQLite;

namespace com.elvatec.android.Data.SQL_Lite
{
    public class SQLite
    {
        /// <summary>
        /// Status value for a finished download; 0 is used for queued rows.
        /// </summary>
        const int DownloadSuccessful = (int)Android.App.DownloadStatus.Successful;
        readonly SQLiteConnection db;
        /// <summary>
        /// Guards the one shared connection; every public method locks it.
        /// </summary>
        readonly object gate = new object();

        /// <summary>
        /// Opens or creates the database file in the app's files directory. CreateTable creates
        /// each table that does not exist yet.
        /// </summary>
        public SQLite()
        {
            db = new SQLiteConnection(Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "qualenia.db3"));
            db.CreateTable<dbSchema_UserOptions>();
            db.CreateTable<dbSchema_PageDisplay>();
            db.CreateTable<dbSchema_PocketCalendarGoal>();
            db.CreateTable<dbSchema_MediaFileInfo>();
            db.CreateTable<dbSchema_DownloadV2>();
            db.CreateTable<dbSchema_NewsFeedNotification>();
            db.CreateTable<User>();
        }

        public User DB_GetUser(int userId)
        {
            lock (gate)
            {
                // Looks the user up by primary key; gives null when no row matches.
                return db.Find<User>(userId);
            }
        }

        public void DB_InsertOrUpdate_User(User user)
        {
            lock (gate)
            {
                db.InsertOrReplace(user);
            }
        }

        public _HomePageSetup DB_HomeLayoutPreference_Get(int userId)
        {
            lock (gate)
            {
                // Replaces the cached setup with a new one but keeps the last page number. Rows
                // are loaded with ToList before Select so the mapping runs in memory. Without an
                // options row, the player package defaults to Utils.PlayerPackageName and the
                // display type to 0.
                MasterClass.HomePageSetUp = new _HomePageSetup()
                {
                    AppList = db.Table<dbSchema_PageDisplay>().Where(a => a.UserId == userId).OrderBy(a => a.PositionID).ToList()
                        .Select(a => new _AppInfo() { AppID = a.AppID, AppName = a.AppName, PositionID = a.PositionID }).ToList(),
                    PageNumberLastOn = MasterClass.HomePageSetUp?.PageNumberLastOn ?? 0,
                    PlayerPackageName = db.Find<dbSchema_UserOptions>(userId)?.PlayerPackageName ?? Utils.PlayerPackageName,
                    PageDisplayType = (PageDisplayType)(db.Find<dbSchema_UserOptions>(userId)?.PageDisplayType ?? 0)
                };
                return MasterClass.HomePageSetUp;
            }
        }

        /// <summary>
        /// Upserts one row per user and app pair, a pairing that only this lookup enforces.
        /// </summary>
        public void DB_InsertOrUpdate_HomeLayoutPreference(int userId, int appId, string appName, int positionId)
        {
            lock (gate)
            {
                var row = db.Table<dbSchema_PageDisplay>().FirstOrDefault(a => a.UserId == userId && a.AppID == appId)
                    ?? new dbSchema_PageDisplay() { UserId = userId, AppID = appId };
                // A null or empty name keeps the stored name; a new row then keeps a null name.
                row.AppName = string.IsNullOrEmpty(appName) ? row.AppName : appName;
                row.PositionID = positionId;
                // A fresh row still has Id 0 until Insert assigns the auto-increment key.
                if (row.Id == 0)
                {
                    db.Insert(row);
                }
                else
                {
                    db.Update(row);
                }
            }
        }

        public void DB_InsertOrUpdate_UserOption_PlayerDefault(int userId, string packageName)
        {
            lock (gate)
            {
                // InsertOrReplace overwrites the whole row, so the stored PageDisplayType is read
                // first and carried over (0 when absent).
                db.InsertOrReplace(new dbSchema_UserOptions() { UserId = userId, PlayerPackageName = packageName, PageDisplayType = db.Find<dbSchema_UserOptions>(userId)?.PageDisplayType ?? 0 });
                if (MasterClass.HomePageSetUp != null)
                {
                    MasterClass.HomePageSetUp.PlayerPackageName = packageName;
                }
            }
        }

        public void DB_InsertOrUpdate_UserOption_PageDisplayType(int userId, PageDisplayType displayType)
        {
            lock (gate)
            {
                // Loads the existing row so that replacing it keeps PlayerPackageName.
                var row = db.Find<dbSchema_UserOptions>(userId) ?? new dbSchema_UserOptions() { UserId = userId };
                row.PageDisplayType = (int)displayType;
                db.InsertOrReplace(row);
                if (MasterClass.HomePageSetUp != null)
                {
                    MasterClass.HomePageSetUp.PageDisplayType = displayType;
                }
            }
        }

        public void DB_InsertNewsFeedNotificationForUser(int userId, string type, int typeId)
        {
            lock (gate)
            {
                // Every call adds a new row, even for repeated type and id pairs; the count below
                // includes them.
                db.Insert(new dbSchema_NewsFeedNotification() { UserId = userId, Type = type, TypeId = typeId });
            }
        }

        public int DB_GetNewsFeedNotifications(int userId)
        {
            lock (gate)
            {
                return db.Table<dbSchema_NewsFeedNotification>().Count(a => a.UserId == userId);
            }
        }

        public int DB_Get_MediaFileCurrentPosition(int userId, int stockId)
        {
            lock (gate)
            {
                // Returns 0 when no position has been stored for this user and item.
                return db.Table<dbSchema_MediaFileInfo>().FirstOrDefault(a => a.UserId == userId && a.StockId == stockId)?.CurrentPosition ?? 0;
            }
        }

        /// <summary>
        /// Upserts by user and stock id the same way as the home-layout rows.
        /// </summary>
        public void DB_UpdateMediaFile_CurrentPosition(int userId, int stockId, int currentPosition)
        {
            lock (gate)
            {
                var row = db.Table<dbSchema_MediaFileInfo>().FirstOrDefault(a => a.UserId == userId && a.StockId == stockId)
                    ?? new dbSchema_MediaFileInfo() { UserId = userId, StockId = stockId };
                row.CurrentPosition = currentPosition;
                if (row.Id == 0)
                {
                    db.Insert(row);
                }
                else
                {
                    db.Update(row);
                }
            }
        }

        public List<_PocketCalendarGoal> DB_PocketCalendar_Goals_Get(long ibo)
        {
            lock (gate)
            {
                // The stored int goal type is cast to GoalType, and the date is passed through as
                // the stored string.
                return db.Table<dbSchema_PocketCalendarGoal>().Where(a => a.IBO == ibo).ToList()
                    .Select(a => new _PocketCalendarGoal() { Goal = (GoalType)a.GoalType, GoalDate = a.GoalDate }).ToList();
            }
        }

        /// <summary>
        /// Keeps one row per IBO and goal type; a second call for the same pair overwrites the
        /// date.
        /// </summary>
        public void DB_InsertOrUpdate_PocketCalendar_Goal(long ibo, int goalType, string goalDate)
        {
            lock (gate)
            {
                var row = db.Table<dbSchema_PocketCalendarGoal>().FirstOrDefault(a => a.IBO == ibo && a.GoalType == goalType)
                    ?? new dbSchema_PocketCalendarGoal() { IBO = ibo, GoalType = goalType };
                row.GoalDate = goalDate;
                if (row.Id == 0)
                {
                    db.Insert(row);
                }
                else
                {
                    db.Update(row);
                }
            }
        }

        public int DB_Que_GetCount()
        {
            lock (gate)
            {
                // Counts queued rows (status 0) across all users.
                return db.Table<dbSchema_DownloadV2>().Count(a => a.Download_Status == 0);
            }
        }

        public List<dbSchema_DownloadV2> DB_Download_Get(bool queued = false)
        {
            // Rows whose status is neither 0 nor Successful are returned by neither call.
            var status = queued ? 0 : DownloadSuccessful;
            lock (gate)
            {
                return db.Table<dbSchema_DownloadV2>().Where(a => a.Download_Status == status).ToList();
            }
        }

        public void DB_Download_Que(dbSchema_DownloadV2 row)
        {
            lock (gate)
            {
                // StockId is the primary key, so queueing the same item again replaces its row.
                db.InsertOrReplace(row);
            }
        }

        public dbSchema_DownloadV2 DB_Download_GetSingle(int stockId)
        {
            lock (gate)
            {
                return db.Find<dbSchema_DownloadV2>(stockId);
            }
        }

        public void DB_Download_ProgressUpdateV2(int stockId, string savedLocation, int status, int referenceId)
        {
            lock (gate)
            {
                // The table name comes from the same enum member used in the row class's Table
                // attribute. Parameters bind in order: status, reference id, location, stock id.
                // Nothing changes when no row has this StockId.
                db.Execute("UPDATE " + nameof(QUALENIATables.DownloadedMedia) + " SET Download_Status = ?, Download_ReferenceID = ?, Download_SavedLocation = ? WHERE StockId = ?",
                    status, referenceId, savedLocation, stockId);
            }
        }

        /// <summary>
        /// With hardDelete the row is removed; otherwise it is reset to queued with an empty
        /// location and reference 0. A missing row does nothing.
        /// </summary>
        public void DB_Download_Delete(int stockId, bool hardDelete, bool isDD)
        {
            lock (gate)
            {
                var row = db.Find<dbSchema_DownloadV2>(stockId);
                if (row == null)
                {
                    return;
                }
                // Removes the local file only for a finished download with a saved location, and
                // only when isDD is set.
                if (isDD && row.Download_Status == DownloadSuccessful && !string.IsNullOrEmpty(row.Download_SavedLocation))
                {
                    var path = row.Download_SavedLocation.StartsWith("file://") ? new System.Uri(row.Download_SavedLocation).LocalPath : row.Download_SavedLocation;
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                if (hardDelete)
                {
                    db.Delete(row);
                }
                else
                {
                    // Re-enters the same lock on the same thread, which the C# lock permits.
                    DB_Download_ProgressUpdateV2(stockId, "", 0, 0);
                }
            }
        }
    }
}
