/*
 * Reads the encrypted DASD data set section of an SMF type 14 record from the slice given to
 * create. It holds a flag byte at offset 0, an encryption type at 1 and a 64-byte EBCDIC key label
 * at 3, and MfData helpers decode each one on demand.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF14EDS
    public class EncryptedDasdDatasetSection : SmfData
    {
        // EQUATES for byte: smf14def
        public const uint SMF14DSENC = 0x80;    // Data set is a candidate for encryption
        public const uint SMF14DSEB = 0x40;     // Encryption bypassed due to key label conflict
        public const uint SMF14DSENCNP = 0x20;     // DFSMSdss copy operation did not preserve encryption

        /// <summary>
        /// Equals the section's size: the 3 bytes before the key label plus its 64 bytes.
        /// </summary>
        public const uint SMF14ENCDASDL = 67;

        private EncryptedDasdDatasetSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // SIMPLE FIELDS
        public int? smf14def { get { return MfData.ConvertUnsignedBinary1(data, 0); } }
        public bool? smf14dsenc { get { return smf14def!= null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14def, SMF14DSENC) : null; } }
        public bool? smf14dseb { get { return smf14def != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14def, SMF14DSEB) : null; } }
        public bool? smf14dsencnp { get { return smf14def != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14def, SMF14DSENCNP) : null; } }

        public int? smf14det { get { return MfData.ConvertUnsignedBinary2(data, 1); } }
        /// <summary>
        /// Reads only the first byte of the two bytes that smf14det covers, so both getters share
        /// offset 1.
        /// </summary>
        public int?  smf14dea { get { return MfData.ConvertUnsignedBinary1(data, 1); } }

        public string smf14dkl { get { return MfData.ConvertEbcdic(data, 3, 64); } }

        // COMPLEX FIELDS
        public string EncryptionType { get { if (smf14det.Value != 256) return "Unknown"; else return "AES 256"; } }


        public static EncryptedDasdDatasetSection create(byte[] Data, int offset, int length)
        {
            return new EncryptedDasdDatasetSection(Data, offset, length);
        }
        // Field Info
        internal static class Field
        {
            public static FieldInfo smf14def = new FieldInfo(0, 1);
            public static FieldInfo smf14det = new FieldInfo(1, 2);
            public static FieldInfo smf14dea = new FieldInfo(1, 1);
            public static FieldInfo smf14dkl = new FieldInfo(3, 64);
        }
   }
}
