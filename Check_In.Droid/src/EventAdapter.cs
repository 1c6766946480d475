/*
 * Feeds the stored events to the main list and its fast-scroll bar. The section headers and both
 * index maps are built once, in the constructor, from the list in the order given, and they match
 * only that order. Each row redraw asks the repository for the event's attendee and checked-in
 * counts. The progress shown is therefore current whenever a row is drawn.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

namespace Check_In.Droid
{
    /// <summary>
    /// Adapter over the events stored on the device for MainActivity; each row shows the event's
    /// name, dates and check-in progress through an EventViewHolder kept in the row's Tag. The
    /// fast-scroll index comes from EventIndexerBuilder over the same list.
    /// </summary>
    public class EventAdapter : BaseAdapter<Event>, ISectionIndexer
    {
        List<Event> events;
        Activity context;
        dbRepository db;
        Java.Lang.Object[] sectionHeaders;
        Dictionary<int, int> positionForSection;
        Dictionary<int, int> sectionForPosition;

        public EventAdapter(Activity context, List<Event> events, dbRepository db)
        {
            this.context = context;
            this.events = events;
            this.db = db;
            // Built here and never rebuilt, so replacing or reordering the events afterwards
            // leaves the section lookups pointing at the old positions.
            sectionHeaders = EventIndexerBuilder.BuildSectionHeaders(events);
            positionForSection = EventIndexerBuilder.BuildPositionForSectionMap(events);
            sectionForPosition = EventIndexerBuilder.BuildSectionForPositionMap(events);
        }

        public override Event this[int position]
        {
            get { return events[position]; }
        }

        public override int Count
        {
            get { return events.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.eventitem, null);
                view.Tag = new EventViewHolder()
                {
                    Name = view.FindViewById<TextView>(Resource.Id.lblEvent),
                    Dates = view.FindViewById<TextView>(Resource.Id.lblEventDate),
                    PBar = view.FindViewById<ProgressBar>(Resource.Id.pbEvent),
                    Status = view.FindViewById<TextView>(Resource.Id.lblChecked)
                };
            }

            EventViewHolder holder = (EventViewHolder)view.Tag;
            Event vEvent = events[position];
            holder.Name.Text = vEvent.EventName.Trim();
            holder.Dates.Text = vEvent.StartDate.ToString("D") + " - " + vEvent.EndDate.ToString("D");
            // Max is set before Progress because a ProgressBar clamps progress to its current max.
            // Take a recycled row whose max was 5 and a new event at 40 of 100: setting progress
            // first would clamp it to 5.
            holder.PBar.Max = db.AttendeeCount(vEvent.ID.ToString());
            holder.PBar.Progress = db.CheckedInCount(vEvent.ID.ToString());
            // The text reads back the bar's own values, so it shows whatever the bar holds. For
            // example, 12 of 30 gives "12 checked-in out of 30".
            holder.Status.Text = holder.PBar.Progress.ToString() + " checked-in out of " + holder.PBar.Max.ToString();

            return view;
        }

        public int GetPositionForSection(int sectionIndex)
        {
            // The dictionary indexer throws KeyNotFoundException for a section absent from the
            // map.
            return positionForSection[sectionIndex];
        }

        public int GetSectionForPosition(int position)
        {
            // Likewise throws for a position absent from the map built from the original list.
            return sectionForPosition[position];
        }

        public Java.Lang.Object[] GetSections()
        {
            return sectionHeaders;
        }
    }
}
