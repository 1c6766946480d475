/*
 * Fills one list row per session, reusing row views the list hands back. A row view is inflated
 * only when none is recycled, and its widget lookups are cached in a SessionViewHolder in its Tag.
 * The adapter keeps the caller's list and store by reference. Each time a row is drawn, it asks
 * the store for that session's scan and registration counts and derives the check-in text and
 * progress bar from them.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

namespace Check_In.Droid
{
    /// <summary>
    /// Adapter over an event's sessions for Sessions; each row shows the topic, times, location
    /// and the session's scans against its registrations (or its maximum attendance when nobody
    /// is registered) through a SessionViewHolder kept in the row's Tag.
    /// </summary>
    public class SessionAdapter : BaseAdapter<Session>
    {
        /// <summary>
        /// Assigned by reference in the constructor, not copied, so the adapter reads whatever the
        /// caller's list holds at draw time.
        /// </summary>
        List<Session> sessions;
        Activity context;
        dbRepository db;

        public SessionAdapter(Activity context, List<Session> sessions, dbRepository db)
        {
            this.context = context;
            this.sessions = sessions;
            this.db = db;
        }

        public override Session this[int position]
        {
            get { return sessions[position]; }
        }

        public override int Count
        {
            get { return sessions.Count; }
        }

        /// <summary>
        /// The position doubles as the id, so an id follows the slot in the list, not the session.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            // Only new views pay for inflation and FindViewById; recycled views already carry
            // their holder in Tag.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.sessionitem, null);
                view.Tag = new SessionViewHolder()
                {
                    Topic = view.FindViewById<TextView>(Resource.Id.txtTopic),
                    StartDate = view.FindViewById<TextView>(Resource.Id.txtTime),
                    Location = view.FindViewById<TextView>(Resource.Id.txtLocation),
                    Stats = view.FindViewById<TextView>(Resource.Id.txtScanCount),
                    PBStats = view.FindViewById<ProgressBar>(Resource.Id.pbarScanProg)
                };
            }

            SessionViewHolder holder = (SessionViewHolder)view.Tag;
            Session vSession = sessions[position];
            holder.Topic.Text = vSession.TopicDescription.Trim();
            // For example, a session from Monday 9:05 to 10:30 shows "Mon 9:05 AM - 10:30 AM". The
            // day and AM/PM text follow the current culture.
            holder.StartDate.Text = vSession.StartTime.ToString("ddd h:mm tt") + " - " + vSession.EndTime.ToString("h:mm tt");
            holder.Location.Text = vSession.Location.Trim();

            // Both counts are computed without awaiting inside the store, so their tasks are
            // already complete here.
            int vScanCount = db.GetSessionScanCount(vSession.ID.ToString()).Result;
            // Both queries run again every time a row scrolls into view.
            int vRegistered = db.GetSessionRegisteredCount(vSession.ID.ToString()).Result;
            // With 40 registered the limit is 40. With none registered and MaxAttendance 25 it is
            // 25. If both are 0 the limit is 0, which takes the else branch.
            int vLimit = vRegistered > 0 ? vRegistered : vSession.MaxAttendance;

            if (vLimit > 0)
            {
                // With 12 scans and a limit of 40 the row reads "12 out of 40 checked in" with the
                // bar at 12/40. With 45 scans the text reads "45 out of 40" while the bar stops at
                // its maximum.
                holder.Stats.Text = vScanCount.ToString() + " out of " + vLimit.ToString() + " checked in";
                holder.PBStats.Max = vLimit;
                holder.PBStats.Progress = vScanCount;
                holder.PBStats.Visibility = ViewStates.Visible;
            }
            else
            {
                holder.Stats.Text = vScanCount.ToString() + " checked in";
                // Visibility is set in both branches because a recycled row may carry the previous
                // session's setting. Gone also frees the bar's space in the row.
                holder.PBStats.Visibility = ViewStates.Gone;
            }

            return view;
        }
    }
}
