/*
 * Binds a list of attendee detail rows to a list view, one row per entry. Recycled row views keep
 * their cached TextViews, so each redraw only sets two texts.
 */
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

namespace Check_In.Droid
{
    /// <summary>
    /// Adapter over an attendee's detail rows for Detail; each row shows a field name and its
    /// value through an AttendeeDetailViewHolder kept in the row's Tag.
    /// </summary>
    public class DetailAdapter : BaseAdapter<AttendeeDetail>
    {
        /// <summary>
        /// Only the reference is stored, so Count and the indexer always read the caller's current
        /// list.
        /// </summary>
        List<AttendeeDetail> details;
        Activity context;

        public DetailAdapter(Activity context, List<AttendeeDetail> details)
        {
            this.context = context;
            this.details = details;
        }

        public override AttendeeDetail this[int position]
        {
            get { return details[position]; }
        }

        public override int Count
        {
            get { return details.Count; }
        }

        public override long GetItemId(int position)
        {
            // The position doubles as the id, so an id stays with its row only while the list
            // order is unchanged.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
            {
                // A null parent means the row root's layout parameters are not applied against the
                // list.
                view = context.LayoutInflater.Inflate(Resource.Layout.attendee_detail_item, null);
                view.Tag = new AttendeeDetailViewHolder()
                {
                    Field = view.FindViewById<TextView>(Resource.Id.txtField),
                    Value = view.FindViewById<TextView>(Resource.Id.txtValue)
                };
            }

            // A recycled view already carries its holder from the branch above, so no lookup by id
            // is repeated.
            AttendeeDetailViewHolder holder = (AttendeeDetailViewHolder)view.Tag;
            holder.Field.Text = details[position].FieldName;
            holder.Value.Text = details[position].FieldValue;

            return view;
        }
    }
}
