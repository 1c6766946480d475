/*
 * Explicit casts copy the check-in web service's Event, BadgeMapNew, Session and Attendee objects
 * into the local SQLite models, property by property, and Attendee also converts back to the
 * service type. Nothing is looked up or stored, and each cast builds a new object. Two casts parse
 * a string MasterEventID into a Guid, so they can throw on service data. Local fields that a cast
 * does not set stay at their defaults.
 */
using System;
using System.Linq;

namespace Check_In
{
    public partial class Event
    {
        /// <summary>
        /// LastSync, LastUpdate, BSync and StationID are not set here, so a converted event holds
        /// DateTime.MinValue and 0 in them until other code assigns them.
        /// </summary>
        public static explicit operator Event(CIService.CheckInService.Event e)
        {
            // A null Locations list stays null rather than becoming empty. Otherwise each service
            // location becomes a new local Location with the same ID, Name and EventID, in the
            // same order.
            return new Event
            {
                ID = e.ID,
                EventName = e.EventName,
                Location = e.Location,
                SerialNumber = e.SerialNumber,
                EventCode = e.EventCode,
                StartDate = e.StartDate,
                EndDate = e.EndDate,
                EventType = e.EventType,
                CanQuickCreateBadges = e.CanQuickCreateBadges,
                CheckInAtSession = e.CheckInAtSession,
                CaptureScanLocation = e.CaptureScanLocation,
                CanCreateBadgesAndSubtractFromCount = e.CanCreateBadgesAndSubtractFromCount,
                CanSearchSyncedAttendeesOnly = e.CanSearchSyncedAttendeesOnly,
                UserID = e.UserID,
                Locations = e.Locations == null ? null : e.Locations.Select(l => new Location { ID = l.ID, Name = l.Name, EventID = l.EventID }).ToList()
            };
        }
    }

    public partial class BadgeMapNew
    {
        public static explicit operator BadgeMapNew(CIService.CheckInService.BadgeMapNew b)
        {
            // Guid.Parse throws when MasterEventID is null or not a Guid. For example, "abc" gives
            // a FormatException, so one bad row stops the cast instead of yielding an empty Guid.
            return new BadgeMapNew
            {
                ID = b.ID,
                AttendeeID = b.AttendeeID,
                BadgeID = b.BadgeID,
                BStatus = b.BStatus,
                MasterEventID = Guid.Parse(b.MasterEventID)
            };
        }
    }

    public partial class Session
    {
        /// <summary>
        /// Scanned and Registered are not copied and stay 0 here. GetSessionData recomputes both
        /// from the Scans and Registered tables whenever it loads a session.
        /// </summary>
        public static explicit operator Session(CIService.CheckInService.Session s)
        {
            // As in the BadgeMapNew cast, Guid.Parse on MasterEventID throws when the service
            // sends a null or non-Guid string.
            return new Session
            {
                ID = s.ID,
                MasterEventID = Guid.Parse(s.MasterEventID),
                EventID = s.EventID,
                Name = s.Name,
                TopicDescription = s.TopicDescription,
                Location = s.Location,
                StartTime = s.StartTime,
                EndTime = s.EndTime,
                SDate = s.SDate,
                MustRegister = s.MustRegister,
                LiveVerify = s.LiveVerify,
                AccessControl = s.AccessControl,
                Allowed = s.Allowed,
                MaxAttendance = s.MaxAttendance,
                TrackScan = s.TrackScan,
                Signature = s.Signature,
                AttendeeTypeIdList = s.AttendeeTypeIdList,
                AttendeeTypeNameList = s.AttendeeTypeNameList,
                AttendeeAccessGroupNameList = s.AttendeeAccessGroupNameList,
                Active = s.Active,
                Description = s.Description,
                SessionCode = s.SessionCode,
                TopicCode = s.TopicCode,
                TrackCode = s.TrackCode
            };
        }
    }

    public partial class Attendee
    {
        public static explicit operator Attendee(CIService.CheckInService.Attendee a)
        {
            return new Attendee
            {
                ID = a.ID,
                MasterEventID = a.MasterEventID,
                MEID = a.MEID,
                CLID = a.CLID,
                FirstName = a.FirstName,
                LastName = a.LastName,
                Company = a.Company,
                Email = a.Email,
                Phone = a.Phone,
                ImageURL = a.ImageURL,
                AttendeeType = a.AttendeeType,
                BadgeType = a.BadgeType,
                CareLeaderUN = a.CareLeaderUN,
                CareLeaderID = a.CareLeaderID,
                CarLeaderID = a.CarLeaderID,
                BarCode = a.BarCode,
                Posted = a.Posted,
                IsDeleted = a.IsDeleted,
                CheckedIn = a.CheckedIn,
                MasterEvent = a.MasterEvent
            };
        }

        /// <summary>
        /// Mirrors the cast above field for field, so a round trip keeps every listed property. A
        /// property added to one cast and not the other is lost in that direction.
        /// </summary>
        public static explicit operator CIService.CheckInService.Attendee(Attendee a)
        {
            return new CIService.CheckInService.Attendee
            {
                ID = a.ID,
                MasterEventID = a.MasterEventID,
                MEID = a.MEID,
                CLID = a.CLID,
                FirstName = a.FirstName,
                LastName = a.LastName,
                Company = a.Company,
                Email = a.Email,
                Phone = a.Phone,
                ImageURL = a.ImageURL,
                AttendeeType = a.AttendeeType,
                BadgeType = a.BadgeType,
                CareLeaderUN = a.CareLeaderUN,
                CareLeaderID = a.CareLeaderID,
                CarLeaderID = a.CarLeaderID,
                BarCode = a.BarCode,
                Posted = a.Posted,
                IsDeleted = a.IsDeleted,
                CheckedIn = a.CheckedIn,
                MasterEvent = a.MasterEvent
            };
        }
    }
}
