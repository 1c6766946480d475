/*
 * Backs an Android list of registrations with swipeable rows. Each row shows "Last, First", the
 * type, the scan time, a photo loaded from a URL, and a status icon chosen by CLState and the
 * posted flag. The swipe buttons depend on that state and on the session's TrackScan setting.
 * Their callbacks pass the registration's CLID and an action label to the hosting SCheckIn
 * activity's HandleDismissed or Undo. Every NotifyDataSetChanged re-sorts the list, so row
 * positions can change after any update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

using Refractored.Controls;
using Torman.Swipeable;
using Android.Graphics;
using Torman.Swipeable.Builders;
using Torman.Swipeable.Enums;

namespace Check_In.Droid
{
	class RegistrationsAdapter : BaseAdapter<Registered>
    {
		/// <summary>
		/// After the first NotifyDataSetChanged this field holds a new sorted list, so later
		/// removals and reordering no longer show up in the list the caller passed in.
		/// </summary>
		List<Registered> registered;
		Activity context;
        Session gSession;

		/// <summary>
		/// The activity must be an SCheckIn, because the button callbacks cast to it. The list
		/// keeps the caller's order until the first notify.
		/// </summary>
		public RegistrationsAdapter(Activity context, List<Registered> registered, Session sSession)
		{
			this.context = context;
			this.registered = registered;
            this.gSession = sSession;

        }

		public override Registered this[int position]
		{
			get { return registered[position]; }
		}

		public override int Count
		{
			get { return registered.Count; }
		}

		/// <summary>
		/// The id is the position, so it shifts whenever the list is re-sorted or a row is removed.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

        /// <summary>
        /// The position refers to the current sorted order, and the removal re-sorts the remaining
        /// rows.
        /// </summary>
        public void RemoveView(int position)
        {
            registered.RemoveAt(position);
            NotifyDataSetChanged();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            // A recycled row is reused only if it is a SwipeLayout; any other view is replaced.
            SwipeLayout view = convertView as SwipeLayout;
            if (view == null)
            {
                view = new SwipeLayout(context);
            }

            // The row layout is set as the top view on every call, whether the layout is new or
            // reused, so the views found below belong to this call.
            View person = view.SetTopView(Resource.Layout.CheckINListLayout, true);

            var txtName = person.FindViewById<TextView>(Resource.Id.txtName);
            var txtType = person.FindViewById<TextView>(Resource.Id.txtType);
            var RCI = person.FindViewById<ImageView>(Resource.Id.RCI);
            var timeScan = person.FindViewById<TextView>(Resource.Id.timeScan);
            var CVImage = person.FindViewById<CircleImageView>(Resource.Id.userIcon);

            // A fresh holder is stored and read back at once; it carries nothing over from earlier
            // calls.
            person.Tag = new RegisteredViewHolder()
            {
                FullName = txtName,
                Type = txtType,
                RCI = RCI,
                STime = timeScan,
                CVImage = CVImage
            };

            var holder = (RegisteredViewHolder)person.Tag;

            holder.FullName.Text = (registered[position].LName + ", " + registered[position].FName);
            holder.Type.Text = registered[position].Type;
            if(registered[position].ScanTime.HasValue)
            {
                // "t" is the culture's short-time pattern, for example 2:05 PM under en-US; rows
                // never scanned get empty text.
                holder.STime.Text = registered[position].ScanTime.Value.ToString("t");
            }
            else
            {
                holder.STime.Text = "";
            }            

            // The photo loads without being awaited, so the row is returned before the image
            // arrives.
            clsPublic.GetImageBitmapFromUrlAsync(registered[position].imageURL, CVImage);

            // Clears the icon left on a reused row; NotScanned rows keep it empty.
            holder.RCI.SetImageDrawable(null);
            // NotScanned gets a left "Scan In" button. ScannedIn gets a left "Scan Out" only when
            // TrackScan is 1, plus a right "Undo Scan". ScannedOut gets "Scan In" and "Undo Scan".
            // Denied gets "Allow" and "Undo Scan". Any other state gets no buttons.
            switch (registered[position].SState)
            {
                case CLState.NotScanned:
                    view.EnablePossibleSwipeAnimationOnClick(true)
                   .SetBothWaysSwipe()
                                .AddSwipeButton(new ButtonBuilder(() => handleButton(position,"Scan In"), Color.ParseColor("#51C27D"))
                                    .SetDrawable(Resource.Drawable.ic_settings_backup_restore_black_18dp)
                                    .SetTitle("Scan In")
                                    .SetForegroundColor(Color.White)
                                    .SetButtonSize(ButtonSize.Small)
                                , SwipeDirection.Left);
                    break;
                case CLState.ScannedIn:
                    if (registered[position].posted)
                    {
                        holder.RCI.SetImageResource(Resource.Drawable.btnScanInGreen);
                    }
                    else
                    {
                        holder.RCI.SetImageResource(Resource.Drawable.btnScanIn);
                    }
                    if (gSession.TrackScan == 1)
                    {
                        // When TrackScan is not 1, this ScannedIn row skips the both-ways swipe
                        // and click-animation calls and gets only the right Undo button.
                        view.EnablePossibleSwipeAnimationOnClick(true)
                         .SetBothWaysSwipe()
                                      .AddSwipeButton(new ButtonBuilder(() => handleButton(position, "Scan Out"), Color.ParseColor("#DFB506"))
                                          .SetDrawable(Resource.Drawable.ic_settings_backup_restore_black_18dp)
                                          .SetTitle("Scan Out")
                                          .SetForegroundColor(Color.White)
                                          .SetButtonSize(ButtonSize.Small)
                                      , SwipeDirection.Left);
                    }
                    // Undo receives the label "Undo" in every state; the title shown is "Undo
                    // Scan".
                    view.AddSwipeButton(new ButtonBuilder(() => Undo(position, "Undo"), Color.ParseColor("#DFB506"))
                            .SetDrawable(Resource.Drawable.ic_settings_backup_restore_black_18dp)
                            .SetTitle("Undo Scan")
                            .SetForegroundColor(Color.White)
                            .SetButtonSize(ButtonSize.Small)
                        , SwipeDirection.Right);
                    break;
                case CLState.ScannedOut:
                    if (registered[position].posted)
                    {
                        holder.RCI.SetImageResource(Resource.Drawable.btnScanOutGreen);
                    }
                    else
                    {
                        holder.RCI.SetImageResource(Resource.Drawable.btnScanOut);
                    }
                    view.EnablePossibleSwipeAnimationOnClick(true)
                  .SetBothWaysSwipe()
                               .AddSwipeButton(new ButtonBuilder(() => handleButton(position,"Scan In"), Color.ParseColor("#51C27D"))
                                   .SetDrawable(Resource.Drawable.ic_settings_backup_restore_black_18dp)
                                   .SetTitle("Scan In")
                                   .SetForegroundColor(Color.White)
                                   .SetButtonSize(ButtonSize.Small)
                               , SwipeDirection.Left).AddSwipeButton(new ButtonBuilder(() => Undo(position,"Undo"), Color.ParseColor("#DFB506"))
                            .SetDrawable(Resource.Drawable.ic_settings_backup_restore_black_18dp)
                            .SetTitle("Undo Scan")
                            .SetForegroundColor(Color.White)
                            .SetButtonSize(ButtonSize.Small)
                        , SwipeDirection.Right);
                    break;

                case CLState.Denied:
                    holder.RCI.SetImageResource(Resource.Drawable.btnScanDenied);
                    view.EnablePossibleSwipeAnimationOnClick(true)
                  .SetBothWaysSwipe()
                               .AddSwipeButton(new ButtonBuilder(() => handleButton(position,"Allow"), Color.ParseColor("#51C27D"))
                                   .SetDrawable(Resource.Drawable.ic_settings_backup_restore_black_18dp)
                                   .SetTitle("Allow")
                                   .SetForegroundColor(Color.White)
                                   .SetButtonSize(ButtonSize.Small)
                               , SwipeDirection.Left).AddSwipeButton(new ButtonBuilder(() => Undo(position,"Undo"), Color.ParseColor("#DFB506"))
                            .SetDrawable(Resource.Drawable.ic_settings_backup_restore_black_18dp)
                            .SetTitle("Undo Scan")
                            .SetForegroundColor(Color.White)
                            .SetButtonSize(ButtonSize.Small)
                        , SwipeDirection.Right);
                    break;

            }


            return view;
        }

        public override void NotifyDataSetChanged()
        {
                        // Nullable ScanTime values sort lowest, so in descending order the newest
                        // scans come first and unscanned rows come last. Ties go by last name and
                        // first name joined with no separator. Example: scans at 9:10 and 9:05 and
                        // two unscanned rows give 9:10, 9:05, then the unscanned rows in name
                        // order.
                        registered = registered.OrderByDescending(i => i.ScanTime).ThenBy(i => (i.LName + i.FName)).ToList();

            base.NotifyDataSetChanged();
        }

        /// <summary>
        /// The row index is captured when the row is built and looked up when the button fires, so
        /// it points to whichever entry holds that position at the time of the click.
        /// </summary>
        private void handleButton(int row, string btnName)
        {
            ((SCheckIn)context).HandleDismissed(registered[row].CLID, btnName);
        }

        /// <summary>
        /// Looks up the row in the same way as handleButton, then sends the CLID and label to
        /// SCheckIn.Undo.
        /// </summary>
        private void Undo(int row, string btnName)
        {
            ((SCheckIn)context).Undo(registered[row].CLID, btnName);
        }
    }
}
