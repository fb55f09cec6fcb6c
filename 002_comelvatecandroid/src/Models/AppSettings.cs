/*
 * Settings and model classes for language, host endpoints, states, event types, theme, the home
 * page layout and what the app is showing. PocketCalendarActivity reads ViewingTypeOfMaster and
 * writes PocketCalendarSettings. The SQLite helper builds _HomePageSetup from _AppInfo rows and
 * user options.
 */
using System.Collections.Generic;
using Android.Graphics;

namespace com.elvatec.android.Models
{
    public class LanguageSettings
    {
        public string CurrentLanguage { get; set; }
    }

    public class HostSettings
    {
        public string Name { get; set; }
        public string Api { get; set; }
        public string Login { get; set; }
        public string Auth { get; set; }
        public string Profile { get; set; }
        public string Notify { get; set; }
        public string Calendar { get; set; }
        public string Banner { get; set; }
        public string Hybrid { get; set; }
        public string VzaarKey { get; set; }
        public string Tag { get; set; }
    }

    public class State
    {
        public string Abbreviation { get; set; }
        public string Name { get; set; }
    }

    public class EventType
    {
        public List<string> Abbreviations { get; set; }
        public int IconResourceId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Null when no minimum pin level is required.
        /// </summary>
        public int? RequiredPinLevelToCreate { get; set; }
        public int Value { get; set; }
    }

    public class _ThemeInfo
    {
        public string FriendlyName { get; set; }
        /// <summary>
        /// Parsed with Color.ParseColor to colour selected buttons.
        /// </summary>
        public string HexColor { get; set; }
        public Color PrimaryColor { get; set; }
        public int StyleRefId { get; set; }
    }

    public class ViewingTypeOfMaster
    {
        /// <summary>
        /// The tab PocketCalendarActivity opens when created.
        /// </summary>
        public int TabIndex { get; set; }
        public ViewingTypeOf ViewingTypeOf { get; set; }
    }

    public class _AppInfo
    {
        public int AppID { get; set; }
        public string AppName { get; set; }
        /// <summary>
        /// Position used to order the home page apps.
        /// </summary>
        public int PositionID { get; set; }
    }

    public class _HomePageSetup
    {
        public List<_AppInfo> AppList { get; set; } = new List<_AppInfo>();
        public int PageNumberLastOn { get; set; }
        /// <summary>
        /// Empty rather than null until a package name is loaded.
        /// </summary>
        public string PlayerPackageName { get; set; } = "";
        public PageDisplayType PageDisplayType { get; set; }
    }

    public class DigitalDeliverySettings
    {
    }

    public class HybridSettings
    {
    }

    public class PocketCalendarSettings
    {
        /// <summary>
        /// Set by PocketCalendarActivity.ShowTab and checked on back press.
        /// </summary>
        public ViewingTypeOf_PocketCalendar Current_IsViewing { get; set; }
    }

    public class InvalidateMenuItems
    {
    }

    public class DigtalPlayerUpdate
    {
        public string PackageName { get; set; }
    }
}
