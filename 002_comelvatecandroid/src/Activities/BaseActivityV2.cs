/*
 * Base for the app's activities. It applies the current theme before the base OnCreate. While
 * resumed it listens on the hub for error messages and shows each as a dialog or a toast. It also
 * offers helpers for toasts, alerts, action-bar setup, Up navigation, the storage permission and
 * section navigation. hybridGoTo writes the chosen section and tab into
 * MasterClass.Current_IsViewingV2 before starting an activity. HybridActivityNoSwipe reads that
 * shared state in its OnCreate to decide what to show.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using com.elvatec.android.Activities.DigitalDelivery;
using com.elvatec.android.Activities.New_Home;
using com.elvatec.android.Models;
using PubSub;

namespace com.elvatec.android.Activities
{
    public partial class BaseActivityV2 : SwipeBaseActivity
    {
        /// <summary>
        /// Swipes do nothing here; a subclass can override these.
        /// </summary>
        protected override void OnSwipeRight()
        {
        }

        protected override void OnSwipeLeft()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The theme has to be set before base.OnCreate and before any layout is inflated, or
            // it won't apply to this activity's views.
            SetTheme(MasterClass.ThemeInfo.StyleRefId);
            base.OnCreate(savedInstanceState);
            Utils.Log("OnCreate " + ToString());
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Subscribed under this activity and removed in OnPause, so only the activity in front
            // reacts to error messages.
            hub.Subscribe<Messages.ErrorMessage>(this, a =>
            {
                // A message arriving while the activity is finishing is dropped.
                if (IsFinishing)
                {
                    return;
                }
                // Only an explicit true shows a dialog; every other value falls back to a toast.
                if (a.ShowAsDialog == true)
                {
                    // Details becomes the dialog title and Message its body.
                    showMessageAlert(a.Details, a.Message);
                }
                else
                {
                    MakeToast(a.Message);
                }
            });
        }

        protected override void OnPause()
        {
            hub.Unsubscribe<Messages.ErrorMessage>(this);
            base.OnPause();
        }

        public void MakeToast(string message)
        {
            // Posted to the UI thread so callers on other threads, such as hub handlers, can use
            // it.
            RunOnUiThread(() => Toast.MakeText(this, message, ToastLength.Long).Show());
        }

        public void ErrorToast(string message, string details)
        {
            MakeToast(message);
            // Logs the details when present, otherwise the message itself.
            Android.Util.Log.Error("qualenia", details ?? message);
        }

        public void showMessageAlert(string header, string body)
        {
            // IsFinishing is checked again on the UI thread right before the dialog is built.
            RunOnUiThread(() =>
            {
                if (IsFinishing)
                {
                    return;
                }
                new Android.App.AlertDialog.Builder(this)
                    .SetTitle(header)
                    .SetMessage(body)
                    .SetPositiveButton("OK", (s, e) => { })
                    .Show();
            });
        }

        protected void _ActionBarSetup(string title, bool showBack)
        {
            Title = title;
            // With no action bar the null-conditional skips setting the Up button; the title is
            // still set.
            ActionBar?.SetDisplayHomeAsUpEnabled(showBack);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The Home item is the Up arrow, handled the same as Back.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected void hybridGoTo(int tabIndex, ViewingTypeOf viewingTypeOf)
        {
            // Written before any check, so even the offline and finish paths leave the shared
            // state on the requested section and tab.
            MasterClass.Current_IsViewingV2.ViewingTypeOf = viewingTypeOf;
            MasterClass.Current_IsViewingV2.TabIndex = tabIndex;

            if (!MasterClass._settingsHandler.isConnected())
            {
                // When offline, the DigitalDeliveryV2 section opens its offline activity. Every
                // other section publishes an error message, which resumed subscribers show as a
                // toast because ShowAsDialog is left unset.
                if (viewingTypeOf == ViewingTypeOf.DigitalDeliveryV2)
                {
                    StartActivity(new Intent(this, typeof(BSMStoreOffline)));
                    return;
                }
                hub.Publish(new Messages.ErrorMessage() { Details = "", Message = "You are offline. This section of QUALENIA requires a data connection." });
                return;
            }
            // If the section has a native activity and this activity is that type, this one closes
            // rather than opening a new one.
            if (HybridActivityNoSwipe.NativeSections.TryGetValue(viewingTypeOf, out var native) && native == GetType())
            {
                Finish();
                return;
            }
            // Otherwise the hybrid activity opens; it may itself forward to a native section.
            StartActivity(new Intent(this, typeof(HybridActivityNoSwipe)));
        }

        protected bool GetReadAndWritePermissionAsync(PermissionRequestIds requestId)
        {
            // Returns true at once on Android 10 (Q) or later, or when write access is already
            // granted. Otherwise it starts the permission request and returns false, and the
            // caller has to continue in the permission result callback under the same request id.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Q
                || ContextCompat.CheckSelfPermission(this, Manifest.Permission.WriteExternalStorage) == Permission.Granted)
            {
                return true;
            }
            ActivityCompat.RequestPermissions(this, new[] { Manifest.Permission.ReadExternalStorage, Manifest.Permission.WriteExternalStorage }, (int)requestId);
            return false;
        }

        protected void RefreshAppShelf()
        {
            // Publishes a message asking subscribers to reload app shelf data.
            hub.Publish(new ReloadAppShelvesData());
        }
    }
}
