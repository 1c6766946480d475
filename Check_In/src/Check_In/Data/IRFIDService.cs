/*
 * Declares an RFID reader contract: preparation, permission setup, a read that takes a
 * cancellation token, stopping, and pause and init flags.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Check_In.Data
{
    public interface IRFIDService
    {
        bool useRFID { get; }
        Task<bool> PrepareRFID();
        void RegisterPermission();
        void PreparePermission();
        /// <summary>
        /// The returned tuple pairs a success flag with a string.
        /// </summary>
        Task<Tuple<bool, String>> RFIDTask(CancellationToken token);
        void StopRFID();

        bool PauseRFID { get; set; }
        bool InitRFID { get; set; }
    }
}
