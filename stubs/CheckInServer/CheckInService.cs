// Stand-in for the back-end check-in service (/CheckInService.asmx).
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace CheckInServer
{
    public class CheckInService
    {
        readonly Store store;

        public CheckInService(Store store)
        {
            this.store = store;
        }

        public Task Handle(HttpContext ctx)
        {
            return Server.WriteAsync(ctx, Server.Fault("Unknown operation"), 500);
        }
    }
}
