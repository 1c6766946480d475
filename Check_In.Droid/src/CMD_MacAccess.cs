namespace Check_In.Droid
{
    /**
     * Allow the user to read the data on the M6E-i RF module. 
     *
     * @param moduleId M6E module Id value
     */
    internal sealed class RFID_MacGetModuleID : MtiCmd
    {
        public RFID_MacGetModuleID(UsbCommunication usbComm):base(usbComm)
        {
            mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_MacGetModuleID);
        }

        /// <summary>
        /// Sends the selector byte only. True means the command was composed, not that the reader
        /// accepted it.
        /// </summary>
        public bool setCmd(CMD_FwAccess.ModuleId moduleId)
        {
            mParam.Add(moduleId.getModuleId());
			composeCmd();
            return true;
        }
    }

    /**
    * Get the Debug value from firmware MAC layer.
    */
    internal sealed class RFID_MacGetDebugValue : MtiCmd
    {
        public RFID_MacGetDebugValue(UsbCommunication usbComm):base(usbComm)
        {
            mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_MacGetDebugValue);
        }

        public bool setCmd()
        {
			composeCmd();
            return true;
        }
    }

    /**
	 * Writes data to a specified register address inside M6E bypass mode.  The change is
	 * immediate.
	 * 
	 * MacBypassWriteRegister writes to specific MAC memory locations that are memory
	 * mapped.  Its function is similar to an I2C or SPI register access. The parameter
	 * regData should contains following information:
	 * 
	 * 		Parameter 1: 	Address of desired register
	 * 		Parameter 2:  	Data to write in register     
	 * 
	 * Description of register values for specific register addresses can be found in 
	 * the M6E bypass system register map.
	 * @param regAddress address of register
	 * @param regData    register's value
	 */
    internal sealed class RFID_MacBypassWriteRegister : MtiCmd
    {
        public RFID_MacBypassWriteRegister(UsbCommunication usbComm):base(usbComm)
        {
            mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_MacBypassWriteRegister);
        }

        /// <summary>
        /// The address goes first, then every regData byte in order. regData must not be null, and
        /// its length is not limited here.
        /// </summary>
        public bool setCmd(byte regAddress, byte[] regData)
        {
            mParam.Add(regAddress);
            foreach (var b in regData) mParam.Add(b);
			composeCmd();
            return true;
        }
    }

    /**
	 * Reads data from a specified register address inside of the ARM/MAC processor.
	 * MacBypassReadRegister reads from a specific register memory location corresponding
	 * to a memory mapped with the M6E. Its function is similar to
	 * an I2C or SPI register access. MacBypassReadRegister is the reciprocal of 
	 * the MacBypassWriteRegister command. The regAddress variable value is the
	 *  number of the register to read. It is expected that the regAddress variable 
	 *  value is a valid register address within the MAC processor. Description of
	 *  register values for specific register addresses can be found in the M6E bypass
	 *  system register map. Please refer to Appendix 6.4.1.3.1 for more information.
	 * 
     * @param regAddress register address
	 */
    internal sealed class RFID_MacBypassReadRegister : MtiCmd
    {
        public RFID_MacBypassReadRegister(UsbCommunication usbComm):base(usbComm)
        {
            mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_MacBypassReadRegister);
        }

        public bool setCmd(byte regAddress)
        {
            mParam.Add(regAddress);
			composeCmd();
            return true;
        }

    }

    /**
	 * Write user data in OEM EEPROM area (128-Byte address mode). M6E bypass
	 * mode function that writes data to a specific OEM configuration memory
	 * address. The change is immediate; however, it is not permanent. To make
	 * the change permanent, the command should be followed by the
	 *  ModuleBootFirmware command to reboot the firmware. OEM
	 *  configuration in-quad access is in 128-bytes mode.
	 *
	 * @param oemCfgAddress address of OEM configuration
	 * @param oemCfgData    value written into OEM configuration
	 */
    internal sealed class RFID_MacWriteOemData : MtiCmd
    {
        public RFID_MacWriteOemData(UsbCommunication usbComm):base(usbComm)
        {
            mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_MacWriteOemData);
        }

        /// <summary>
        /// Addresses outside 128..2047 return false before anything is queued. The address is sent
        /// low byte first, then the data byte. For example, 0x0180 is sent as 0x80, 0x01.
        /// </summary>
        public bool setCmd(int oemCfgAddress, byte oemCfgData)
        {
            if (oemCfgAddress < 128 || oemCfgAddress > 2047)
            {
                return false;
            }
            for (int i = 0; i < 2; i++)
            {
                mParam.Add((byte)(oemCfgAddress >> (i * 8)));
            }
            mParam.Add(oemCfgData);
			composeCmd();
            return true;
        }
    }

    /**
	 * Reads user data in OEM EEPROM area (128-Byte address mode). Function
	 * to support M6E bypass mode use that reads data from a specific OEM 
	 * configuration memory address.
	 *
	 * @param oemCfgAddress address of OEM configuration
	 */
    internal sealed class RFID_MacReadOemData : MtiCmd
    {
        public RFID_MacReadOemData(UsbCommunication usbComm):base(usbComm)
        {
            mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_MacReadOemData);
        }

        /// <summary>
        /// Accepts 0..8191, a wider range than the write's 128..2047. Out-of-range addresses return
        /// false and send nothing. The address goes high byte first, the opposite of the write:
        /// 0x0180 is sent as 0x01, 0x80.
        /// </summary>
        public bool setCmd(int oemCfgAddress)
        {
            if (oemCfgAddress < 0 || oemCfgAddress > 8191)
            {
                return false;
            }
            for (int i = 1; i >= 0; i--)
            {
                mParam.Add((byte)(oemCfgAddress >> (i * 8)));
            }
			composeCmd();
            // Waits 50 ms before checkStatus, unlike the 200 ms used by the other status-checked
            // commands.
            delay(50);
            return checkStatus();
        }

        /// <summary>
        /// The data byte is at response index 3, so it is only meaningful after setCmd returned
        /// true.
        /// </summary>
        public byte getData()
        {
            return (mResponse[3]);
        }
    }

    /**
	 * Resets the M6E PC processor.  This command has no effect on the M6E RF processor.
	 *
	 */
    internal sealed class RFID_MacSoftReset : MtiCmd
    {
        public RFID_MacSoftReset(UsbCommunication usbComm):base(usbComm)
        {
            mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_MacSoftReset);
        }

        public bool setCmd()
        {
			composeCmd();
            return true;
        }
    }

    /**
	 * Enter firmware update mode. M6E restarts by loading firmware in firmware
	 * update mode. Firmware update mode enables M6E to download and install a new
	 * firmware image, perform a self test of installed firmware, and launch installed
	 * software. 
	 */
    internal sealed class RFID_MacEnterUpdateMode : MtiCmd
    {

        public RFID_MacEnterUpdateMode(UsbCommunication usbComm):base(usbComm)
        {
            mCmdHead = new CmdHead((byte)CmdHeadEnum.RFID_MacEnterUpdateMode);
        }

        /// <summary>
        /// True means only that the command was composed. No reply status is checked.
        /// </summary>
        public bool setCmd()
        {
			composeCmd();
            return true;
        }
    }
}
