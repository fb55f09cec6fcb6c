/*
 * Edibles settings; their defaults apply when stored JSON lacks a field.
 */
namespace com.elvatec.android.Models
{
    public enum PriceType
    {
        WHOLESALE,
        RETAIL
    }

    public class EdiblesSettings
    {
        /// <summary>
        /// EdiblesHandler compares its string form with each catalogue subcategory's Country.
        /// </summary>
        public Countries Country { get; set; } = Countries.US;
        public PriceType PriceType { get; set; } = PriceType.WHOLESALE;
        public bool ShowPV { get; set; } = true;
    }
}
