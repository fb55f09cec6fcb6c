/*
 * Binds a list of download rows to DigitalItemsView rows. A null list is treated as empty, each
 * row's id is its StockId, and a recycled view is reused only when it is already a
 * DigitalItemsView. New views take the isOurPlayer flag given to the adapter.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using com.elvatec.android.Data.SQL_Lite;
using com.elvatec.android.Views;

namespace com.elvatec.android.Adapters
{
    public class DigitalItemsAdapter : BaseAdapter<dbSchema_DownloadV2>
    {
        readonly List<dbSchema_DownloadV2> items;
        readonly bool isOurPlayer;

        public DigitalItemsAdapter(List<dbSchema_DownloadV2> items, bool isOurPlayer)
        {
            this.items = items ?? new List<dbSchema_DownloadV2>();
            this.isOurPlayer = isOurPlayer;
        }

        public override dbSchema_DownloadV2 this[int position] => items[position];

        public override int Count => items.Count;

        /// <summary>
        /// Uses the row's primary key, so ids stay stable while rows are reordered.
        /// </summary>
        public override long GetItemId(int position) => items[position].StockId;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The flag applies only to newly created views; a reused view keeps the flag it was
            // built with.
            var view = convertView as DigitalItemsView ?? new DigitalItemsView(isOurPlayer);
            view.LoadItem(items[position]);
            return view;
        }
    }
}
