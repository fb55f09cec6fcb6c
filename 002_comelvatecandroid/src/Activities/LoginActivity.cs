/*
 * Runs the sign-in screen the app launches into. OnCreate clears the stored auth token. When saved
 * login settings already hold a non-zero IBO, it jumps to CompleteLogin without building the form.
 * Otherwise Login puts the typed credentials into the shared settings handler, calls the member
 * login service off the UI thread and branches on the HTTP status. Success stores the account and
 * its users, saves the users to SQLite and continues to CompleteLogin, while failures show a
 * message and clear the credentials. CompleteLogin prepares push notifications and opens the home
 * screen.
 */
using System;
using System.Threading.Tasks;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Text;

using RestSharp;

using PubSub;
using Newtonsoft.Json;

using Mindscape.Raygun4Net;
using static Android.Views.View;
using com.elvatec.android.Activities.New_Home;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;

namespace com.elvatec.android.Activities
{
	[Activity (MainLauncher=true, Theme="@style/AppTheme.Smoke")]
	public class LoginActivity : BaseActivityV2
	{
		private ProgressBar busy;
		private Button loginButton;
		private EditText password;
		private EditText username;
		private Button supportButton;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.v_login);

			Utils.ClearAuthToken ();

			// This early path returns before any view is looked up, so the view fields stay null
			// on it; CompleteLogin then opens home and finishes this screen.
			if (MasterClass._settingsHandler.LoginSettings != null && MasterClass._settingsHandler.LoginSettings.IBO != 0)
			{
				CompleteLogin ();
				return;
			}

			busy = FindViewById<ProgressBar> (Resource.Id.login_busy);
			loginButton = FindViewById<Button> (Resource.Id.login_button);
			password = FindViewById<EditText> (Resource.Id.login_password);
			username = FindViewById<EditText> (Resource.Id.login_username);
			supportButton = FindViewById<Button> (Resource.Id.support_button);

			// Region decides branding: CN hides the branding view, AU replaces its text with a
			// fixed string, and any other region keeps the layout's own content.
			if (Utils.REGION == "CN")
			{
				var brandingView = this.FindViewById(Resource.Id.login_au_branding);
				if (brandingView != null)
					brandingView.Visibility = ViewStates.Gone;
			}
			else if (Utils.REGION == "AU")
            {
				var textView = FindViewById<TextView>(Resource.Id.login_au_branding);
				if (textView != null)
					textView.Text = "CR#135562";
			}


			// Starts disabled and stays so until both fields hold text; UpdateLoginButtonEnabled
			// re-checks after every edit in either field.
			loginButton.Enabled = false;

			password.TextChanged += UpdateLoginButtonEnabled;
			username.TextChanged += UpdateLoginButtonEnabled;

			FindViewById<TextView> (Resource.Id.login_app_version).Text = SettingsHandler.Version;

			loginButton.Click += async (object se, EventArgs ea) =>
			{
				// Each colon in either field is sent as %3A, so a username typed as a:b reaches
				// Login, and the stored settings, as a%3Ab.
				await Login (username.Text.Replace (":", "%3A"), password.Text.Replace (":", "%3A"));
			};

			supportButton.Click += (s, e) =>
			{
				Utils.StartChat (this);
			};

			// A non-blank LogoutMessage extra from the intent that opened this screen is shown
			// once as a toast.
			if (this.Intent.HasExtra ("LogoutMessage"))
			{
				var message = this.Intent.GetStringExtra ("LogoutMessage");
				if (!string.IsNullOrWhiteSpace (message))
				{
					MakeToast (message);
				}
			}

			this.SetTheme(Resource.Style.AppTheme);
		}

		protected override void OnStart()
		{
			base.OnStart();
		}

		/// <summary>
		/// Blanks only the stored username and password after a rejected login; every other login
		/// setting is left as it was.
		/// </summary>
		void ClearSettings ()
		{
			MasterClass._settingsHandler.LoginSettings.Username = "";
			MasterClass._settingsHandler.LoginSettings.Password = "";
		}

		/// <summary>
		/// Switches the form between busy and idle: the login button shrinks horizontally to
		/// nothing over 200 ms and is disabled, the spinner shows and both fields lock; false
		/// reverses each step.
		/// </summary>
		void ChangeBusy (bool isBusy)
		{
			loginButton.Animate ().ScaleX (isBusy ? 0 : 1).SetDuration (200).Start ();
			loginButton.Enabled = !isBusy;
			busy.Visibility = isBusy ? ViewStates.Visible : ViewStates.Gone;
			password.Enabled = !isBusy;
			username.Enabled = !isBusy;
		}

		/// <summary>
		/// Needs LoginSettings.CurrentUser to be set, because the home layout lookup reads its
		/// UserId. Play services are checked first, which can finish the activity on an unsupported
		/// device, and then the notification channel is created. Topic registration runs on a
		/// background task that is not awaited, so the home screen opens without waiting on it, and
		/// its errors are only logged.
		/// </summary>
		void CompleteLogin ()
		{
			IsPlayServicesAvailable ();
			CreateNotificationChannel ();

			_ = Task.Run (async () =>
			{
				try
				{
					if (!string.IsNullOrEmpty (MasterClass._settingsHandler.NotifySettings.RegistrationId))
					{
						await MasterClass._settingsHandler.RegisterForSelectedTopics ();
						// Published only after registration succeeds; the message carries no
						// payload beyond its type.
						hub.Publish<NotifySettings> (null);

						Console.WriteLine ("GcmService Register after CompleteLogin");
					}
				}
				catch (Exception e)
				{
					Android.Util.Log.Debug ("CompleteLogin", e.ToString ());
				}
			});



			MasterClass._sqlLite.DB_HomeLayoutPreference_Get(
				MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId);

			RunOnUiThread (() =>
			{
				var intent = new Intent (this, typeof (HomeActivityV5));
                // Finishing right after the start removes the login screen, so Back from home does
                // not come back here.
                intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                
                this.StartActivity (intent);
                this.Finish ();
            });
		}

		/// <summary>
		/// The credentials are put into the shared settings before the service call, which itself
		/// takes no arguments.
		/// </summary>
		async Task Login (string username, string password)
		{
			// Resets the menu fragment's lockdown and dialog flags before a new sign-in.
			MenuBodyFragment.IsAppLockDown = false;
			MenuBodyFragment.IsDialogDisplayed = false;

			try
			{

				ChangeBusy (true);

				// Default alert texts, shown on a timeout and on a 503 whose body cannot be read.
				var strError_Body = "An unexpected error has been encountered. Please try again. If the problem continues, please contact Support.";
				var strError_Header = "Service Unavailable";

				MasterClass._settingsHandler.LoginSettings.Username = username;
				MasterClass._settingsHandler.LoginSettings.Password = password;

				try
				{

					// The blocking service call runs on the thread pool so the UI stays
					// responsive, and the await resumes on the UI thread where views are updated.
					var restResponse = await Task.Run (() =>
					{
						return MasterClass._memberData.Login ();
					});

					// A 503 may carry JSON with header and body fields that replace the default
					// alert texts; if parsing throws, the defaults are kept.
					if (restResponse.StatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
					{
						try
						{

							var ldata = JsonConvert.DeserializeAnonymousType (restResponse.Content, new { header = "", body = "" });

							try
							{

								strError_Header = ldata.header;

							}
							catch
							{

							}

							try
							{

								strError_Body = ldata.body;

							}
							catch
							{

							}

						}
						catch
						{

						}

						showMessageAlert(strError_Header, strError_Body);
					}
					else if (restResponse.StatusCode == System.Net.HttpStatusCode.OK)
					{
						// On success the account number, pin level, app shelves and users are
						// copied from the response into LoginSettings, with each user's
						// permissions copied into a new list.
						MasterClass._settingsHandler.LoginSettings.IBO = restResponse.Data.IBONumber;
						MasterClass._settingsHandler.LoginSettings.Password = password;
						MasterClass._settingsHandler.LoginSettings.PinLevel = restResponse.Data.PinLevel;
						MasterClass._settingsHandler.LoginSettings.Username = username;
						MasterClass._settingsHandler.LoginSettings.AvailableAppShelves = restResponse.Data.AvailableAppShelves;
						MasterClass._settingsHandler.LoginSettings.Users = restResponse.Data.Users.Select (a => new Models.User
						{
							Avatar = a.Avatar,
							Name = a.Name,
							Permissions = a.Permissions.ToList (),
							Status = a.Status,
							Thumb = a.Thumb,
							UserId = a.UserId
						}).ToList ();

						MasterClass._settingsHandler.AssignCurrentUser ();

						// When no user is marked current after AssignCurrentUser, the lowest
						// UserId is chosen: users 7 and 3 with none current make user 3 current.
						// An empty user list makes FirstOrDefault return null, and the resulting
						// error reaches the outer catch.
						if (MasterClass._settingsHandler.LoginSettings.Users.Where (p => p.IsCurrent).FirstOrDefault () == null)
							MasterClass._settingsHandler.LoginSettings.Users.OrderBy (p => p.UserId).FirstOrDefault ().IsCurrent = true;

						// Every user, current or not, is inserted or updated in the local SQLite
						// store.
						MasterClass._settingsHandler.LoginSettings.Users.ForEach (a =>
						{
							MasterClass._sqlLite.DB_InsertOrUpdate_User (a);
						});

						var currentUser = MasterClass._settingsHandler.LoginSettings.CurrentUser;
						if (currentUser != null)
						{
							// Tags crash reports with the current user's id and name.
							RaygunClient.Current.UserInfo = new Mindscape.Raygun4Net.Messages.RaygunIdentifierMessage ("UserId: " + currentUser.UserId.ToString ())
							{
								IsAnonymous = false,
								FullName = currentUser.Name,
							};
						}

						// Returns before the trailing ChangeBusy(false), so the form stays busy
						// while CompleteLogin leaves this screen.
						CompleteLogin ();
						hub.Publish<LoginSettings> (null);
						return;
					}
					else if (restResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized)
					{
						MakeToast ("Invalid username or password");
						ClearSettings ();
					}
					else if (restResponse.StatusCode == System.Net.HttpStatusCode.Forbidden)
					{
						// 403 and 500 both parse the same error DTO but show different fields:
						// Message for 403 and ExceptionMessage for 500.
						var message = JsonConvert.DeserializeObject<Dto.ExceptionMessageDto>(restResponse.Content).Message;
						MakeToast(message);
						ClearSettings ();
					}
					else if (restResponse.StatusCode == System.Net.HttpStatusCode.InternalServerError)
					{
						var message = JsonConvert.DeserializeObject<Dto.ExceptionMessageDto>(restResponse.Content).ExceptionMessage;
						MakeToast(message);
						ClearSettings();
					}
					else
					{
						// Any other status shows a localized communication error together with the
						// raw response body.
						ErrorToast (Utils.GetLocalizedText(this, "A communication error occurred"), restResponse.Content);
						ClearSettings ();
					}

				}
				catch (TimeoutException)
				{

					// A timeout shows the same default Service Unavailable alert as an unreadable
					// 503.
					showMessageAlert(strError_Header, strError_Body);

					ChangeBusy(false);

				}

				ChangeBusy (false);
			}
			catch (Exception e)
			{
				// Any other failure, including an unparsable response body, goes to hub
				// subscribers as an ErrorMessage with the full exception text in both fields.
				hub.Publish (new Messages.ErrorMessage { Details = e.ToString (), Message = e.ToString () });
				ChangeBusy (false);

			}

		}

		/// <summary>
		/// Returns whether Play services are usable. A problem the user can resolve is only logged,
		/// while one they cannot resolve finishes this activity; CompleteLogin ignores the result
		/// and carries on.
		/// </summary>
		public bool IsPlayServicesAvailable()
		{
			int resultCode = Android.Gms.Common.GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
			if (resultCode != Android.Gms.Common.ConnectionResult.Success)
			{
				if (Android.Gms.Common.GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
					Android.Util.Log.Debug("IsPlayServicesAvailable", Android.Gms.Common.GoogleApiAvailability.Instance.GetErrorString(resultCode));
				else
				{
					Android.Util.Log.Debug("IsPlayServicesAvailable", "This device is not supported");
					Finish();
				}
				return false;
			}
			else
			{
				Android.Util.Log.Debug("IsPlayServicesAvailable", "Google Play Services is available.");
				return true;
			}
		}

		void CreateNotificationChannel()
		{

			if (Build.VERSION.SdkInt < BuildVersionCodes.O)
			{
				// Notification channels are new in API 26 (and not a part of the
				// support library). There is no need to create a notification
				// channel on older versions of Android.
				return;
			}

			// The channel id comes from the settings handler, so notifications must be posted
			// under that same id to land in this channel.
			var channel = new NotificationChannel(MasterClass._settingsHandler.message_CHANNEL,
										  "FCM Notifications",
										  NotificationImportance.Default)
			{
				Description = "Firebase Cloud Messages appear in this channel"
			};

			var notificationManager = (NotificationManager)GetSystemService(Android.Content.Context.NotificationService);
			notificationManager.CreateNotificationChannel(channel);
		}

		void UpdateLoginButtonEnabled (object sender, Android.Text.TextChangedEventArgs e)
		{
			// Enabled only when both fields are non-empty; spaces count as text.
			loginButton.Enabled = username.Text.Length > 0 && password.Text.Length > 0;
		}
	}
}
