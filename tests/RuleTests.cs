/*
 * Unit tests that call app helpers directly, with no device session: JSON deserialization of REST
 * responses, default-returning JObject lookups, address formatting for display and geocoding, and
 * bitmap resizing with Exif orientation. Each test builds its input inline. Only the geo test
 * touches shared state, the thread's current culture, and it puts that back in a finally block.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using com.elvatec.android;
using com.elvatec.android.Data;
using com.elvatec.android.Models;
using Newtonsoft.Json.Linq;
using RestSharp;
using SkiaSharp;
using Xunit;

namespace Tests
{
    public class RuleTests
    {
        class Sample
        {
            public int Id { get; set; }
        }

        [Fact]
        public void DeserializerReadsJsonAndFallsBackToDefaultOnABadBody()
        {
            var deserializer = new JsonNetDeserializer();
            Assert.Equal(7, deserializer.Deserialize<Sample>(new RestResponse { Content = "{\"Id\":7}" }).Id);
            // A non-JSON body such as an HTML page is expected to give null, the default for a
            // class, instead of an exception.
            Assert.Null(deserializer.Deserialize<Sample>(new RestResponse { Content = "<html>maintenance</html>" }));
        }

        [Fact]
        public void SafeValueGivesTheDefaultForAMissingKey()
        {
            var json = JObject.Parse("{\"count\":3}");
            Assert.Equal(3, json.SafeValue<int>("count"));
            // A key absent from the object yields default(int), which is 0, rather than throwing.
            Assert.Equal(0, json.SafeValue<int>("missing"));
        }

        [Fact]
        public void AddressStringSkipsBlankParts()
        {
            var address = new Address { Address1 = "1 Main St", City = "Springfield", State = "IL", Zip = "62701" };
            // Address1 and City are joined by a space, and State and Zip follow a comma; the unset
            // fields add no extra spaces.
            Assert.Equal("1 Main St Springfield, IL 62701", address.ToAddressString());
            // The named form puts Name on its own line, using the platform newline, above the same
            // address string.
            Assert.Equal("Home" + System.Environment.NewLine + "1 Main St Springfield, IL 62701", new Address { Name = "Home", Address1 = "1 Main St", City = "Springfield", State = "IL", Zip = "62701" }.ToAddressStringWithName());
        }

        [Fact]
        public void GeoStringsTakeAnAddressWithNoNameAndWriteCoordinatesWithAPoint()
        {
            var culture = CultureInfo.CurrentCulture;
            var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            // With this culture 41.5 would normally print as 41,5 and clash with the separating
            // comma, so the expected strings show coordinates written with a point whatever the
            // culture.
            CultureInfo.CurrentCulture = comma;
            try
            {
                Assert.Equal("41.5,-87.25", new Address { Latitude = 41.5, Longitude = -87.25 }.ToGeoLatLongString());
                // Only Address1 and City are set, yet the result ends in a comma, so an empty
                // trailing field is expected rather than dropped.
                Assert.Equal("1 Main St,Springfield,", new Address { Address1 = "1 Main St", City = "Springfield" }.ToGeoAddressString());
            }
            finally
            {
                // This runs even when an assertion fails, because CurrentCulture belongs to the
                // thread and could otherwise carry into later tests.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public async Task ResizeKeepsWithinBothLimitsAndTurnsToTheExifOrientation()
        {
            // One random base name serves both files; only the extensions tell the PNG and the
            // JPEG apart.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            using (var image = new SKBitmap(400, 100))
            {
                File.WriteAllBytes(file + ".png", image.Encode(SKEncodedImageFormat.Png, 100).ToArray());
                var jpeg = image.Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
                // An Exif segment right after the JPEG start marker: orientation 6, turned 90 degrees.
                var exif = new byte[] { 0xFF, 0xE1, 0, 34, (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0, (byte)'M', (byte)'M', 0, 42, 0, 0, 0, 8, 0, 1, 0x01, 0x12, 0, 3, 0, 0, 0, 1, 0, 6, 0, 0, 0, 0, 0, 0 };
                // The segment is spliced in after the first two bytes so the file still begins
                // with the JPEG start marker.
                File.WriteAllBytes(file + ".jpg", jpeg.Take(2).Concat(exif).Concat(jpeg.Skip(2)).ToArray());
            }
            var wide = await BitmapHandler.resize(file + ".png", 100, 400, CancellationToken.None);
            // The source is 400 by 100 and the limits are 100 and 400. A factor of 100/400 = 0.25
            // keeps it within both, giving 100 by 25 with the 4:1 shape kept.
            Assert.Equal((100, 25), (wide.Width, wide.Height));
            var turned = await BitmapHandler.resize(file + ".jpg", 1000, 1000, CancellationToken.None);
            // Both sides already fit under 1000, so no scaling is expected; only the Exif turn
            // swaps 400 by 100 into 100 by 400.
            Assert.Equal((100, 400), (turned.Width, turned.Height));
        }
    }
}
