/*
 * Decodes another fixed-layout smf89 section: EBCDIC text fields, three 8-byte long hexadecimal
 * floating-point fields offered three ways each, an 8-byte raw block and a one-byte type code.
 * Instances come only from create. Every property re-reads the inherited data through an MfData
 * converter, using the offsets in Field.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf89
{
    public class TrgUsageData : SmfData
    {
        private TrgUsageData(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {

        }

        /// <summary>
        /// smf89trp spans bytes 0 to 55, exactly the five fields smf89tpo through smf89tpi
        /// (16+16+8+8+8 = 56), so it returns them as one string. smf89trgName follows directly at
        /// 56.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf89trp = new FieldInfo(0, 56);
            public static FieldInfo smf89tpo = new FieldInfo(0, 16);
            public static FieldInfo smf89tpn = new FieldInfo(16, 16);
            public static FieldInfo smf89tpv = new FieldInfo(32, 8);
            public static FieldInfo smf89tpq = new FieldInfo(40, 8);
            public static FieldInfo smf89tpi = new FieldInfo(48, 8);
            public static FieldInfo smf89trgName = new FieldInfo(56, 8);
            /// <summary>
            /// The three 8-byte floating-point fields sit back to back at 64, 72 and 80. The raw
            /// block follows at 88 and the one-byte type code at 96, so the layout ends at byte 96.
            /// </summary>
            public static FieldInfo smf89tct = new FieldInfo(64, 8);
            public static FieldInfo smf89tsr = new FieldInfo(72, 8);
            public static FieldInfo smf89tzt = new FieldInfo(80, 8);
            public static FieldInfo smf89trgData = new FieldInfo(88, 8);
            public static FieldInfo smf89trgDataType = new FieldInfo(96, 1);
        }

        public string smf89trp { get { return MfData.ConvertEbcdic(data, Field.smf89trp.offset, Field.smf89trp.length); } }
        public string smf89tpo { get { return MfData.ConvertEbcdic(data, Field.smf89tpo.offset, Field.smf89tpo.length); } }
        public string smf89tpn { get { return MfData.ConvertEbcdic(data, Field.smf89tpn.offset, Field.smf89tpn.length); } }
        public string smf89tpv { get { return MfData.ConvertEbcdic(data, Field.smf89tpv.offset, Field.smf89tpv.length); } }
        public string smf89tpq { get { return MfData.ConvertEbcdic(data, Field.smf89tpq.offset, Field.smf89tpq.length); } }
        public string smf89tpi { get { return MfData.ConvertEbcdic(data, Field.smf89tpi.offset, Field.smf89tpi.length); } }
        public string smf89trgName { get { return MfData.ConvertEbcdic(data, Field.smf89trgName.offset, Field.smf89trgName.length); } }
        /// <summary>
        /// Each floating-point field has three views: a Duration from LongFpHex_x100S, seconds
        /// computed by ToSeconds from that Duration, and the undecoded double from
        /// ConvertLongFPHex. The Seconds property calls the Duration property again, so reading
        /// both decodes the same 8 bytes twice.
        /// </summary>
        public Duration? smf89tct { get { return MfData.LongFpHex_x100S(data, Field.smf89tct.offset); } }
        public double? smf89tctSeconds { get { return MfData.ToSeconds(smf89tct); } }
        public double? smf89tctRawValue { get { return MfData.ConvertLongFPHex(data, Field.smf89tct.offset); } }
        public Duration? smf89tsr { get { return MfData.LongFpHex_x100S(data, Field.smf89tsr.offset); } }
        public double? smf89tsrSeconds { get { return MfData.ToSeconds(smf89tsr); } }
        public double? smf89tsrRawValue { get { return MfData.ConvertLongFPHex(data, Field.smf89tsr.offset); } }
        public Duration? smf89tzt { get { return MfData.LongFpHex_x100S(data, Field.smf89tzt.offset); } }
        public double? smf89tztSeconds { get { return MfData.ToSeconds(smf89tzt); } }
        public double? smf89tztRawValue { get { return MfData.ConvertLongFPHex(data, Field.smf89tzt.offset); } }
        /// <summary>
        /// Returns the 8 bytes from offset 88 through ConvertData, without interpreting them.
        /// smf89trgDataType at 96 is the separate one-byte code, read as an unsigned int.
        /// </summary>
        public byte[] smf89trgData { get { return MfData.ConvertData(data, Field.smf89trgData.offset, Field.smf89trgData.length); } }
        public int? smf89trgDataType { get { return MfData.ConvertUnsignedBinary1(data, Field.smf89trgDataType.offset); } }
        #region Static methods

        public static TrgUsageData create(byte[] Data, int offset, int length)
        {
            return new TrgUsageData(Data, offset, length);
        }

        #endregion

    }
}
