using System.Collections.Generic;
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

        public EdiblesHandler(Context context)
        {
            this.context = context;
        }

        public List<Product> Products { get; } = new List<Product>();

        public EdiblesSettings Settings { get; } = new EdiblesSettings();

        public double DailyTotalCost()
        {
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
                using (var stream = context.Assets.Open(path + extension))
                {
                    return await BitmapFactory.DecodeStreamAsync(stream);
                }
            }
            catch (Java.IO.IOException)
            {
                return null;
            }
        }

        public JsonSerializerSettings SerializeSettings { get; } = new JsonSerializerSettings()
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };
    }
}
