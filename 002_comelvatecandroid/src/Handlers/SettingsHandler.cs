/*
 * Loads, holds and persists the app's settings: theme choice, language, host configuration, saved
 * logins and the current user, calendar filters, notification preferences and a read-only state
 * list. Load must run first, because it opens the shared-preferences store that every Save and
 * Load method uses. After that, changes mostly arrive through the pub/sub hub: publishing a
 * CalendarSettings, LoginSettings, NotifySettings or LanguageSettings message makes the
 * constructor's subscriptions write that object back to preferences. The notify methods keep
 * per-user read-message ids, an unviewed count and topic selections. They also talk to the
 * notification service to fetch categories, register the device for the selected topics and
 * unregister it on logout.
 */
using System;
using Android.OS;
using PubSub;
using System.IO;
using System.Linq;
using System.Net.Http;
using RestSharp;
using System.Threading;
using Android.Hardware;
using System.Globalization;
using System.Threading.Tasks;
using System.Collections.Generic;

using Xamarin.Essentials;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.Runtime;
using Android.Net;

using com.elvatec.android.Dto;
using com.elvatec.android.Data;
using com.elvatec.android.Data.SQL_Lite;

using com.elvatec.android.Models;
using com.elvatec.android.Services;
using com.elvatec.android.Messages;


using Android.Content;
using Android.Content.PM;

using Android.App;
using Android.OS;
using com.elvatec.android.Activities.NewHome.Dto;

namespace com.elvatec.android.Handlers
{
    public class SettingsHandler
    {
        /// <summary>
        /// Shared hub taken from Utils when the instance is created; the constructor's
        /// subscriptions and every Publish call in this class go through it.
        /// </summary>
        protected Hub hub = Utils.hub;

        /// <summary>
        /// Notification channel ids; CreateNotificationChannels registers one channel per id on
        /// Android 8.0 and later.
        /// </summary>
        public string calendar_CHANNEL = "com.elvatec.android.calendar";
        public string mediaplayer_CHANNEL = "com.elvatec.android.media";
        public string message_CHANNEL = "com.elvatec.android.message";

        public CalendarSettings CalendarSettings { get; private set; }
        public HostSettings HostSettings { get; private set; }
        public LoginSettings LoginSettings { get; private set; }
        public NotifySettings NotifySettings { get; private set; }
        public List<State> States { get; private set; }
        /// <summary>
        /// Set by Load when the local SQLite queue reports at least one entry.
        /// </summary>
        public bool ShowQueAlert = false;
        /// <summary>
        /// Read from the "FavoritesPushed" preference in AssignCurrentUser and set by
        /// SaveFavoritesPushed.
        /// </summary>
        public bool HasPushedFavorites = false;
        public List<_ThemeInfo> ThemeColors { get; set; }

        /// <summary>
        /// Opened inside Load; every Save method and AssignCurrentUser dereference it, so they must
        /// not run before Load has assigned it.
        /// </summary>
        public ISharedPreferences _prefs { get; private set; }

        public LanguageSettings LanguageSettings { get; set; }

        /// <summary>
        /// Starts up the settings in a fixed order: theme, then language, host, login, calendar,
        /// notify and states, then the queue flag, messages and notification channels. Any
        /// exception stops the remaining steps and is only written to the console, so later
        /// properties may stay null after a failure.
        /// </summary>
        public async Task Load()
        {
            ThemesGet();
            
            try
            {
                // Opens preferences and picks the saved theme by its friendly name on a worker
                // thread; a name with no match in ThemeColors falls back to the "Smoke" entry.
                await Task.Run(() =>
                {
                    _prefs = QUALENIAApplication._context.GetSharedPreferences("com.elvatec.android.SettingsHandler", FileCreationMode.Private);
                    string friendlyThemeName = _prefs.GetString("themename", "Smoke");

                    _ThemeInfo c = ThemeColors.FirstOrDefault(p => p.FriendlyName == friendlyThemeName);

                    if (c != null)
                    {
                        MasterClass.ThemeInfo = c;
                        return;
                    }
                    MasterClass.ThemeInfo = ThemeColors.Where(p => p.FriendlyName == "Smoke").FirstOrDefault();
                });

                // LoadLoginSettings can reach GetNotifyUserSettings through ChangeCurrentUser
                // before LoadNotifySettings runs; that method loads notify settings on demand when
                // they are still null.
                LoadLanguageSettings();
                LoadHostSettings();
                LoadLoginSettings();
                LoadCalendarSettings();
                LoadNotifySettings();
                LoadStates();
                ShowQueAlert = MasterClass._sqlLite.DB_Que_GetCount() > 0;

                // Messages are only fetched when a current user exists, because read state and
                // unviewed counts are stored per user.
                if (LoginSettings.CurrentUser != null)
                {
                    await LoadMessages();
                }

                CreateNotificationChannels();
            }
            catch(Exception ex)
            {
                Console.WriteLine("LoadSettingsHandlerError:" + ex.ToString());
            }
        }

        /// <summary>
        /// Fetches the message list and marks each message as read when its id is in the current
        /// user's ReadMessages. The unviewed count is then reset from the messages that stay
        /// unread. Example: 5 messages with 2 ids already in ReadMessages gives UnviewedMessages =
        /// 3. Timeouts and other errors are only logged.
        /// </summary>
        private async Task LoadMessages()
        {
            try
            {
                // The count is reset and saved first, so a failed request leaves it at 0 rather
                // than at a stale value.
                MasterClass._settingsHandler.ClearUnviewedMessages();
                var r = await Task.Run(() => MasterClass._notifyData.Messages());

                if (r.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    UserNotifySettings settings = MasterClass._settingsHandler.GetNotifyUserSettings();
                    foreach (MessageDto m in r.Data)
                    {
                        m.IsRead = settings.ReadMessages.Contains(m.MessageId);
                    }

                    settings.ReadMessages.AddRange(r.Data.Where(p => p.IsRead).Select(p => p.MessageId).Except(settings.ReadMessages).ToList());
                    settings.UnviewedMessages = r.Data.Where(p => !p.IsRead).Count();
                }

                Console.WriteLine("messages loaded. notifiy homepage " + r.Data?.Count.ToString());
                // The null Message payload only tells subscribers, such as the home page, that the
                // message list was refreshed.
                hub.Publish<ELVATECFirebaseMessagingService.Message>(null);
            }
            catch (TimeoutException)
            {
                System.Console.WriteLine("Timeout retreiving messages. Please try later");
                
            }
            catch(Exception ex)
            {
                System.Console.WriteLine("error retreiving messages. Please try later");
            }
        }

        /// <summary>
        /// Creates the calendar, media player and messages channels, but only on Android 8.0 and
        /// later, where channels exist. Each channel is created only when the system has no channel
        /// with that id yet. Calendar and messages use high importance; the media player channel
        /// uses low importance and no vibration.
        /// </summary>
        public void CreateNotificationChannels()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var nm = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.App.Application.NotificationService);

                NotificationChannel channel = nm.GetNotificationChannel(calendar_CHANNEL);
                if (channel == null)
                {
                    Console.WriteLine("calendar channel created");
                    NotificationImportance importance = NotificationImportance.High;
                    channel = new NotificationChannel(calendar_CHANNEL, "Calendar", importance);

                    channel.EnableVibration(true);
                    channel.LockscreenVisibility = NotificationVisibility.Public;

                    nm.CreateNotificationChannel(channel);
                }

                channel = nm.GetNotificationChannel(mediaplayer_CHANNEL);
                if (channel == null)
                {
                    Console.WriteLine("player channel created");
                    NotificationImportance importance = NotificationImportance.Low;
                    channel = new NotificationChannel(mediaplayer_CHANNEL, "MediaPlayer", importance);

                    channel.EnableVibration(false);
                    channel.LockscreenVisibility = NotificationVisibility.Public;
                    nm.CreateNotificationChannel(channel);
                }

                channel = nm.GetNotificationChannel(message_CHANNEL);
                if (channel == null)
                {
                    Console.WriteLine("message channel created");
                    NotificationImportance importance = NotificationImportance.High;
                    channel = new NotificationChannel(message_CHANNEL, "Messages", importance);

                    channel.EnableVibration(false);
                    channel.LockscreenVisibility = NotificationVisibility.Public;
                    nm.CreateNotificationChannel(channel);
                }
            }
        }

        /// <summary>
        /// Wires hub messages to persistence. A published settings type triggers the matching Save,
        /// so callers can persist by publishing a null payload of that type. A MessageDto marks a
        /// message as read, and a LogoutMessage unregisters the device.
        /// </summary>
        public SettingsHandler()
        {
            hub.Subscribe<CalendarSettings>(this, (a) => SaveCalendarSettings());
            hub.Subscribe<LoginSettings>(this, (a) => SaveLoginSettings());

            hub.Subscribe<MessageDto>(this, (a) => MarkMessageAsRead(a));
            hub.Subscribe<NotifySettings>(this, (a) => SaveNotifySettings());
            hub.Subscribe<LanguageSettings>(this, (a) => SaveLanguageSettings());
            hub.Subscribe<LogoutMessage>(this, async (a) => await UnregisterDevice());
        }

        #region public
        /// <summary>
        /// Combines the package version name with the version code in parentheses, e.g. "2.3 (45)".
        /// If reading the code throws, only the version name is returned.
        /// </summary>
        public static string Version
        {
            get
            {
                string strBuild = "";
                try
                {
                    string strVersionPostfix = "";
                    var context = QUALENIAApplication._context;
                    PackageInfo pInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
                    int nVersionCode = pInfo.VersionCode;
                    strBuild = " (" + nVersionCode + strVersionPostfix + ")";
                }
                catch { }
                return QUALENIAApplication._context.PackageManager.GetPackageInfo(QUALENIAApplication._context.PackageName, 0).VersionName + strBuild;
            }
        }


        /// <summary>
        /// Increments the current user's unviewed count. The NotifySettings publish causes a save,
        /// and the UnviewedCount publish tells listeners to refresh the badge.
        /// </summary>
        public void AddUnviewedMessage()
        {
            GetNotifyUserSettings().UnviewedMessages++;

            hub.Publish<NotifySettings>(null);
            hub.Publish<NotifySettings.UnviewedCount>(null);
        }

        /// <summary>
        /// Restores the current user from the "CurrentUserId" preference, which defaults to "0",
        /// and reads the favorites-pushed flag. If no stored user matches, the first user is marked
        /// current. That fallback relies on Users being non-empty, which LoadLoginSettings checks
        /// before calling this.
        /// </summary>
        public void AssignCurrentUser()
        {
            string id = _prefs.GetString("CurrentUserId", "0");
            HasPushedFavorites = _prefs.GetString("FavoritesPushed", "0") == "1";

            foreach (User u in LoginSettings.Users)
            {
                if (u.UserId == Convert.ToInt32(id))
                {
                    MasterClass._settingsHandler.ChangeCurrentUser(u);
                }
            }

            if (!LoginSettings.Users.Any(a => a.IsCurrent))
            {
                LoginSettings.Users.First().IsCurrent = true;
            }
        }

        /// <summary>
        /// Marks the given user as current and every other user as not current, matching by UserId.
        /// Each user is written to SQLite: an existing row keeps its stored data and only has
        /// IsCurrent updated, while a missing user is inserted as is. It then saves login settings,
        /// which also stores CurrentUserId, and re-registers notification topics for the new user.
        /// </summary>
        public void ChangeCurrentUser(User user)
        {
            LoginSettings.Users.ForEach(a =>
            {
                a.IsCurrent = a.UserId == user.UserId;

                var dbUser = MasterClass._sqlLite.DB_GetUser(a.UserId);
                if (dbUser != null)
                {
                    dbUser.IsCurrent = a.IsCurrent;
                    MasterClass._sqlLite.DB_InsertOrUpdate_User(dbUser);
                }
                else
                {
                    MasterClass._sqlLite.DB_InsertOrUpdate_User(a);
                }
            });

            MasterClass._sqlLite.DB_HomeLayoutPreference_Get(LoginSettings.CurrentUser.UserId);
                
            hub.Publish<NotifySettings.UnviewedCount>(null);

            SaveLoginSettings();

            try
            {
                RegisterForSelectedTopics();
            }
            catch { }
        }

        /// <summary>
        /// Drops read ids that are no longer in the server's message list, so ReadMessages does not
        /// grow without bound. The ToList call builds the removal list before the loop starts;
        /// removing items while lazily enumerating ReadMessages would throw.
        /// </summary>
        public void CleanupReadMessages(IEnumerable<int> currentMessageIds)
        {
            UserNotifySettings settings = GetNotifyUserSettings();
            // Example: ReadMessages {3, 7, 9} with current ids {7, 9, 12} removes 3.
            IEnumerable<int> extraMessageIds = settings.ReadMessages.Except(currentMessageIds).ToList();
            
            foreach (int i in extraMessageIds)
            {
                settings.ReadMessages.Remove(i);
            }

            hub.Publish<NotifySettings>(null);
        }

        /// <summary>
        /// Resets the current user's unviewed count to 0 and saves it right away, then notifies
        /// listeners of the change.
        /// </summary>
        public void ClearUnviewedMessages()
        {
            GetNotifyUserSettings().UnviewedMessages = 0;
            SaveNotifySettings();

            hub.Publish<NotifySettings>(null);
            hub.Publish<NotifySettings.UnviewedCount>(null);
        }

        /// <summary>
        /// Returns the bundled community terms HTML from the app assets.
        /// </summary>
        public string GetCommunityTOS()
        {
            using (Stream stream = QUALENIAApplication._context.Assets.Open("community_tos.html"))
            {
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public int GetUnviewedMessages()
        {
            return GetNotifyUserSettings().UnviewedMessages;
        }

        /// <summary>
        /// Fetches notification categories and merges in the current user's choices. Any tag the
        /// user has not seen yet is added as selected, and each setting's UserSelected is then set
        /// from the user's Topics. A 500 response, or any failure in region "AU", returns an empty
        /// list with no message. Other failures publish an ErrorMessage and also return an empty
        /// list.
        /// </summary>
        public async Task<List<CategoryDto>> GetNotifyCategoriesForUser()
        {
            var r = await MasterClass._notifyData.Settings();
            if (r.StatusCode == System.Net.HttpStatusCode.OK)
            {
                //success

                IEnumerable<SettingDto> allSettings = r.Data.SelectMany(a => a.Settings);
                // Example: Topics {"a": false} and server tags a and b add b as true; the loop
                // then marks a as unselected and b as selected.
                var s = EnsureUserHasAllTopics(allSettings.Select(a => a.Tag));
                hub.Publish<NotifySettings>(null);

                foreach (var topic in s.Topics)
                {
                    var setting = allSettings.FirstOrDefault(a => a.Tag == topic.Key);
                    if (setting != null)
                    {
                        setting.UserSelected = topic.Value;
                    }
                }

                return r.Data;
            }
            else if(r.StatusCode == System.Net.HttpStatusCode.InternalServerError)
            {
                //server error
                return new List<CategoryDto>();
            }
            else
            {
                //api returned an error message or no response
                if (Utils.REGION == "AU")
                {
                    return new List<CategoryDto>();
                }
                else
                {
                    // Default text, used when the response content is not JSON with "header" and
                    // "body" fields.
                    string body = "An unexpected error has been encountered. Please try again. If the problem continues, please contact Support (10001).";
                    string header = "Service Unavailable";
                    try
                    {
                        var err = JsonConvert.DeserializeAnonymousType(r.Content, new { header = "", body = "" });
                        try
                        {
                            header = err.header;
                        }
                        catch { }

                        try
                        {
                            body = err.body;
                        }
                        catch
                        {

                        }
                    }
                    catch { }


                    hub.Publish<ErrorMessage>(new ErrorMessage() { Details = header, Message = body });
                    return new List<CategoryDto>();
                }
            }
        }

        /// <summary>
        /// Returns the notify settings of the current user, creating and attaching an entry on
        /// first use. With no current user it returns a new detached object, so changes made to it
        /// are never stored.
        /// </summary>
        public UserNotifySettings GetNotifyUserSettings()
        {
            if (LoginSettings.CurrentUser == null)
            {
                return new UserNotifySettings() { UnviewedMessages = 0 };
            }

            if (NotifySettings == null)
            {
                LoadNotifySettings();
            }

            UserNotifySettings s = NotifySettings.UserSettings.FirstOrDefault(a => a.UserId == LoginSettings.CurrentUser.UserId);

            if (s == null)
            {
                s = new UserNotifySettings() { UserId = LoginSettings.CurrentUser.UserId };
                NotifySettings.UserSettings.Add(s);
            }

            return s;
        }

        /// <summary>
        /// Registers this device with the notification service for every tag the user has selected,
        /// then stores the DeviceID the service returns. A 503 publishes the response body as an
        /// error. A status of 0 means no HTTP response was received. Both cases return before the
        /// final publish, so nothing is saved for them.
        /// </summary>
        public async Task RegisterForSelectedTopics()
        {
            try
            {
                List<string> topics = (await this.GetNotifyCategoriesForUser()).SelectMany(a => a.Settings).Where(a => a.UserSelected).Select(a => a.Tag).ToList();

                var r = await MasterClass._notifyData.Register(new RegisterDto()
                {
                    DeviceId = NotifySettings.DeviceId,
                    Platform = "android",
                    RegistrationId = NotifySettings.RegistrationId,
                    Tags = topics
                });

                if (r.StatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
                {
                    var err = JsonConvert.DeserializeAnonymousType(r.Content, new { body = "" });

                    hub.Publish<ErrorMessage>(new ErrorMessage() { Details = "Unavailable", Message = err.body });
                    return;
                }
                else if((int)r.StatusCode == 0)
                {
                    return;
                }

                NotifySettings.DeviceId = r.Data.DeviceID;
            }
            catch (Exception ex)
            {
                Utils.Log(ex.ToString());
            }

            try
            {
                // Publishing NotifySettings makes the constructor subscription save it, which
                // stores the new DeviceId.
                hub.Publish<NotifySettings>(null);
            }
            catch { }
        }

        /// <summary>
        /// Runs on logout through the hub. It does nothing if the device was never registered;
        /// otherwise it clears and saves DeviceId after the service call, so a later login
        /// registers again.
        /// </summary>
        public async Task UnregisterDevice()
        {
            if (NotifySettings?.DeviceId != null)
            {
                await MasterClass._notifyData.Unregister(NotifySettings.DeviceId);
                NotifySettings.DeviceId = null;
                SaveNotifySettings();
            }
        }

        /// <summary>
        /// Replaces the current user's topic selections as a whole and persists them through the
        /// hub.
        /// </summary>
        public void UpdateUserTopics(Dictionary<string, bool> topics)
        {
            UserNotifySettings settings = GetNotifyUserSettings();

            settings.Topics.Clear();
            foreach (var t in topics)
            {
                settings.Topics.Add(t.Key, t.Value);
            }

            hub.Publish<NotifySettings>(null);
        }

        #region private
        /// <summary>
        /// Default filters: the current month starting on day 1, miles, any location, and every
        /// event type selected. SelectedEventTypes is the sum of all values, e.g. values 1, 2 and 4
        /// give 7.
        /// </summary>
        private CalendarSettings DefaultCalendarSettings(List<EventType> eventTypes)
        {
            return new CalendarSettings()
            {
                Distance = 0,
                EventTypes = eventTypes,
                Period = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1),
                SelectedEventTypes = eventTypes.Sum(a => a.Value),
                SelectedLocationType = LocationTypes.Anywhere,
                State = null,
                UseMiles = true,
                Zip = null
            };
        }

        private LoginSettings DefaultLoginSettings()
        {
            return new LoginSettings() { IBO = 0, Password = "", PinLevel = 0, Username = "", Users = new List<User>() };
        }

        private NotifySettings DefaultNotifySettings()
        {
            return new NotifySettings()
            {
                DeviceId = null,
                RegistrationId = null,
                UserSettings = new List<UserNotifySettings>()
            };
        }

        /// <summary>
        /// Adds each tag missing from the user's Topics with the value true, so new server topics
        /// start out enabled. Existing choices are kept.
        /// </summary>
        private UserNotifySettings EnsureUserHasAllTopics(IEnumerable<string> allTopics)
        {
            var currentUserSettings = GetNotifyUserSettings();

            foreach (string topic in allTopics.Except(currentUserSettings.Topics.Keys))
            {
                currentUserSettings.Topics.Add(topic, true);
            }

            return currentUserSettings;
        }

        /// <summary>
        /// Builds event types from the bundled eventTypes.json array. Each icon name is resolved to
        /// a drawable resource id of this package. requiredPinLevelToCreate is optional and stays
        /// null when absent.
        /// </summary>
        private List<EventType> LoadCalendarEventTypes()
        {
            List<EventType> eventTypes = new List<EventType>();

            using (Stream stream = QUALENIAApplication._context.Assets.Open("eventTypes.json"))
            {
                JArray a = JArray.Parse(new StreamReader(stream).ReadToEnd());
                foreach (JObject o in a.Children())
                {
                    EventType eventType = new EventType()
                    {
                        Abbreviations = o["abbreviations"].Values<string>().ToList(),
                        IconResourceId = QUALENIAApplication._context.Resources.GetIdentifier(o["icon"].Value<string>(), "drawable", QUALENIAApplication._context.PackageName),
                        Name = o["name"].Value<string>(),
                        RequiredPinLevelToCreate = o["requiredPinLevelToCreate"] != null ? o["requiredPinLevelToCreate"].Value<int?>() : null,
                        Value = o["value"].Value<int>()
                    };

                    eventTypes.Add(eventType);
                }
            }

            return eventTypes;
        }

        private void LoadCalendarSettings()
        {
            // Event types always come from the asset file and replace whatever the saved JSON
            // contained.
            List<EventType> eventTypes = LoadCalendarEventTypes();

            CalendarSettings = JsonConvert.DeserializeObject<CalendarSettings>(_prefs.GetString("CalendarSettings", ""), MasterClass.serializerSettings);

            try
            {
                // A missing or empty saved value deserializes to null; it is routed into the
                // catch, which builds defaults and saves them at once.
                if (CalendarSettings == null)
                    throw new Exception();

                CalendarSettings.EventTypes = eventTypes;
            }
            catch
            {
                CalendarSettings = DefaultCalendarSettings(eventTypes);
                SaveCalendarSettings();
            }


            // Display labels are rebuilt on every load, so they are never taken from the saved
            // JSON.
            CalendarSettings.LocationTypes = new Dictionary<LocationTypes, string>()
            {
                { LocationTypes.Anywhere, "Anywhere" },
                { LocationTypes.ByState, "By State" },
                { LocationTypes.ByZipCode, "By Zip Code" }
            };
        }

        /// <summary>
        /// Reads bundled host settings and selects the entry named "live"; First throws if no such
        /// entry exists. The top-level key and, when present, the tag are copied onto the selected
        /// host.
        /// </summary>
        private void LoadHostSettings()
        {
            using (Stream stream = QUALENIAApplication._context.Assets.Open("hostSettings.json"))
            {
                JObject o = JObject.Parse(new StreamReader(stream).ReadToEnd());
                string active = o["activeHost"].Value<string>();
                active = "live";
                HostSettings = o["hosts"].Where(a => a["name"].Value<string>() == active).First().ToObject<HostSettings>();
                HostSettings.VzaarKey = o["vzaarKey"].Value<string>();
                if (o["tag"] != null)
                    HostSettings.Tag = o["tag"].Value<string>();
            }
        }

        /// <summary>
        /// A missing preference makes deserialization throw, and a stored list with no users is
        /// treated the same way. Both fall back to empty defaults, which are saved immediately.
        /// Errors while restoring the current user are swallowed, so the loaded users are kept.
        /// </summary>
        private void LoadLoginSettings()
        {
            try
            {
                LoginSettings = JsonConvert.DeserializeObject<LoginSettings>(_prefs.GetString("LoginSettings", null), MasterClass.serializerSettings);

                if ((LoginSettings == null) || (LoginSettings.Users.Count == 0))
                    throw new Exception();

                try
                {
                    AssignCurrentUser();

                }
                catch { }
            }
            catch
            {
                LoginSettings = DefaultLoginSettings();
                SaveLoginSettings();
            }
        }

        /// <summary>
        /// Falls back to empty notify settings, with no device registration and no per-user
        /// entries, when nothing valid is stored, and saves them.
        /// </summary>
        private void LoadNotifySettings()
        {
            try
            {
                NotifySettings = JsonConvert.DeserializeObject<NotifySettings>(_prefs.GetString("NotifySettings", null), MasterClass.serializerSettings);

                if (NotifySettings == null)
                    throw new Exception();
            }
            catch
            {
                NotifySettings = DefaultNotifySettings();
                SaveNotifySettings();
            }
        }

        /// <summary>
        /// Defaults to "zh" when the build region is "CN", otherwise "en", whenever no valid
        /// language setting is stored.
        /// </summary>
        private void LoadLanguageSettings()
        {
            try
            {
                LanguageSettings = JsonConvert.DeserializeObject<LanguageSettings>(_prefs.GetString("LanguageSettings", null), MasterClass.serializerSettings);

                if (LanguageSettings == null)
                    throw new Exception();
            }
            catch
            {
                if (Utils.REGION == "CN")
                {
                    LanguageSettings = new LanguageSettings() { CurrentLanguage = "zh" };
                }
                else
                {
                    LanguageSettings = new LanguageSettings() { CurrentLanguage = "en" };
                }
                SaveLanguageSettings();
            }
        }

        /// <summary>
        /// Returns null when no ID card is stored or its JSON cannot be read.
        /// </summary>
        public IdCardDto LoadIdCardSettings()
        {

            try
            {
                return JsonConvert.DeserializeObject<IdCardDto>(_prefs.GetString("IdCard", null), MasterClass.serializerSettings);
            }
            catch
            {

            }

            return null;
        }

        /// <summary>
        /// Loads the bundled state list used by the calendar's by-state filter.
        /// </summary>
        private void LoadStates()
        {
            using (Stream stream = QUALENIAApplication._context.Assets.Open("states.json"))
            {
                States = JsonConvert.DeserializeObject<List<State>>(new StreamReader(stream).ReadToEnd());
            }
        }

        /// <summary>
        /// Only messages already flagged IsRead are recorded, and the publish persists the change.
        /// </summary>
        private void MarkMessageAsRead(MessageDto dto)
        {
            if (dto.IsRead)
            {
                GetNotifyUserSettings().ReadMessages.Add(dto.MessageId);

                hub.Publish<NotifySettings>(null);
            }
        }
        #endregion


        /// <summary>
        /// Each Save method removes the old key and writes the new JSON in one editor. Apply
        /// updates the in-memory preferences at once and writes them to disk in the background.
        /// </summary>
        private void SaveCalendarSettings()
        {
            try
            {
                _prefs
                    .Edit()
                    .Remove("CalendarSettings")
                    .PutString("CalendarSettings", JsonConvert.SerializeObject(CalendarSettings, MasterClass.serializerSettings))
                    .Apply();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the fixed theme list on first call and returns the same list afterwards. Load
        /// relies on the "Smoke" entry as its fallback theme.
        /// </summary>
        public List<_ThemeInfo> ThemesGet()
        {
            if (ThemeColors == null)
            {
                ThemeColors = new List<_ThemeInfo>();

                ThemeColors.Add(new _ThemeInfo() { HexColor = "#738DA0", StyleRefId = Resource.Style.ColorE, PrimaryColor = Color.ParseColor("#738DA0"), FriendlyName = "ColorE(steelblue)" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#22252E", StyleRefId = Resource.Style.ColorC, PrimaryColor = Color.ParseColor("#22252E"), FriendlyName = "ColorC(black)" });

                ThemeColors.Add(new _ThemeInfo() { HexColor = "#0D71C9", StyleRefId = Resource.Style.ColorBlue, PrimaryColor = Color.ParseColor("#0D71C9"), FriendlyName = "Blue" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#4C462D", StyleRefId = Resource.Style.ColorChocolate, PrimaryColor = Color.ParseColor("#4C462D"), FriendlyName = "Chocolate" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#25805E", StyleRefId = Resource.Style.ColorEmerald, PrimaryColor = Color.ParseColor("#25805E"), FriendlyName = "Emerald" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#179F20", StyleRefId = Resource.Style.ColorGreen, PrimaryColor = Color.ParseColor("#179F20"), FriendlyName = "Green" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#E24B13", StyleRefId = Resource.Style.ColorOrange, PrimaryColor = Color.ParseColor("#E24B13"), FriendlyName = "Orange" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#FB42E8", StyleRefId = Resource.Style.ColorPink, PrimaryColor = Color.ParseColor("#FB42E8"), FriendlyName = "Pink" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#8400D1", StyleRefId = Resource.Style.ColorPurple, PrimaryColor = Color.ParseColor("#8400D1"), FriendlyName = "Purple" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#F70011", StyleRefId = Resource.Style.ColorRed, PrimaryColor = Color.ParseColor("#F70011"), FriendlyName = "Red" });
                ThemeColors.Add(new _ThemeInfo() { HexColor = "#3F4446", StyleRefId = Resource.Style.ColorSmoke, PrimaryColor = Color.ParseColor("#3F4446"), FriendlyName = "Smoke" });
            }
             
            return ThemeColors;
        }

        /// <summary>
        /// Besides the serialized settings, it stores the current user's id separately so that
        /// AssignCurrentUser can restore it on the next start.
        /// </summary>
        private void SaveLoginSettings()
        {
            Console.WriteLine("saveloginsettings");

            _prefs
                .Edit()
                .Remove("LoginSettings")
                .PutString("LoginSettings", JsonConvert.SerializeObject(LoginSettings, MasterClass.serializerSettings))
                .Apply();

            if (LoginSettings != null && LoginSettings.CurrentUser != null)
            {
                _prefs
                    .Edit()
                    .Remove("CurrentUserId")
                    .PutString("CurrentUserId", LoginSettings.CurrentUser.UserId.ToString())
                    .Apply();
            }
        }

        /// <summary>
        /// Saves login settings and sets the "FavoritesPushed" flag to "1", which AssignCurrentUser
        /// reads back as true.
        /// </summary>
        public void SaveFavoritesPushed()
        {
            _prefs
                   .Edit()
                   .Remove("LoginSettings")
                   .PutString("LoginSettings", JsonConvert.SerializeObject(LoginSettings, MasterClass.serializerSettings))
                   .Apply();

            _prefs
                    .Edit()
                    .Remove("FavoritesPushed")
                    .PutString("FavoritesPushed", "1")
                    .Apply();

            HasPushedFavorites = true;
        }

        /// <summary>
        /// Called directly and through the NotifySettings hub subscription; it serializes the whole
        /// object, including every user's entry.
        /// </summary>
        private void SaveNotifySettings()
        {
            _prefs
                .Edit()
                .Remove("NotifySettings")
                .PutString("NotifySettings", JsonConvert.SerializeObject(NotifySettings, MasterClass.serializerSettings))
                .Apply();
        }

        private void SaveLanguageSettings()
        {
            _prefs
                .Edit()
                .Remove("LanguageSettings")
                .PutString("LanguageSettings", JsonConvert.SerializeObject(LanguageSettings, MasterClass.serializerSettings))
                .Apply();
        }

        /// <summary>
        /// Stores the ID card as JSON; LoadIdCardSettings reads it back.
        /// </summary>
        public void SaveIdCardSettings(IdCardDto dto)
        {
            _prefs
               .Edit()
               .Remove("IdCard")
               .PutString("IdCard", JsonConvert.SerializeObject(dto, MasterClass.serializerSettings))
               .Apply();
        }
        #endregion

        /// <summary>
        /// Reports true when an active network exists and is connected or still connecting; it does
        /// not check internet reachability.
        /// </summary>
        public bool isConnected()
        {
            ConnectivityManager cm = (ConnectivityManager)(Android.App.Application.Context.GetSystemService(Android.App.Application.ConnectivityService));
            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            return ((activeNetwork != null) && (activeNetwork.IsConnectedOrConnecting));
        }
    }
}
