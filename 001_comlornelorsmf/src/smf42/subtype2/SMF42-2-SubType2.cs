/*
 * Decodes two fixed-layout sections onto SmfData buffers. VolumeStatus is a 16-byte entry holding
 * an EBCDIC name, a 4-byte value and two single bytes. ControlUnitCacheSummary is an 88-byte block
 * of counters, a flag byte and two timestamps. Every property reads its bytes on each access
 * through an MfData converter, so nothing is cached and results follow the current buffer
 * contents. Each class has a nested Field table of (offset, length) pairs that mirrors its
 * getters, and a private constructor behind a static create factory.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf42.subtype2
{
    public class VolumeStatus : SmfData
    {
        /// <summary>
        /// The mapped fields end at byte 14 of these 16; no property reads bytes 6–7 or 14–15.
        /// </summary>
        public const UInt32 SMF4202B_LEN = 16;

        private VolumeStatus(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string smf42vol { get { return MfData.ConvertEbcdic(data, 0, 6); } }
        public UInt32? smf42dev { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public Int32? smf42db1 { get { return MfData.ConvertUnsignedBinary1(data, 12); } }
        public Int32? smf42db2 { get { return MfData.ConvertUnsignedBinary1(data, 13); } }

        internal static class Field
        {
            public static FieldInfo smf42vol = new FieldInfo(0, 6);
            public static FieldInfo smf42dev = new FieldInfo(8, 4);
            public static FieldInfo smf42db1 = new FieldInfo(12, 1);
            public static FieldInfo smf42db2 = new FieldInfo(13, 1);
        }


        /// <summary>
        /// Only forwards Data, offset and length to the private constructor and so to SmfData; this
        /// class makes no checks of its own.
        /// </summary>
        public static VolumeStatus create(byte[] Data, int offset, int length)
        {
            return new VolumeStatus(Data, offset, length);
        }
    }

    public class ControlUnitCacheSummary : SmfData
    {
        /// <summary>
        /// Bit mask 0x80 that smf42enh uses with the flag byte read by smf42ssf.
        /// </summary>
        public const UInt32 SMF42ENH = 0x80;
        /// <summary>
        /// The mapped fields end at byte 84 of these 88; no property reads bytes 29–31 or 84–87.
        /// </summary>
        public const UInt32 SMF4202A_LEN = 88;
        private ControlUnitCacheSummary(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Int32? smf42scs { get { return MfData.ConvertUnsignedBinary1(data, 0); } }
        public Int32? smf42ncs { get { return MfData.ConvertUnsignedBinary1(data, 1); } }
        public Int32? smf42cid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public UInt32? smf42css { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
        public UInt32? smf42ssa { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public UInt32? smf42sap { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
        public UInt32? smf42ssu { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public UInt32? smf42nsz { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public UInt32? smf42spr { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        public Int32? smf42ssf { get { return MfData.ConvertUnsignedBinary1(data, 28); } }
        /// <summary>
        /// Returns null when smf42ssf is null; otherwise it passes the buffer, the flag byte's
        /// value and the SMF42ENH mask to MfData.ConvertFlag.
        /// </summary>
        public bool? smf42enh { get { if (smf42ssf == null) { return null; } else { return MfData.ConvertFlag(data, smf42ssf.Value, SMF42ENH); } } }
        public UInt32? smf42lct { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
        public UInt32? smf42lfw { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
        public UInt32? smf42lrh { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
        public UInt32? smf42lwm { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        /// <summary>
        /// The same 8 bytes at offset 48 appear in three forms: as a LocalDateTime through
        /// Binary8_yyddssss, as text through smf42ltsRawValue, and split into smf42lyy (2 bytes),
        /// smf42ldd (2 bytes) and smf42ltm (4 bytes). The split covers 2 + 2 + 4 = 8 bytes, the
        /// whole timestamp.
        /// </summary>
        public LocalDateTime? smf42lts { get { return MfData.Binary8_yyddssss(data, 48); } }
        /// <summary>
        /// Reads the timestamp bytes through the EBCDIC converter instead of the date decoder.
        /// </summary>
        public string smf42ltsRawValue { get { return MfData.ConvertEbcdic(data, 48, 8); } }
        public Int32? smf42lyy { get { return MfData.ConvertUnsignedBinary2(data, 48); } }
        public Int32? smf42ldd { get { return MfData.ConvertUnsignedBinary2(data, 50); } }
        public UInt32? smf42ltm { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
        public UInt32? smf42cct { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
        public UInt32? smf42cfw { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
        public UInt32? smf42crh { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
        public UInt32? smf42cwm { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        /// <summary>
        /// Second timestamp, laid out like smf42lts but at offset 72; bytes 72–73, 74–75 and 76–79
        /// feed smf42cyy, smf42cdd and smf42ctm.
        /// </summary>
        public LocalDateTime? smf42cts { get { return MfData.Binary8_yyddssss(data, 72); } }
        public string smf42ctsRawValue { get { return MfData.ConvertEbcdic(data, 72, 8); } }
        public Int32? smf42cyy { get { return MfData.ConvertUnsignedBinary2(data, 72); } }
        public Int32? smf42cdd { get { return MfData.ConvertUnsignedBinary2(data, 74); } }
        public UInt32? smf42ctm { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
        public Int32? smf42ahr { get { return MfData.ConvertUnsignedBinary2(data, 80); } }
        public Int32? smf42afw { get { return MfData.ConvertUnsignedBinary2(data, 82); } }

        internal static class Field
        {
            public static FieldInfo smf42scs = new FieldInfo(0, 1);
            public static FieldInfo smf42ncs = new FieldInfo(1, 1);
            public static FieldInfo smf42cid = new FieldInfo(2, 2);
            public static FieldInfo smf42css = new FieldInfo(4, 4);
            public static FieldInfo smf42ssa = new FieldInfo(8, 4);
            public static FieldInfo smf42sap = new FieldInfo(12, 4);
            public static FieldInfo smf42ssu = new FieldInfo(16, 4);
            public static FieldInfo smf42nsz = new FieldInfo(20, 4);
            public static FieldInfo smf42spr = new FieldInfo(24, 4);
            public static FieldInfo smf42ssf = new FieldInfo(28, 1);
            public static FieldInfo smf42lct = new FieldInfo(32, 4);
            public static FieldInfo smf42lfw = new FieldInfo(36, 4);
            public static FieldInfo smf42lrh = new FieldInfo(40, 4);
            public static FieldInfo smf42lwm = new FieldInfo(44, 4);
            /// <summary>
            /// These entries overlap: smf42lts spans bytes 48–55, and the next three entries split
            /// those same bytes, so the table is not a list of disjoint ranges.
            /// </summary>
            public static FieldInfo smf42lts = new FieldInfo(48, 8);
            public static FieldInfo smf42lyy = new FieldInfo(48, 2);
            public static FieldInfo smf42ldd = new FieldInfo(50, 2);
            public static FieldInfo smf42ltm = new FieldInfo(52, 4);
            public static FieldInfo smf42cct = new FieldInfo(56, 4);
            public static FieldInfo smf42cfw = new FieldInfo(60, 4);
            public static FieldInfo smf42crh = new FieldInfo(64, 4);
            public static FieldInfo smf42cwm = new FieldInfo(68, 4);
            /// <summary>
            /// Same overlap as smf42lts, here over bytes 72–79.
            /// </summary>
            public static FieldInfo smf42cts = new FieldInfo(72, 8);
            public static FieldInfo smf42cyy = new FieldInfo(72, 2);
            public static FieldInfo smf42cdd = new FieldInfo(74, 2);
            public static FieldInfo smf42ctm = new FieldInfo(76, 4);
            public static FieldInfo smf42ahr = new FieldInfo(80, 2);
            public static FieldInfo smf42afw = new FieldInfo(82, 2);
        }

        /// <summary>
        /// Only forwards Data, offset and length to the private constructor and so to SmfData.
        /// </summary>
        public static ControlUnitCacheSummary create(byte[] Data, int offset, int length)
        {
            return new ControlUnitCacheSummary(Data, offset, length);
        }
    }
}
