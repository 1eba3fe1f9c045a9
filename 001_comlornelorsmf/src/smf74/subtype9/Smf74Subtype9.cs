/*
 * Three read-only views over fixed-layout byte sections. Each is built only through its static
 * create factory, because the constructor is private, and each hands its buffer, offset and length
 * to the SmfData base. Every property reads from the base-class `data` field at a fixed offset
 * through an MfData converter and returns a nullable value, so callers must handle null results.
 * Time fields are exposed three ways from the same bytes: as a Duration, as seconds derived from
 * that Duration property, and as the raw unsigned integer. Each class also carries an internal
 * Field table that repeats the offset and length of every property.
 */
using System;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype9
{
    /// <summary>
    /// Reads a 112-byte layout with no gaps. Fields of 4, 32, 4, 4 and 4 bytes bring the offset to
    /// 48, then fields of 8, 16, 8, 16, 8 and 8 bytes end at 112.
    /// </summary>
    public class PcieHardwareAcceleratorDataSection : com.lornelor.common.SmfData
    {
        /// <summary>
        /// Private, so create is the only way to get an instance; the arguments pass unchanged to
        /// SmfData.
        /// </summary>
        private PcieHardwareAcceleratorDataSection(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public uint? r749ftyp
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }

        public string r749fdsc
        {
            get
            {
                // The widest field in this section, a 32-byte text field at bytes 4..35, which is
                // why the next field starts at 36.
                return MfData.ConvertEbcdic(data, 4, 32);
            }
        }

        public uint? r749frqc
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 36);
            }
        }

        public uint? r749frqe
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 40);
            }
        }

        public uint? r749fqfl
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 44);
            }
        }

        public NodaTime.Duration? r749ftet
        {
            get
            {
                // Reads the same eight bytes as r749ftetRawValue, but this one goes through
                // Binary8USSeconds to produce a Duration, while the raw property keeps the
                // unconverted integer.
                return com.lornelor.common.MfData.Binary8USSeconds(data, 48);
            }
        }

        public double? r749ftetSeconds
        {
            get
            {
                // Derived from the r749ftet property rather than from data, so it re-reads bytes
                // 48..55 on each call and follows whatever r749ftet returns.
                return com.lornelor.common.MfData.ToSeconds(r749ftet);
            }
        }

        // raw value
        public UInt64? r749ftetRawValue
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary8(data, 48);
            }
        }

        public double? r749fsqeSecondsSq
        {
            get
            {
                // Reads the 16-byte field at 56..71 through Binary16USSquared and returns a
                // double, not a Duration like the 8-byte time fields.
                return com.lornelor.common.MfData.Binary16USSquared(data, 56);
            }
        }

        // raw value
        public BigInteger? r749fsqeRawValue
        {
            get
            {
                // Sixteen bytes exceed the range of UInt64, so the raw value is a BigInteger read
                // with an explicit length of 16.
                return com.lornelor.common.MfData.ConvertUnsignedBigInteger(data, 56, 16);
            }
        }

        public NodaTime.Duration? r749ftqt
        {
            get
            {
                // Same pattern as r749ftet, at offset 72: a Duration here, with seconds and the
                // raw integer in the next two properties.
                return com.lornelor.common.MfData.Binary8USSeconds(data, 72);
            }
        }

        public double? r749ftqtSeconds
        {
            get
            {
                return com.lornelor.common.MfData.ToSeconds(r749ftqt);
            }
        }

        // raw value
        public UInt64? r749ftqtRawValue
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary8(data, 72);
            }
        }

        public double? r749fsqqSecondsSq
        {
            get
            {
                // The second 16-byte field, at 80..95, read the same way as r749fsqeSecondsSq,
                // with a BigInteger raw form below.
                return com.lornelor.common.MfData.Binary16USSquared(data, 80);
            }
        }

        // raw value
        public BigInteger? r749fsqqRawValue
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBigInteger(data, 80, 16);
            }
        }

        public UInt64? r749fdrd
        {
            get
            {
                // The last two fields, at 96 and 104, are plain unsigned 8-byte values with no
                // Duration conversion.
                return com.lornelor.common.MfData.ConvertUnsignedBinary8(data, 96);
            }
        }

        public UInt64? r749fdwr
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary8(data, 104);
            }
        }

        public static PcieHardwareAcceleratorDataSection create(Byte[] Data, int offset, int length)
        {
            return new PcieHardwareAcceleratorDataSection(Data, offset, length);
        }

        /// <summary>
        /// These offsets and lengths repeat the literal values in the getters. The getters do not
        /// read this table, so a layout change must update both.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo r749ftyp = new com.lornelor.common.FieldInfo(0, 4);
            public static com.lornelor.common.FieldInfo r749fdsc = new com.lornelor.common.FieldInfo(4, 32);
            public static com.lornelor.common.FieldInfo r749frqc = new com.lornelor.common.FieldInfo(36, 4);
            public static com.lornelor.common.FieldInfo r749frqe = new com.lornelor.common.FieldInfo(40, 4);
            public static com.lornelor.common.FieldInfo r749fqfl = new com.lornelor.common.FieldInfo(44, 4);
            public static com.lornelor.common.FieldInfo r749ftet = new com.lornelor.common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo r749fsqe = new com.lornelor.common.FieldInfo(56, 16);
            public static com.lornelor.common.FieldInfo r749ftqt = new com.lornelor.common.FieldInfo(72, 8);
            public static com.lornelor.common.FieldInfo r749fsqq = new com.lornelor.common.FieldInfo(80, 16);
            public static com.lornelor.common.FieldInfo r749fdrd = new com.lornelor.common.FieldInfo(96, 8);
            public static com.lornelor.common.FieldInfo r749fdwr = new com.lornelor.common.FieldInfo(104, 8);
        }
    }

    /// <summary>
    /// Reads one 26-byte text block at offset 0, both whole and in parts.
    /// </summary>
    public class SynchronousIoLinkDataSection : com.lornelor.common.SmfData
    {
        private SynchronousIoLinkDataSection(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string r749snd
        {
            get
            {
                // Returns the whole block. The five properties below split the same bytes as 0..5,
                // 6..8, 9..11, 12..13 and 14..25; since 6+3+3+2+12 = 26, their ranges together
                // cover exactly what this one covers.
                return MfData.ConvertEbcdic(data, 0, 26);
            }
        }
                
        public string r749sndt
        {
            get
            {
                return MfData.ConvertEbcdic(data, 0, 6);
            }
        }
        
        public string r749sndm
        {
            get
            {
                return MfData.ConvertEbcdic(data, 6, 3);
            }
        }
        
        public string r749sndn
        {
            get
            {
                return MfData.ConvertEbcdic(data, 9, 3);
            }
        }
        
        public string r749sndp
        {
            get
            {
                return MfData.ConvertEbcdic(data, 12, 2);
            }
        }
        
        public string r749snds
        {
            get
            {
                return MfData.ConvertEbcdic(data, 14, 12);
            }
        }

        public static SynchronousIoLinkDataSection create(Byte[] Data, int offset, int length)
        {
            return new SynchronousIoLinkDataSection(Data, offset, length);
        }

        internal static class Field
        {
            public static com.lornelor.common.FieldInfo r749snd = new com.lornelor.common.FieldInfo(0, 26);
            public static com.lornelor.common.FieldInfo r749sndt = new com.lornelor.common.FieldInfo(0, 6);
            public static com.lornelor.common.FieldInfo r749sndm = new com.lornelor.common.FieldInfo(6, 3);
            public static com.lornelor.common.FieldInfo r749sndn = new com.lornelor.common.FieldInfo(9, 3);
            public static com.lornelor.common.FieldInfo r749sndp = new com.lornelor.common.FieldInfo(12, 2);
            public static com.lornelor.common.FieldInfo r749snds = new com.lornelor.common.FieldInfo(14, 12);
        }
    }

    public class SynchronousIoRtdDataSection : com.lornelor.common.SmfData
    {
        /// <summary>
        /// Bit masks for the flag byte r749rflg: 0x80 is its high bit and 0x40 the next one down.
        /// </summary>
        public const uint R749RFRD = 0x80;
        public const uint R749RFWR = 0x40; 
        
        private SynchronousIoRtdDataSection(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? r749rflg
        {
            get
            {
                // Reads one unsigned byte, so the value is 0..255. No property reads bytes 1..3;
                // the next field starts at 4.
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }
                
        public bool? r749rfrd 
        {
            get
            {
                // When the flag byte reads as null, the flag is null too, not false. Otherwise
                // data, the byte value and the R749RFRD mask go to ConvertFlag.
                if (r749rflg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, com.lornelor.smf.smf74.subtype9.SynchronousIoRtdDataSection.R749RFRD);
                return null;
            }
        }
        
        public bool? r749rfwr 
        {
            get
            {
                // Same null check as r749rfrd, with the 0x40 mask.
                if (r749rflg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, com.lornelor.smf.smf74.subtype9.SynchronousIoRtdDataSection.R749RFWR);
                return null;
            }
        }

        public NodaTime.Duration? r749rtrv
        {
            get
            {
                // Reads four bytes at 4..7 through Binary4US, a different converter from the
                // 8-byte Binary8USSeconds in the accelerator section; the raw property below reads
                // the same bytes unconverted.
                return com.lornelor.common.MfData.Binary4US(data, 4);
            }
        }

        public double? r749rtrvSeconds
        {
            get
            {
                return com.lornelor.common.MfData.ToSeconds(r749rtrv);
            }
        }

        // raw value
        public UInt32? r749rtrvRawValue
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary4(data, 4);
            }
        }

        public uint? r749rtsc
        {
            get
            {
                // A plain unsigned value at 8..11, closing a 12-byte layout.
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }

        public static SynchronousIoRtdDataSection create(Byte[] Data, int offset, int length)
        {
            return new SynchronousIoRtdDataSection(Data, offset, length);
        }

        /// <summary>
        /// As in the other sections, these entries must match the literal offsets in the getters.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo r749rflg = new com.lornelor.common.FieldInfo(0, 1);
            public static com.lornelor.common.FieldInfo r749rtrv = new com.lornelor.common.FieldInfo(4, 4);
            public static com.lornelor.common.FieldInfo r749rtsc = new com.lornelor.common.FieldInfo(8, 4);
        }
    }
}
