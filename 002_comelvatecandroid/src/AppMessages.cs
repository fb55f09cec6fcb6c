/*
 * Empty message classes whose type alone carries the signal.
 */
namespace com.elvatec.android
{
    public class LoadBannerMessage
    {
    }

    public class LoadAccountIssuesMessage
    {
    }

    public class GetAccountExtraDataMessage
    {
    }
}
