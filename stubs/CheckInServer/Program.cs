// Stand-in for the back-end services that the app calls (wsEvents, wsLR, the session service and the check-in
// service), which this machine lacks: one small ASP.NET Core program answering their SOAP 1.1 calls, each at the
// path of its URL, from data kept in memory (Store, loaded from data.json beside it).
// Run: dotnet run --project stubs/CheckInServer -- --urls http://127.0.0.1:5080
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace CheckInServer
{
    public static class Server
    {
        /// <summary>The data of the server last built (tests read what reached it here).</summary>
        public static Store Store { get; private set; }

        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>Builds the server; dataFile defaults to data.json beside the program.</summary>
        public static WebApplication Build(string[] args, string dataFile = null)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            Store store = Store.Load(dataFile ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
            builder.Services.AddSingleton(store);
            Store = store;

            var app = builder.Build();
            var legacy = new SoapServices(store);
            var checkIn = new CheckInService(store);
            Map(app, store, "/wsevents.asmx", "wsEvents", req => legacy.WsEvents(req));
            Map(app, store, "/wslr.asmx", "wsLR", req => legacy.WsLR(req));
            Map(app, store, "/sessionservice.asmx", "SessionService", req => legacy.SessionService(req));
            app.MapGet("/CheckInService.asmx", () => "CheckInService");
            app.MapPost("/CheckInService.asmx", ctx => checkIn.Handle(ctx));
            return app;
        }

        static void Map(WebApplication app, Store store, string path, string name, Func<SoapRequest, SoapReply> handler)
        {
            app.MapGet(path, () => name);
            app.MapPost(path, async ctx =>
            {
                XDocument doc = await XDocument.LoadAsync(ctx.Request.Body, LoadOptions.None, ctx.RequestAborted);
                var req = new SoapRequest(doc, ctx.Request.Headers["SOAPAction"].ToString());
                SoapReply reply;
                lock (store)
                {
                    reply = handler(req);
                }
                await WriteAsync(ctx, reply == null ? Fault("Unknown operation " + req.Op) : reply.Envelope(req), reply == null ? 500 : 200);
            });
        }

        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public static XElement Fault(string message)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"), new XElement("faultstring", message))));
        }

        public static async Task WriteAsync(HttpContext ctx, XElement envelope, int status)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            await ctx.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting));
        }
    }

    /// <summary>A SOAP 1.1 call: the operation (the body's first element) and its fields, read by local name.</summary>
    public class SoapRequest
    {
        public string Op;
        public XElement Body;

        public SoapRequest(XDocument doc, string action)
        {
            Body = doc.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().FirstOrDefault();
            Op = Body != null ? Body.Name.LocalName : action.Trim('"').Split('/').Last();
        }

        public XElement Field(string name)
        {
            return Body?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        public string this[string name]
        {
            get { return Field(name)?.Value; }
        }

        public DateTime Date(string name)
        {
            return Rows.ParseDate(this[name]);
        }
    }

    /// <summary>The result of an operation: XML content (in no namespace) or plain text, in the result namespace.</summary>
    public class SoapReply
    {
        public string Ns;
        public string ResultNs;
        public object Content;

        public SoapReply(string ns, object content, string resultNs = null)
        {
            Ns = ns;
            Content = content;
            ResultNs = resultNs ?? ns;
        }

        public XElement Envelope(SoapRequest req)
        {
            XNamespace ns = Ns, resultNs = ResultNs;
            return new XElement(Server.Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Server.Soap),
                new XElement(Server.Soap + "Body",
                    new XElement(ns + (req.Op + "Response"),
                        new XElement(resultNs + (req.Op + "Result"), Content))));
        }
    }
}
