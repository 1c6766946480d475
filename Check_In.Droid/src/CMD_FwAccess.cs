/*
 * Supplies the module-identifier byte codes and a small holder class; RFID_MacGetModuleID adds the
 * held byte to its parameter list as the command's only argument.
 */
namespace Check_In.Droid {
    internal class CMD_FwAccess
    {
        public CMD_FwAccess()
        {
        }

        
        public class ModuleId
        {
            private byte bModuleId;

            public ModuleId(byte bModuleId)
            {
                this.bModuleId = bModuleId;
            }

            public byte getModuleId()
            {
                return bModuleId;
            }
        }

        /// <summary>
        /// Each member's numeric value is the byte sent on the wire.
        /// </summary>
        public enum ModuleIdEnum : byte
        {
            FirmwareId = 0x00,
            HardwareId = 0x01,
            OEMCfgId = 0x02,
            OEMCfgUpdateId = 0x03
        }
    }
}
