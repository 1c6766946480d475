// Stand-in for the back-end check-in service (/CheckInService.asmx, CIService.CheckInService): requests are read and
// replies written with the core's own message contracts (TypedMessageConverter), so the wire is the client's own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading.Tasks;
using System.Xml;
using Check_In;
using Microsoft.AspNetCore.Http;

namespace CheckInServer
{
    // Inside the namespace, so that the check-in service's message types win over the same-named global proxy types.
    using CIService.CheckInService;
    using Attendee = Check_In.Attendee;

    public class CheckInService
    {
        public const string Ns = "https://service.checkin.example/";

        readonly Store store;

        public CheckInService(Store store)
        {
            this.store = store;
        }

        public async Task Handle(HttpContext ctx)
        {
            var body = new MemoryStream();
            await ctx.Request.Body.CopyToAsync(body);
            body.Position = 0;
            string op = ctx.Request.Headers["SOAPAction"].ToString().Trim('"').Split('/').Last();
            object reply;
            try
            {
                Message request = Message.CreateMessage(XmlDictionaryReader.CreateTextReader(body, XmlDictionaryReaderQuotas.Max), int.MaxValue, MessageVersion.Soap11);
                lock (store)
                {
                    reply = Answer(op, request);
                }
            }
            catch (Exception e)
            {
                await Server.WriteAsync(ctx, Server.Fault(e.Message), 500);
                return;
            }
            var output = new MemoryStream();
            using (var writer = XmlDictionaryWriter.CreateTextWriter(output, System.Text.Encoding.UTF8, false))
            {
                Message message = TypedMessageConverter.Create(reply.GetType(), Ns + op + "Response").ToMessage(reply, MessageVersion.Soap11);
                message.Headers.Action = null;
                message.WriteMessage(writer);
            }
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            await ctx.Response.Body.WriteAsync(output.ToArray());
        }

        static T Read<T>(string op, Message request)
        {
            return (T)TypedMessageConverter.Create(typeof(T), Ns + op).FromMessage(request);
        }

        /// <summary>Copies the properties of the same name (Guids into strings where the data type has a string).</summary>
        static T Copy<T>(object from) where T : new()
        {
            var to = new T();
            foreach (var p in typeof(T).GetProperties())
            {
                object value = from.GetType().GetProperty(p.Name)?.GetValue(from);
                if (value != null && p.PropertyType == typeof(string))
                    value = Rows.Text(value);
                if (value != null && p.CanWrite && p.PropertyType.IsInstanceOfType(value))
                    p.SetValue(to, value);
            }
            return to;
        }

        Attendee Save(CIService.CheckInService.Attendee sent)
        {
            Attendee a = (Attendee)sent;
            if (string.IsNullOrEmpty(a.ID))
                a.ID = Guid.NewGuid().ToString();
            store.Attendees.RemoveAll(x => x.ID == a.ID);
            store.Attendees.Add(a);
            return a;
        }

        object Answer(string op, Message request)
        {
            switch (op)
            {
                case "GetEvent":
                    // The licence check: no serial number passes it.
                    Read<GetEventRequest>(op, request);
                    return new GetEventResponse { GetEventResult = new List<CIService.CheckInService.Event>() };
                case "GetMastBadgeMapsByEvent":
                    var maps = Read<GetMastBadgeMapsByEventRequest>(op, request).GetMastBadgeMapsByEventRequestBody;
                    return new GetMastBadgeMapsByEventResponse { GetMastBadgeMapsByEventResult = store.BadgeMaps
                        .Where(b => b.MasterEventID.ToString() == maps.EventId).Select(Copy<CIService.CheckInService.BadgeMapNew>).ToList() };
                case "GetSessions":
                    var sessions = Read<GetSessionsRequest>(op, request).GetSessionsRequestBody;
                    return new GetSessionsResponse { GetSessionsResult = store.Sessions
                        .Where(s => s.MasterEventID.ToString() == sessions.EventId).Select(Copy<CIService.CheckInService.Session>).ToList() };
                case "CheckedInScansAdd":
                    var scans = Read<CheckedInScansAddRequest>(op, request).CheckedInScansAddRequestBody;
                    foreach (CheckedInScan s in scans.Scans ?? new CheckedInScan[0])
                        store.CheckedInScans.Add(new CheckedInScanRow { SerialNumber = scans.SerialNumber, BadgeID = s.BadgeID, SessionID = s.SessionID, IsDeleted = s.IsDeleted, Scanned = s.Scanned });
                    return new CheckedInScansAddResponse { CheckedInScansAddResult = scans.Scans == null ? 0 : scans.Scans.Length };
                case "GetAllAttendees":
                    var page = Read<GetAllAttendeesRequest>(op, request).GetAllAttendeesRequestBody;
                    return new GetAllAttendeesResponse { GetAllAttendeesResult = store.Attendees
                        .Where(a => !a.IsDeleted && a.MasterEventID == store.Event.ID && page.EventCode == store.Event.EventCode)
                        .Skip(page.Skip).Take(page.takerNum).Select(a => (CIService.CheckInService.Attendee)a).ToList() };
                case "GetAttendee":
                    string badge = Read<GetAttendeeRequest>(op, request).GetAttendeeRequestBody.BadgeId;
                    var ids = store.BadgeMaps.Where(b => b.BadgeID == badge).Select(b => b.AttendeeID).ToList();
                    Attendee found = store.Attendees.FirstOrDefault(a => !a.IsDeleted && (a.ID == badge || a.BarCode == badge || ids.Contains(a.ID)));
                    if (found == null)
                        throw new InvalidOperationException("Attendee not found");
                    return new GetAttendeeResponse { GetAttendeeResult = (CIService.CheckInService.Attendee)found };
                case "UpdateAttendee":
                    Save(Read<UpdateAttendeeRequest>(op, request).UpdateAttendeeRequestBody.attendee);
                    return new UpdateAttendeeResponse();
                case "GetMasterEventById":
                    string eventId = Read<GetMasterEventByIdRequest>(op, request).GetMasterEventByIdRequestBody.EventId;
                    if (store.Event.ID.ToString() != eventId)
                        throw new InvalidOperationException("Event not found");
                    return new GetMasterEventByIdResponse { GetMasterEventByIdResult = Copy<CIService.CheckInService.Event>(store.Event) };
                case "AddNewTempAttendee":
                    Attendee added = Save(Read<AddNewTempAttendeeRequest>(op, request).AddNewTempAttendeeRequestBody.attendee);
                    return new AddNewTempAttendeeResponse { AddNewTempAttendeeResult = (CIService.CheckInService.Attendee)added };
                case "AddNewTempAttendees":
                    var sent = Read<AddNewTempAttendeesRequest>(op, request).AddNewTempAttendeesRequestBody.attendees ?? new CIService.CheckInService.Attendee[0];
                    return new AddNewTempAttendeesResponse { AddNewTempAttendeesResult = sent.Select(a => (CIService.CheckInService.Attendee)Save(a)).ToList() };
            }
            throw new InvalidOperationException("Unknown operation " + op);
        }
    }
}
