/*
 * Plain numeric holders: monthly earnings and PV figures, and product and settings version
 * numbers.
 */
using Android.Database;
using Newtonsoft.Json;

namespace com.elvatec.android.Models
{
    public class MonthlyTotals
    {
        public double Earnings { get; set; }

        public double LegPV { get; set; }

        public double PV { get; set; }
    }

    public class Versions
    {
        public double Products { get; set; }

        public double Settings { get; set; }
    }
}
