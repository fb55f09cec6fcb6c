/*
 * Adapter over a fixed list of icon views built in the constructor, which adds a single
 * NotifyIconView. GetView returns the stored view itself and ignores convertView, and each
 * position doubles as its item ID.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using com.elvatec.android.Views;

namespace com.elvatec.android.Activities.NewHome
{
    public class NotifyIconAdapter : BaseAdapter<BaseNotifyIconView>
    {
        readonly List<BaseNotifyIconView> icons = new List<BaseNotifyIconView>();

        public NotifyIconAdapter(Activity activity)
        {
            icons.Add(new NotifyIconView(activity));
        }

        public override BaseNotifyIconView this[int position] => icons[position];

        public override int Count => icons.Count;

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent) => icons[position];
    }
}
