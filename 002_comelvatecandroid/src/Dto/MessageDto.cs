/*
 * Message record whose Model is kept as an untyped JSON object.
 */
using Newtonsoft.Json.Linq;

namespace com.elvatec.android.Dto
{
    public class MessageDto
    {
        public int MessageId { get; set; }
        public JObject Model { get; set; }
        public bool IsRead { get; set; }
    }
}
