/*
 * Names RFID reader commands by their hexadecimal codes. Every code is distinct and no higher than
 * 0xEE, so each fits in one byte.
 */
namespace Check_In.Droid
{
	/// <summary>
	/// With no underlying type given, the enum is int, so a cast to byte keeps each code unchanged.
	/// Several set and get pairs sit two apart, such as 0xA8 and 0xAA for region or 0xC0 and 0xC2
	/// for power level.
	/// </summary>
	public enum CmdHeadEnum
	{
		RFID_RadioSetRegion = 0xA8,
		RFID_RadioGetRegion = 0xAA,
		RFID_AntennaPortSetPowerLevel = 0xC0,
		RFID_AntennaPortGetPowerLevel = 0xC2,
		RFID_AntennaPortSetFrequency = 0x41,
		RFID_AntennaPortSetOperation = 0xE4,
		RFID_AntennaPortCtrlPowerState = 0x18,
		RFID_AntennaPortTransmitPattern = 0xE6,
		RFID_AntennaPortTransmitPulse = 0xEA,
		RFID_18K6CSetQueryParameter = 0x59,
		RFID_18K6CTagInventory = 0x31,
		RFID_18K6CTagInventoryRSSI = 0x43,
		RFID_18K6CTagSelect = 0x33,
		RFID_18K6CTagRead = 0x37,
		RFID_18K6CTagWrite = 0x35,
		RFID_18K6CTagKill = 0x3D,
		RFID_18K6CTagLock = 0x3B,
		RFID_18K6CTagBlockWrite = 0x70,
		RFID_18K6CTagNXPCommand = 0x45,
		RFID_18K6CTagNXPTriggerEASAlarm = 0x72,
		RFID_18K6BTagInventory = 0x3F,
		RFID_18K6BTagRead = 0x49,
		RFID_18K6BTagWrite = 0x47,
		RFID_MacGetModuleID = 0x10,
		RFID_MacGetDebugValue = 0xA2,
		RFID_MacBypassWriteRegister = 0x1A,
		RFID_MacBypassReadRegister = 0x1C,
		RFID_MacWriteOemData = 0xA4,
		RFID_MacReadOemData = 0xA6,
		RFID_MacSoftReset = 0xA0,
		RFID_MacEnterUpdateMode = 0xD0,
		RFID_EngSetExternalPA = 0xE0,
		RFID_EngGetAmbientTemp = 0xE2,
		RFID_EngGetForwardRFPower = 0xEC,
		RFID_EngTransmitSerialPattern = 0xE8,
		RFID_EngWriteFullOemData = 0xEE,
		RFID_PowerEnterPowerState = 0x02,
		RFID_PowerSetIdleTime = 0x04,
		RFID_PowerGetIdleTime = 0x06
	};
}
