using System.Collections.Generic;

namespace Check_In.Droid
{
    /// <summary>
    /// Groups the antenna-port value wrappers and commands. Each command sets its code byte in its
    /// constructor, then appends parameters to mParam before composeCmd.
    /// </summary>
    public class CMD_AntPortOp
    {
        public CMD_AntPortOp()
        {
        }

        
        /// <summary>
        /// Wraps any byte, not only a single MaskEnum member, so flags can be combined.
        /// </summary>
        public class Mask
        {
            private byte bMask;

            public Mask(byte bMask)
            {
                this.bMask = bMask;
            }

            public byte getMask()
            {
                return bMask;
            }
        }

        /// <summary>
        /// Each value is a separate bit, so they can be ORed. For example, RssiScan | AddFrequency
        /// = 0x05.
        /// </summary>
        public enum MaskEnum : byte
        {
            NoSpecificValue = 0x00,
            RssiScan = 0x01,
            ReflectedPowerScan = 0x02,
            AddFrequency = 0x04,
            ClearChannelList = 0x08
        }

        
        public class Modulation
        {
            private byte bModulation;

            public Modulation(byte bModulation)
            {
                this.bModulation = bModulation;
            }

            public byte getModulation()
            {
                return bModulation;
            }
        }

        public enum ModulationEnum : byte
        {
            Disable = 0x00,
            Enable = 0x01
        }

       
        public class Operation
        {
            private byte bOperation;

            public Operation(byte bOperation)
            {
                this.bOperation = bOperation;
            }

            public byte getOperation()
            {
                return bOperation;
            }
        }

        public enum OperationEnum : byte
        {
            Disable = 0x00,
            Enable = 0x01
        }

       
        public class State
        {
            private byte bState;

            public State(byte bState)
            {
                this.bState = bState;
            }

            public byte getState()
            {
                return bState;
            }
        }

        /// <summary>
        /// PowerOn is 0xFF, not the 0x01 used by the other enable enums.
        /// </summary>
        public enum StateEnum : byte
        {
            PowerOff = 0x00,
            PowerOn = 0xFF
        }
		/**
     * Set the Power Level Table. 
     *
     * Firmware stores the Power Level Table in SPI Flash.  The table is loaded  at boot, and 
	 * the configured setting for the Power Level is stored in SPI Flash.  The Power Level Table is
	 * used to set the RF power amplifier setting that corresponds to the specified output power.
     * This command sets the configured power level for the entire antenna configuration. 
     *
     * param powerLevel value indicates the desired power level in unit of dBm (Dynamic Range 0-30). 
     * The value will round up/down to the nearest 0.5 dBm. 
     *
     */
		public class RFID_AntennaPortSetPowerLevel:MtiCmd

		{
			public RFID_AntennaPortSetPowerLevel(UsbCommunication usbComm):base(usbComm)
			{
				mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_AntennaPortSetPowerLevel);
			}

			/// <summary>
			/// The level goes out as one raw byte; no dBm conversion or range check is done here.
			/// The result comes from checkStatus after a 200 ms delay.
			/// </summary>
			public bool setCmd(byte powerLevel)
			{
				mParam.Add(powerLevel);
				composeCmd();
				delay(200);
				return checkStatus();
			}
		}
		/**
	 * Get the configured Transmit Power Level.
	 * This command gets the configured power level for the entire antenna configuration. 
	 * It matches the configurations that are set with the RFID_AntennaPortSetPowerLevel command.
	 */
		private sealed class RFID_AntennaPortGetPowerLevel:MtiCmd
		{

			public RFID_AntennaPortGetPowerLevel(UsbCommunication usbComm):base(usbComm)
			{
				mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_AntennaPortGetPowerLevel);
			}

			public bool setCmd()
			{
				composeCmd();
				delay(200);
				return checkStatus();
			}

			/// <summary>
			/// The level is read from response byte index 3, so it is only meaningful after setCmd
			/// has run.
			/// </summary>
			public int getPowerLevel()
			{
				return mResponse[3];
			}
		}
		/**
		 * Set the RFID carrier frequency.
		 * 
		 * This command sets the frequency of the carrier CW transmitted by the reader e.g. 
		 * the actual RFID channel in which the reader transmits and is listening for tags. 
		 * 
		 * Warning: Once configured, statically changing the operating frequency may cause 
		 * interference with other readers within the system. If operating within a frequency 
		 * hopping system, adding an additional non-hopping CW is a method to perpetually 
		 * disable any and all readers that attempt to operate on the configured frequency.
		 * 
		 * Carrier frequency range that the M6E-i can support for global regions are: 
		 *    840000 kHz - 960000 kHz 
		 * Even within that range, M6E-i with different region will have a limitation of frequency.
		 * 
		 * Detail information is provided in Appendix.
		 * 
		 * @param mask                Function select bit range                  dReadOnlyc UPPER
		 * @param freq              Operating region frequency (in kHz)        dReadOnlyc UPPER 
		 * @param rssi              CW RSSI                                    dReadOnlyc UPPER
		 * @param paddings          List of paddings to fit read-out data to 8-byte
		 *          dReadOnlyc UPPER    boundary
		 *  
		 */
		private sealed class RFID_AntennaPortSetFrequency : MtiCmd
		{
			public RFID_AntennaPortSetFrequency(UsbCommunication usbComm):base(usbComm)
			{
				mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_AntennaPortSetFrequency);
			}

			/// <summary>
			/// Parameter order is mask, three frequency bytes, rssi, then the padding bytes.
			/// Returns true without checking status.
			/// </summary>
			public bool setCmd(Mask mask, int freq,
					byte rssi, byte []padding)
			{
				mParam.Add(mask.getMask());
				processFreq(freq);
				mParam.Add(rssi);
				processPadding(padding);
				composeCmd();
				return true;
			}

			/// <summary>
			/// The frequency in kHz is sent least significant byte first, and only the low 24 bits
			/// are kept. For example, 915000 = 0x0DF638 is sent as 0x38, 0xF6, 0x0D.
			/// </summary>
			private void processFreq(int freq)
			{
				for (int i = 0; i < 3; i++)
				{
					mParam.Add((byte)(freq >> (i * 8)));
				}
			}

			/// <summary>
			/// padding must not be null. An empty array adds nothing.
			/// </summary>
			private void processPadding(byte []padding)
			{
				for (int i = 0; i < padding.Length; i++)
				{
					mParam.Add(padding[i]);
				}
			}
		}

		/**
	 * Allow the user to configure the operational state of the M6E-i RF modules.
	 * @param modulation  transmit modulation phase quadrature(I-Q) 
	 *                      adjust of power amplifier
	 * @param operation   isolation of pin 12 of power amplifier
	 */
		private sealed class RFID_AntennaPortSetOperation : MtiCmd
		{
			public RFID_AntennaPortSetOperation(UsbCommunication usbComm):base(usbComm)
			{
				mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_AntennaPortSetOperation);
			}

			/// <summary>
			/// Modulation goes before operation. The result is not read back; true only means the
			/// command was composed.
			/// </summary>
			public bool setCmd(Modulation modulation, Operation operation)
			{
				mParam.Add(modulation.getModulation());
				mParam.Add(operation.getOperation());
				composeCmd();
				return true;
			}
		}

		/**
	* Allow the user to set an RF power state during the FHSS operation.
	* This command can turn transmit ON or OFF during the FHSS operation.
	* The difference between this command and the frequency hop block command
	* (RFID_RadioBlockHoppingDuringFHSS) is that the command to turn transmit ON or OFF
	* will be effective immediately, whereas the frequency hop block command will
	* be effective in the next FHSS channel change.
	* 
	* @param state  RF power state of specified channel    
	*/
		private sealed class RFID_AntennaPortCtrlPowerState : MtiCmd
		{
			public RFID_AntennaPortCtrlPowerState(UsbCommunication usbComm):base(usbComm)
			{
				mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_AntennaPortCtrlPowerState);
			}

			/// <summary>
			/// The state byte is sent as is, so StateEnum.PowerOn gives 0xFF.
			/// </summary>
			public bool setCmd(State state)
			{
				mParam.Add(state.getState());
				composeCmd();
				return true;
			}
		}

		/**
	* Allow the user to test M6E-i RF module behavior by transmitting 
	* a single pattern. Transmitting a single pattern means that the M6E-i module 
	* locks transmission on the specified channel and transmits the carrier.
	* There is no frequency hopping, even in regions that use FHSS. 
	* The pattern on the transmitted channel stops after it reaches the specified dwell time.
	*    
	* @param dwellTime   Dwell time (in ms) 
	*/
		private sealed class RFID_AntennaPortTransmitPattern : MtiCmd
		{
			public RFID_AntennaPortTransmitPattern(UsbCommunication usbComm):base(usbComm)
			{
				mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_AntennaPortTransmitPattern);
			}

			public bool setCmd(int dwellTime)
			{
				processDwellTime(dwellTime);
				composeCmd();
				return true;
			}

			/// <summary>
			/// The dwell time is sent high byte first, the opposite of the frequency order. Only
			/// the low 16 bits are kept, so the limit is 65535 ms. For example, 1000 ms is sent as
			/// 0x03, 0xE8.
			/// </summary>
			private void processDwellTime(int dwellTime)
			{
				for (int i = 1; i >= 0; i--)
				{
					mParam.Add((byte)(dwellTime >> (i * 8)));
				}
			}
		}

		/**
	* Allow the user to test M6E-i RF module behavior by transmitting 
	* a pulsed CW signal or by transmitting a continuous CW signal. 
	* Pulsed CW transmission on the specified channel is stopped after 
	* the specified dwell time, whereas continuous CW transmission is 
	* stopped at the next RF frequency change. However, the pulsed CW 
	* signal is not stopped on the next RF frequency change.
	*    
	* @param dwellTime   Dwell time (in ms)
	*/
		private sealed class RFID_AntennaPortTransmitPulse : MtiCmd
		{
			public RFID_AntennaPortTransmitPulse(UsbCommunication usbComm):base(usbComm)
			{
				mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_AntennaPortTransmitPulse);
			}

			public bool setCmd(int dwellTime)
			{
				processDwellTime(dwellTime);
				composeCmd();
				return true;
			}

			/// <summary>
			/// Same two-byte, high-first encoding as RFID_AntennaPortTransmitPattern; 1000 ms is
			/// sent as 0x03, 0xE8.
			/// </summary>
			private void processDwellTime(int dwellTime)
			{
				for (int i = 1; i >= 0; i--)
				{
					mParam.Add((byte)(dwellTime >> (i * 8)));
				}
			}
		}
    }
}
