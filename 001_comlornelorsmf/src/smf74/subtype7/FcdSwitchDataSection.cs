/*
 * Decodes one fixed-layout section of binary record data into nullable typed properties, each read
 * on demand from the base class's data buffer at a hard-coded offset. Instances are built only
 * through the static create method, because the constructor is private. Numeric and text fields go
 * through MfData helpers, and five boolean properties reuse the byte read by r747spfl, each
 * applying one mask constant.
 */
using System;

using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype7
{
    public class FcdSwitchDataSection : SmfData
    {
        /// <summary>
        /// Single-bit masks for the byte at offset 3, running from 0x80 down to 0x08; the low three
        /// bits have no constant here.
        /// </summary>
        public const UInt32 R747SVAR = 0b10000000;
        public const UInt32 R747SNPC = 0b01000000;
        public const UInt32 R747SOFF = 0b00100000;
        public const UInt32 R747SNOL = 0b00010000;
        public const UInt32 R747SFCS = 0b00001000;

        private FcdSwitchDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// The offsets in this table repeat the literals in the getters below, and those getters
        /// never consult it, so a layout change must be made in both places.
        /// </summary>
        internal static class Field
        {
            // r747sdev
            public static FieldInfo r747sdev = new FieldInfo(0, 2);
            // r747slsn
            public static FieldInfo r747slsn = new FieldInfo(2, 1);
            // r747spfl
            public static FieldInfo r747spfl = new FieldInfo(3, 1);
            // r747snd
            public static FieldInfo r747snd = new FieldInfo(4, 32);
            // r747snsp
            public static FieldInfo r747snsp = new FieldInfo(36, 2);
            // r747snip
            public static FieldInfo r747snip = new FieldInfo(38, 2);
        }

        // int
        public Int32? r747sdev
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        // int
        public Int32? r747slsn
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 2);
            }
        }

        // int
        public Int32? r747spfl
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 3);
            }
        }

        // bool
        public Boolean? r747svar
        {
            get
            {
                // Each flag getter reads r747spfl again and yields null whenever that byte yields
                // null; otherwise it passes the byte's value and the matching mask to ConvertFlag.
                return r747spfl is null ? null : (Boolean?)MfData.ConvertFlag(data, r747spfl.Value, R747SVAR);
            }
        }

        // bool
        public Boolean? r747snpc
        {
            get
            {
                return r747spfl is null ? null : (Boolean?)MfData.ConvertFlag(data, r747spfl.Value, R747SNPC);
            }
        }

        // bool
        public Boolean? r747soff
        {
            get
            {
                return r747spfl is null ? null : (Boolean?)MfData.ConvertFlag(data, r747spfl.Value, R747SOFF);
            }
        }

        // bool
        public Boolean? r747snol
        {
            get
            {
                return r747spfl is null ? null : (Boolean?)MfData.ConvertFlag(data, r747spfl.Value, R747SNOL);
            }
        }

        // bool
        public Boolean? r747sfcs
        {
            get
            {
                return r747spfl is null ? null : (Boolean?)MfData.ConvertFlag(data, r747spfl.Value, R747SFCS);
            }
        }

        // string
        public String r747snd
        {
            get
            {
                // Thirty-two bytes starting at offset 4 are converted as EBCDIC text, ending just
                // before r747snsp at offset 36.
                return MfData.ConvertEbcdic(data, 4, 32);
            }
        }

        // int
        public Int32? r747snsp
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 36);
            }
        }

        // int
        public Int32? r747snip
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 38);
            }
        }

        // factory method
        public new static FcdSwitchDataSection create(byte[] Data, int offset, int length)
        {
            return new FcdSwitchDataSection(Data, offset, length);
        }
    }
}
