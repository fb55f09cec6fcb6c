/*
 * Lists the apps that can play audio so the user can choose a default player. OnCreateView builds
 * a signed download link and asks the package manager which activities can view it as audio. It
 * adds one tappable row for this app, then one row for each handler whose package name does not
 * contain PHOTO, 3D or VIDEO. Tapping a row saves its package name as the current user's default
 * player in SQLite and publishes a DigtalPlayerUpdate on the hub.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using PubSub;
using com.elvatec.android.Activities.DigitalDelivery;
using com.elvatec.android.Activities;
using com.elvatec.android.Models;
using com.elvatec.android.Messages;
using System.Security.Cryptography;
using com.elvatec.android.Data.SQL_Lite;

namespace com.elvatec.android.Fragments
{
    public class frag_DigitalOtherPlayer : BaseFragment
    {
        protected Hub hub = Utils.hub;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.lessonpartdigital, container, false);

            LinearLayout AppListPanel = view.FindViewById<LinearLayout>(Resource.Id.lessonpartdigitalLinearLayout);

            try
            {
                // This link serves only as a sample audio URI for the intent query below; its
                // token comes from EncodeSignedKey for a fixed video ID.
                string moreFilesList = "http://view.vzaar.com/1390689/download?uss_token=" + EncodeSignedKey("1390689");
                List<IParcelable> intents = new List<IParcelable>(); intents.Clear();

                //this will get a list of players
                Android.Net.Uri cacheUri = Android.Net.Uri.Parse(moreFilesList);
                var cacheIntent = new Intent(Intent.ActionView, cacheUri);
                cacheIntent.SetAction(Intent.ActionView);
                cacheIntent.SetDataAndType(cacheUri, "audio/*");
                // With no flags, this returns the activities that declare they can handle the
                // intent; an empty result leaves only this app's row.
                IList<Android.Content.PM.ResolveInfo> apps = Activity.PackageManager.QueryIntentActivities(cacheIntent, 0);

                //now create the buttons!

                //QUALENIA HW NATIVE
                View app = inflater.Inflate(Resource.Layout.lesson_list_item_app, null);
                // The row tag holds the package name that the click handler saves and publishes;
                // this first row gets no icon or name here, so it shows the layout defaults.
                app.Tag = Activity.PackageName;

                // Only the stored package itself highlights its row.
                if (MasterClass.HomePageSetUp.PlayerPackageName == Utils.PlayerPackageName)
                {
                    app.SetBackgroundColor(MasterClass.ThemeInfo.PrimaryColor);
                    app.FindViewById<TextView>(Resource.Id.txt_appName).SetTextColor(Color.White);
                }
                else
                {
                    app.SetBackgroundColor(Color.White);
                    app.FindViewById<TextView>(Resource.Id.txt_appName).SetTextColor(Color.Black);
                }
                // The sender is the tapped row, so its tag names the package to store; row colours
                // are not changed here.
                app.Click += (se, ea) =>
                {
                    var tempView = (View)se;
                    MasterClass._sqlLite.DB_InsertOrUpdate_UserOption_PlayerDefault(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, tempView.Tag.ToString());
                    hub.Publish(new Models.DigtalPlayerUpdate() { PackageName = tempView.Tag.ToString() });
                };
                AppListPanel.AddView(app);
                //QUALENIA HW NATIVE

                foreach (var activityInfo in apps)
                {
                    // Upper-casing makes the match case-insensitive, so a package name containing
                    // "photo" anywhere is excluded.
                    if (activityInfo.ActivityInfo.PackageName.ToUpper().IndexOf("PHOTO") < 0
                        && activityInfo.ActivityInfo.PackageName.ToUpper().IndexOf("3D") < 0
                        && activityInfo.ActivityInfo.PackageName.ToUpper().IndexOf("VIDEO") < 0
                        )
                    {
                        app = inflater.Inflate(Resource.Layout.lesson_list_item_app, null);
                        app.Tag = activityInfo.ActivityInfo.PackageName;
                        // The stored default is compared exactly with each package name, so only
                        // that app's row gets the theme colour and white text.
                        if (MasterClass.HomePageSetUp.PlayerPackageName == activityInfo.ActivityInfo.PackageName)
                        {
                            app.SetBackgroundColor(MasterClass.ThemeInfo.PrimaryColor);
                            app.FindViewById<TextView>(Resource.Id.txt_appName).SetTextColor(Color.White);
                        }
                        else
                        {
                            app.SetBackgroundColor(Color.White);
                            app.FindViewById<TextView>(Resource.Id.txt_appName).SetTextColor(Color.Black);
                        }
                        app.Click += (se, ea) =>
                        {
                            var tempView = (View)se;
                            MasterClass._sqlLite.DB_InsertOrUpdate_UserOption_PlayerDefault(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, tempView.Tag.ToString());
                            hub.Publish(new Models.DigtalPlayerUpdate() { PackageName = tempView.Tag.ToString() });
                        };
                        app.FindViewById<ImageView>(Resource.Id.img_appIcon).SetImageDrawable(activityInfo.ActivityInfo.LoadIcon(Activity.PackageManager));
                        // The label shows the raw package name, not a display name.
                        app.FindViewById<TextView>(Resource.Id.txt_appName).Text = activityInfo.ActivityInfo.PackageName;
                        AppListPanel.AddView(app);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the rows is written to the console, and the view is
                // returned with the rows already added.
                System.Console.Write(ex.ToString());
            }



            return view;
        }

        /// <summary>
        /// Hashes the ASCII bytes of the input with MD5 and returns 32 lowercase hex characters,
        /// two per byte through the "x2" format; non-ASCII characters are replaced before hashing.
        /// </summary>
        public string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds a token of the form "2.&lt;expiry&gt;.&lt;hash&gt;". The expiry is local time
        /// plus 24 hours, formatted below, and the hash is CalculateMD5Hash of the video ID, a
        /// fixed key string and the expiry joined by colons.
        /// </summary>
        public String EncodeSignedKey(string videoID)
        {
            String dateAndTime, hashKey;
            DateTime currentDateTime = DateTime.Now;
            currentDateTime = currentDateTime.AddHours(24);
            // "HH" is a 24-hour clock; for example 1 March 15:04:05 gives "20xx0301150405".
            dateAndTime = currentDateTime.ToString("yyyyMMddHHmmss");

            hashKey = CalculateMD5Hash(videoID + ":YOUR_VZAAR_SECRET_KEY:" + dateAndTime);
            return "2." + dateAndTime + "." + hashKey;
        }
    }
}
