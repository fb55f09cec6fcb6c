/*
 * Lists downloaded items from the local SQLite store so they can be used offline, after a toast
 * whose wording depends on the isMaintenance extra. OnCreate finds the progress views, then loads
 * the list once read and write permission is granted, either at once or later through
 * OnRequestPermissionsResult. While in the foreground it listens on the hub for delete requests,
 * which ask for confirmation, hard-delete the record and reload the list. It also listens for play
 * requests, which open the in-app video screen or hand the saved file to the configured external
 * player.
 */
using System;
using System.Collections.Generic;
using com.elvatec.android.Adapters;
using com.elvatec.android.Data.SQL_Lite;
using com.elvatec.android.Models;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using PubSub;

namespace com.elvatec.android.Activities.DigitalDelivery
{
    [Activity(Label = "Downloads")]
    public class BSMStoreOffline : BaseActivityV2
    {
        /// <summary>
        /// Set in OnCreate; until then it is null and showMessage does nothing.
        /// </summary>
        ProgressBar mWaitSpinner;
        TextView mWaitText;

        /// <summary>
        /// Removes the handlers added in OnResume so hub events are handled only while this
        /// activity is in the foreground.
        /// </summary>
        protected override void OnPause() {
            hub.Unsubscribe<DDDelete>();
            hub.Unsubscribe<_otherPlayer>(this);
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            hub.Subscribe<DDDelete>((a) =>
            {
                // Messages with HideItem set are ignored here, and no dialog is built for an
                // activity that is already finishing.
                if (!a.HideItem && !IsFinishing)
                {
                    new AlertDialog.Builder(this, Resource.Style.AlertDialog_AppCompat_Light)
                        .SetMessage("Are you sure you want to delete " + a.Item.Title + "?" + System.Environment.NewLine)
                        .SetNegativeButton("No", (o, args) =>
                        {
                            (o as AlertDialog).Dismiss();
                        }).SetPositiveButton("Yes", (s, args) =>
                        {

                            RunOnUiThread(() =>
                            {
                                // A missing StockId becomes 0; the list is reloaded after the
                                // delete so the removed item disappears.
                                MasterClass._sqlLite.DB_Download_Delete(a.Item.StockId.GetValueOrDefault(), hardDelete: true, isDD: true);
                                loadit();
                            });

                        }).Show();
                }
            });
            // When GoToVideo is set, the item is passed to MediaVideoActivity as JSON; otherwise
            // the saved file is opened in another app.
            hub.Subscribe<_otherPlayer>(this, a => RunOnUiThread(() =>
            {
                if (a.GoToVideo)
                {
                    StartActivity(new Intent(this, typeof(MediaVideoActivity)).PutExtra("item", JsonConvert.SerializeObject(a.item)));
                    return;
                }
                // Download_SavedLocation is a URI string; LocalPath turns it into a file path so
                // the FileProvider can build a content URI for it.
                var file = new Java.IO.File(new System.Uri(a.item.DownloadInfo.Download_SavedLocation).LocalPath);
                StartActivity(new Intent(Intent.ActionView)
                    .SetDataAndType(AndroidX.Core.Content.FileProvider.GetUriForFile(this, com.elvatec.ELVATECFileProvider.ProviderString, file), file.Name.EndsWith(".mp4") ? "video/*" : "audio/*")
                    .SetPackage(MasterClass.HomePageSetUp.PlayerPackageName)
                    .AddFlags(ActivityFlags.GrantReadUriPermission));
            }));
        }


        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            switch (requestCode)
            {
                case (int)PermissionRequestIds.OfflineAvailable:
                    {
                        // Both of the first two results must be granted; fewer than two results
                        // count as denied.
                        if (grantResults != null && grantResults.Length > 1 && grantResults[0] == Permission.Granted && grantResults[1] == Permission.Granted)
                        {
                            loadit();
                        }
                        else
                        {
                            showMessageAlert("PERMISSION DENIED,", "THIS SECTION REQUIRES READ AND WRITE PERMISSIONS. PLEASE CHECK THESE PERMISSIONS AND TRY AGAIN.");
                        }
                        break;
                    }
                default:
                    break;
            }
        }


        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.BSMStoreOffline);
            _ActionBarSetup("Downloads", true);

            mWaitSpinner = FindViewById<ProgressBar>(Resource.Id.pbProgress);
            mWaitText = FindViewById<TextView>(Resource.Id.txFFProgressText);

            if (Intent.GetBooleanExtra("isMaintenance", false))
            {
                MakeToast("This application is undergoing maintenance. Only downloaded files are available.");
            }
            else
            {
                MakeToast("You have no data connection. Only downloaded files are available.");
            }

            // When this returns false the list is not loaded here; it loads in
            // OnRequestPermissionsResult once both permissions are granted.
            if (GetReadAndWritePermissionAsync(PermissionRequestIds.OfflineAvailable))
            {
                loadit();
            }
        }


        private void loadit()
        {
            var downloads = MasterClass._sqlLite.DB_Download_Get(false);
            // An empty result clears the list and shows a text message instead of an empty
            // adapter.
            if (downloads != null && downloads.Count == 0)
            {
                FindViewById<ListView>(Resource.Id.lvItems).Adapter = null;
                showMessage("No stock items were found.");
                return;
            }

            var lvItems = FindViewById<ListView>(Resource.Id.lvItems);
           // The flag passed to the adapter is true when the configured player is this app.
           var adapter = new DigitalItemsAdapter(downloads, MasterClass.HomePageSetUp.PlayerPackageName == Utils.PlayerPackageName);

            lvItems.Adapter = adapter;
            adapter.NotifyDataSetChanged();
        }

        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(New_Home.HomeActivityV5));
            // ClearTask with NewTask starts home as a fresh task, so Back does not return to this
            // screen.
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(intent);
            Finish();
        }

        public void showMessage(string strMessage, bool blnShowSpinner = false)
        {
            // Calls made before OnCreate has found the views are ignored.
            if (mWaitSpinner == null)
            {
                return;
            }
            try
            {
                mWaitText.Text = Utils.GetLocalizedText(this, strMessage);
                mWaitText.Visibility = ViewStates.Visible;
                mWaitSpinner.Visibility = (blnShowSpinner ? ViewStates.Visible : ViewStates.Gone);
            }
            catch (Exception)
            {
                // If the direct update throws, for example when called off the UI thread, the same
                // update is posted to the main looper.
                using (var h = new Handler(Looper.MainLooper))
                {
                    h.Post(() =>
                    {
                        mWaitText.Text = Utils.GetLocalizedText(this, strMessage);
                        mWaitText.Visibility = ViewStates.Visible;
                        mWaitSpinner.Visibility = (blnShowSpinner ? ViewStates.Visible : ViewStates.Gone);
                    });
                }
            }
        }
    }
}
