using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    /// <summary>
    /// Views volume details: a flag byte followed by a six-character volume serial.
    /// </summary>
    public class VolumeInfo : SmfData
    {
        /*
-------- ----------------      ---------------------------------------------
X'80'     VOLNOTCHKD         X'80'      indicates the volume was not
                                           processed during a SETR REFRESH 
 X'7F'     VOLRESRV         Reserved
char     VOLSER                     If VOLNOTCHKD is not set, the volume this
                                             resource resides on at this time
    */

        public const uint NOTPROCESSED = 0x00000080;

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo volser = new FieldInfo(1, 6);
        }

        private VolumeInfo(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static VolumeInfo create(byte[] Data, int offset, int length)
        {
            return new VolumeInfo(Data, offset, length);
        }

        public int? flags
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// When this flag is set the volume was not processed during a refresh, so volser should
        /// not be taken as the current volume.
        /// </summary>
        public bool? notProcessed
        {
            get
            {
                if (flags == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, (long)flags, NOTPROCESSED);
            }
        }

        /// <summary>
        /// Read from offset 1, just after the flag byte.
        /// </summary>
        public string volser
        {
            get
            {
                return MfData.ConvertEbcdic(data, 1, 6);
            }
        }
    }
}
