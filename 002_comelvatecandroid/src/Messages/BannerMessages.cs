/*
 * Banner message types; BlockAppUsage tells receivers whether to block.
 */
namespace com.elvatec.android.Messages
{
    public class BannerSetImage
    {
    }

    public class BlockAppUsage
    {
        public bool ShouldBlock { get; set; }
    }
}
