/*
 * Exposes one fixed-layout section of a record as typed, nullable properties, each decoding its
 * bytes on every read through an SmfData converter at the offset and length held in the nested
 * Field table. Nothing is cached, so every getter reads the data buffer again. Instances come only
 * from the static create method, because the constructor is private. Each time field is offered in
 * three forms: a Duration, seconds derived from that Duration, and the same 8 bytes as an unsigned
 * raw integer.
 */
using com.lornelor.common;
using NodaTime;
using System;
using System.Numerics;
using System.Reflection;
using FieldInfo = com.lornelor.common.FieldInfo;

namespace com.lornelor.smf.smf72.subtype5
{
    public class LocalLockDataSection : SmfData
    {
        private LocalLockDataSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// r725loky spans bytes 0 to 15, so it covers the same bytes that r725lojn, r725losp and
        /// r725loas read separately.
        /// </summary>
        public BigInteger? r725loky { get { return ConvertUnsignedBigInteger(data, Field.r725loky.offset, Field.r725loky.length); } }
        public String r725lojn { get { return ConvertEbcdic(data, Field.r725lojn.offset, Field.r725lojn.length); } }
        public int? r725losp { get { return ConvertUnsignedBinary1(data, Field.r725losp.offset); } }
        public int? r725loas { get { return ConvertUnsignedBinary2(data, Field.r725loas.offset); } }
        public long? r725lost { get { return ConvertSignedBinary8(data, Field.r725lost.offset); } }
        public String r725losn { get { return ConvertEbcdic(data, Field.r725losn.offset, Field.r725losn.length); } }
        public ulong? r725losu { get { return ConvertUnsignedBinary8(data, Field.r725losu.offset); } }
        public ulong? r725loal { get { return ConvertUnsignedBinary8(data, Field.r725loal.offset); } }
        public Duration? r725loti { get { return Binary8MSSeconds(data, Field.r725loti.offset); } }
        /// <summary>
        /// Calls the r725loti getter, so reading both properties decodes the same 8 bytes twice
        /// rather than reusing an earlier result.
        /// </summary>
        public double? r725lotiSeconds { get { return ToSeconds(r725loti); } }
        public ulong? r725lotiRawValue { get { return ConvertUnsignedBinary8(data, Field.r725loti.offset); } }
        public ulong? r725lcsu { get { return ConvertUnsignedBinary8(data, Field.r725lcsu.offset); } }
        public ulong? r725lcal { get { return ConvertUnsignedBinary8(data, Field.r725lcal.offset); } }
        public Duration? r725lcti { get { return Binary8MSSeconds(data, Field.r725lcti.offset); } }
        public double? r725lctiSeconds { get { return ToSeconds(r725lcti); } }
        public ulong? r725lctiRawValue { get { return ConvertUnsignedBinary8(data, Field.r725lcti.offset); } }



        public static LocalLockDataSection create(Byte[] Data, int offset, int length)
        {
            return new LocalLockDataSection(Data, offset, length);
        }

        /// <summary>
        /// Apart from r725loky, bytes 8 to 10 and 14 to 15 belong to no field, and bytes 32 to 39
        /// are read by no property, so r725losu starts at 40.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r725loky = new FieldInfo(0, 16);
            public static FieldInfo r725lojn = new FieldInfo(0, 8);
            public static FieldInfo r725losp = new FieldInfo(11, 1);
            public static FieldInfo r725loas = new FieldInfo(12, 2);
            public static FieldInfo r725lost = new FieldInfo(16, 8);
            public static FieldInfo r725losn = new FieldInfo(24, 8);
            public static FieldInfo r725losu = new FieldInfo(40, 8);
            public static FieldInfo r725loal = new FieldInfo(48, 8);
            public static FieldInfo r725loti = new FieldInfo(56, 8);
            public static FieldInfo r725lcsu = new FieldInfo(64, 8);
            public static FieldInfo r725lcal = new FieldInfo(72, 8);
            public static FieldInfo r725lcti = new FieldInfo(80, 8);
        }
    }
}
