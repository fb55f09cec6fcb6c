/*
 * Message with the stock id and final status of a download.
 */
namespace com.elvatec.android.Messages
{
    public class DigitalItemDownloadFinished
    {
        public int StatusId { get; set; }
        public int StockId { get; set; }
    }
}
