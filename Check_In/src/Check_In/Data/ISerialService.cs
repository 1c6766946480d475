/*
 * Declares a serial reader contract shaped like IRFIDService, except that PrepareSerial returns
 * its bool synchronously rather than as a Task.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Check_In.Data
{
    public interface ISerialService
    {
        bool useSerial { get; }
        bool PrepareSerial();
        void RegisterPermission();
        void PreparePermission();
        /// <summary>
        /// The returned tuple pairs a success flag with a string.
        /// </summary>
        Task<Tuple<bool, String>> SerialTask(CancellationToken token);
        void StopSerial();

        bool PauseSerial { get; set; }
        bool InitSerial { get; set; }
    }
}
