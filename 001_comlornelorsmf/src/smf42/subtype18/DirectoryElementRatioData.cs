/*
 * Exposes an 80-byte section with three parts: a 4-byte time value at offset 0 read three ways, a
 * 30-byte text field at 18, and eight consecutive 4-byte unsigned values from 48 to 76. Getters
 * decode literal offsets of the base class's data buffer through MfData. Instances are made only
 * through create.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf42.subtype18
{
    public class DirectoryElementRatioData : SmfData
    {
        /// <summary>
        /// Equals the end of smf42iej: 76 + 4 = 80.
        /// </summary>
        public const uint SMF420IE_LEN = 80;

        private DirectoryElementRatioData(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Bytes 4–17 are unmapped. After the text field ends at 48, eight 4-byte entries run back
        /// to back, and the getters repeat these offsets as literals.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42iea = new FieldInfo(0, 4);
            public static FieldInfo smf42ieb = new FieldInfo(18, 30);
            public static FieldInfo smf42iec = new FieldInfo(48, 4);
            public static FieldInfo smf42ied = new FieldInfo(52, 4);
            public static FieldInfo smf42iee = new FieldInfo(56, 4);
            public static FieldInfo smf42ief = new FieldInfo(60, 4);
            public static FieldInfo smf42ieg = new FieldInfo(64, 4);
            public static FieldInfo smf42ieh = new FieldInfo(68, 4);
            public static FieldInfo smf42iei = new FieldInfo(72, 4);
            public static FieldInfo smf42iej = new FieldInfo(76, 4);
        }

        /// <summary>
        /// The Duration, Seconds and RawValue properties all read the 4 bytes at offset 0. Seconds
        /// is computed from this property on every call.
        /// </summary>
        public NodaTime.Duration? smf42iea
        {
            get
            {
                return MfData.Binary4_Seconds(data, 0);
            }
        }
        public Double? smf42ieaSeconds
        {
            get
            {
                return MfData.ToSeconds(smf42iea);
            }
        }
        public UInt32? smf42ieaRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }
        public String smf42ieb
        {
            get
            {
                return MfData.ConvertEbcdic(data, 18, 30);
            }
        }
        /// <summary>
        /// The first counter starts right after the text field (18 + 30 = 48).
        /// </summary>
        public UInt32? smf42iec
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }
        public UInt32? smf42ied
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 52);
            }
        }
        public UInt32? smf42iee
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 56);
            }
        }
        public UInt32? smf42ief
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 60);
            }
        }
        public UInt32? smf42ieg
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 64);
            }
        }
        public UInt32? smf42ieh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 68);
            }
        }
        public UInt32? smf42iei
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 72);
            }
        }
        /// <summary>
        /// Last field: the eighth counter, at 48 + 7 × 4 = 76.
        /// </summary>
        public UInt32? smf42iej
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 76);
            }
        }

        /// <summary>
        /// Static factory that passes the buffer, offset and length unchanged to the private
        /// constructor.
        /// </summary>
        public static DirectoryElementRatioData create(Byte[] Data, int offset, int length)
        {
            return new DirectoryElementRatioData(Data, offset, length);
        }
    }
}
