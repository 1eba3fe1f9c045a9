/*
 * Exposes one fixed-layout binary record as nullable typed properties, each decoded from the
 * inherited data array by the MfData converter for its encoding: unsigned binary, packed decimal,
 * EBCDIC text or a packed time of day. Nothing is cached, so every read decodes the array's
 * current bytes again. Instances come only from the static create factory, and the nested Field
 * table repeats each property's offset and width for code that needs the layout rather than the
 * value.
 */
namespace com.lornelor.smf.cics.statistics
{
    using System;

    using com.lornelor.common;
    using NodaTime;

    public class VtamGlobalStatistics : SmfData
    {
        /// <summary>
        /// Private, so create is the only way to build an instance; the three arguments pass
        /// unchanged to SmfData.
        /// </summary>
        private VtamGlobalStatistics(byte[] Data, int offset, int length): base(Data, offset, length)
        {}
        /// <summary>
        /// Offsets count from the start of the data array; bytes 5 to 7 and 18 to 19 are read by no
        /// getter.
        /// </summary>
        public int? a03len { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 0); } }
        public int? a03id { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 2); } }
        public int? a03dvers { get { return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, 4); } }
        public int? a03rplxt { get { return com.lornelor.common.MfData.ConvertPacked4(this.data, 8); } }
        public int? a03rplx { get { return com.lornelor.common.MfData.ConvertPacked2(this.data, 12); } }
        public int? a03vtsos { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 14); } }
        public int? a03doc { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 16); } }
        public uint? a03lunum { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 20); } }
        public uint? a03luhwm { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 24); } }
        public uint? a03psic { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 28); } }
        public uint? a03psnc { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 32); } }
        public uint? a03psoc { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 36); } }
        public uint? a03psuc { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 40); } }
        public uint? a03psec { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 44); } }
        public string a03pstyp { get { return com.lornelor.common.MfData.ConvertEbcdic(this.data, 48, 4); } }
        /// <summary>
        /// The same four bytes at offset 52 are read twice: here as a LocalTime through the HHMMSS
        /// packed converter, and in a03psdinRawValue as the plain packed number, so callers can see
        /// the stored digits alongside the time.
        /// </summary>
        public LocalTime? a03psdin { get { return com.lornelor.common.MfData.Packed_HHMMSS(this.data,52); } }
        /// <summary>
        /// A null from ConvertPacked4 stays null; otherwise the int is widened with
        /// Convert.ToInt64, e.g. 123456 becomes 123456L.
        /// </summary>
        public long? a03psdinRawValue { get { int? result = com.lornelor.common.MfData.ConvertPacked4(this.data, 52); return result == null ? (long?)null : Convert.ToInt64(result); } }
        public Int32? a03bmvl { get { return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, 56); } }
        /// <summary>
        /// Decodes a03bmvl (byte 56) first and returns null when that gives null; otherwise passes
        /// the byte's value and A03VON (1) to ConvertEquateValue, which produces the flag.
        /// </summary>
        public bool? a03von { get { return a03bmvl == null ? (bool?)null : com.lornelor.common.MfData.ConvertEquateValue(this.data, a03bmvl.Value, A03VON); } } // VTAM in use by CICS.  
        public uint? a03bmig { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 60); } }
        public uint? a03bmlg { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 64); } }
        public uint? a03bmab { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 68); } }
        public const uint A03IDE = 21; //Record ID 
        public const uint A03VERS = 1; // Version 
        public const uint A03VON = 1; // VTAM in use by CICS. 
        public const uint A03VOFF = 0; // VTAM not in use by CICS. 


        /// <summary>
        /// Each entry is the (offset, width) pair its getter hands to the converter, e.g. a03psdin
        /// is (52,4), the four bytes both psdin properties decode; moving a field means changing
        /// both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo a03len = new FieldInfo(0,2);
            public static FieldInfo a03id = new FieldInfo(2,2);
            public static FieldInfo a03dvers = new FieldInfo(4,1);
            public static FieldInfo a03rplxt = new FieldInfo(8,4);
            public static FieldInfo a03rplx = new FieldInfo(12,2);
            public static FieldInfo a03vtsos = new FieldInfo(14,2);
            public static FieldInfo a03doc = new FieldInfo(16,2);
            public static FieldInfo a03lunum = new FieldInfo(20,4);
            public static FieldInfo a03luhwm = new FieldInfo(24,4);
            public static FieldInfo a03psic = new FieldInfo(28,4);
            public static FieldInfo a03psnc = new FieldInfo(32,4);
            public static FieldInfo a03psoc = new FieldInfo(36,4);
            public static FieldInfo a03psuc = new FieldInfo(40,4);
            public static FieldInfo a03psec = new FieldInfo(44,4);
            public static FieldInfo a03pstyp = new FieldInfo(48,4);
            public static FieldInfo a03psdin = new FieldInfo(52,4);
            public static FieldInfo a03bmvl = new FieldInfo(56,1);
            public static FieldInfo a03bmig = new FieldInfo(60,4);
            public static FieldInfo a03bmlg = new FieldInfo(64,4);
            public static FieldInfo a03bmab = new FieldInfo(68,4);
        }


        /// <summary>
        /// Forwards its arguments to the private constructor without checking offset or length
        /// against the array.
        /// </summary>
        public static VtamGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new VtamGlobalStatistics(Data, offset, length);
        }
    }
}
