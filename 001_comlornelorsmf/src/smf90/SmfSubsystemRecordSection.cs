/*
 * Decodes a section that mixes text, a one-byte number, an 8-byte interval and two opaque byte
 * blocks, each read on demand through MfData with offsets from Field. The interval has seconds and
 * raw companions, and the private constructor leaves create as the only entry point.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf90
{
    public class SmfSubsystemRecordSection : SmfData
    {
        SmfSubsystemRecordSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string smf90wkn => MfData.ConvertEbcdic(data, Field.smf90wkn.offset, Field.smf90wkn.length);

        public Int32? smf90dtl => MfData.ConvertUnsignedBinary1(data, Field.smf90dtl.offset);

        public Duration? smf90svl => MfData.Binary8StckInterval(data, Field.smf90svl.offset);

        /// <summary>
        /// Both companions reread offset 8: this one runs smf90svl through ToSeconds, and the raw
        /// one reads the 8 bytes with ConvertSignedBinary8.
        /// </summary>
        public Double? smf90svlSeconds => MfData.ToSeconds(smf90svl);
        public Int64? smf90svlRawValue => MfData.ConvertSignedBinary8(data, Field.smf90svl.offset);

        public byte[] smf90sys => MfData.ConvertData(data, Field.smf90sys.offset, Field.smf90sys.length);

        public string smf90exn => MfData.ConvertEbcdic(data, Field.smf90exn.offset, Field.smf90exn.length);

        public byte[] smf90sye => MfData.ConvertData(data, Field.smf90sye.offset, Field.smf90sye.length);

        /// <summary>
        /// Bytes 5-7 fall between smf90dtl and smf90svl. The last field, smf90sye, runs 256 bytes
        /// from 168 to 424.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90wkn = new FieldInfo(0, 4);
            public static FieldInfo smf90dtl = new FieldInfo(4, 1);
            public static FieldInfo smf90svl = new FieldInfo(8, 8);
            public static FieldInfo smf90sys = new FieldInfo(16, 32);
            public static FieldInfo smf90exn = new FieldInfo(48, 120);
            public static FieldInfo smf90sye = new FieldInfo(168, 256);
        }

        public static SmfSubsystemRecordSection create(byte[] Data, int offset, int length)
        {
            return new SmfSubsystemRecordSection(Data, offset, length);
        }
    }
}
