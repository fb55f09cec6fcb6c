/*
 * Holds the deserialized shelves and looks up a feature by its AppItemType, first the shelf
 * holding it, then the item itself.
 */
using System.Collections.Generic;
#pragma warning disable 1591

using System.Linq;

namespace com.elvatec.android.Activities.New_Home.ViewModels
{
    public class AppShelvesViewModel
    {
        public List<AppShelf> shelves { get; set; }

        public AppShelf FindAppShelfWithAppId(AppItemType itemType)
        {
            // Returns the first shelf with a matching item, or null if none; shelves and each
            // shelf's items must be non-null.
            return shelves.Where(a => a.items.Any(b => b.Id == itemType)).FirstOrDefault();
        }

        public AppShelfItem FindAppShelfItemWithAppId(AppItemType itemType)
        {
            // If no shelf holds itemType, the shelf lookup returns null and reading items throws,
            // so call this only for an id known to be present.
            return FindAppShelfWithAppId(itemType).items.Where(a => a.Id == itemType).FirstOrDefault();
        }
    }

    public class AppShelf
    {
        public List<AppShelfItem> items { get; set; }
        public int SortOrder { get; set; }
        public int Id { get; set; }
        public bool Hidden { get; set; }

        public string ShelfName { get; set; }
    }

}
#pragma warning restore 1591
