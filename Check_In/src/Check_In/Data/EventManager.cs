/*
 * Connects a check-in app to a SOAP events web service: it checks that the server can be reached,
 * downloads events, badge maps, locations and attendee details, and sends check-in, print and
 * remove requests. Each service method builds a fresh client with GetClient, attaches a handler to
 * that client's Completed event, starts the matching Async call and returns a TaskCompletionSource
 * task that the handler completes. Replies are XML. The download methods read a
 * tblSuccess/PassFail flag, where "0" means the server refused, and the update methods read a
 * tblProcessResult/Status code. The public lastError field holds the last error message, and only
 * some methods write it. vUser and vPW must be set before GetEventsAsync, which is the only method
 * that sends them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Net.Http;
using ModernHttpClient;
using System.Linq;
using System.Globalization;
using System.Xml.Linq;

using Check_In.Data;
using System.Xml;

namespace Check_In.Data
{
    public class EventManager
	{
		/// <summary>
		/// Both the SOAP endpoint and the HTTP reachability probe pass this value through
		/// ServerAddress.Resolve, so they always target the same resolved address.
		/// </summary>
		const string Url = "https://events.example/wsevents.asmx";

		/// <summary>
		/// Every call gets its own client with a default BasicHttpBinding. Each Completed handler
		/// is attached to a single client and fires for that one request, so handlers never build
		/// up across calls.
		/// </summary>
		private wsEventsSoapClient GetClient()
		{
			return new wsEventsSoapClient (new BasicHttpBinding (), new EndpointAddress (ServerAddress.Resolve (Url)));
		}

		/// <summary>
		/// Credentials for GetEventsAsync. They start empty, and no other method here reads them.
		/// </summary>
		public string vUser = "", vPW = "";
		public List<Event> gEvents;

		public EventManager ()
		{
		}

		/// <summary>
		/// Runs two checks in order. First a plain HTTP GET with a time limit, then the SOAP Ping.
		/// The Ping runs only if the GET returns a success status.
		/// </summary>
		public async Task<bool> isAvailable ()
		{
			HttpResponseMessage resp;
			try {
				// TimeSpan(days, hours, minutes, seconds, milliseconds) with 5000 ms gives a
				// 5-second limit. A timeout, a DNS failure or no network all land in the catch and
				// return false.
				resp = await new HttpClient (new NativeMessageHandler ()) { Timeout = new TimeSpan (0, 0, 0, 0, 5000) }.GetAsync (new Uri (ServerAddress.Resolve (Url)));
			} catch (Exception ex) {
				lastError = ex.Message;
				return false;
			}
			// A non-success status such as 404 or 500 returns false but leaves lastError unchanged
			// from whatever it held before.
			if (!resp.IsSuccessStatusCode) {
				return false;
			}
			return await wsIsAvailable ();
		}

		/// <summary>
		/// Shared error text. isAvailable, wsIsAvailable, GetEventsAsync and GetEventAsync write
		/// it, and a successful Ping or event download resets it to "". The other methods never
		/// touch it, so after they fail it may still hold an older message.
		/// </summary>
		public string lastError;

        #region SoapManage
        /// <summary>
        /// If the call is cancelled, the task is cancelled and the caller's await throws a
        /// TaskCanceledException. A transport error gives false instead.
        /// </summary>
        async Task<bool> wsIsAvailable ()
		{
			var tcs = new TaskCompletionSource<bool> ();
			var client = GetClient ();
			client.PingCompleted += (sender, e) => 
			{
				if (e.Cancelled)
				{
					lastError = "Server check cancelled";
					tcs.SetCanceled();
				}
				else if (e.Error != null)
				{
					lastError = e.Error.Message;
					tcs.SetResult(false);
				}
				else
				{
					var resp = e.Result.Element("tblSuccess");
					// Only the exact text "0" counts as a refusal. Any other PassFail value is
					// treated as success.
					if (resp.Element("PassFail").Value == "0") {
						lastError = "Server reached, failure response";
						tcs.SetResult (false);
					} else {
						lastError = "";
						tcs.SetResult (true);
					}
				}
			};
			// The handler is attached before the call starts, so the completion cannot be raised
			// before anyone is listening for it.
			client.PingAsync ();
			return await tcs.Task;
		}

		/// <summary>
		/// Outcomes are: a list sorted by StartDate on success, an empty list when PassFail is "0"
		/// (lastError not updated), null on a transport error, and a cancelled task on
		/// cancellation.
		/// </summary>
		public async Task<List<Event>> GetEventsAsync ()
		{
			var tcs = new TaskCompletionSource<List<Event>>();
			var client = GetClient();
			client.GetEventsCompleted += (sender, e) =>
			{
				if (e.Cancelled)
				{
					lastError = "Download event cancelled";
					tcs.SetCanceled();
				}
				else if (e.Error != null)
				{
					lastError = e.Error.Message;
					tcs.SetResult(null);
				}
				else
				{
					var events = new List<Event>();
					var response = e.Result;
					var resp = response.Element("tblSuccess");
					if (resp.Element ("PassFail").Value == "0") {
						tcs.SetResult (events);
						return;
					}

					var evts = response.Elements ("tblMasterEvent");
					foreach (var eve in evts) {
						// Each tblMasterEvent row becomes one Event. The dates are parsed with the
						// device's current culture, both sync stamps get the device's local time
						// at download, and StationID is fixed to 1.
						var evOut = new Event () { 
							EndDate = Convert.ToDateTime(eve.Element ("EndDate").Value),
							EventName = eve.Element ("Name").Value ,
							EventType = Convert.ToInt32(eve.Element ("EventType").Value),
							ID = new Guid(eve.Element ("ID").Value),
							LastSync = DateTime.Now,
							LastUpdate = DateTime.Now,
							StartDate = Convert.ToDateTime(eve.Element ("StartDate").Value),
							StationID = 1
						};
						evOut.Location = Guid.Empty.ToString();
						events.Add (evOut);
					}
                    // OrderBy is a stable sort, so events with the same StartDate keep the order
                    // the server sent them in.
                    events = events.OrderBy(i => i.StartDate).ToList();
                    lastError = "";
					tcs.SetResult(events);
				}

			};
			client.GetEventsAsync (vUser, vPW);
			return await tcs.Task;
		}

        /// <summary>
        /// Sends vEventID and vLastSync to the service. It returns null on a transport error, an
        /// empty list when PassFail is "0", and otherwise one BadgeMapNew per tblBadgeMapNew row.
        /// lastError is never written here.
        /// </summary>
        public async Task<List<BadgeMapNew>> GetBadgMaps(string vEventID,DateTime vLastSync)
        {
            var tcs = new TaskCompletionSource<List<BadgeMapNew>>();
            var client = GetClient();
            client.GetBadgeMapsCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    tcs.SetResult(null);
                }
                else
                {
                    var badgemaps = new List<BadgeMapNew>();
                    var response = e.Result;
                    var resp = response.Element("tblSuccess");
                    if (resp.Element("PassFail").Value == "0")
                    {
                        tcs.SetResult(badgemaps);
                        return;
                    }

                    var evts = response.Elements("tblBadgeMapNew");
                    foreach (var eve in evts)
                    {
                        // Guid.Parse and int.Parse throw if a field is not a valid GUID or
                        // integer, and that exception is raised inside the completion handler.
                        var evOut = new BadgeMapNew()
                        {
                            ID = Guid.Parse(eve.Element("ID").Value), 
                            AttendeeID = eve.Element("AttendeeID").Value,
                            BadgeID = eve.Element("BadgeID").Value,
                            BStatus = int.Parse(eve.Element("BStatus").Value),
                            MasterEventID = Guid.Parse(eve.Element("MasterEventID").Value)
                        };
                        badgemaps.Add(evOut);
                    }
                    tcs.SetResult(badgemaps);
                }

            };
            client.GetBadgeMapsAsync(vEventID,vLastSync);
            return await tcs.Task;
        }

        /// <summary>
        /// Returns null on error and an empty list on refusal. Otherwise it returns one Location
        /// per tblLocations row, with ID and Name copied as raw strings.
        /// </summary>
        public async Task<List<Location>> GetLocations(string vEventID)
        {
            var tcs = new TaskCompletionSource<List<Location>>();
            var client = GetClient();
            client.SyncLocationsCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    tcs.SetResult(null);
                }
                else
                {
                    var locations = new List<Location>();
                    var response = e.Result;
                    var resp = response.Element("tblSuccess");
                    if (resp.Element("PassFail").Value == "0")
                    {
                        tcs.SetResult(locations);
                        return;
                    }

                    var evts = response.Elements("tblLocations");
                    foreach (var eve in evts)
                    {
                        var evOut = new Location();
                        evOut.ID = eve.Element ("ID").Value;
                        evOut.Name = eve.Element ("Name").Value;
                        locations.Add(evOut);
                    }
                    // Sorts by Name with the default string comparer, which follows the current
                    // culture's ordering rules.
                    locations = locations.OrderBy(i => i.Name).ToList();
                    tcs.SetResult(locations);
                }

            };
            client.SyncLocationsAsync(vEventID);
            return await tcs.Task;
        }

        /// <summary>
        /// Looks up one event by the serial number vSN and vDID. On refusal, the server's Reason
        /// text goes into lastError and the result is null. A transport error also gives null, but
        /// without a message.
        /// </summary>
        public async Task<Event> GetEventAsync(string vSN,string vDID)
        {
            var tcs = new TaskCompletionSource<Event>();
            var client = GetClient();
            // Declared outside the handler and assigned inside it, so the lambda captures this
            // variable.
            Event vEvent;
            client.GetEventBySNCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    tcs.SetResult(null);
                }
                else
                {
                    vEvent = new Event();
                    var response = e.Result;
                    var resp = response.Element("tblSuccess");
                    if (resp.Element("PassFail").Value == "0")
                    {
                        lastError = resp.Element("Reason").Value;
                        tcs.SetResult(null);
                        return;
                    }

                    var evts = response.Elements("tblMasterEvent");
                    foreach (var eve in evts)
                    {
                        // Every field is written to the single vEvent. With several tblMasterEvent
                        // rows, the last one wins. With none, an empty Event is returned instead of
                        // null.
                        vEvent.EndDate = Convert.ToDateTime(eve.Element("EndDate").Value);
                        vEvent.EventName = eve.Element("Name").Value;  
                        vEvent.EventType =   Convert.ToInt32(eve.Element("EventType").Value);
                        vEvent.ID = new Guid(eve.Element ("ID").Value);
                        // Both fixed dates are parsed from text with the device's culture. Because
                        // day and month are both 1, they read as January 1 whether the culture
                        // puts month or day first.
                        vEvent.LastSync = Convert.ToDateTime("1/1/1900 00:00:00");
                        vEvent.LastUpdate = DateTime.Now;
                        vEvent.StartDate = Convert.ToDateTime(eve.Element("StartDate").Value);
                        vEvent.StationID = 1;
                        vEvent.SerialNumber = vSN;
                        vEvent.BSync = DateTime.Parse("1/1/2000 00:00:00");
                    }
                    tcs.SetResult(vEvent);
                }

            };
            client.GetEventBySNAsync(vSN, vDID);
            return await tcs.Task;
        }

        /// <summary>
        /// Callers tell "not checked in" apart from a real check-in by comparing the result with
        /// new DateTime(2000, 1, 1). Unlike the other methods, a transport error here faults the
        /// task instead of returning a default value.
        /// </summary>
        public async Task<DateTime> isCheckedIn(Attendee attendee, string EventID)
        {
            var tcs = new TaskCompletionSource<DateTime>();
            var client = GetClient();
            client.IsCheckedInCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error == null)
                {
                    var response = e.Result;
                    var resp = response.Element("tblSuccess");
                    if (resp.Element("PassFail").Value == "0")
                    {
                        tcs.SetResult(new DateTime(2000, 1, 1));
                        return;
                    }
                    var evts = response.Elements("tblCheckIn");
                    foreach (var eve in evts)
                    {
                        // Only the first tblCheckIn row is used. A PassFail of "0" or no row gives
                        // 1/1/2000, the date that marks "not checked in"; a failed call throws its
                        // error to the caller.
                        tcs.SetResult(Convert.ToDateTime(eve.Element("CheckInDateTime").Value)); //Return Check-In-Time
                        return;
                    }
                    tcs.SetResult(new DateTime(2000, 1, 1));
                }
                else
                {
                    tcs.SetException(e.Error);
                }

            };
            // The service takes the event ID first and the attendee's ID second.
            client.IsCheckedInAsync(EventID, attendee.ID);
            return await tcs.Task;
        }

        /// <summary>
        /// Returns true only when the server's Status is "0" or "7". Any other status and any
        /// transport error both give false, so the caller cannot tell a refusal from a failed
        /// connection.
        /// </summary>
        public async Task<bool> CheckIn(Attendee attendee, string EventID)
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = GetClient();
            client.CheckInCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error == null)
                {
                    // Status is compared as text. For example, "07" or " 0" would not match and
                    // would return false.
                    var status = e.Result.Element("tblProcessResult");
                    status = status.Element("Status");
                    if (status.Value == "0" || status.Value == "7")
                    {
                        tcs.SetResult(true);
                    }
                    else
                    {
                        tcs.SetResult(false);
                    }
                }
                else
                {
                    tcs.SetResult(false);
                }

            };
            // The check-in time is sent as text in US month/day order with a 12-hour clock and
            // AM/PM, for example "03/07/2024 02:05:09 PM", whatever the device's culture.
            client.CheckInAsync(EventID, attendee.ID,attendee.CheckedIn.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture));
            return await tcs.Task;
        }

        /// <summary>
        /// Uses the same Status rule as CheckIn, and also sends the caller's locationId for the
        /// print request.
        /// </summary>
        public async Task<bool> SubmitforPrint(Attendee attendee, string EventID, string locationId)
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = GetClient();
            client.PrintAttendeeCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error == null)
                {
                    var status = e.Result.Element("tblProcessResult");
                    status = status.Element("Status");
                    if (status.Value == "0" || status.Value == "7")
                    {
                        tcs.SetResult(true);
                    }
                    else
                    {
                        tcs.SetResult(false);
                    }
                }
                else
                {
                    tcs.SetResult(false);
                }

            }; 
            // The check-in time is formatted to US text and parsed back under the invariant
            // culture, so the same date comes back. The round trip drops fractions of a second.
            client.PrintAttendeeAsync(EventID, locationId, attendee.ID, Convert.ToDateTime(attendee.CheckedIn.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
            return await tcs.Task;
        }

        /// <summary>
        /// Uses the same Status rule as CheckIn. The location argument is always Guid.Empty's text
        /// rather than a value from the caller.
        /// </summary>
        public async Task<bool> RemoveforPrint(Attendee attendee, string EventID)
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = GetClient();
            client.RemoveAttendeeCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error == null)
                {
                    var status = e.Result.Element("tblProcessResult");
                    status = status.Element("Status");
                    if (status.Value == "0" || status.Value == "7")
                    {
                        tcs.SetResult(true);
                    }
                    else
                    {
                        tcs.SetResult(false);
                    }
                }
                else
                {
                    tcs.SetResult(false);
                }

            };
            client.RemoveAttendeeAsync(EventID, Guid.Empty.ToString(), attendee.ID);
            return await tcs.Task;
        }

        /// <summary>
        /// Flattens the attendee reply into name/value pairs. It returns null on a transport error
        /// and a cancelled task on cancellation, and it does not read any PassFail flag.
        /// </summary>
        public async Task<List<AttendeeDetail>> RetrieveAttendee(string vEventID, string vAttendeeID)
        {
            var tcs = new TaskCompletionSource<List<AttendeeDetail>>();
            var client = GetClient();
            client.RetrieveAttendeeCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    tcs.SetResult(null);
                }
                else
                {
                   AttendeeDetail detail = new AttendeeDetail();
                   List<AttendeeDetail> detailRes = new List<AttendeeDetail>();

                    // The result is turned into text and parsed again, so the new root is the
                    // reply's own root element. That means NewDataSet must be a direct child of
                    // the root to be found.
                    foreach (var root in XElement.Parse(e.Result.ToString()).Elements("NewDataSet"))
                    {
                        foreach( var child in root.Elements("tblAttendee"))
                        {
                            foreach (var details in child.Elements())
                            {
                                // Skips fields whose trimmed value is empty. For example, a
                                // tblAttendee row with three fields, one of them blank, adds two
                                // entries.
                                if (XmlConvert.DecodeName(details.Value.Trim()) != "")
                                {
                                    // A new object is created for each field so that every list
                                    // entry is distinct. The instance created before the loops is
                                    // never added.
                                    detail = new AttendeeDetail();
                                    // DecodeName reverses XmlConvert's name escapes, so an element
                                    // named First_x0020_Name becomes the field name "First Name".
                                    detail.FieldName = XmlConvert.DecodeName(details.Name.ToString().Trim());
                                    detail.FieldValue = XmlConvert.DecodeName(details.Value.Trim());
                                    detailRes.Add(detail);
                                }
                            }
                        }
                    }
                    // The result is an empty list, not null, when the reply has no NewDataSet or
                    // tblAttendee elements.
                    tcs.SetResult(detailRes);
                }
                
            };
            client.RetrieveAttendeeAsync(vEventID, vAttendeeID);
            return await tcs.Task;
        }
        #endregion
    }
}
