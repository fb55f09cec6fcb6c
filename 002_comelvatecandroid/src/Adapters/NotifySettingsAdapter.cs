/*
 * Shows user-visible settings as checkboxes that write the user's choice straight back onto the
 * SettingDto objects.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using com.elvatec.android.Dto;

namespace com.elvatec.android.Adapters
{
    public class NotifySettingsAdapter : BaseAdapter<SettingDto>
    {
        readonly Context context;
        readonly List<SettingDto> settings = new List<SettingDto>();

        public NotifySettingsAdapter(Context context, List<SettingDto> settings)
        {
            this.context = context;
            // Copies only visible settings into this adapter's own list. Items added to the source
            // list later do not appear here.
            this.settings.AddRange(settings.FindAll(a => a.IsVisibleToUser));
        }

        public override SettingDto this[int position] => settings[position];

        public override int Count => settings.Count;

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var setting = settings[position];
            // A new CheckBox is built on every call and convertView is ignored, so each handler
            // belongs to exactly one view. The label falls back to Tag when Name is null.
            var view = new CheckBox(context) { Text = setting.Name ?? setting.Tag, Checked = setting.UserSelected };
            // Writes into the shared SettingDto instance, so the caller's original list sees the
            // change.
            view.CheckedChange += (s, e) => setting.UserSelected = e.IsChecked;
            return view;
        }
    }
}
