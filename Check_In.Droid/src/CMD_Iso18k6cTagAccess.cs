using System.Text;

namespace Check_In.Droid
{
    /// <summary>
    /// Groups the ISO 18000-6C tag access wrappers and commands, like the other CMD_ containers.
    /// </summary>
    public class CMD_Iso18k6cTagAccess
    {
        public CMD_Iso18k6cTagAccess()
        {
        }

        /// <summary>
        /// Wraps the singulation algorithm byte sent with an inventory. Inside this class the
        /// name hides System.Action.
        /// </summary>
        public class Action
        {
            public static readonly Action RFID_18K6C_SINGULATION_ALGORITHM_PARAMS_SELECT_DYNAMIC = new Action(0x01);

            private byte bAction;

            public Action(byte bAction)
            {
                this.bAction = bAction;
            }

            public byte getAction()
            {
                return bAction;
            }
        }

        /// <summary>
        /// One inventory round. The reply holds the number of tags seen at index 3, the EPC
        /// length at index 4 and the EPC bytes of the first tag from index 5.
        /// </summary>
        public sealed class RFID_18K6CTagInventory : MtiCmd
        {
            public RFID_18K6CTagInventory(UsbCommunication usbComm) : base(usbComm)
            {
                mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_18K6CTagInventory);
            }

            public bool setCmd(CMD_Iso18k6cTagAccess.Action action)
            {
                mParam.Clear();
                mParam.Add(action.getAction());
                composeCmd();
                delay(200);
                return checkStatus();
            }

            /// <summary>
            /// Tags seen in the round; only meaningful after setCmd returned true.
            /// </summary>
            public int getTagNumber()
            {
                return mResponse[3];
            }

            /// <summary>
            /// The EPC as hex pairs separated by spaces, for example "4D 43 54".
            /// </summary>
            public string getTagId()
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < mResponse[4]; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(" ");
                    }
                    sb.Append(mResponse[5 + i].ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
