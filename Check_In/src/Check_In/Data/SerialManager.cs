/*
 * Holds an ISerialService set once in the constructor and passes the pause and init flags,
 * permission calls, preparation and reading task straight through to it. StopSerial is the only
 * member that checks a flag first. Nothing here enforces any order between preparing, running and
 * stopping.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Check_In.Data
{
    /// <summary>
    /// Serial counterpart of RFIDManager, so callers can drive either reader the same way.
    /// </summary>
    public class SerialManager
    {
        /// <summary>
        /// Assigned only in the constructor. If it is null, every property and method here throws a
        /// NullReferenceException when used.
        /// </summary>
        ISerialService serialService;

        public bool PauseSerial
        {
            get
            {
                return serialService.PauseSerial;
            }
            set
            {
                serialService.PauseSerial = value;
            }
        }

        public bool InitSerial
        {
            get
            {
                return serialService.InitSerial;
            }
            set
            {
                serialService.InitSerial = value;
            }
        }

        public bool useSerial => serialService.useSerial;

        public SerialManager(ISerialService service)
        {
            serialService = service;
        }

        /// <summary>
        /// Prepares the serial reader, synchronously and without blocking on a task.
        /// </summary>
        public bool PrepareSerial()
        {
            return serialService.PrepareSerial();
        }

        public void RegisterPermission()
        {
            serialService.RegisterPermission();
        }

        public void PreparePermission()
        {
            serialService.PreparePermission();
        }

        public async Task<Tuple<bool, string>> SerialTask(CancellationToken token)
        {
            // The token is handed to the service unchanged, so how cancellation ends the task
            // depends on the service.
            return await serialService.SerialTask(token);
        }

        public void StopSerial()
        {
            // When useSerial reports false, the service is not told to stop and the call has no
            // effect.
            if (useSerial)
            {
                serialService.StopSerial();
            }
        }
    }
}
