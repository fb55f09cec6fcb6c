/*
 * Renders one downloaded media row (SKU, title, speakers) with play and delete buttons. It turns
 * taps into hub messages for the player or the delete flow. The row's data is stored as JSON in
 * each button's Tag and read back as a NativeAppRequestItemInfo when tapped, so only properties
 * whose names match between the two types carry over. Whether a play tap goes to the built-in
 * player, the video path or another player depends on the constructor flag and the saved file
 * location.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using com.elvatec.android;
using com.elvatec.android.Data.SQL_Lite;
using com.elvatec.android.Dto;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using Newtonsoft.Json;
using PubSub;
using System;

namespace com.elvatec.android.Views
{
    public class DigitalItemsView : FrameLayout
    {


        dbSchema_DownloadV2 _itemRow;
        ImageView mPlay;
        ImageView mDelete;
        TextView txtSKU;
        TextView txtSpeakers;
        TextView txtTitle;
        View _view;

        /// <summary>
        /// Must be called before either button is tapped, because the click handlers deserialize
        /// the Tag set here.
        /// </summary>
        public void LoadItem(dbSchema_DownloadV2 itemRow)
        {
            _itemRow = itemRow;

            mPlay.Tag = JsonConvert.SerializeObject(_itemRow);
            mDelete.Tag = JsonConvert.SerializeObject(_itemRow);

            txtSpeakers.Text = _itemRow.Creator;
            // Hides the speakers line when nothing remains after removing the "SPEAKERS" text. For
            // example, a Creator of "SPEAKERS" hides it, while "SPEAKERS Jane" shows it.
            txtSpeakers.Visibility = txtSpeakers.Text.Replace("SPEAKERS", "").Length == 0 ? ViewStates.Gone : ViewStates.Visible;
            txtTitle.Text = _itemRow.Title;
            txtSKU.Text = _itemRow.SKU;

        }

        protected Hub hub = Utils.hub;
        private bool _isOurPlayer= true;
        /// <summary>
        /// Inflates with the application-level _context rather than an Activity, so
        /// QUALENIAApplication.OnCreate must have run first. The flag decides whether play requests
        /// go to the built-in player.
        /// </summary>
        public DigitalItemsView(bool isOurPlayer) : base(QUALENIAApplication._context)
        {

            _isOurPlayer = isOurPlayer;
            
            _view = View.Inflate(QUALENIAApplication._context, Resource.Layout.inline_digitalitem, null);
            mDelete = _view.FindViewById<ImageView>(Resource.Id.delete);
            mPlay = _view.FindViewById<ImageView>(Resource.Id.play);
            mPlay.Click += MPlay_Click;
            mDelete.Click += MDelete_Click;

            txtSpeakers = _view.FindViewById<TextView>(Resource.Id.speakers);
            txtTitle = _view.FindViewById<TextView>(Resource.Id.title);
            txtSKU = _view.FindViewById<TextView>(Resource.Id.sku);
            AddView(_view);
        }

        private void MDelete_Click(object sender, EventArgs e)
        {
            NativeAppRequestItemInfo item = JsonConvert.DeserializeObject<NativeAppRequestItemInfo>(((ImageView)sender).Tag.ToString());

            hub.Publish(new DDDelete { Item = item });
        }

        /// <summary>
        /// Adds the saved playback position for the current user and this stock id, plus the
        /// download record, before sending. A null StockId is looked up as 0. The current user must
        /// be logged in, because its UserId is read.
        /// </summary>
        private void MPlay_Click(object sender, EventArgs e)
        {
            var r = JsonConvert.DeserializeObject<NativeAppRequestItemInfo>(((ImageView)sender).Tag.ToString());

            r.Media_StartSeekTo = MasterClass._sqlLite.DB_Get_MediaFileCurrentPosition(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, r.StockId.GetValueOrDefault());
            r.DownloadInfo = MasterClass._sqlLite.DB_Download_GetSingle(r.StockId.GetValueOrDefault());
            Console.WriteLine("playMedia request from start from:" + r.Media_StartSeekTo.ToString());
            Console.Write("playMedia request from downloadinfo status:");
            Console.Write("playMedia request type:");
            try
            {
                Console.WriteLine(r.DownloadInfo.Download_Status);
            }
            catch
            {
                Console.WriteLine("");
            }
            SendAudioCommand(r);
        }

        private void SendAudioCommand(NativeAppRequestItemInfo r)
        {
            if (_isOurPlayer)
            {
                
                // A saved location containing "mp4" is sent to the other-player route with
                // GoToVideo set. Any other file becomes a playRequest: Play when nothing is loaded
                // yet, ChangeTrack when Media_mItem already holds an item.
                if(r.DownloadInfo.Download_SavedLocation.IndexOf("mp4") >=0)
                {
                    Console.WriteLine("our player, video...");
                    hub.Publish<_otherPlayer>(new _otherPlayer { item = r, GoToVideo = true });

                }
                else
                {
                    Console.WriteLine("our player...");
                    hub.Publish(new playRequest
                    {
                        PlayRequestType = QUALENIAApplication.Media_mItem == null ? playRequestType.Play : playRequestType.ChangeTrack,
                        mItem = r
                    });
                }
               
        }
            else
            {
                hub.Publish<_otherPlayer>(new _otherPlayer { item =r});
            }
        }
    }
}
