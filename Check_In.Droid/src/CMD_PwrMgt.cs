using System.Linq;
using Android.OS;

namespace Check_In.Droid
{
    internal class CMD_PwrMgt
    {
        public CMD_PwrMgt()
        {
        }

        
        public class PowerState
        {
            private byte bPowerState;

            // High power: the ready state, where the MAC and RF modules are both powered.
            public static readonly PowerState RFID_PWR_STATE_H = new PowerState((byte)PowerStateEnum.Ready);

            public PowerState(byte bPowerState)
            {
                this.bPowerState = bPowerState;
            }

            public byte getPowerState()
            {
                return bPowerState;
            }
        }

        /// <summary>
        /// These values match the powerstate codes in the comment below: 0 ready, 1 standby, 2
        /// sleep.
        /// </summary>
        public enum PowerStateEnum : byte
        {
            Ready = 0x00,
            Standby = 0x01,
            Sleep = 0x02
        }

	/**
	 * Puts the module into a sleep mode.
	 * Puts the module into sleep mode or ready state.  The M6E-i can also wake from standby mode.
	 * Sleep mode removes power from the RF processor, but keeps power on the MAC processor().  During sleep mode, 
	 *	 	 * the M6E will respond to commands slowly, as the MAC will need to sequence power and clock setup in the RF module.
	 *  In standby mode, power is on for both the MAC and RF modules, 
	 * 
	 *  The parameters for this command are:
	 *   
	 *  	powerstate, value 0 enters ready state.
	 *  'powerstate', value 1 enters standby mode
	 *         'powerstate', value 2 enters sleep mode.
	 */
        public sealed class RFID_PowerEnterPowerState : MtiCmd
        {
		    public RFID_PowerEnterPowerState(UsbCommunication usbComm):base(usbComm)
            {
                mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_PowerEnterPowerState);
            }

            /// <summary>
            /// mParam is cleared first, so a reused instance sends only this one state byte and not
            /// the parameters from earlier calls. The result comes from checkStatus after a 200 ms
            /// delay.
            /// </summary>
            public bool setCmd(CMD_PwrMgt.PowerState powerState)
            {
                mParam.Clear();
                mParam.Add(powerState.getPowerState());
			    composeCmd();
                delay(200);
			    return checkStatus();
            }
        }
	/**
     * Set the target idle time for RF stage drive.
     * 
     * Sets the desired value for the RF downtime (seconds) for which the MAC processor
     * will hold the RF module in the power state, prior to transitioning the RF
     * module to standby. The behavior is to set RFID_RadioSetIdleTime.target.seconds
     * seconds after a command that brings the RF module into the power state, 
     * but no further commands are sent to the RF. This value defaults to 0 seconds.
     *
     * If the power management mode is PowerMgmt.auto, then the M6E-i firmware will automatically
     * put the RF module into standby if no radio operations (e.g.,communicating with RFID tags)
     * happen within this configurable time limit.
     *
     * Example Usage:
     *   RFID_RadioSetIdleTime       133 98 198   2
     *   M6E-i RF module will automatically enter into standby if no further commands received within 2s 
     *
     * Ensure that RFID_PowerSetMode.mode is at least PowerMgmt.paced.
     * This value is used to determine a target idle time (i.e., delayed standby) 
     * in the internal M6E-i state machine.
     *
	 */
        private sealed class RFID_PowerSetIdleTime  : MtiCmd
        {
		    public RFID_PowerSetIdleTime(UsbCommunication usbComm):base(usbComm)
            {
                mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_PowerSetIdleTime);
            }

            /// <summary>
            /// Clears mParam so that repeated calls on one instance still send a single parameter
            /// byte. Success is whatever checkStatus reports after the 200 ms wait.
            /// </summary>
            public bool setCmd(CMD_PwrMgt.PowerState powerState)
            {
                mParam.Clear();
                mParam.Add(powerState.getPowerState());
			    composeCmd();
                delay(200);
                return  checkStatus();
            }
        }
	/**
     * Get the target idle time for RF stage drive.
     * 
     * The syntax and example usage are identical to the RFID_RadioSetIdleTime command, 
     * but the return response containes the desired RF downtime (seconds) 
     * for which the MAC processor will hold the RF module on prior to transitioning to standby.
     * This interval begins after the last communication (reading/writing tags) with the RF module.
     *
     * @param powerState Target power state
     */
        private sealed class RFID_PowerGetIdleTime  : MtiCmd
        {

            public RFID_PowerGetIdleTime(UsbCommunication usbComm):base(usbComm)
            {
                mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_PowerGetIdleTime);
            }

            /// <summary>
            /// Sends the same single cleared parameter as the set command, under code 0x06. The
            /// returned bool is only the checkStatus result, read after 200 ms.
            /// </summary>
            public bool setCmd(CMD_PwrMgt.PowerState powerState)
            {
                mParam.Clear();
                mParam.Add(powerState.getPowerState());
			    composeCmd();
                delay(200);
                return  checkStatus();
            }
        }
    }
}
