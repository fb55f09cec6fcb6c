/*
 * Describes a media item exchanged as JSON, with lowercase keys mapped onto stock ID, creator,
 * image paths, SKU, title, video and storage identifiers, tool type and counter. The JsonIgnore
 * properties hold local playback position, duration, seek and state values plus a download record,
 * none of which are serialized.
 */
using Newtonsoft.Json;
using com.elvatec.android.Data.SQL_Lite;

namespace com.elvatec.android.Dto
{
    public class NativeAppRequestItemInfo
    {
        [JsonProperty("stockId")]
        public int? StockId { get; set; }

        [JsonProperty("creator")]
        public string Creator { get; set; }

        [JsonProperty("imageThumb")]
        public string ImageThumb { get; set; }

        [JsonProperty("imageFull")]
        public string ImageFull { get; set; }

        [JsonProperty("sku")]
        public string SKU { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("vzaarId")]
        public string VzaarId { get; set; }


        [JsonProperty("azurePath")]
        public string AzurePath { get; set; }

        /// <summary>
        /// Serialized under the key "type", not "toolType".
        /// </summary>
        [JsonProperty("type")]
        public string ToolType { get; set; }

        //----------------
        [JsonIgnore]
        public int CurrentPosition { get; set; }

        [JsonIgnore]
        public int Duration { get; set; }

        [JsonIgnore]
        public int Media_StartSeekTo { get; set; }

        [JsonIgnore]
        public int Media_CurrentState { get; set; }

        [JsonIgnore]
        public dbSchema_DownloadV2 DownloadInfo { get; set; }

        /// <summary>
        /// Comes after the ignored members but is still serialized, as "counter"; it stays null
        /// when the key is absent.
        /// </summary>
        [JsonProperty("counter")]
        public int? Counter { get; set; }
    }
}
