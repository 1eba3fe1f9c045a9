/*
 * Reads one fixed-size entry: an eight-byte text field at offset 0, three one-byte fields at 8, 9
 * and 10, and six four-byte values from 12 to 35. Each one-byte field has two properties, one
 * passing the byte to a mapping class from the values namespace to get a nullable enum and one
 * returning the plain number. The Field table repeats the offsets and widths the getters
 * hard-code. Nothing is cached, so each getter converts its bytes again.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;
    using com.lornelor.smf.cics.statistics.values;

    public class StorageTaskSubpoolStatisticsEntry : SmfData
    {
        /// <summary>
        /// 36 is 32 + 4, where smthwmps, the last field, ends.
        /// </summary>
        public const uint SMTBLEN = 0x24; // '36'

        internal static class Field
        {
            public static FieldInfo smtdsaname = new FieldInfo(0, 8);
            public static FieldInfo smtlocn = new FieldInfo(8, 1);
            public static FieldInfo smtaccess = new FieldInfo(9, 1);
            /// <summary>
            /// Byte 11 lies between this field and smtgmreq and no getter reads it.
            /// </summary>
            public static FieldInfo smtdsaindex = new FieldInfo(10, 1);
            public static FieldInfo smtgmreq = new FieldInfo(12, 4);
            public static FieldInfo smtfmreq = new FieldInfo(16, 4);
            public static FieldInfo smtces = new FieldInfo(20, 4);
            public static FieldInfo smtcps = new FieldInfo(24, 4);
            public static FieldInfo smtcne = new FieldInfo(28, 4);
            public static FieldInfo smthwmps = new FieldInfo(32, 4);
        }
        private StorageTaskSubpoolStatisticsEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public string smtdsaname
        {
            get
            {
                // Text form of bytes 0 to 7; how padding or unusual bytes come out is decided
                // inside ConvertEbcdic.
                return MfData.ConvertEbcdic(data, 0, 8);
            }
        }
        public SmtLocation? smtlocn
        {
            get
            {
                // The byte is read as int? and handed straight to SmtLocations.value, so a null
                // from the converter reaches the mapping as null instead of being stopped here.
                int? rawValue = MfData.ConvertUnsignedBinary1(data, 8);
                return SmtLocations.value(rawValue);
            }
        }
        /// <summary>
        /// Reads the same byte as smtlocn without mapping, so the stored number stays available
        /// whatever value() returns for it.
        /// </summary>
        public int? smtlocnRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 8);
            }
        }
        public SmtAccess? smtaccess
        {
            get
            {
                int? rawValue = MfData.ConvertUnsignedBinary1(data, 9);
                return SmtAccesss.value(rawValue);
            }
        }
        public int? smtaccessRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 9);
            }
        }
        public SmtDsaIndexes? smtdsaindex
        {
            get
            {
                int? rawValue = MfData.ConvertUnsignedBinary1(data, 10);
                return SmtDsaIndexess.value(rawValue);
            }
        }
        public int? smtdsaindexRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 10);
            }
        }
        public uint? smtgmreq
        {
            get
            {
                // Four-byte fields come back as uint?, while the one-byte fields above come back
                // as int?.
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }
        public uint? smtfmreq
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 16);
            }
        }
        public uint? smtces
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }
        public uint? smtcps
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 24);
            }
        }
        public uint? smtcne
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }
        public uint? smthwmps
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 32);
            }
        }

        public static StorageTaskSubpoolStatisticsEntry create(byte[] Data, int offset, int length)
        {
            return new StorageTaskSubpoolStatisticsEntry(Data, offset, length);
        }
    }
}
