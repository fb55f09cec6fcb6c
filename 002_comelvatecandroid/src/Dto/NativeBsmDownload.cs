/*
 * Maps a JSON "status" string and a non-nullable "stockId" onto a download status record, so a
 * missing stockId reads as 0.
 */
using Newtonsoft.Json;

namespace com.elvatec.android.Dto
{
    public class NativeBsmDownload
    {
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("stockId")]
        public int StockId { get; set; }
    }
}
