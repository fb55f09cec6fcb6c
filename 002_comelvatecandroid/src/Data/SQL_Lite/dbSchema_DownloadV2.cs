/*
 * Row for a downloadable media item, one per StockId. It holds catalogue details and download
 * progress, and its table name comes from the DownloadedMedia enum member name.
 */
using SQLite;

namespace com.elvatec.android.Data.SQL_Lite
{
    [Table(nameof(QUALENIATables.DownloadedMedia))]
    public class dbSchema_DownloadV2
    {
        [PrimaryKey]
        public int StockId { get; set; }
        public string Title { get; set; }
        public string Creator { get; set; }
        public string SKU { get; set; }
        public string VzaarID { get; set; }
        public string AzurePath { get; set; }
        public string ToolType { get; set; }
        public string ImageThumb { get; set; }
        /// <summary>
        /// 0 means queued; the Successful download status means finished.
        /// </summary>
        public int Download_Status { get; set; }
        public int Download_ReferenceID { get; set; }
        public string Download_SavedLocation { get; set; }
    }
}
