/*
 * Decodes a section laid out as repeated groups of 8-byte unsigned values and time fields, each
 * read on demand from the data buffer through SmfData converters at the offsets in the nested
 * Field table. The first six groups each take a 32-byte block holding two unsigned values and a
 * time at +0, +8 and +16. The seventh has one unsigned value, a time and a 16-byte field, and the
 * last three have two unsigned values, a time and a 16-byte field. Each 16-byte field is exposed
 * both as a squared-seconds double and as a raw BigInteger. The private constructor leaves create
 * as the only way to build an instance.
 */
using com.lornelor.common;
using NodaTime;
using System;
using System.Numerics;
using System.Reflection;
using FieldInfo = com.lornelor.common.FieldInfo;

namespace com.lornelor.smf.smf72.subtype5
{
    public class SerializationControlSection : SmfData
    {
        private SerializationControlSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Single byte at offset 0; bytes 1 to 15 are read by no property, so the first group
        /// starts at 16.
        /// </summary>
        public int? r725sgmo { get { return ConvertUnsignedBinary1(data, Field.r725sgmo.offset); } }
        /// <summary>
        /// Start of the first 32-byte block: r725scms at 16, r725scma at 24, r725scmt at 32, with
        /// bytes 40 to 47 unread, so the next block begins at 48.
        /// </summary>
        public ulong? r725scms { get { return ConvertUnsignedBinary8(data, Field.r725scms.offset); } }
        public ulong? r725scma { get { return ConvertUnsignedBinary8(data, Field.r725scma.offset); } }
        public Duration? r725scmt { get { return Binary8MSSeconds(data, Field.r725scmt.offset); } }
        /// <summary>
        /// Goes through the r725scmt getter, so reading both properties decodes the same bytes
        /// twice; every Seconds property below follows this pattern.
        /// </summary>
        public double? r725scmtSeconds { get { return ToSeconds(r725scmt); } }
        /// <summary>
        /// Same offset as r725scmt but returned as the unconverted unsigned 8-byte value, for
        /// callers that need the exact stored number.
        /// </summary>
        public ulong? r725scmtRawValue { get { return ConvertUnsignedBinary8(data, Field.r725scmt.offset); } }
        public ulong? r725seds { get { return ConvertUnsignedBinary8(data, Field.r725seds.offset); } }
        public ulong? r725seda { get { return ConvertUnsignedBinary8(data, Field.r725seda.offset); } }
        public Duration? r725sedt { get { return Binary8MSSeconds(data, Field.r725sedt.offset); } }
        public double? r725sedtSeconds { get { return ToSeconds(r725sedt); } }
        public ulong? r725sedtRawValue { get { return ConvertUnsignedBinary8(data, Field.r725sedt.offset); } }
        /// <summary>
        /// Worked example of the block stride: this block starts at 80, so r725slaa is at 88 and
        /// r725slat at 96, and adding 32 gives 112 for r725ssms.
        /// </summary>
        public ulong? r725slas { get { return ConvertUnsignedBinary8(data, Field.r725slas.offset); } }
        public ulong? r725slaa { get { return ConvertUnsignedBinary8(data, Field.r725slaa.offset); } }
        public Duration? r725slat { get { return Binary8MSSeconds(data, Field.r725slat.offset); } }
        public double? r725slatSeconds { get { return ToSeconds(r725slat); } }
        public ulong? r725slatRawValue { get { return ConvertUnsignedBinary8(data, Field.r725slat.offset); } }
        public ulong? r725ssms { get { return ConvertUnsignedBinary8(data, Field.r725ssms.offset); } }
        public ulong? r725ssma { get { return ConvertUnsignedBinary8(data, Field.r725ssma.offset); } }
        public Duration? r725ssmt { get { return Binary8MSSeconds(data, Field.r725ssmt.offset); } }
        public double? r725ssmtSeconds { get { return ToSeconds(r725ssmt); } }
        public ulong? r725ssmtRawValue { get { return ConvertUnsignedBinary8(data, Field.r725ssmt.offset); } }
        public ulong? r725slos { get { return ConvertUnsignedBinary8(data, Field.r725slos.offset); } }
        public ulong? r725sloa { get { return ConvertUnsignedBinary8(data, Field.r725sloa.offset); } }
        public Duration? r725slot { get { return Binary8MSSeconds(data, Field.r725slot.offset); } }
        public double? r725slotSeconds { get { return ToSeconds(r725slot); } }
        public ulong? r725slotRawValue { get { return ConvertUnsignedBinary8(data, Field.r725slot.offset); } }
        public ulong? r725scls { get { return ConvertUnsignedBinary8(data, Field.r725scls.offset); } }
        public ulong? r725scla { get { return ConvertUnsignedBinary8(data, Field.r725scla.offset); } }
        public Duration? r725sclt { get { return Binary8MSSeconds(data, Field.r725sclt.offset); } }
        public double? r725scltSeconds { get { return ToSeconds(r725sclt); } }
        public ulong? r725scltRawValue { get { return ConvertUnsignedBinary8(data, Field.r725sclt.offset); } }
        /// <summary>
        /// This group breaks the 32-byte pattern: one unsigned value at 208, a time at 216 and a
        /// 16-byte field at 224, with no unread bytes between them; the next group starts at 240.
        /// </summary>
        public ulong? r725slrc { get { return ConvertUnsignedBinary8(data, Field.r725slrc.offset); } }
        public Duration? r725slrt { get { return Binary8MSSeconds(data, Field.r725slrt.offset); } }
        public double? r725slrtSeconds { get { return ToSeconds(r725slrt); } }
        public ulong? r725slrtRawValue { get { return ConvertUnsignedBinary8(data, Field.r725slrt.offset); } }
        /// <summary>
        /// Square of seconds
        /// </summary>
        public double? r725slrqSecondsSq { get { return Binary16MSSquared(data, Field.r725slrq.offset); } }
        /// <summary>
        /// Reads all 16 bytes at 224 into a BigInteger, because 16 bytes can hold values beyond the
        /// ulong range; r725slrqSecondsSq decodes the same bytes through Binary16MSSquared.
        /// </summary>
        public BigInteger? r725slrqRawValue { get { return ConvertUnsignedBigInteger(data, Field.r725slrq.offset, Field.r725slrq.length); } }
        /// <summary>
        /// From here each group spans 48 bytes: two unsigned values, a time, 8 unread bytes, then a
        /// 16-byte field; for this group that is 240, 248, 256, bytes 264 to 271 unread, and 272 to
        /// 287.
        /// </summary>
        public ulong? r725sstr { get { return ConvertUnsignedBinary8(data, Field.r725sstr.offset); } }
        public ulong? r725ssts { get { return ConvertUnsignedBinary8(data, Field.r725ssts.offset); } }
        public Duration? r725sstt { get { return Binary8MSSeconds(data, Field.r725sstt.offset); } }
        public double? r725ssttSeconds { get { return ToSeconds(r725sstt); } }
        public ulong? r725ssttRawValue { get { return ConvertUnsignedBinary8(data, Field.r725sstt.offset); } }
        /// <summary>
        /// Square of seconds
        /// </summary>
        public double? r725sstqSecondsSq { get { return Binary16MSSquared(data, Field.r725sstq.offset); } }
        public BigInteger? r725sstqRawValue { get { return ConvertUnsignedBigInteger(data, Field.r725sstq.offset, Field.r725sstq.length); } }
        /// <summary>
        /// Second 48-byte group: 288, 296 and 304, then the 16-byte field at 320 after unread bytes
        /// 312 to 319.
        /// </summary>
        public ulong? r725ssyr { get { return ConvertUnsignedBinary8(data, Field.r725ssyr.offset); } }
        public ulong? r725ssys { get { return ConvertUnsignedBinary8(data, Field.r725ssys.offset); } }
        public Duration? r725ssyt { get { return Binary8MSSeconds(data, Field.r725ssyt.offset); } }
        public double? r725ssytSeconds { get { return ToSeconds(r725ssyt); } }
        public ulong? r725ssytRawValue { get { return ConvertUnsignedBinary8(data, Field.r725ssyt.offset); } }
        /// <summary>
        /// Square of seconds
        /// </summary>
        public double? r725ssyqSecondsSq { get { return Binary16MSSquared(data, Field.r725ssyq.offset); } }
        public BigInteger? r725ssyqRawValue { get { return ConvertUnsignedBigInteger(data, Field.r725ssyq.offset, Field.r725ssyq.length); } }
        /// <summary>
        /// Last group; its 16-byte field ends at 384 (368 plus 16), the end of the highest bytes
        /// any property of this class reads.
        /// </summary>
        public ulong? r725sssr { get { return ConvertUnsignedBinary8(data, Field.r725sssr.offset); } }
        public ulong? r725ssss { get { return ConvertUnsignedBinary8(data, Field.r725ssss.offset); } }
        public Duration? r725ssst { get { return Binary8MSSeconds(data, Field.r725ssst.offset); } }
        public double? r725ssstSeconds { get { return ToSeconds(r725ssst); } }
        public ulong? r725ssstRawValue { get { return ConvertUnsignedBinary8(data, Field.r725ssst.offset); } }
        /// <summary>
        /// Square of seconds
        /// </summary>
        public double? r725sssqSecondsSq { get { return Binary16MSSquared(data, Field.r725sssq.offset); } }
        public BigInteger? r725sssqRawValue { get { return ConvertUnsignedBigInteger(data, Field.r725sssq.offset, Field.r725sssq.length); } }

        /// <summary>
        /// Passes the buffer, offset and length straight to the private constructor without
        /// checking them.
        /// </summary>
        public static SerializationControlSection create(Byte[] Data, int offset, int length)
        {
            return new SerializationControlSection(Data, offset, length);
        }

        /// <summary>
        /// Each offset here is passed directly as the converter's offset argument; lengths are
        /// passed only where a converter takes one, such as the BigInteger readers for the 16-byte
        /// fields.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r725sgmo = new FieldInfo(0, 1);
            public static FieldInfo r725scms = new FieldInfo(16, 8);
            public static FieldInfo r725scma = new FieldInfo(24, 8);
            public static FieldInfo r725scmt = new FieldInfo(32, 8);
            public static FieldInfo r725seds = new FieldInfo(48, 8);
            public static FieldInfo r725seda = new FieldInfo(56, 8);
            public static FieldInfo r725sedt = new FieldInfo(64, 8);
            public static FieldInfo r725slas = new FieldInfo(80, 8);
            public static FieldInfo r725slaa = new FieldInfo(88, 8);
            public static FieldInfo r725slat = new FieldInfo(96, 8);
            public static FieldInfo r725ssms = new FieldInfo(112, 8);
            public static FieldInfo r725ssma = new FieldInfo(120, 8);
            public static FieldInfo r725ssmt = new FieldInfo(128, 8);
            public static FieldInfo r725slos = new FieldInfo(144, 8);
            public static FieldInfo r725sloa = new FieldInfo(152, 8);
            public static FieldInfo r725slot = new FieldInfo(160, 8);
            public static FieldInfo r725scls = new FieldInfo(176, 8);
            public static FieldInfo r725scla = new FieldInfo(184, 8);
            public static FieldInfo r725sclt = new FieldInfo(192, 8);
            public static FieldInfo r725slrc = new FieldInfo(208, 8);
            public static FieldInfo r725slrt = new FieldInfo(216, 8);
            public static FieldInfo r725slrq = new FieldInfo(224, 16);
            public static FieldInfo r725sstr = new FieldInfo(240, 8);
            public static FieldInfo r725ssts = new FieldInfo(248, 8);
            public static FieldInfo r725sstt = new FieldInfo(256, 8);
            public static FieldInfo r725sstq = new FieldInfo(272, 16);
            public static FieldInfo r725ssyr = new FieldInfo(288, 8);
            public static FieldInfo r725ssys = new FieldInfo(296, 8);
            public static FieldInfo r725ssyt = new FieldInfo(304, 8);
            public static FieldInfo r725ssyq = new FieldInfo(320, 16);
            public static FieldInfo r725sssr = new FieldInfo(336, 8);
            public static FieldInfo r725ssss = new FieldInfo(344, 8);
            public static FieldInfo r725ssst = new FieldInfo(352, 8);
            public static FieldInfo r725sssq = new FieldInfo(368, 16);
        }
    }
}
