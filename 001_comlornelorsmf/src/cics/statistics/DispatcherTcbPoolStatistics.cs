/*
 * Decodes a fixed-layout byte record into nullable properties: unsigned 2- and 4-byte counts,
 * 8-byte intervals as a NodaTime Duration plus seconds and raw forms, and two 8-byte time stamps,
 * one returned as a ZonedDateTime and one as a LocalDateTime. Offsets live in the nested Field
 * table, and each getter converts on demand from the SmfData base's data with no cached state.
 * Instances come only from the static create.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class DispatcherTcbPoolStatistics : SmfData
    {
        /// <summary>
        /// Offsets and widths for the getters. For example, dsgtotwl's entry (40, 8) backs three
        /// properties (the Duration, seconds and raw views), so one change here moves all three.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo dsgtcbpn = new FieldInfo(0, 2);
            public static FieldInfo dsgmxtcb = new FieldInfo(4, 4);
            public static FieldInfo dsgcnuat = new FieldInfo(8, 4);
            public static FieldInfo dsgpnuat = new FieldInfo(12, 4);
            public static FieldInfo dsgcnuus = new FieldInfo(16, 4); 
            public static FieldInfo dsgpnuus = new FieldInfo(20, 4);
            public static FieldInfo dsgntcbl = new FieldInfo(32, 4); 
            public static FieldInfo dsgtotwl = new FieldInfo(40, 8); 
            public static FieldInfo dsgcurwt = new FieldInfo(48, 8); 
            public static FieldInfo dsgtotnw = new FieldInfo(64, 4);
            public static FieldInfo dsgcurnw = new FieldInfo(72, 4);
            public static FieldInfo dsgpeanw = new FieldInfo(76, 4);
            public static FieldInfo dsgmmwts = new FieldInfo(92, 4); 
            public static FieldInfo dsgmmwtm = new FieldInfo(96, 8); 
            public static FieldInfo dsgcmmws = new FieldInfo(112, 4);
            public static FieldInfo dsgpmmws = new FieldInfo(116, 4);
            public static FieldInfo dsgcmmwt = new FieldInfo(120, 8);
            public static FieldInfo dsggtcbl = new FieldInfo(128, 8);
            public static FieldInfo dsgltcbl = new FieldInfo(136, 8);
        }

        /// <summary>
        /// The Field entries end at 144 (dsgltcbl at 136 plus 8), within this value of 160.
        /// </summary>
        public const UInt32 DSGPLEN = 160;

        private DispatcherTcbPoolStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        
        /// <summary>
        /// dsgtcbpn is read as 2 unsigned bytes into an Int32?, which is wide enough for any 2-byte
        /// value. The 4-byte fields use UInt32? so that their top bit is not taken as a sign.
        /// </summary>
        public Int32? dsgtcbpn { get { return MfData.ConvertUnsignedBinary2(data, Field.dsgtcbpn); } }
        public UInt32? dsgmxtcb { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgmxtcb); } }
        public UInt32? dsgcnuat { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgcnuat); } }
        public UInt32? dsgpnuat { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgpnuat); } }
        public UInt32? dsgcnuus { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgcnuus); } }
        public UInt32? dsgpnuus { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgpnuus); } }
        public UInt32? dsgntcbl { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgntcbl); } }
        /// <summary>
        /// Interval trio: Binary8StckInterval gives the Duration, the Seconds property re-reads
        /// that Duration through ToSeconds, and RawValue shows the same 8 bytes as a signed Int64
        /// for checking the conversion.
        /// </summary>
        public Duration? dsgtotwl { get { return MfData.Binary8StckInterval(data, Field.dsgtotwl); } }
        public Double? dsgtotwlSeconds { get { return MfData.ToSeconds(dsgtotwl); } }
        public Int64? dsgtotwlRawValue { get { return MfData.ConvertSignedBinary8(data, Field.dsgtotwl); } }
        public Duration? dsgcurwt { get { return MfData.Binary8StckInterval(data, Field.dsgcurwt); } }
        public Double? dsgcurwtSeconds { get { return MfData.ToSeconds(dsgcurwt); } }
        public Int64? dsgcurwtRawValue { get { return MfData.ConvertSignedBinary8(data, Field.dsgcurwt); } }
        public UInt32? dsgtotnw { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtotnw); } }
        public UInt32? dsgcurnw { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgcurnw); } }
        public UInt32? dsgpeanw { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgpeanw); } }
        public UInt32? dsgmmwts { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgmmwts); } }
        public Duration? dsgmmwtm { get { return MfData.Binary8StckInterval(data, Field.dsgmmwtm); } }
        public Double? dsgmmwtmSeconds { get { return MfData.ToSeconds(dsgmmwtm); } }
        public Int64? dsgmmwtmRawValue { get { return MfData.ConvertSignedBinary8(data, Field.dsgmmwtm); } }
        public UInt32? dsgcmmws { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgcmmws); } }
        public UInt32? dsgpmmws { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgpmmws); } }
        public Duration? dsgcmmwt { get { return MfData.Binary8StckInterval(data, Field.dsgcmmwt); } }
        public Double? dsgcmmwtSeconds { get { return MfData.ToSeconds(dsgcmmwt); } }
        public Int64? dsgcmmwtRawValue { get { return MfData.ConvertSignedBinary8(data, Field.dsgcmmwt); } }
        /// <summary>
        /// The two time stamps use different converters. Binary8xStckTime returns a ZonedDateTime,
        /// which carries a zone, while Binary8xStckLocalTime returns a LocalDateTime, which carries
        /// none. Their RawValue forms read the bytes as unsigned, unlike the signed raw forms of
        /// the intervals.
        /// </summary>
        public ZonedDateTime? dsggtcbl { get { return MfData.Binary8xStckTime(data, Field.dsggtcbl); } }
        public UInt64? dsggtcblRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.dsggtcbl); } }
        public LocalDateTime? dsgltcbl { get { return MfData.Binary8xStckLocalTime(data, Field.dsgltcbl); } }
        public UInt64? dsgltcblRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.dsgltcbl); } }

        /// <summary>
        /// Factory that hides SmfData.create with new; the private constructor makes it the only
        /// way to build one.
        /// </summary>
        public static new DispatcherTcbPoolStatistics create(byte[] Data, int offset, int length)
        {
            return new DispatcherTcbPoolStatistics(Data, offset, length);
        }
    }
}
