/*
 * Reads a 44-byte header from the base-class data field at fixed offsets, exposing each field as a
 * nullable value through the MfData converters. Instances come only from create, because the
 * constructor is private. The single byte at offset 4 holds flags: one property returns the raw
 * byte, and seven Boolean properties each test it against one of the mask constants declared near
 * the end of the class. Time and date each get a converted NodaTime property plus a raw-value
 * property over the same four bytes.
 */
#region

using System;
using com.lornelor.common;

#endregion

namespace com.lornelor.smf.smf75
{
    public class Header : com.lornelor.common.SmfData
    {
        private Header(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        // common SMF elements
        public Int32? smf75len
        {
            get
            {
                // Two-byte unsigned values range over 0..65535, which fits in Int32 without
                // turning negative.
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }
        public Int32? smf75seg
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }
        public Int32? smf75flg
        {
            get
            {
                // The flag byte. All seven Boolean properties below re-read it, and each returns
                // null when it is null.
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }
        public Boolean? smf75rrf
        {
            get
            {
                // Tests the byte against the 0x80 mask; the six properties that follow use the
                // same pattern with their own constant.
                if (smf75flg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, SMF75RRF);
                return null;
            }
        }
        public Boolean? smf75sut
        {
            get
            {
                if (smf75flg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, SMF75SUT);
                return null;
            }
        }
        public Boolean? smf75v4
        {
            get
            {
                if (smf75flg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, SMF75V4);
                return null;
            }
        }
        public Boolean? smf75esa
        {
            get
            {
                if (smf75flg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, SMF75ESA);
                return null;
            }
        }
        public Boolean? smf75vxa
        {
            get
            {
                if (smf75flg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, SMF75VXA);
                return null;
            }
        }
        public Boolean? smf75os
        {
            get
            {
                if (smf75flg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, SMF75OS);
                return null;
            }
        }
        public Boolean? smf75bfy
        {
            get
            {
                if (smf75flg is int f)
                    return com.lornelor.common.MfData.ConvertFlag(data, f, SMF75BFY);
                return null;
            }
        }
        public Int32? smf75rty
        {
            get
            {
                // Byte 5, right after the flag byte, read as a separate unsigned value of 0..255.
                return MfData.ConvertUnsignedBinary1(data, 5);
            }
        }
        public NodaTime.LocalTime? smf75tme
        {
            get
            {
                // Bytes 6..9 go through Binary4x100STime to give a LocalTime; smf75tmeRawValue
                // returns the same four bytes as an unsigned integer.
                return com.lornelor.common.MfData.Binary4x100STime(data, 6);
            }
        }

        // raw value
        public UInt32? smf75tmeRawValue
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary4(data, 6);
            }
        }

        public NodaTime.LocalDate? smf75dte
        {
            get
            {
                // Bytes 10..13 go through SMFDate to give a LocalDate, while the raw property
                // reads the same bytes with ConvertPacked4, a different converter from the binary
                // readers used elsewhere in this header.
                return com.lornelor.common.MfData.SMFDate(data, 10);
            }
        }

        // raw value
        public Int32? smf75dteRawValue
        {
            get
            {
                return com.lornelor.common.MfData.ConvertPacked4(data, 10);
            }
        }

        public String smf75sid
        {
            get
            {
                return MfData.ConvertEbcdic(data, 14, 4);
            }
        }
        public String smf75ssi
        {
            get
            {
                return MfData.ConvertEbcdic(data, 18, 4);
            }
        }
        public Int32? smf75sty
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 22);
            }
        }
        public Int32? smf75trn
        {
            get
            {
                // Ends at byte 25. No property reads bytes 26 and 27; smf75prs starts at 28.
                return MfData.ConvertUnsignedBinary2(data, 24);
            }
        }
        public Int32? smf75prs
        {
            get
            {
                // A signed four-byte read, unlike the unsigned reads around it. The fields prs,
                // prl and prn at 28, 32 and 34 form a four-two-two byte pattern, which pss, psl
                // and psn repeat at 36, 40 and 42.
                return MfData.ConvertSignedBinary4(data, 28);
            }
        }
        public Int32? smf75prl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 32);
            }
        }
        public Int32? smf75prn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 34);
            }
        }
        public Int32? smf75pss
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 36);
            }
        }
        public Int32? smf75psl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 40);
            }
        }
        public Int32? smf75psn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 42);
            }
        }

        public static Header create(Byte[] Data, int offset, int length)
        {
            return new Header(Data, offset, length);
        }
        // Constants for smf75flg
        public const UInt32 SMF75RRF = 0x80;
        public const UInt32 SMF75SUT = 0x40;
        /// <summary>
        /// No constant here uses 0x20, so that bit of smf75flg has no Boolean property; SMF75V4
        /// follows SMF75SUT directly at 0x10.
        /// </summary>
        public const UInt32 SMF75V4 = 0x10;
        public const UInt32 SMF75ESA = 0x08;
        public const UInt32 SMF75VXA = 0x04;
        public const UInt32 SMF75OS = 0x02;
        public const UInt32 SMF75BFY = 0x01;
        
        /// <summary>
        /// Each entry repeats the offset and length written literally in its getter. The getters do
        /// not read this table, so both must change together.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf75len = new com.lornelor.common.FieldInfo(0, 2);
            public static com.lornelor.common.FieldInfo smf75seg = new com.lornelor.common.FieldInfo(2, 2);
            public static com.lornelor.common.FieldInfo smf75flg = new com.lornelor.common.FieldInfo(4, 1);
            public static com.lornelor.common.FieldInfo smf75rty = new com.lornelor.common.FieldInfo(5, 1);
            public static com.lornelor.common.FieldInfo smf75tme = new com.lornelor.common.FieldInfo(6, 4);
            public static com.lornelor.common.FieldInfo smf75dte = new com.lornelor.common.FieldInfo(10, 4);
            public static com.lornelor.common.FieldInfo smf75sid = new com.lornelor.common.FieldInfo(14, 4);
            public static com.lornelor.common.FieldInfo smf75ssi = new com.lornelor.common.FieldInfo(18, 4);
            public static com.lornelor.common.FieldInfo smf75sty = new com.lornelor.common.FieldInfo(22, 2);
            public static com.lornelor.common.FieldInfo smf75trn = new com.lornelor.common.FieldInfo(24, 2);
            public static com.lornelor.common.FieldInfo smf75prs = new com.lornelor.common.FieldInfo(28, 4);
            public static com.lornelor.common.FieldInfo smf75prl = new com.lornelor.common.FieldInfo(32, 2);
            public static com.lornelor.common.FieldInfo smf75prn = new com.lornelor.common.FieldInfo(34, 2);
            public static com.lornelor.common.FieldInfo smf75pss = new com.lornelor.common.FieldInfo(36, 4);
            public static com.lornelor.common.FieldInfo smf75psl = new com.lornelor.common.FieldInfo(40, 2);
            public static com.lornelor.common.FieldInfo smf75psn = new com.lornelor.common.FieldInfo(42, 2);
        }
    }
}
