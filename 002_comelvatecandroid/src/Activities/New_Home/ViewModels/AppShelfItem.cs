/*
 * One app tile on a shelf, filled by Newtonsoft.Json; Id maps the tile to an AppItemType feature.
 */
using Newtonsoft.Json;
#pragma warning disable 1591

namespace com.elvatec.android.Activities.New_Home.ViewModels
{
    public class AppShelfItem
    {
        public AppItemType Id { get; set; }
        public string Name { get; set; }
        public string Image { get; set; }
        public int SortOrder { get; set; }
        public string Path { get; set; }
        public bool DiamondOnly { get; set; }
        public bool HideOnShelf { get; set; }
        public bool NoTab { get; set; }
        public string TabIcon { get; set; }
        public string Tab { get; set; }
        public string RelativePath { get; set; }
        /// <summary>
        /// The JSON keys smallApp and hidden differ from the property names; the other properties
        /// bind by name, which Newtonsoft matches case-insensitively.
        /// </summary>
        [JsonProperty("smallApp")]
        public bool IsSmallApp { get; set; }

        [JsonProperty("hidden")]
        public bool IsHidden { get; set; }
        public int IconHeight { get; set; }

        public string CustomName { get; set; }
        public string CustomHeaderName { get; set; }
    }
}
#pragma warning restore 1591
