using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF 14 and 15 Tape Encryption Data - TAPDINL - Tape Encryption Data
    // Available in SMF 14 and SMF 15
    // These fields exist only for encrypted tapes.
    public class TapeEncryptionData : SmfData
    {

        /// <summary>
        /// Only built through create, and only meaningful for encrypted tapes, as the class comment
        /// says.
        /// </summary>
        private TapeEncryptionData(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // KEYLABEL1 - SMF14KL1 - 64 bytes EBCDIC - Key Label 1
        public String smf14kl1
        {
            get
            {
                return MfData.ConvertEbcdic(data, 0, 64);
            }
        }

        // CONTROL_FLAG1 - SMF14CD1 - 1 byte EBCDIC Control Flag 1 
        public String smf14cd1
        {
            get
            {
                // The one-byte control flag is returned as EBCDIC text, not as a number or bit
                // set.
                return MfData.ConvertEbcdic(data, 64, 1);
            }
        }

        // KEYLABEL2 - SMF14KL2 - 64 bytes EBCDIC - Key Label 2
        public String smf14kl2
        {
            get
            {
                // Key label 2 starts at 65, right after the 64-byte label 1 and its 1-byte flag.
                return MfData.ConvertEbcdic(data, 65, 64);
            }
        }

        // CONTROL_FLAG2  SMF14CD2  - 1 byte EBCDIC Control Flag 2
        public String smf14cd2
        {
            get
            {
                return MfData.ConvertEbcdic(data, 129, 1);
            }
        }

        // KET  - SMF14KET - 4 bytes Big Endian Key Encryption Time -- in units of 1/100 second
        public Duration? smf14ket
        {
            get
            {
                // The 4-byte count at 130 is in hundredths of a second, so 250 means a 2.5 second
                // Duration.
                return MfData.Binary4x100S(data, 130);
                }
        }

        // Seconds (if present)
        public double? smf14ketSeconds
        {
            get
            {
                // Follows the Duration above, so a missing time gives null here too.
                return MfData.ToSeconds(smf14ket);
            }
        }

        // Raw hundredths of a second
        public uint? smf14ketRawValue
        {
            get
            {
                // Reads the same four bytes as smf14ket, unscaled, for callers who need the stored
                // count.
                return MfData.ConvertUnsignedBinary4(data, 130);
            }
        }


        // Helper method for common.SmfSectionFactory
        public static TapeEncryptionData create(byte[] Data, int offset, int length)
        {
            return new TapeEncryptionData(Data, offset, length);
        }

        //Field helper 
        internal static class Field
        {
            public static FieldInfo smf14kl1 = new FieldInfo(0, 64);
            public static FieldInfo smf14cd1 = new FieldInfo(64, 1);
            public static FieldInfo smf14kl2 = new FieldInfo(65, 64);
            public static FieldInfo smf14cd2 = new FieldInfo(129, 1);
            /// <summary>
            /// KET ends at byte 134, the minimum section length these offsets imply.
            /// </summary>
            public static FieldInfo smf14ket = new FieldInfo(130, 4);
        }
    }
}
