/*
 * Exposes a fixed-layout record header as typed properties that decode bytes on demand. Each
 * property looks up its position in the nested Field table and hands the section's data to an
 * MfData converter, so nothing is parsed or cached at construction and every read decodes again.
 * The single-byte field smf76flg is decoded first and then tested against one constant mask per
 * Boolean property. Instances come only from the static create factory, since the constructor is
 * private.
 */
using System;

using com.lornelor.common;

using NodaTime;

namespace com.lornelor.smf.smf76
{
    public class Header : SmfData // Standard Header
    {
        /// <summary>
        /// Private so that create is the only way to build an instance; the data, offset and length
        /// go straight to SmfData.
        /// </summary>
        private Header(Byte[] Data, Int32 offset, Int32 length)
            : base(Data, offset, length)
        {  }

        #region public fields
        /// <summary>
        /// Unsigned 2-byte value at offset 0; together with smf76seg it fills the first 4 bytes of
        /// the layout.
        /// </summary>
        public Int32? smf76len
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76len.offset);
            }
        }

        public Int32? smf76seg
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76seg.offset);
            }
        }

        /// <summary>
        /// The raw flag byte. Each Boolean property below reads it again; if it is null the
        /// property returns null without calling MfData.ConvertFlag, otherwise the byte, widened to
        /// Int64, is passed in with one mask.
        /// </summary>
        public Int32? smf76flg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, Header.Field.smf76flg.offset);
            }
        }
        /// <summary>
        /// The masks are single bits from 0x80 down to 0x01, so each property looks at one bit; for
        /// a byte of 0x52 the masks that share a bit with it are SMF76SUT (0x40), SMF76V4 (0x10)
        /// and SMF76OS (0x02).
        /// </summary>
        public Boolean? smf76rrf
        {
            get
            {
                return smf76flg == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76flg, SMF76RRF);
            }
        }

        public Boolean? smf76sut
        {
            get
            {
                return smf76flg == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76flg, SMF76SUT);
            }
        }

        public Boolean? smf76v4
        {
            get
            {
                return smf76flg == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76flg, SMF76V4);
            }
        }

        public Boolean? smf76esa
        {
            get
            {
                return smf76flg == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76flg, SMF76ESA);
            }
        }

        public Boolean? smf76vxa
        {
            get
            {
                return smf76flg == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76flg, SMF76VXA);
            }
        }

        public Boolean? smf76os
        {
            get
            {
                return smf76flg == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76flg, SMF76OS);
            }
        }

        public Boolean? smf76bfy
        {
            get
            {
                return smf76flg == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76flg, SMF76BFY);
            }
        }

        /// <summary>
        /// One unsigned byte at offset 5, directly after the flag byte.
        /// </summary>
        public Int32? smf76rty
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, Header.Field.smf76rty.offset);
            }
        }

        /// <summary>
        /// Decoded by MfData.Binary4x100STime into a NodaTime LocalTime; smf76tmeRawValue reads the
        /// same 4 bytes as an unsigned integer for callers that need the undecoded number.
        /// </summary>
        public LocalTime? smf76tme
        {
            get
            {
                return MfData.Binary4x100STime(data, Header.Field.smf76tme.offset);
            }
        }

        public UInt32? smf76tmeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, Header.Field.smf76tme.offset);
            }
        }

        /// <summary>
        /// Decoded from the 4 bytes at offset 10 by MfData.SMFDate; smf76dteRawValue returns the
        /// same bytes as a packed-decimal integer instead.
        /// </summary>
        public LocalDate? smf76dte
        {
            get
            {
                return MfData.SMFDate(data, Header.Field.smf76dte.offset);
            }
        }
        public Int32? smf76dteRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, Header.Field.smf76dte.offset);
            }
        }

        /// <summary>
        /// Both text fields are 4 bytes and are converted from EBCDIC with the length taken from
        /// Field, so changing a length there changes how many bytes form the string.
        /// </summary>
        public String smf76sid
        {
            get
            {
                return MfData.ConvertEbcdic(data, Header.Field.smf76sid.offset, Header.Field.smf76sid.length);
            }
        }
        public String smf76ssi
        {
            get
            {
                return MfData.ConvertEbcdic(data, Header.Field.smf76ssi.offset, Header.Field.smf76ssi.length);
            }
        }

        public Int32? smf76sty
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76sty.offset);
            }
        }
        public Int32? smf76trn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76trn.offset);
            }
        }

        /// <summary>
        /// The next four groups (pr, tc, td, vf) share one shape: a signed 4-byte value followed by
        /// two unsigned 2-byte values, 8 bytes in all, starting at offsets 28, 36, 44 and 52.
        /// </summary>
        public Int32? smf76prs
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, Header.Field.smf76prs.offset);
            }
        }
        public Int32? smf76prl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76prl.offset);
            }
        }
        public Int32? smf76prn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76prn.offset);
            }
        }

        public Int32? smf76tcs
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, Header.Field.smf76tcs.offset);
            }
        }
        public Int32? smf76tcl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76tcl.offset);
            }
        }
        public Int32? smf76tcn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76tcn.offset);
            }
        }

        public Int32? smf76tds
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, Header.Field.smf76tds.offset);
            }
        }
        public Int32? smf76tdl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76tdl.offset);
            }
        }
        public Int32? smf76tdn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76tdn.offset);
            }
        }

        public Int32? smf76vfs
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, Header.Field.smf76vfs.offset);
            }
        }
        public Int32? smf76vfl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76vfl.offset);
            }
        }
        public Int32? smf76vfn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Header.Field.smf76vfn.offset);
            }
        }
        #endregion public fields

        #region constants
        /// <summary>
        /// Bit masks for smf76flg; each is passed unchanged to MfData.ConvertFlag by the matching
        /// Boolean property.
        /// </summary>
        public const UInt32 SMF76RRF = 0x80;
        public const UInt32 SMF76SUT = 0x40;
        public const UInt32 SMF76V4 = 0x10;
        public const UInt32 SMF76ESA = 0x08;
        public const UInt32 SMF76VXA = 0x04;
        public const UInt32 SMF76OS = 0x02;
        public const UInt32 SMF76BFY = 0x01;
        #endregion constants

        #region field offsets and lengths
        /// <summary>
        /// Offset and length of each field, counted from 0 at the start of the section rather than
        /// from the start of the whole array; the layout runs to byte 60, where smf76vfn ends.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf76len = new FieldInfo(0, 2);

            public static FieldInfo smf76seg = new FieldInfo(2, 2);

            public static FieldInfo smf76flg = new FieldInfo(4, 1);

            public static FieldInfo smf76rty = new FieldInfo(5, 1);

            public static FieldInfo smf76tme = new FieldInfo(6, 4);

            public static FieldInfo smf76dte = new FieldInfo(10, 4);

            public static FieldInfo smf76sid = new FieldInfo(14, 4);

            public static FieldInfo smf76ssi = new FieldInfo(18, 4);

            public static FieldInfo smf76sty = new FieldInfo(22, 2);

            public static FieldInfo smf76trn = new FieldInfo(24, 2);

            public static FieldInfo smf76prs = new FieldInfo(28, 4);

            public static FieldInfo smf76prl = new FieldInfo(32, 2);

            public static FieldInfo smf76prn = new FieldInfo(34, 2);

            public static FieldInfo smf76tcs = new FieldInfo(36, 4);

            public static FieldInfo smf76tcl = new FieldInfo(40, 2);

            public static FieldInfo smf76tcn = new FieldInfo(42, 2);

            public static FieldInfo smf76tds = new FieldInfo(44, 4);

            public static FieldInfo smf76tdl = new FieldInfo(48, 2);

            public static FieldInfo smf76tdn = new FieldInfo(50, 2);

            public static FieldInfo smf76vfs = new FieldInfo(52, 4);

            public static FieldInfo smf76vfl = new FieldInfo(56, 2);

            public static FieldInfo smf76vfn = new FieldInfo(58, 2);
        }
        #endregion field offsets and lengths
        /// <summary>
        /// Create an instance of this section
        /// </summary>
        /// <param name="Data">Data containing the section</param>
        /// <param name="offset">Offset into Data where this section starts</param>
        /// <returns>Instance of the section</returns>
        public static Header create(Byte[] Data, Int32 offset, Int32 length)
        {
            // Static factory with no checks of its own, so the offset and length reach SmfData
            // exactly as given.
            return new Header(Data, offset, length);
        }
    }
}
