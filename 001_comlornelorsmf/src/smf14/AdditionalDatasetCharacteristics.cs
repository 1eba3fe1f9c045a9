/*
 * Decodes a small block of dataset flags and values, with each property reading its bytes from
 * `data` on demand through MfData helpers. Two 2-byte flag words are exposed three ways each: as a
 * whole, as two single bytes, and as named bits of the first byte tested against constant masks.
 * Each bit getter first reads its flag byte and returns null if that byte is missing, so an
 * unreadable byte never turns into a false flag. Instances come only from the static `create`
 * factory.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    public class AdditionalDatasetCharacteristics : com.lornelor.common.SmfData
    {
        private AdditionalDatasetCharacteristics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        /// <summary>
        /// The layout ends at byte 57 (smf14ali at 13 plus 44). The getters use literal offsets, so
        /// edit both this table and the getters together.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Bytes 0–1 as one unsigned value; `smf14bfg0` and `smf14bfg1` are the same two bytes
            /// read singly.
            /// </summary>
            public static FieldInfo smf14bfg = new FieldInfo(0, 2);
            public static FieldInfo smf14bfg0 = new FieldInfo(0, 1);
            public static FieldInfo smf14bfg1 = new FieldInfo(1, 1);
            public static FieldInfo smf14lbs = new FieldInfo(2, 8);
            public static FieldInfo smf14flgs = new FieldInfo(10, 2);
            public static FieldInfo smf14flg1 = new FieldInfo(10, 1);
            public static FieldInfo smf14flg2 = new FieldInfo(11, 1);
            public static FieldInfo smf14dsver = new FieldInfo(12, 1);
            public static FieldInfo smf14ali = new FieldInfo(13, 44);
        }
        public int? smf14bfg
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        public int? smf14bfg0
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// The bfg0 masks 0x80, 0x40, 0x20 and 0x10 cover the top four bits. The low four bits have
        /// no property.
        /// </summary>
        public const uint SMF14BLK = 0x80;
        public bool? smf14blk
        {
            get
            {
                // No flag byte means no answer, so null is returned instead of passing a missing
                // value to ConvertFlag.
                if (!this.smf14bfg0.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14bfg0.Value, SMF14BLK);
            }
        }

        public const uint SMF14FLGP = 0x40;
        public bool? smf14flgp
        {
            get
            {
                if (!this.smf14bfg0.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14bfg0.Value, SMF14FLGP);
            }
        }

        public const uint SMF14DST = 0x20;
        public bool? smf14dst
        {
            get
            {
                if (!this.smf14bfg0.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14bfg0.Value, SMF14DST);
            }
        }

        public const uint SMF14ALS = 0x10;
        public bool? smf14als
        {
            get
            {
                if (!this.smf14bfg0.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14bfg0.Value, SMF14ALS);
            }
        }

        public int? smf14bfg1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        /// <summary>
        /// An 8-byte unsigned value at 2–9, which does not start on an 8-byte boundary.
        /// </summary>
        public ulong? smf14lbs
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 2);
            }
        }

        /// <summary>
        /// Bytes 10–11 as one value; flg1 and flg2 below are the same bytes read separately.
        /// </summary>
        public int? smf14flgs
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 10);
            }
        }

        public int? smf14flg1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 10);
            }
        }

        /// <summary>
        /// The flg1 masks run from 0x80 down to 0x02 and leave bit 0x01 without a property. For
        /// example, a flg1 byte of 0xA8 is 0x80 + 0x20 + 0x08, so the masks of upf, ex31 and
        /// dsencryptok are the ones whose bits are set.
        /// </summary>
        public const uint SMF14UPF = 0x80;
        public bool? smf14upf
        {
            get
            {
                if (!this.smf14flg1.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14flg1.Value, SMF14UPF);
            }
        }

        public const uint SMF14EADSCB = 0x40;
        public bool? smf14eadscb
        {
            get
            {
                if (!this.smf14flg1.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14flg1.Value, SMF14EADSCB);
            }
        }

        public const uint SMF14EX31 = 0x20;
        public bool? smf14ex31
        {
            get
            {
                if (!this.smf14flg1.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14flg1.Value, SMF14EX31);
            }
        }

        public const uint SMF14XTIO = 0x10;
        public bool? smf14xtio
        {
            get
            {
                if (!this.smf14flg1.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14flg1.Value, SMF14XTIO);
            }
        }

        public const uint SMF14DSENCRYPTOK = 0x08;
        public bool? smf14dsencryptok
        {
            get
            {
                if (!this.smf14flg1.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14flg1.Value, SMF14DSENCRYPTOK);
            }
        }

        public const uint SMF14DSENCARCHKEY = 0x04;
        public bool? smf14dsencarchkey
        {
            get
            {
                if (!this.smf14flg1.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14flg1.Value, SMF14DSENCARCHKEY);
            }
        }

        public const uint SMF14DSENCREJ = 0x02;
        public bool? smf14dsencrej
        {
            get
            {
                if (!this.smf14flg1.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14flg1.Value, SMF14DSENCREJ);
            }
        }

        /// <summary>
        /// No bit masks are defined for this byte, so it is available only as a whole number.
        /// </summary>
        public int? smf14flg2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 11);
            }
        }

        public int? smf14dsver
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 12);
            }
        }

        /// <summary>
        /// 44 EBCDIC bytes from offset 13, which is the last field.
        /// </summary>
        public string smf14ali
        {
            get
            {
                return MfData.ConvertEbcdic(data, 13, 44);
            }
        }

        /// <summary>
        /// Private constructor; construction goes through here.
        /// </summary>
        public static AdditionalDatasetCharacteristics create(byte[] Data, int offset, int length)
        {
            return new AdditionalDatasetCharacteristics(Data, offset, length);
        }
    }
}
