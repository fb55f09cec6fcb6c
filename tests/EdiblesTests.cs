/*
 * Checks the edibles feature in two ways: on the device, and through EdiblesHandler in process.
 * The first test changes quantities, price type, PV display and country on screen. It then
 * restarts on the same data folder to check that those settings are kept. The second test builds a
 * handler, sets quantities, publishes a serialized copy of a product on the hub, and checks the
 * totals by price type.
 */
using System.Linq;
using com.elvatec.android;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using Newtonsoft.Json;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class EdiblesTests
    {
        /// <summary>
        /// Formats as en-US currency, so 1.25 becomes "$1.25" whatever the culture of the test
        /// machine.
        /// </summary>
        static string C(double value) => value.ToString("c", new System.Globalization.CultureInfo("en-US"));

        [Fact]
        public void QuantitiesMoveTheTotalsAndTheSettingsChangePricesCountryAndStay()
        {
            var data = DeviceSession.NewDataDir();
            using (var device = LoginTests.LogIn("member", data))
            {
                device.WaitFor("\"Edibles\"");
                device.Do("tapnear app_image Edibles");
                device.WaitFor("== EdiblesActivity");
                Assert.Contains("TextView #subCategoryName \"Breakfast\"", device.Screen);
                Assert.Contains("TextView #productSummaryCostPerDay \"" + C(1.25) + " per day\"", device.Screen);
                Assert.Contains("US prices shown.", device.Screen);
                // The figures imply a breakfast cereal bar at 1.25 and green tea at 0.75: 2×1.25 =
                // 2.50 is the subcategory total, and 2.50 + 0.75 = 3.25 is the grand total.
                // Removing one bar then gives 3.25 − 1.25 = 2.00.
                device.Do("tapnear productSummaryPlus Cereal Bar");
                device.Do("tapnear productSummaryPlus Cereal Bar");
                device.Do("tapnear productSummaryPlus Green Tea");
                Assert.Contains("TextView #subHeaderDailyTotal \"Grand Total: " + C(3.25) + "\"", device.Screen);
                Assert.Contains("TextView #subHeaderPV \"1.05 PV\"", device.Screen);
                Assert.Contains("TextView #subCategoryTotalCost \"Grand Total: " + C(2.50) + "\"", device.Screen);
                device.Do("tapnear productSummaryMinus Cereal Bar");
                Assert.Contains("TextView #subHeaderDailyTotal \"Grand Total: " + C(2.00) + "\"", device.Screen);
                // Switching to Retail relabels the total and reprices the same one bar and one
                // tea, giving 2.55.
                device.Do("tap Retail");
                Assert.Contains("TextView #subHeaderDailyTotalLabel \"Total Retail\"", device.Screen);
                Assert.Contains("TextView #subHeaderDailyTotal \"Grand Total: " + C(2.55) + "\"", device.Screen);
                Assert.DoesNotContain("#subHeaderPV", device.Do("tap Show PV"));
                // Shake Mix opens its own SKU screen. Its plus button feeds the same totals, so
                // after back the retail total rises from 2.55 to 5.75.
                device.Do("tap Shake Mix");
                Assert.StartsWith("== SkuActivity \"Shake Mix\"", device.Screen);
                Assert.Contains("TextView #sku \"Item 1002\"", device.Screen);
                device.Do("tap productSummaryPlus");
                Assert.Contains("TextView #subHeaderDailyTotal \"Grand Total: " + C(5.75) + "\"", device.Do("back"));
                // After switching to Canada the grand total reads 0.00, so the quantities entered
                // under US prices are not shown.
                device.Do("tap Canada");
                Assert.Contains("Canadian prices shown.", device.Screen);
                Assert.Contains("TextView #subHeaderDailyTotal \"Grand Total: " + C(0.00) + "\"", device.Screen);
            }
            // A new session on the same data folder, with no login step, relies on the saved
            // login. Canada, Retail and PV off are expected back as they were left.
            using (var again = new DeviceSession(data))
            {
                again.WaitFor("\"Edibles\"");
                again.Do("tapnear app_image Edibles");
                again.WaitFor("RadioButton #ediblesCA \"Canada\" [checked]");
                Assert.Contains("RadioButton #ediblesRetail \"Retail\" [checked]", again.Screen);
                Assert.DoesNotContain("\"Show PV\" [checked]", again.Screen);
            }
        }

        [Fact]
        public void DailyTotalsSumPriceTimesQuantityByPriceTypeAndFollowAnyCopyOfAProduct()
        {
            // Uses the app's static context when one is set, and a new Application object
            // otherwise.
            var edibles = new EdiblesHandler(QUALENIAApplication._context ?? new Android.App.Application());
            edibles.Settings.PriceType = PriceType.WHOLESALE;
            Assert.Equal(0.0, edibles.DailyTotalCost());
            var bar = edibles.Products.First(a => a.name == "Cereal Bar");
            var tea = edibles.Products.First(a => a.name == "Green Tea");
            bar.quantity = 2;
            // The JSON round trip with the handler's own serializer settings gives a separate
            // Product object. The assertion after the publish expects the listed tea, not the
            // copy, to take quantity 3.
            var copy = JsonConvert.DeserializeObject<Product>(JsonConvert.SerializeObject(tea, edibles.SerializeSettings));
            copy.quantity = 3;
            Utils.hub.Publish(copy);
            Assert.Equal(3, tea.quantity);
            // The precision of 6 decimal places absorbs floating-point rounding. Wholesale sums
            // cost and PV, and after the switch retail sums the retail field.
            Assert.Equal(2 * bar.cost + 3 * tea.cost, edibles.DailyTotalCost(), 6);
            Assert.Equal(2 * bar.pv + 3 * tea.pv, edibles.DailyTotalPV(), 6);
            edibles.Settings.PriceType = PriceType.RETAIL;
            Assert.Equal(2 * bar.retail + 3 * tea.retail, edibles.DailyTotalCost(), 6);
        }
    }
}
