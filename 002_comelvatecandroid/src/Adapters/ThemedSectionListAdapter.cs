/*
 * Merges several named adapters into one list by putting a header row before each section's items.
 * Locate maps a flat position to a section and an index within it, where index -1 means the
 * header. Count, GetItem, IsEnabled, GetView and GetItemViewType all build on that mapping. View
 * types are renumbered so that headers use 0 and each section's own types follow in section order,
 * which keeps recycled views of different sections apart.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace com.elvatec.android.Adapters
{
    public class ThemedSectionListAdapter : BaseAdapter
    {
        const int HeaderType = 0;
        readonly Context context;
        readonly int headerLayout;
        readonly List<KeyValuePair<string, IAdapter>> sections;
        readonly Color headerColor;

        public ThemedSectionListAdapter(Context context, int headerLayout, Dictionary<string, IAdapter> sections, Color headerColor)
        {
            this.context = context;
            this.headerLayout = headerLayout;
            // Fixes section order once, from the dictionary's enumeration order, so every later
            // walk sees the same sequence.
            this.sections = sections.ToList();
            this.headerColor = headerColor;
        }

        /// <summary>
        /// Each section adds its items plus one header; two sections with 2 and 3 items give 7
        /// rows.
        /// </summary>
        public override int Count => sections.Sum(a => a.Value.Count + 1);

        /// <summary>
        /// One type for headers plus every section's own types.
        /// </summary>
        public override int ViewTypeCount => 1 + sections.Sum(a => a.Value.ViewTypeCount);

        public override Java.Lang.Object GetItem(int position)
        {
            var (section, index) = Locate(position);
            // A header row's item is its section title wrapped as a Java string.
            return index < 0 ? new Java.Lang.String(section.Key) : section.Value.GetItem(index);
        }

        public override long GetItemId(int position) => position;

        public override int GetItemViewType(int position)
        {
            var (section, index) = Locate(position);
            if (index < 0)
            {
                return HeaderType;
            }
            // Section types start after the header type. If the first section has 2 types, the
            // second section's type 0 becomes 1 + 2 = 3. Keys come from a dictionary, so TakeWhile
            // stops at the right section.
            int offset = 1;
            foreach (var s in sections.TakeWhile(a => a.Key != section.Key))
            {
                offset += s.Value.ViewTypeCount;
            }
            return offset + section.Value.GetItemViewType(index);
        }

        /// <summary>
        /// Headers cannot be clicked or selected.
        /// </summary>
        public override bool IsEnabled(int position) => Locate(position).index >= 0;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var (section, index) = Locate(position);
            if (index >= 0)
            {
                return section.Value.GetView(index, convertView, parent);
            }
            // Header positions report type 0, so the list hands back only a previous header view
            // as convertView here, which is why the TextView cast is expected to succeed.
            var header = (TextView)(convertView ?? LayoutInflater.From(context).Inflate(headerLayout, parent, false));
            header.Text = section.Key;
            header.SetTextColor(headerColor);
            return header;
        }

        (KeyValuePair<string, IAdapter> section, int index) Locate(int position)
        {
            // For sections A (2 items) and B (3 items): position 0 gives A's header (index -1),
            // position 2 gives A index 1, and position 3 is reduced by 3 to 0, giving B's header.
            foreach (var section in sections)
            {
                if (position <= section.Value.Count)
                {
                    return (section, position - 1);
                }
                position -= section.Value.Count + 1;
            }
            // Reached only for a position at or past Count.
            throw new System.ArgumentOutOfRangeException(nameof(position));
        }
    }
}
