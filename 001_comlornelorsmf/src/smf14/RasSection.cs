/*
 * Exposes a six-byte section held by SmfData as typed properties: a four-byte value at offset 0
 * that can also be read as four single bytes, and two more single bytes at offsets 4 and 5.
 * Instances come only from the static create method, which passes the buffer, offset and length to
 * the SmfData base. Byte properties read through ConvertUnsignedBinary1 on every access and cache
 * nothing. Each flag property reads its byte property, returns null when that byte is null, and
 * otherwise passes the byte value with one mask constant to ConvertFlag.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    public class RasSection : SmfData
    {
        /// <summary>
        /// The masks are grouped by the byte they are tested against: the first two go with
        /// smf14rfg0, the next five with smf14rfg1, the next seven with smf14rasdata0 and the last
        /// six with smf14rasdata1. Values such as 0x80 repeat across groups, so a mask only has a
        /// meaning when it is paired with the byte its property reads.
        /// </summary>
        public const uint SMF14DCBEREJ = 0x80;
        public const uint SMF14PREL = 0x40;
        public const uint SMF14RFG1DBYP = 0x80;
        public const uint SMF14RFG1JBYP = 0x40;
        public const uint SMF14RFG1AUTH = 0x20;
        public const uint SMF14RFG1BYP = 0x10;
        public const uint SMF14RFG1STMR = 0x08;
        public const uint SMF14DCBEEXCP = 0x80;
        public const uint SMF14DCBEDSORG = 0x40;
        public const uint SMF14DCBEFREE = 0x20;
        public const uint SMF14DCBEKEY = 0x10;
        public const uint SMF14DCBEID = 0x8;
        public const uint SMF14DCBEMIN = 0x4;
        public const uint SMF14NODCBE = 0x2;
        public const uint SMF14PRELVIO = 0x80;
        public const uint SMF14PRELABD = 0x40;
        public const uint SMF14PRELINP = 0x20;
        public const uint SMF14PRELEXCP = 0x10;
        public const uint SMF14PRELNOUT = 0x8;
        public const uint SMF14PRELIO = 0x4;
        /// <summary>
        /// The constructor is private, so create is the only way to build an instance.
        /// </summary>
        private RasSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
            
        }

        /// <summary>
        /// Each FieldInfo holds an (offset, length) pair that matches the literal offsets in the
        /// getters. The getters do not read this table, so editing an entry here does not move what
        /// a getter reads.
        /// </summary>
        static internal class Field
        {
            public static FieldInfo smf14rfg = new FieldInfo(0, 4);
            public static FieldInfo smf14rfg0 = new FieldInfo(0, 1);
            public static FieldInfo smf14rfg1 = new FieldInfo(1, 1);
            public static FieldInfo smf14rfg2 = new FieldInfo(2, 1);
            public static FieldInfo smf14rfg3 = new FieldInfo(3, 1);
            public static FieldInfo smf14rasdata0 = new FieldInfo(4, 1);
            public static FieldInfo smf14rasdata1 = new FieldInfo(5, 1);
        }

        /// <summary>
        /// Covers the same four bytes as smf14rfg0 through smf14rfg3 combined. How those bytes are
        /// ordered into the uint is decided by ConvertUnsignedBinary4.
        /// </summary>
        public uint? smf14rfg
        {
            get
            {
                return ConvertUnsignedBinary4(data, 0);
            }
        }

        /// <summary>
        /// Only the 0x80 and 0x40 masks are tested against this byte. smf14rfg2 and smf14rfg3 have
        /// no flag properties and are exposed only as raw values.
        /// </summary>
        public int? smf14rfg0
        {
            get
            {
                return ConvertUnsignedBinary1(data, 0);
            }
        }

        public bool? smf14dcberej
        {
            get
            {
                // The null check keeps a missing byte from reaching .Value. The getter evaluates
                // smf14rfg0 twice, and each evaluation rereads the byte.
                return smf14rfg0 == null ? null : (bool?)ConvertFlag(data, smf14rfg0.Value, SMF14DCBEREJ);
            }
        }

        public bool? smf14prel
        {
            get
            {
                return smf14rfg0 == null ? null : (bool?)ConvertFlag(data, smf14rfg0.Value, SMF14PREL);
            }
        }

        public int? smf14rfg1
        {
            get
            {
                return ConvertUnsignedBinary1(data, 1);
            }
        }

        /// <summary>
        /// The flags on smf14rfg1 use the five high bits, 0x80 through 0x08, and the low three bits
        /// have no property. For example, a byte of 0xA0 is 0x80 plus 0x20, so it contains the DBYP
        /// and AUTH masks.
        /// </summary>
        public bool? smf14rfg1dbyp
        {
            get
            {
                return smf14rfg1 == null ? null : (bool?)ConvertFlag(data, smf14rfg1.Value, SMF14RFG1DBYP);
            }
        }

        public bool? smf14rfg1jbyp
        {
            get
            {
                return smf14rfg1 == null ? null : (bool?)ConvertFlag(data, smf14rfg1.Value, SMF14RFG1JBYP);
            }
        }

        public bool? smf14rfg1auth
        {
            get
            {
                return smf14rfg1 == null ? null : (bool?)ConvertFlag(data, smf14rfg1.Value, SMF14RFG1AUTH);
            }
        }

        public bool? smf14rfg1byp
        {
            get
            {
                return smf14rfg1 == null ? null : (bool?)ConvertFlag(data, smf14rfg1.Value, SMF14RFG1BYP);
            }
        }

        public bool? smf14rfg1stmr
        {
            get
            {
                return smf14rfg1 == null ? null : (bool?)ConvertFlag(data, smf14rfg1.Value, SMF14RFG1STMR);
            }
        }

        public int? smf14rfg2
        {
            get
            {
                return ConvertUnsignedBinary1(data, 2);
            }
        }

        public int? smf14rfg3
        {
            get
            {
                return ConvertUnsignedBinary1(data, 3);
            }
        }

        public int? smf14rasdata0
        {
            get
            {
                return ConvertUnsignedBinary1(data, 4);
            }
        }

        /// <summary>
        /// The flags on smf14rasdata0 cover the bits from 0x80 down to 0x02. Only 0x01 has no
        /// property.
        /// </summary>
        public bool? smf14dcbeexcp
        {
            get
            {
                return smf14rasdata0 == null ? null : (bool?)ConvertFlag(data, smf14rasdata0.Value, SMF14DCBEEXCP);
            }
        }

        public bool? smf14dcbedsorg
        {
            get
            {
                return smf14rasdata0 == null ? null : (bool?)ConvertFlag(data, smf14rasdata0.Value, SMF14DCBEDSORG);
            }
        }

        public bool? smf14dcbefree
        {
            get
            {
                return smf14rasdata0 == null ? null : (bool?)ConvertFlag(data, smf14rasdata0.Value, SMF14DCBEFREE);
            }
        }

        public bool? smf14dcbekey
        {
            get
            {
                return smf14rasdata0 == null ? null : (bool?)ConvertFlag(data, smf14rasdata0.Value, SMF14DCBEKEY);
            }
        }

        public bool? smf14dcbeid
        {
            get
            {
                return smf14rasdata0 == null ? null : (bool?)ConvertFlag(data, smf14rasdata0.Value, SMF14DCBEID);
            }
        }

        public bool? smf14dcbemin
        {
            get
            {
                return smf14rasdata0 == null ? null : (bool?)ConvertFlag(data, smf14rasdata0.Value, SMF14DCBEMIN);
            }
        }

        public bool? smf14nodcbe
        {
            get
            {
                return smf14rasdata0 == null ? null : (bool?)ConvertFlag(data, smf14rasdata0.Value, SMF14NODCBE);
            }
        }

        public int? smf14rasdata1
        {
            get
            {
                return ConvertUnsignedBinary1(data, 5);
            }
        }

        /// <summary>
        /// The flags on smf14rasdata1 cover the bits from 0x80 down to 0x04, which leaves 0x02 and
        /// 0x01 without a property.
        /// </summary>
        public bool? smf14prelvio
        {
            get
            {
                return smf14rasdata1 == null ? null : (bool?)ConvertFlag(data, smf14rasdata1.Value, SMF14PRELVIO);
            }
        }

        public bool? smf14prelabd
        {
            get
            {
                return smf14rasdata1 == null ? null : (bool?)ConvertFlag(data, smf14rasdata1.Value, SMF14PRELABD);
            }
        }

        public bool? smf14prelinp
        {
            get
            {
                return smf14rasdata1 == null ? null : (bool?)ConvertFlag(data, smf14rasdata1.Value, SMF14PRELINP);
            }
        }

        public bool? smf14prelexcp
        {
            get
            {
                return smf14rasdata1 == null ? null : (bool?)ConvertFlag(data, smf14rasdata1.Value, SMF14PRELEXCP);
            }
        }

        public bool? smf14prelnout
        {
            get
            {
                return smf14rasdata1 == null ? null : (bool?)ConvertFlag(data, smf14rasdata1.Value, SMF14PRELNOUT);
            }
        }

        public bool? smf14prelio
        {
            get
            {
                return smf14rasdata1 == null ? null : (bool?)ConvertFlag(data, smf14rasdata1.Value, SMF14PRELIO);
            }
        }


        /// <summary>
        /// Passes its arguments to the private constructor unchanged, so any checks on offset and
        /// length happen only in SmfData.
        /// </summary>
        public static RasSection create(byte[] Data, int offset, int length)
        {
            return new RasSection(Data, offset, length);
        }
    }
}
