/*
 * Wraps an IRFIDService received once through the constructor and forwards the flags, permission
 * calls, preparation, reading task and stop request to it. StopRFID is the one member that checks
 * a flag before forwarding.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Check_In.Data
{
    public class RFIDManager
    {
        IRFIDService rfidService;

        public bool useRFID => rfidService.useRFID;

        public bool PauseRFID
        {
            get
            {
                return rfidService.PauseRFID;
            }
            set
            {
                rfidService.PauseRFID = value;
            }
        }

        public bool InitRFID
        {
            get
            {
                return rfidService.InitRFID;
            }
            set
            {
                rfidService.InitRFID = value;
            }
        }

        public RFIDManager(IRFIDService service)
        {
            rfidService = service;
        }

        public bool PrepareRFID()
        {
            // Reading Result blocks the calling thread until the service's preparation task
            // finishes, and a fault in that task surfaces here wrapped in an AggregateException.
            return rfidService.PrepareRFID().Result;
        }

        public void RegisterPermission()
        {
            rfidService.RegisterPermission();
        }

        public void PreparePermission()
        {
            rfidService.PreparePermission();
        }

        public async Task<Tuple<bool, string>> RFIDTask(CancellationToken token)
        {
            // The token goes to the service unchanged, and the service's success flag and text
            // come back as they are.
            return await rfidService.RFIDTask(token);
        }

        public void StopRFID()
        {
            // When useRFID is false, the service's StopRFID is never called and this method does
            // nothing.
            if (useRFID)
            {
                rfidService.StopRFID();
            }
        }
    }
}
