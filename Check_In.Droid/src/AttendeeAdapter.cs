/*
 * Binds a list of Attendee records to swipeable list rows that offer Check-In, QR Code, Un-Check
 * In and Details buttons. GetView reuses or creates a SwipeLayout, inflates the row and fills in
 * the name, company and email, the photo, and a check mark chosen from CheckedIn and Posted. Each
 * button's lambda calls a private handler with the row's bound position. The handlers either open
 * an activity with request code 300 or write to the local Event.db3 through dbRepository and then
 * refresh. Every refresh re-sorts the list, and a CheckedIn of 1/1/2000 12:00:00 am is treated as
 * not checked in.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Android.App;
using Torman.Swipeable;
using Torman.Swipeable.Builders;
using Android.Graphics;
using Refractored.Controls;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Media;
using Android.Provider;
using Java.Interop;

namespace Check_In.Droid
{
    class AttendeeAdapter : BaseAdapter<Attendee>


    {
        /// <summary>
        /// Created once per adapter from the raw resource In at full volume, and played on every
        /// Check-In tap, whether the attendee is new or already checked in.
        /// </summary>
        private MediaPlayer _In;

        /// <summary>
        /// Backing list; NotifyDataSetChanged replaces it with a sorted copy.
        /// </summary>
        List<Attendee> attendees;

        /// <summary>
        /// checkIn casts this to CheckIn, so Check-In taps throw InvalidCastException if the
        /// adapter is built with any other activity.
        /// </summary>
        Activity context;
        public AttendeeAdapter(Activity context, List<Attendee> attendees) : base()
        {
            _In = MediaPlayer.Create(context, Resource.Raw.In);
            _In.SetVolume(1, 1);

            this.context = context;
            this.attendees = attendees;
        }
        public override Attendee this[int position]
        {
            get { return attendees[position]; }
        }
        public override int Count
        {
            get { return attendees.Count; }
        }
        /// <summary>
        /// The id is just the position, so it follows the row slot, not the attendee, once the list
        /// is re-sorted.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Removes by current sorted position, then refreshes, which re-sorts what remains.
        /// </summary>
        public void RemoveView(int position)
        {
            attendees.RemoveAt(position);
            NotifyDataSetChanged();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
               

            // A recycled row is reused only if it is a SwipeLayout; anything else, including null,
            // gets a fresh one.
            SwipeLayout item = convertView as SwipeLayout;

            if (item == null)
            {
                item = new SwipeLayout(context);
            }

            // The top view is set again on every bind, even for reused rows, so the views are
            // looked up fresh each time.
            View layout = item.SetTopView(Resource.Layout.swipable_item, true);

            TextView FullName = layout.FindViewById<TextView>(Resource.Id.title);
            TextView Info = layout.FindViewById<TextView>(Resource.Id.subtitle);
            ImageView CI = layout.FindViewById<ImageView>(Resource.Id.checkin);
            CircleImageView AI = layout.FindViewById<CircleImageView>(Resource.Id.imageView1);
            // Placeholder shown until the asynchronous download at
            // clsPublic.GetImageBitmapFromUrlAsync replaces it.
            AI.SetImageResource(Resource.Drawable.id);

            // Each lambda captures position at bind time. The handler indexes attendees with it
            // when tapped, so a re-sort before the next bind can point it at another attendee.
            item.EnablePossibleSwipeAnimationOnClick(true)
                .SetBothWaysSwipe()

                .AddSwipeButton(new ButtonBuilder(() => { checkIn(position, "Check-In"); }, Color.ParseColor("#51C27D"))
                        .SetTitle("Check-In")
                        .SetDrawable(Resource.Drawable.baseline_check_circle_24)
                        .SetButtonSize()
                        .SetForegroundColor(Color.White))

                    .AddSwipeButton(new ButtonBuilder(() => { QRCodeClick(position, "QRCode"); },
                            Color.Blue)
                        .SetDrawable(Resource.Drawable.qrscan)
                        .SetTitle("QR Code")
                        .SetButtonSize()
                        .SetForegroundColor(Color.White),
                    Torman.Swipeable.Enums.SwipeDirection.Left)
                    
                    .AddSwipeButton(new ButtonBuilder(() => { rCheckIn(position, "Un-Check In"); },
                            Color.Purple)
                        .SetDrawable(Resource.Drawable.baseline_cancel_24)
                        .SetForegroundColor(Color.White)
                        .SetTitle("Un-Check In").SetButtonSize(),
                        Torman.Swipeable.Enums.SwipeDirection.Left)

                    .AddSwipeButton(new ButtonBuilder(() => { DetailsClick(position, "Details"); },
                            Color.Gold)
                        .SetDrawable(Resource.Drawable.details)
                        .SetForegroundColor(Color.White)
                        .SetTitle("Details").SetButtonSize(),
                            Torman.Swipeable.Enums.SwipeDirection.Left);



            // The holder is stored on the layout and read straight back below.
            layout.Tag = new AttendeeViewHolder()
            {
                FullName = FullName,
                Info = Info,
                CI = CI,
                AI = AI

            };

            AttendeeViewHolder vh = (AttendeeViewHolder)layout.Tag;

            // Shown as "LastName, FirstName", matching the sort order.
            vh.FullName.Text = attendees[position].LastName + ", " + attendees[position].FirstName;
            vh.Info.Text = attendees[position].Company + " - " + attendees[position].Email;
            clsPublic.GetImageBitmapFromUrlAsync(attendees[position].ImageURL, AI);

            // With hh (12-hour), the midnight sentinel formats as 12:00:00. For example, 1/1/2000
            // 00:00:00 becomes "1/1/2000 12:00:00", so the sentinel gets no mark.
            if (attendees[position].CheckedIn.ToString("M/d/yyyy hh:mm:ss") != "1/1/2000 12:00:00")
            {

                // A bold check means the server accepted the post; a plain check means the
                // check-in is only stored locally.
                if (attendees[position].Posted == true)
                {
                    vh.CI.SetImageResource(Resource.Drawable.blackcheckbold); ;
                }
                else
                {
                    vh.CI.SetImageResource(Resource.Drawable.blackcheck); ;
                }



            }
            else
            {

                // Clears the check-mark image for attendees not checked in.
                vh.CI.SetImageBitmap(null);
            }



            return item;


        }

        /// <summary>
        /// Opens the QRCode activity with the attendee ID and a trimmed "Last, First". A null name
        /// part becomes empty through ?. and concatenation.
        /// </summary>
        void QRCodeClick(int row, string buttonName)
        {
            var db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));

            var a = attendees[row];

            

                Intent i = new Intent(context, typeof(QRCode));
                i.PutExtra("AID", a.ID);
                i.PutExtra("Name", a.LastName?.Trim() + ", " + a.FirstName?.Trim()); 

                context.StartActivityForResult(i, 300);

            




        }

        /// <summary>
        /// Opens the Detail activity with the attendee ID and the MasterEventID converted to a
        /// string.
        /// </summary>
        void DetailsClick(int row, string buttonName)
        {
            var db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));

            var attendee = attendees[row];

            Intent i = new Intent(context, typeof(Detail));
            i.PutExtra("AID", attendee.ID);
            i.PutExtra("MEID", attendee.MasterEventID.ToString());

            context.StartActivityForResult(i, 300);

        }

        async void rCheckIn(int row, string buttonName)
        {
            var db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));

            var attendee = attendees[row];
            // Removes the check-in on the server through dbRepository; once it is taken, the
            // attendee is stored and shown here as not checked in (and not deleted, so a new
            // check-in posts him again).
            if (await db.RemoveAttendee(attendee))
            {
                attendee.CheckedIn = Convert.ToDateTime("1/1/2000 12:00:00 am");
                attendee.IsDeleted = false;
                await db.AddNewAttendeeAsync(attendee);
            }

            // Runs whether or not the removal succeeded, so the list is re-sorted either way.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Reassigns the field to a new list sorted by LastName, then FirstName, so the list passed to
        /// the constructor stops tracking changes after the first refresh. Button lambdas capture
        /// positions from bind time, so they index into whatever order the list has when tapped.
        /// </summary>
        public override void NotifyDataSetChanged()
        {
            attendees = attendees.OrderBy(x => x.LastName).ThenBy(x => x.FirstName).ToList();
            base.NotifyDataSetChanged();
        }

        /// <summary>
        /// Pauses the activity's timer and checks in only attendees still at the sentinel date. It
        /// saves locally before posting to the server, then refreshes, restarts the timer and hides
        /// the keyboard.
        /// </summary>
        async void checkIn(int row, string buttonName)
        {

            

            // Android's text2 id, looked up in the activity's own view hierarchy.
            TextView txtNotify = ((CheckIn)context).FindViewById<TextView>(Android.Resource.Id.text2);

            ((CheckIn)context).gTimer(false);

            var attendee = attendees[row];

            

            if (attendee.CheckedIn == Convert.ToDateTime("1/1/2000 12:00:00 am"))
            {
                var db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
                attendee.CheckedIn = DateTime.Now;
                attendee.Posted = false;
                // Saving with Posted false before posting keeps the check-in locally if the server
                // call fails.
                await db.AddNewAttendeeAsync(attendee);
                NotifyDataSetChanged();
                txtNotify.Text = attendee.FirstName + " " + attendee.LastName + " checked-in";
                    _In.Start();

                  

                // Posted becomes true and is saved again only when PostAttendee returns true. The
                // bold check appears after the refresh further down.
                if (await db.PostAttendee(attendee))
                {
                    attendee.Posted = true;
                    await db.AddNewAttendeeAsync(attendee);
                }
            }

            else

            {
                // The same sound plays here, but the message says the attendee was already checked
                // in.
                _In.Start();
                txtNotify.Text = attendee.FirstName + " " + attendee.LastName + " already checked-in";
            }

           

            // Any exception from the refresh, timer restart or keyboard call is swallowed.
            try
            {
                NotifyDataSetChanged();
                ((CheckIn)context).gTimer(true);
                 ((CheckIn)context).clearHideKeyboard();
            }
            catch (Exception)
            {

            }


        }




    }
}
