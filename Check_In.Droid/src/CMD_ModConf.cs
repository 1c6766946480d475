/*
 * Sets and reads the radio's operating region. Region carries one byte, normally a RegionEnum
 * value cast to byte. RFID_RadioSetRegion adds that byte as its only parameter, builds the
 * command, waits 200 ms and returns checkStatus. RFID_RadioGetRegion sends a parameterless request
 * with the same delay and check, and getRegion then picks the region byte out of the response.
 */
namespace Check_In.Droid
{
    internal class CMD_ModConf
    {
        public CMD_ModConf()
        {
        }
        
        public class Region
        {
            private byte bRegion;

            public Region(byte bRegion)
            {
                this.bRegion = bRegion;
            }

            public byte getRegion()
            {
                return bRegion;
            }
        }

        /// <summary>
        /// The codes run from 0x00 to 0x11 with no gaps, giving 18 regions; the enum's byte value
        /// is exactly what the set command sends.
        /// </summary>
        public enum RegionEnum : byte
        {
            US_CA = 0x00,
            EU    = 0x01,
            TW    = 0x02,
            CN    = 0x03,
            KR    = 0x04,
            AU_NZ = 0x05,
            EU2   = 0x06,
            BR    = 0x07,
            HK    = 0x08,
            MY    = 0x09,
            SG    = 0x0A,
            TH    = 0x0B,
            IL    = 0x0C,
            RU    = 0x0D,
            IN    = 0x0E,
            SA    = 0x0F,
            JO    = 0x10,
            MX    = 0x11
        }

        
        private sealed class RFID_RadioSetRegion : MtiCmd
        {
            public RFID_RadioSetRegion(UsbCommunication usbComm):base(usbComm)
            {
                mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_RadioSetRegion);
            }

            public bool setCmd(CMD_ModConf.Region region)
            {
                mParam.Add(region.getRegion());
				composeCmd();
                delay(200);
                return checkStatus();
            }

            /// <summary>
            /// Follows the same steps as the Region overload but takes the byte directly, with no
            /// range check, so a value outside RegionEnum is sent as given.
            /// </summary>
            public bool setCmd(byte region)
            {
                mParam.Add(region);
				composeCmd();
                delay(200);
                return checkStatus();
            }
        }

        
        private sealed class RFID_RadioGetRegion : MtiCmd
        {
            public RFID_RadioGetRegion(UsbCommunication usbComm):base(usbComm)
            {
                mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_RadioGetRegion);
            }

            public bool setCmd()
            {
				composeCmd();
                delay(200);
                return  checkStatus();
            }

            /// <summary>
            /// Does no checking of its own and returns the byte at index 3 of mResponse, so call it
            /// only after setCmd has returned true.
            /// </summary>
            public byte getRegion()
            {
                return mResponse[3];
            }
        }
    }
}
