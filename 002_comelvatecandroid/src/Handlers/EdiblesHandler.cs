/*
 * Keeps the product catalogue and the user's settings for the edibles screens, and computes daily
 * totals from product quantities. The constructor loads the settings from private shared
 * preferences first, because LoadProducts filters the catalogue asset by Settings.Country. It then
 * flattens the matching subcategories into Products. Quantity changes arrive as Product messages
 * on the hub and are copied onto the matching catalogue items. SaveSettings stores the settings,
 * reloads the catalogue when the country changed, and publishes the settings.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using com.elvatec.android.Models;
using Newtonsoft.Json;

namespace com.elvatec.android.Handlers
{
    public class EdiblesHandler
    {
        readonly Context context;
        readonly ISharedPreferences preferences;

        public EdiblesHandler(Context context)
        {
            this.context = context;
            preferences = context.GetSharedPreferences("com.elvatec.android.EdiblesHandler", FileCreationMode.Private);
            // With nothing stored, "{}" deserialises to the defaults: US, wholesale prices, PV
            // shown.
            Settings = JsonConvert.DeserializeObject<EdiblesSettings>(preferences.GetString("settings", "{}"));
            LoadProducts();
            // Copies only the quantity onto products that are Equal to the published one.
            Utils.hub.Subscribe<Product>(this, a => Products.Where(p => p.Equals(a)).ToList().ForEach(p => p.quantity = a.quantity));
        }

        public List<Product> Products { get; } = new List<Product>();

        public List<SubCategory> SubCategories { get; } = new List<SubCategory>();

        public EdiblesSettings Settings { get; private set; }

        void LoadProducts()
        {
            using (var reader = new StreamReader(context.Assets.Open("ediblesCatalog.json")))
            {
                SubCategories.Clear();
                // Keeps only subcategories for the current country, sorted by LoadOrder.
                SubCategories.AddRange(JsonConvert.DeserializeObject<List<SubCategory>>(reader.ReadToEnd()).Where(a => a.Country == Settings.Country.ToString()).OrderBy(a => a.LoadOrder));
            }
            Products.Clear();
            foreach (var subCategory in SubCategories)
            {
                // Gives each product a back-reference to its subcategory; this creates the loop
                // that SerializeSettings ignores.
                subCategory.Products.ForEach(a => a.SubCategory = subCategory);
                Products.AddRange(subCategory.Products);
            }
        }

        public void SaveSettings()
        {
            // Apply writes the preferences to disk asynchronously.
            preferences.Edit().PutString("settings", JsonConvert.SerializeObject(Settings)).Apply();
            // Reloads when the country changed, and also whenever no subcategories are loaded.
            if (SubCategories.FirstOrDefault()?.Country != Settings.Country.ToString())
            {
                LoadProducts();
            }
            Utils.hub.Publish(Settings);
        }

        public double DailyTotalCost()
        {
            // Multiplies each product's wholesale or retail price by its quantity and sums; cost
            // 10 with quantity 3 adds 30.
            return Products.Sum(a => (Settings.PriceType == PriceType.WHOLESALE ? a.cost : a.retail) * a.quantity);
        }

        public double DailyTotalPV()
        {
            return Products.Sum(a => a.pv * a.quantity);
        }

        public async Task<Bitmap> GetBitmapFromAssetPathAsync(string path, string extension)
        {
            try
            {
                // The asset name is path plus extension, for example "img/a" with ".png".
                using (var stream = context.Assets.Open(path + extension))
                {
                    return await BitmapFactory.DecodeStreamAsync(stream);
                }
            }
            catch (Java.IO.IOException)
            {
                // A missing or unreadable asset gives null instead of an exception.
                return null;
            }
        }

        /// <summary>
        /// Ignores reference loops, since products point to subcategories that list them again.
        /// </summary>
        public JsonSerializerSettings SerializeSettings { get; } = new JsonSerializerSettings()
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };
    }
}
