/*
 * Wraps the event-based SOAP session service in Task-returning methods. Each call builds its own
 * client, attaches a Completed handler that settles a TaskCompletionSource, starts the operation
 * and awaits the task. Responses come back as XElements: Passed checks the tblSuccess/PassFail
 * flag, ReadRows maps the named row elements to objects by reflection, and ReadValue converts each
 * element's text. Failures are written to lastError, which all methods share and overwrite. A
 * cancelled operation surfaces as a cancelled task. vUser, vPW and vMEID must be set before the
 * calls that send them, and GetJustSessions stores its results in the g-prefixed fields instead of
 * returning them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Net.Http;
using ModernHttpClient;
using System.Reflection;
using System.Xml.Linq;

namespace Check_In.Data
{
    /// <summary>
    /// Overlapping calls on one instance write the same lastError and g-fields, so what a caller
    /// reads depends on which call completed last.
    /// </summary>
    public class SessionManager
    {
        /// <summary>
        /// Passed through ServerAddress.Resolve both for the SOAP endpoint and for the plain GET in
        /// isAvailable.
        /// </summary>
        const string Url = "https://sessions.example/sessionservice.asmx";

        private SessionServiceSoapClient GetClient()
        {
            // Each call builds a new client, so the Completed handler attached to it fires only
            // for that one request.
            return new SessionServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(ServerAddress.Resolve(Url)));
        }

        /// <summary>
        /// vUser and vPW are sent with GetJustSessions and GetRegisteredForSession.
        /// </summary>
        public string vUser = "", vPW = "";
        /// <summary>
        /// The master event whose session events GetSEventsAsync reads; set it before the call.
        /// </summary>
        public string vMEID;
        /// <summary>
        /// Filled by GetJustSessions for the one event it was given.
        /// </summary>
        public IEnumerable<SEvent> gSEvents;
        /// <summary>
        /// Like gSEvents, these are reset to empty lists when each GetJustSessions call completes,
        /// and take the parsed rows only when all four tables parse.
        /// </summary>
        public IEnumerable<Session> gSessions;
        public IEnumerable<GType> gGTypes;
        public IEnumerable<AType> gATypes;

        public SessionManager()
        {
        }

        /// <summary>
        /// Two stages: a thrown GET (timeout included) gives false with its message in lastError, a
        /// non-success status gives false, and otherwise the SOAP ping decides.
        /// </summary>
        public async Task<bool> isAvailable()
        {
            HttpResponseMessage resp;
            try
            {
                // The plain GET to the service URL, with a 5000 ms timeout, runs first, so an
                // unreachable host fails fast before the SOAP PingSE is tried.
                resp = await new HttpClient(new NativeMessageHandler()) { Timeout = new TimeSpan(0, 0, 0, 0, 5000) }.GetAsync(new Uri(ServerAddress.Resolve(Url)));
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;
            }
            // lastError is not set here, so it still holds whatever an earlier call left in it.
            if (!resp.IsSuccessStatusCode)
            {
                return false;
            }
            return await wsIsAvailable();
        }

        /// <summary>
        /// Holds only the most recent message. Passed clears it to "" on any passing response.
        /// </summary>
        public string lastError;

        #region SoapManage
        async Task<bool> wsIsAvailable()
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = GetClient();
            client.PingSECompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    lastError = "Server check cancelled";
                    // Cancellation sets lastError but faults nothing: awaiting callers get a
                    // TaskCanceledException instead of false.
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    lastError = e.Error.Message;
                    tcs.SetResult(false);
                }
                else
                {
                    // A PassFail of "0" means the server answered but refused.
                    tcs.SetResult(Passed(e.Result));
                }
            };
            // The handler is attached before the operation starts, so it is already in place when
            // the completion is raised.
            client.PingSEAsync();
            return await tcs.Task;
        }

        /// <summary>
        /// Never gives null. A refusal makes ReadRows return null with lastError set to "Server
        /// reached, failure response", and the ?? turns that into an empty list.
        /// </summary>
        public async Task<List<SEvent>> GetSEventsAsync()
        {
            var tcs = new TaskCompletionSource<List<SEvent>>();
            var client = GetClient();
            client.wsEventsByMasterEventCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    // An error or a refusal gives an empty list, so the caller loads nothing.
                    lastError = e.Error.Message;
                    tcs.SetResult(new List<SEvent>());
                }
                else
                {
                    tcs.SetResult(ReadRows<SEvent>(e.Result, "tblSEvent") ?? new List<SEvent>());
                }
            };
            client.wsEventsByMasterEventAsync(vMEID);
            return await tcs.Task;
        }

        /// <summary>
        /// The bool set on the task is never returned to the caller, who sees only completion or
        /// cancellation and has to read the g-fields and lastError.
        /// </summary>
        public async Task GetJustSessions(string eventId)
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = GetClient();
            client.GetJustSessionsCompleted += (sender, e) =>
            {
                // The four lists are emptied first, so a failed call leaves nothing of an earlier
                // event in them.
                gSEvents = new List<SEvent>();
                gSessions = new List<Session>();
                gGTypes = new List<GType>();
                gATypes = new List<AType>();
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    lastError = e.Error.Message;
                    tcs.SetResult(false);
                }
                else
                {
                    var sEvents = ReadRows<SEvent>(e.Result, "tblSEvent");
                    var sessions = ReadRows<Session>(e.Result, "tblSession");
                    var gTypes = ReadRows<GType>(e.Result, "tblGType");
                    var aTypes = ReadRows<AType>(e.Result, "tblAType");
                    // One failed table leaves all four lists empty. For example, if tblSession has
                    // an unparsable Guid, sessions is null. The later ReadRows calls for tblGType
                    // and tblAType then run Passed, which resets lastError to "", so the parse
                    // message is lost.
                    if (sEvents != null && sessions != null && gTypes != null && aTypes != null)
                    {
                        gSEvents = sEvents;
                        gSessions = sessions;
                        gGTypes = gTypes;
                        gATypes = aTypes;
                    }
                    tcs.SetResult(true);
                }
            };
            client.GetJustSessionsAsync(vUser, vPW, eventId);
            await tcs.Task;
        }

        public async Task<List<Registered>> GetRegisteredForSession(string vEventID, string vSessionID)
        {
            var tcs = new TaskCompletionSource<List<Registered>>();
            var client = GetClient();
            client.GetRegisteredforSessionCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    // An error or a refusal gives null, not an empty list: the caller deletes the
                    // local rows missing from the list, and with null it adds and deletes nothing.
                    lastError = e.Error.Message;
                    tcs.SetResult(null);
                }
                else
                {
                    // The success path can still give null, on PassFail "0" or a parse failure. A
                    // response with no tblRegistered rows gives an empty list, which the caller
                    // treats differently from null.
                    tcs.SetResult(ReadRows<Registered>(e.Result, "tblRegistered"));
                }
            };
            client.GetRegisteredforSessionAsync(vUser, vPW, vEventID, vSessionID);
            return await tcs.Task;
        }

        public async Task<List<Scans>> GetSessionScans(string vSessionID)
        {
            var tcs = new TaskCompletionSource<List<Scans>>();
            var client = GetClient();
            client.GetSessionScansCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    // An error or a refusal gives an empty list, so the caller stores nothing.
                    lastError = e.Error.Message;
                    tcs.SetResult(new List<Scans>());
                }
                else
                {
                    tcs.SetResult(ReadRows<Scans>(e.Result, "tblScans") ?? new List<Scans>());
                }
            };
            client.GetSessionScansAsync(vSessionID);
            return await tcs.Task;
        }

        /// <summary>
        /// Sends the scans document through LoadScans. The result is true only when the response
        /// passes Passed's PassFail check.
        /// </summary>
        public async Task<bool> SessionCheckIn(XElement vXMLDoc)
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = GetClient();
            client.LoadScansCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    lastError = e.Error.Message;
                    tcs.SetResult(false);
                }
                else
                {
                    tcs.SetResult(Passed(e.Result));
                }
            };
            client.LoadScansAsync(vXMLDoc);
            return await tcs.Task;
        }

        public async Task<bool> UpdateScan(DateTime scanIn, DateTime scanOut, string scanId)
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = GetClient();
            client.UpdateScanCompleted += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    lastError = e.Error.Message;
                    tcs.SetResult(false);
                }
                else
                {
                    tcs.SetResult(Passed(e.Result));
                }
            };
            // The service takes the id first, in an order that differs from this method's
            // parameters.
            client.UpdateScanAsync(scanId, scanIn, scanOut);
            return await tcs.Task;
        }

        /// <summary>
        /// now is sent as the caller formatted it. Errors, refusals and unparsable replies all give
        /// Guid.Empty, and only the error path updates lastError.
        /// </summary>
        public async Task<Guid> ValidateAccess(string attendeeId, string sessionId, string now)
        {
            var tcs = new TaskCompletionSource<Guid>();
            var client = GetClient();
            client.ValidateAccess2Completed += (sender, e) =>
            {
                if (e.Cancelled)
                {
                    tcs.SetCanceled();
                }
                else if (e.Error != null)
                {
                    lastError = e.Error.Message;
                    tcs.SetResult(Guid.Empty);
                }
                else
                {
                    // The result is the text of a Guid; the empty Guid means access is refused.
                    Guid access;
                    tcs.SetResult(Guid.TryParse(e.Result, out access) ? access : Guid.Empty);
                }
            };
            client.ValidateAccess2Async(attendeeId, sessionId, now);
            return await tcs.Task;
        }
        #endregion

        /// <summary>
        /// False when tblSuccess/PassFail is "0" or missing.
        /// </summary>
        bool Passed(XElement response)
        {
            // A null response, a missing tblSuccess and a missing PassFail all count as failure.
            // Any value other than "0", such as "1" or "", passes.
            var passFail = response == null ? null : response.Element("tblSuccess")?.Element("PassFail");
            if (passFail == null || passFail.Value == "0")
            {
                lastError = "Server reached, failure response";
                return false;
            }
            lastError = "";
            return true;
        }

        /// <summary>
        /// Reads the rows named rowName, one child element per property of T, named as the property.
        /// Gives null when PassFail is "0" or a value does not parse.
        /// </summary>
        List<T> ReadRows<T>(XElement response, string rowName) where T : new()
        {
            // Rows are matched only as direct children of the response. A passing response with no
            // such rows gives an empty list, not null.
            var rows = new List<T>();
            if (!Passed(response))
            {
                return null;
            }
            try
            {
                foreach (var row in response.Elements(rowName))
                {
                    var item = new T();
                    foreach (var field in row.Elements())
                    {
                        // Matched by exact property name. Elements with no matching writable
                        // property are skipped, and properties with no element keep their default.
                        PropertyInfo prop = typeof(T).GetProperty(field.Name.LocalName);
                        if (prop != null && prop.CanWrite)
                        {
                            prop.SetValue(item, ReadValue(prop.PropertyType, field.Value));
                        }
                    }
                    rows.Add(item);
                }
            }
            catch (Exception ex)
            {
                // One bad value discards the whole list, not just its row.
                lastError = ex.Message;
                return null;
            }
            return rows;
        }

        static object ReadValue(Type type, string text)
        {
            // A Nullable property whose element is empty becomes null. A non-nullable one with ""
            // goes on to parse and throws, which fails the whole ReadRows call.
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t != type && text == "")
                return null;
            if (t == typeof(string))
                return text;
            if (t == typeof(Guid))
                return Guid.Parse(text);
            // RoundtripKind keeps the kind the text carries: a trailing Z gives a UTC value, and
            // no zone gives Unspecified.
            if (t == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (t == typeof(byte[]))
                return Convert.FromBase64String(text);
            // Covers the remaining IConvertible types. For example, "12" becomes 12 for an int and
            // "true" becomes true for a bool, while "1" for a bool throws FormatException.
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }
    }
}
