/*
 * JSON shape for a named group of settings, read from the lowercase "name" and "settings" keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace com.elvatec.android.Dto
{
    public class CategoryDto
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("settings")]
        public List<SettingDto> Settings { get; set; }
    }
}
