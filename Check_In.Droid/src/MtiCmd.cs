using System.Collections.Generic;
using System.Threading;

namespace Check_In.Droid
{
    /// <summary>
    /// Base of the reader commands. A subclass sets its code byte in mCmdHead and appends its
    /// parameters to mParam; composeCmd sends them as one 64-byte report, and checkStatus reads the
    /// reply into mResponse. Packet: code, parameter count, parameters. Reply: code, data length,
    /// status (0 is success), data from index 3.
    /// </summary>
    public abstract class MtiCmd
    {
        private const int DATA_LENGTH = 64;

        protected UsbCommunication mUsbCommunication;
        protected CmdHead mCmdHead;
        protected List<byte> mParam = new List<byte>();
        protected byte[] mResponse;

        public MtiCmd(UsbCommunication usbComm)
        {
            mUsbCommunication = usbComm;
        }

        /// <summary>
        /// mParam is not cleared here, so a reused instance sends the parameters of earlier calls
        /// too, unless the command clears it first.
        /// </summary>
        protected void composeCmd()
        {
            byte[] cmd = new byte[DATA_LENGTH];
            cmd[0] = mCmdHead.get1stCmd();
            cmd[1] = (byte)mParam.Count;
            for (int i = 0; i < mParam.Count; i++)
            {
                cmd[2 + i] = mParam[i];
            }
            mUsbCommunication.sendCmd(cmd, cmd.Length);
        }

        /// <summary>
        /// True when the reply answers this command's code and its status byte is 0.
        /// </summary>
        protected bool checkStatus()
        {
            mResponse = mUsbCommunication.getResponse();
            return mResponse != null && mResponse.Length > 2 && mResponse[0] == mCmdHead.get1stCmd() && mResponse[2] == 0x00;
        }

        protected void delay(int millisecond)
        {
            Thread.Sleep(millisecond);
        }
    }
}
