/*
 * Calls a SOAP attendee service and turns its XML replies into Attendee lists. isAvailable first
 * makes a plain HTTP GET to the service address and calls the service's ping operation only if
 * that GET succeeds. The ping, GetAllAttendeesAsync and GetBadge each build a fresh client and
 * wait on its completed event through a TaskCompletionSource. The two attendee lookups return
 * lists sorted by last name. Set vpk and vDate before calling GetAllAttendeesAsync, because they
 * are its query arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;
using Check_In;
using System.ServiceModel;
using ModernHttpClient;

namespace Check_In.Data
{
    public class AttendeeManager
    {
        const string lrUrl = "https://checkin-service.example/wslr.asmx";
        public string _eventId;
        /// <summary>
        /// Passed unchanged as the first argument of the all-attendees query, and empty unless a
        /// caller sets it.
        /// </summary>
        public string vpk = "";
        /// <summary>
        /// Defaults to DateTime.MinValue and is converted to UTC before it is sent.
        /// </summary>
        public DateTime vDate = new DateTime();
        public AttendeeManager()
        {
 
        }

        /// <summary>
        /// Each call gets its own client and binding, so a ReceiveTimeout set on one client does
        /// not affect any other.
        /// </summary>
        wsLRSoapClient GetClient()
        {
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();

            return new wsLRSoapClient(basicHttpBinding, new EndpointAddress(ServerAddress.Resolve(lrUrl)));
        }

        public async Task<bool> isAvailable()
        {
            HttpResponseMessage result;
            try
            {
                // The timeout is 5000 ms, and a timeout or network failure throws here and is
                // caught, so the method returns false.
                using var client = new HttpClient(new NativeMessageHandler()) { Timeout = new TimeSpan(0, 0, 0, 0, 5000) };
                result = await client.GetAsync(new Uri(ServerAddress.Resolve(lrUrl))).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                return false;
            }

            // A server that answers the GET still counts as unavailable unless the SOAP ping also
            // reports success.
            if (result.IsSuccessStatusCode)
            {
                return await wsIsAvailable();
            }
            return false;
        }

        async Task<bool> wsIsAvailable()
        {
            var tcs = new TaskCompletionSource<bool>();
            wsLRSoapClient client = GetClient();

            // The handler is attached before PingLRAsync is called, so the completion cannot fire
            // without a listener.
            client.PingLRCompleted += (sender, e) =>
            {
                client.CloseAsync();
                if (e.Cancelled)
                {
                    // Cancellation reaches the caller as an exception from the await, not as a
                    // false result.
                    tcs.SetCanceled();
                    return;
                }
                if (e.Error != null)
                {
                    tcs.SetResult(false);
                    return;
                }

                // The reply's tblSuccess/PassFail value "0" means failure, and any other value,
                // such as "1", means the service is available.
                if (e.Result.Element("tblSuccess").Element("PassFail").Value == "0")
                {
                    tcs.SetResult(false);
                    return;
                }

                tcs.SetResult(true);
                return;
            };

            client.PingLRAsync();

            return await tcs.Task;
        }

        public async Task<List<Attendee>> GetAllAttendeesAsync()
        {
            var tcs = new TaskCompletionSource<List<Attendee>>();
            wsLRSoapClient client = GetClient();
                // The reply may take up to ten minutes, longer than the binding's default.
                client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0,10,0);
            List<Attendee> attendees = new List<Attendee>();

            client.GetAllAttendeesCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error == null)
                {
                        attendees = new List<Attendee>();

                        foreach (XElement elm in e.Result.Elements("attendee"))
                        {
                                Attendee attendee = new Attendee();
                                attendee.Company = elm.Element("company").Value;
                                attendee.Email = elm.Element("email").Value;
                                attendee.FirstName = elm.Element("firstname").Value;
                                attendee.ID = elm.Element("attendeeid").Value;
                                attendee.LastName = elm.Element("lastname").Value;
                                attendee.Phone = elm.Element("phone").Value;
                                // Parsed with the current culture; an empty or malformed value reads
                                // as 1/1/2000, the date that marks "not checked in".
                                attendee.CheckedIn = DateTime.TryParse(elm.Element("checkedin").Value, out DateTime checkedIn) ? checkedIn : new DateTime(2000, 1, 1);
                                attendee.ImageURL = elm.Element("imageurl").Value;
                                attendee.AttendeeType = elm.Element("attendeetype").Value;
                                attendee.Posted = false;
                                attendees.Add(attendee);
                        }

                        // OrderBy is stable, so two attendees with the same last name keep the
                        // order the server sent them in.
                        attendees = attendees.OrderBy(i => i.LastName).ToList();
                        tcs.SetResult(attendees);
                }
                else
                {
                    // The service error is rethrown to whoever awaits the returned task.
                    tcs.SetException(e.Error);
                }
                // The client is closed after the task is completed on every path, so callers may
                // resume before the close finishes.
                client.CloseAsync();
            };

            // Ask the server for the attendees and return the result
            client.GetAllAttendeesAsync(vpk, vDate.ToUniversalTime());


            return await tcs.Task;
        }

        /// <summary>
        /// Asks the service for the attendees matching vSN and badgeID and maps them the same way
        /// as the all-attendees query, except that AttendeeType is left unset.
        /// </summary>
        public async Task<List<Attendee>> GetBadge(string vSN, string badgeID)
        {
            var tcs = new TaskCompletionSource<List<Attendee>>();
            wsLRSoapClient client = GetClient();
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            List<Attendee> attendees = new List<Attendee>();

            client.GetBadgeCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error == null)
                {
                    attendees = new List<Attendee>();

                    foreach (XElement elm in e.Result.Elements("attendee"))
                    {
                        Attendee attendee = new Attendee();
                        attendee.Company = elm.Element("company").Value;
                        attendee.Email = elm.Element("email").Value;
                        attendee.FirstName = elm.Element("firstname").Value;
                        attendee.ID = elm.Element("attendeeid").Value;
                        attendee.LastName = elm.Element("lastname").Value;
                        attendee.Phone = elm.Element("phone").Value;
                        attendee.CheckedIn = DateTime.TryParse(elm.Element("checkedin").Value, out DateTime checkedIn) ? checkedIn : new DateTime(2000, 1, 1);
                        attendee.ImageURL = elm.Element("imageurl").Value;
                        attendee.Posted = false;
                        attendees.Add(attendee);
                    }

                    // As in the all-attendees query, the list is sorted by last name, and equal
                    // names keep the server's order.
                    attendees = attendees.OrderBy(i => i.LastName).ToList();
                    tcs.SetResult(attendees);
                }
                else
                {
                    // The service error is rethrown from the awaited task instead of returning an
                    // empty list.
                    tcs.SetException(e.Error);
                }
                client.CloseAsync();
            };

            // Ask the server for the attendees and return the result
            client.GetBadgeAsync(vSN, badgeID);


            // The method resumes only after the completed handler has set a result, a cancellation
            // or an exception.
            return await tcs.Task;
        }


    }
}
