// Stand-in for Plugin.Fingerprint (the device's fingerprint sensor): the app only imports its namespace.
namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
    }
}
