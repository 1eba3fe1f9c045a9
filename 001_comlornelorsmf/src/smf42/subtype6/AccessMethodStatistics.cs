/*
 * Wraps one 88-byte block of binary access-method statistics inside a larger byte buffer and
 * exposes each field as a nullable typed property. Instances come only from create, which hands
 * the buffer, start offset and length to the SmfData base. No getter caches anything: every
 * property read calls MfData again on the underlying bytes. Each time field is offered three ways:
 * as a Duration, as seconds derived from that Duration, and as the raw unsigned integer. The
 * nested Field table repeats each property's offset and byte width as FieldInfo entries.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype6
{
    public class AccessMethodStatistics : SmfData
    {
        /// <summary>
        /// 88 is where the last field ends: s42amwci starts at offset 84 and is 4 bytes wide, as
        /// its Field entry also records.
        /// </summary>
        public const UInt32 S42DSAM_LEN = 88;

        /// <summary>
        /// Sole way to build an instance, because the constructor is private; the three arguments
        /// pass unchanged through the constructor to SmfData.
        /// </summary>
        public static AccessMethodStatistics create( Byte[] Data, int offset, int length)
        {
            return new AccessMethodStatistics(Data, offset, length);
        }
        private AccessMethodStatistics(Byte[] Data, int offset, int length) : base(Data, offset,length) { }

        //    uint32	s42amsrb[2];
        public UInt32? s42amsrb { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        //    ibm_time	s42amsrr; /* read start */
        public NodaTime.Duration? s42amsrr { get { return MfData.Binary4x128US(data, 4); } }
        /// <summary>
        /// Converts the Duration decoded at offset 4 to seconds with MfData.ToSeconds. Each
        /// uint32[2] block in the layout comments is read as two 4-byte halves: bytes 0 to 3
        /// through s42amsrb and bytes 4 to 7 through the s42amsrr getters.
        /// </summary>
        public double? s42amsrrSeconds { get { return MfData.ToSeconds(s42amsrr); } }
        /// <summary>
        /// Reads the same 4 bytes as s42amsrr, but as a plain unsigned integer with no time
        /// conversion, so callers can see the undecoded value.
        /// </summary>
        public UInt32? s42amsrrRawValue { get { return MfData.ConvertUnsignedBinary4(data, 4);  } }
        //    uint32	s42amswb[2];
        public UInt32? s42amswb { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        //    ibm_time	s42amswr; /* write start */
        public NodaTime.Duration? s42amswr { get { return MfData.Binary4x128US(data, 12); } }
        /// <summary>
        /// Same three views as s42amsrr, here over offset 12; the blocks at 16, 24, 32 and 40
        /// repeat the count-then-time split, with time halves at 20, 28, 36 and 44.
        /// </summary>
        public double? s42amswrSeconds { get { return MfData.ToSeconds(s42amswr); } }
        public UInt32? s42amswrRawValue { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
        //	uint32	s42amdrb[2];
        public UInt32? s42amdrb { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        //	ibm_time s42amdrr; /* read direct execute time */
        public NodaTime.Duration? s42amdrr { get { return MfData.Binary4x128US(data, 20); } }
        public double? s42amdrrSeconds { get { return MfData.ToSeconds(s42amdrr); } }
        public UInt32? s42amdrrRawValue { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        //	uint32	s42amdwb[2];
        public UInt32? s42amdwb { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        //	ibm_time s42amdwr; /* write direct execute time */
        public NodaTime.Duration? s42amdwr { get { return MfData.Binary4x128US(data, 28); } }
        public double? s42amdwrSeconds { get { return MfData.ToSeconds(s42amdwr); } }
        public UInt32? s42amdwrRawValue { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
        //	uint32	s42amzrb[2];
        public UInt32? s42amzrb { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
        //	ibm_time s42amzrr; /* read direct wait */
        public NodaTime.Duration? s42amzrr { get { return MfData.Binary4x128US(data, 36); } }
        public double? s42amzrrSeconds { get { return MfData.ToSeconds(s42amzrr); } }
        public UInt32? s42amzrrRawValue { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
        //	uint32	s42amzwb[2];
        public UInt32? s42amzwb { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
        //	ibm_time s42amzwr; /* write direct wait */
        public NodaTime.Duration? s42amzwr { get { return MfData.Binary4x128US(data, 44); } }
        public double? s42amzwrSeconds { get { return MfData.ToSeconds(s42amzwr); } }
        /// <summary>
        /// This is the last time field; from offset 48 on the block switches to 8-byte byte
        /// counters and then two 4-byte request counts.
        /// </summary>
        public UInt32? s42amzwrRawValue { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        //	uint64	s42amrib; /* read IO bytes */
        public UInt64? s42amrib { get { return MfData.ConvertUnsignedBinary8(data, 48); } }
        //	uint64	s42amwib; /* write IO bytes */
        public UInt64? s42amwib { get { return MfData.ConvertUnsignedBinary8(data, 56); } }
        //	uint64	s42amrbd; /* backup read IO bytes */
        public UInt64? s42amrbd { get { return MfData.ConvertUnsignedBinary8(data, 64); } }
        //	uint64	s42amwbe; /* backup write IO bytes */
        public UInt64? s42amwbe { get { return MfData.ConvertUnsignedBinary8(data, 72); } }
        //	uint32  s42amrci; /* read count of IO requests */
        public UInt32? s42amrci { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
        //	uint32	s42amwci; /* write count of IO requests */
        public UInt32? s42amwci { get { return MfData.ConvertUnsignedBinary4(data, 84); } }

        /// <summary>
        /// Offset and width table that mirrors the getters above entry for entry; nothing in this
        /// class reads it, and it adds no decoding of its own.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s42amsrb = new FieldInfo(0, 4);
            public static FieldInfo s42amsrr = new FieldInfo(4, 4);
            public static FieldInfo s42amswb = new FieldInfo(8, 4);
            public static FieldInfo s42amswr = new FieldInfo(12, 4);
            public static FieldInfo s42amdrb = new FieldInfo(16, 4);
            public static FieldInfo s42amdrr = new FieldInfo(20, 4);
            public static FieldInfo s42amdwb = new FieldInfo(24, 4);
            public static FieldInfo s42amdwr = new FieldInfo(28, 4);
            public static FieldInfo s42amzrb = new FieldInfo(32, 4);
            public static FieldInfo s42amzrr = new FieldInfo(36, 4);
            public static FieldInfo s42amzwb = new FieldInfo(40, 4);
            public static FieldInfo s42amzwr = new FieldInfo(44, 4);
            /// <summary>
            /// The four 8-byte entries from 48 to 72 match the getters that use
            /// ConvertUnsignedBinary8; every other entry is 4 bytes wide.
            /// </summary>
            public static FieldInfo s42amrib = new FieldInfo(48, 8);
            public static FieldInfo s42amwib = new FieldInfo(56, 8);
            public static FieldInfo s42amrbd = new FieldInfo(64, 8);
            public static FieldInfo s42amwbe = new FieldInfo(72, 8);
            public static FieldInfo s42amrci = new FieldInfo(80, 4);
            /// <summary>
            /// Ends at 84 + 4 = 88, the value of S42DSAM_LEN.
            /// </summary>
            public static FieldInfo s42amwci = new FieldInfo(84, 4);
        }
    }
}
