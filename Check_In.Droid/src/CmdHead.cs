/*
 * Holds the command-code byte that each MtiCmd subclass assigns to mCmdHead.
 */
namespace Check_In.Droid {
    public class CmdHead
    {
        private byte byte1st;

        public CmdHead(byte byte1st)
        {
            this.byte1st = byte1st;
        }

        public byte get1stCmd()
        {
            return byte1st;
        }
    }
}
