/*
 * Holds app-wide static state: settings handlers, data objects, the chosen theme, the current
 * viewing tab, the item being downloaded and shared JSON serializer settings. Inititalize fills
 * this state once by registering types with TinyIoC's current container and resolving the data
 * objects from it. ThemeInfo and Current_IsViewingV2 create defaults on first read, so code
 * reading them before initialization gets a grey theme and the Home tab at index 0.
 */
using com.elvatec.android.Data;
using com.elvatec.android.Data.SQL_Lite;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using TinyIoC;

namespace com.elvatec.android
{
    public static class MasterClass
    {
        /// <summary>
        /// Created with new during initialization and then replaced by the instance resolved from
        /// the container.
        /// </summary>
        public static DigitalDeliverySettings _digitalDeliverySettings;
        public static SettingsHandler _settingsHandler;
        public static HybridSettings _hybridSettings;
        public static MemberData _memberData;
        public static Data.SQL_Lite.SQLite _sqlLite;
        public static NotifyData _notifyData;
        public static CalendarData _calendarData;
        public static CommunityData _communityData;

        private static ViewingTypeOfMaster _isViewingTypeOfV2;
        private static _ThemeInfo _selectedTheme;

        public static _HomePageSetup HomePageSetUp { get; set; }

        public static _ThemeInfo ThemeInfo
        {
            get
            {
                if (_selectedTheme == null)
                {
                    _selectedTheme = new _ThemeInfo()
                    {
                        HexColor = "#3F4446",
                        StyleRefId = Resource.Style.ThemeGrey_NoActionBar,
                    };
                }

                return _selectedTheme;
            }
            set
            {
                _selectedTheme = value;
            }
        }
        public static ViewingTypeOfMaster Current_IsViewingV2
        {
            get
            {
                if (_isViewingTypeOfV2 == null)
                {
                    _isViewingTypeOfV2 = new ViewingTypeOfMaster()
                    {
                        TabIndex = 0,
                        ViewingTypeOf = ViewingTypeOf.Home,
                    };
                }

                return _isViewingTypeOfV2;
            }
            set
            {
                _isViewingTypeOfV2 = value;
            }
        }
        public static bool LoadSharedMeeting { get; set; }
        public static dbSchema_DownloadV2 Item_NowDownloading;
        /// <summary>
        /// Stays null until Inititalize runs; code serializing with it before then gets no
        /// reference handling.
        /// </summary>
        public static JsonSerializerSettings serializerSettings;

        public static async Task Inititalize()
		{
            // _settingsHandler is assigned before the first await, so a second call made while
            // Load is still running also returns here at once.
            if (_settingsHandler != null) { return; }

            // Objects are written with $id and $ref, and loops are written as references instead
            // of throwing.
            serializerSettings = new JsonSerializerSettings()
            {
                PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                ReferenceLoopHandling = ReferenceLoopHandling.Serialize

            };

            _settingsHandler = new SettingsHandler();
            _hybridSettings = new HybridSettings();
            _digitalDeliverySettings = new DigitalDeliverySettings();

            // The first five types are left for the container to build. SettingsHandler and
            // EdiblesHandler are registered as existing instances, so resolving them returns those
            // same objects.
            TinyIoCContainer.Current.Register<CalendarData>();
            TinyIoCContainer.Current.Register<CommunityData>();
            TinyIoCContainer.Current.Register<MemberData>();
            TinyIoCContainer.Current.Register<NotifyData>();
            TinyIoCContainer.Current.Register<PocketCalendarSettings>();
            TinyIoCContainer.Current.Register<SettingsHandler>(_settingsHandler);
            TinyIoCContainer.Current.Register<EdiblesHandler>(QUALENIAApplication._ediblesHandler);

            // SQLite and DigitalDeliverySettings are resolved without a registration here, which
            // TinyIoC allows for concrete types it can construct.
            _calendarData = TinyIoCContainer.Current.Resolve<CalendarData>();
            _communityData = TinyIoCContainer.Current.Resolve<CommunityData>();
            _notifyData = TinyIoCContainer.Current.Resolve<NotifyData>();
            _sqlLite = TinyIoCContainer.Current.Resolve<Data.SQL_Lite.SQLite>();
            _memberData = TinyIoCContainer.Current.Resolve<MemberData>();
            _digitalDeliverySettings = TinyIoCContainer.Current.Resolve<DigitalDeliverySettings>();

            // Replaces any viewing state set before initialization with the Home tab at index 0.
            _isViewingTypeOfV2 = new ViewingTypeOfMaster()
            {
                TabIndex = 0,
                ViewingTypeOf = ViewingTypeOf.Home
            };

            // A failing Load is only written to the console. _settingsHandler stays set, so later
            // calls will not retry.
            try
            {
                await _settingsHandler.Load();

            }
            catch (System.Exception ex)
            {

                Console.WriteLine("masterclass load error:" + ex.ToString());
            }
		}

	}
}
