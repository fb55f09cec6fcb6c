/*
 * Shared static helpers: a PubSub hub for in-app messages, endpoint URLs read from the current
 * HostSettings, debug logging, lookup of text in string resources, relative-time text, app version
 * comparison, and a cached HttpClient carrying Basic credentials that ClearAuthToken discards.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using PubSub;

namespace com.elvatec.android
{
    public static partial class Utils
    {
        public static readonly Hub hub = Hub.Default;

        public const string REGION = "US";
        public const string FileProviderPrefix = "com.elvatec";
        public const string FileProviderSuffix = ".fileprovider";

        static HttpClient credentialClient;

        /// <summary>
        /// Every URL property below reads through this, and each returns null while the settings
        /// handler or its HostSettings is null.
        /// </summary>
        static HostSettings Host => MasterClass._settingsHandler?.HostSettings;

        public static string API_ROOT => Host?.Api;
        public static string MOBILE_LOGIN_URL => Host?.Login;
        public static string APP_AUTH_API => Host?.Auth;
        public static string APP_PROFILE_WEB => Host?.Profile;
        public static string APP_NOTIFY_WEB_API => Host?.Notify;
        public static string APP_CALENDAR_WEB => Host?.Calendar;
        public static string BANNER_ELVATEC_COM => Host?.Banner;
        public static string HYBRID_WEB => Host?.Hybrid;

        public static string PlayerPackageName => Android.App.Application.Context.PackageName;

        public static void Log(string message)
        {
            Android.Util.Log.Debug("QUALENIA", message);
        }

        public static string GetLocalizedText(Context context, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Builds a resource key from the text; for example, " Sign In! " becomes "sign in!",
            // then "sign_in_", then "sign_in" after trimming underscores.
            var key = Regex.Replace(text.Trim().ToLowerInvariant(), "[^a-z0-9]+", "_").Trim('_');
            int id = context.Resources.GetIdentifier(key, "string", context.PackageName);
            // GetIdentifier returns 0 when no string resource matches, and the input text is then
            // returned unchanged.
            return id == 0 ? text : context.GetString(id);
        }

        public static string DateAgo(DateTime date)
        {
            // A future date gives a negative span and reads "just now". For example, 90 minutes
            // gives TotalHours 1.5, which yields "1 hour ago", while 8 days falls through to the
            // short date.
            var span = DateTime.Now - date;
            if (span.TotalMinutes < 1)
            {
                return "just now";
            }
            if (span.TotalHours < 1)
            {
                return Ago((int)span.TotalMinutes, "minute");
            }
            if (span.TotalDays < 1)
            {
                return Ago((int)span.TotalHours, "hour");
            }
            return span.TotalDays < 7 ? Ago((int)span.TotalDays, "day") : date.ToShortDateString();
        }

        static string Ago(int count, string unit)
        {
            return count + " " + unit + (count == 1 ? "" : "s") + " ago";
        }

        public static int CompareAppVersionTo(string version)
        {
            // Keeps the leading run of digits and dots, so "2.3.1-beta" becomes "2.3.1". Comparing
            // it with "2.4" gives a negative result, equal versions give zero, and a newer app
            // version gives a positive result.
            var current = new string(SettingsHandler.Version.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
            return Version.Parse(current).CompareTo(Version.Parse(version));
        }

        public static async Task UseHttpClientWithCredential(Func<HttpClient, Task> action)
        {
            // The client is built once and cached. Credentials come from LoginSettings at first
            // use, so a later login change applies only after ClearAuthToken.
            var client = credentialClient;
            if (client == null)
            {
                var login = MasterClass._settingsHandler.LoginSettings;
                client = new HttpClient();
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(login.Username + ":" + login.Password)));
                credentialClient = client;
            }
            await action(client);
        }

        public static void ClearAuthToken()
        {
            // Disposes the cached client, so the next UseHttpClientWithCredential call builds a
            // new one from the current login.
            credentialClient?.Dispose();
            credentialClient = null;
        }
    }
}
