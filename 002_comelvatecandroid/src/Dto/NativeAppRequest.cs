/*
 * Request serialised with the lower-case JSON names "type" and "item".
 */
using Newtonsoft.Json;

namespace com.elvatec.android.Dto
{
    public class NativeAppRequest
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("item")]
        public NativeAppRequestItemInfo Item { get; set; }
    }

    /// <summary>
    /// Empty class.
    /// </summary>
    public class NativeResponseTypes
    {
    }
}
