/*
 * Decodes a 124-byte page data set entry into typed properties: EBCDIC names, unsigned binary
 * counters, one hexadecimal floating-point value and two one-byte flag fields. Each property
 * applies an offset from the nested Field table to this.data and calls an MfData converter,
 * re-decoding on every access. Flag properties first read their one-byte flag field, return null
 * when it is null, and otherwise test one mask constant through the two-argument
 * MfData.ConvertFlag. Instances come only from the static create method, because the constructor
 * is private.
 */
using System;
using System.Linq;
using com.lornelor.common;

namespace com.lornelor.smf.smf75.subtype1
{
    /// <summary>
    /// Adds no state beyond the base SmfData. All values are decoded from the shared buffer on
    /// demand.
    /// </summary>
    public class PageDatasetDataSection : SmfData
    {
        // smf75pst
        public const uint SMF75LPA = 0x80;
        /// <summary>
        /// The smf75pst masks are eight distinct single bits, covering every bit of that byte, so
        /// each flag can be read independently of the others.
        /// </summary>
        public const uint SMF75COM = 0x40;
        public const uint SMF75DPL = 0x20;
        public const uint SMF75LOC = 0x10;
        public const uint SMF75SWP = 0x08;
        public const uint SMF75DSB = 0x04;
        public const uint SMF75ONL = 0x02;
        public const uint SMF75OFL = 0x01;

        // smf75fl2
        public const uint SMF75VIO = 0x80;
        /// <summary>
        /// The smf75fl2 masks use only the top five bits (0x80 to 0x08). No property tests the
        /// three low bits.
        /// </summary>
        public const uint SMF75MXP = 0x40;
        public const uint SMF75ACU = 0x20;
        public const uint SMF75DNM = 0x10;
        public const uint SMF75SCM = 0x08;

        /// <summary>
        /// Private so that instances come only from create. The arguments pass unchanged to
        /// SmfData.
        /// </summary>
        private PageDatasetDataSection(Byte[] Data, Int32 offset, Int32 length) :
            base(Data, offset, length)
        {
        }


        /// <summary>
        /// Forty-four EBCDIC bytes starting at offset 0, the widest field in this layout.
        /// </summary>
        public string smf75dsn
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75dsn.offset, Field.smf75dsn.length);
            }
        }
        /// <summary>
        /// Single flag byte at offset 44. The eight properties from smf75lpa to smf75ofl each
        /// re-read it.
        /// </summary>
        public int? smf75pst
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf75pst.offset);
            }
        }

        public bool? smf75lpa
        {
            get
            {
                // The null check is needed because casting a null int? to int throws
                // InvalidOperationException. Each flag property here repeats this guard.
                int? value = this.smf75pst;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75pst,
                    PageDatasetDataSection.SMF75LPA);
                }
            }
        }
        public bool? smf75com
        {
            get
            {
                int? value = this.smf75pst;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75pst,
                    PageDatasetDataSection.SMF75COM);
                }
            }
        }
        public bool? smf75dpl
        {
            get
            {
                int? value = this.smf75pst;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75pst,
                    PageDatasetDataSection.SMF75DPL);
                }
            }
        }
        public bool? smf75loc
        {
            get
            {
                int? value = this.smf75pst;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75pst,
                    PageDatasetDataSection.SMF75LOC);
                }
            }
        }
        public bool? smf75swp
        {
            get
            {
                int? value = this.smf75pst;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75pst,
                    PageDatasetDataSection.SMF75SWP);
                }
            }
        }
        public bool? smf75dsb
        {
            get
            {
                int? value = this.smf75pst;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75pst,
                    PageDatasetDataSection.SMF75DSB);
                }
            }
        }
        public bool? smf75onl
        {
            get
            {
                int? value = this.smf75pst;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75pst,
                    PageDatasetDataSection.SMF75ONL);
                }
            }
        }
        public bool? smf75ofl
        {
            get
            {
                int? value = this.smf75pst;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75pst,
                    PageDatasetDataSection.SMF75OFL);
                }
            }
        }

        /// <summary>
        /// Second flag byte at offset 45, tested by the five properties from smf75vio to smf75scm.
        /// </summary>
        public int? smf75fl2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf75fl2.offset);
            }
        }

        public bool? smf75vio
        {
            get
            {
                int? value = this.smf75fl2;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fl2,
                    PageDatasetDataSection.SMF75VIO);
                }
            }
        }
        public bool? smf75mxp
        {
            get
            {
                int? value = this.smf75fl2;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fl2,
                    PageDatasetDataSection.SMF75MXP);
                }
            }
        }
        public bool? smf75acu
        {
            get
            {
                int? value = this.smf75fl2;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fl2,
                    PageDatasetDataSection.SMF75ACU);
                }
            }
        }
        public bool? smf75dnm
        {
            get
            {
                int? value = this.smf75fl2;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fl2,
                    PageDatasetDataSection.SMF75DNM);
                }
            }
        }
        public bool? smf75scm
        {
            get
            {
                int? value = this.smf75fl2;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fl2,
                    PageDatasetDataSection.SMF75SCM);
                }
            }
        }

        /// <summary>
        /// Single unsigned byte at offset 46.
        /// </summary>
        public int? smf75rv5
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf75rv5.offset);
            }
        }

        /// <summary>
        /// Unsigned four-byte value starting at offset 47. Field offsets in this layout are not
        /// word-aligned; they simply follow each other.
        /// </summary>
        public uint? smf75typ
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75typ.offset);
            }
        }

        /// <summary>
        /// Unsigned two-byte value at offset 51.
        /// </summary>
        public int? smf75cha
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75cha.offset);
            }
        }

        /// <summary>
        /// Six EBCDIC bytes at offset 53.
        /// </summary>
        public String smf75vol
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75vol.offset, Field.smf75vol.length);
            }
        }
        /// <summary>
        /// Single unsigned byte at offset 59.
        /// </summary>
        public int? smf75scs
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf75scs.offset);
            }
        }
        /// <summary>
        /// Four bytes at offset 60, decoded as EBCDIC text rather than as a number.
        /// </summary>
        public string smf75rv3
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75rv3.offset, Field.smf75rv3.length);
            }
        }

        /// <summary>
        /// First of nine consecutive unsigned four-byte values, from offset 64 to 99. They run
        /// smf75sla, smf75mxu, smf75mnu, smf75avu, smf75bds, smf75use, smf75req, smf75sio and
        /// smf75pgx. Each is returned as uint so values above int.MaxValue stay positive.
        /// </summary>
        public uint? smf75sla
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75sla.offset);
            }
        }

        public uint? smf75mxu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75mxu.offset);
            }
        }

        public uint? smf75mnu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75mnu.offset);
            }
        }

        public uint? smf75avu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75avu.offset);
            }
        }

        public uint? smf75bds
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75bds.offset);
            }
        }

        public uint? smf75use
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75use.offset);
            }
        }

        public uint? smf75req
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75req.offset);
            }
        }

        public uint? smf75sio
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75sio.offset);
            }
        }

        public uint? smf75pgx
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75pgx.offset);
            }
        }

        /// <summary>
        /// Eight EBCDIC bytes at offset 100. smf75cu follows with another eight at offset 108.
        /// </summary>
        public string smf75dev
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75dev.offset, Field.smf75dev.length);
            }
        }
        public string smf75cu
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75cu.offset, Field.smf75cu.length);
            }
        }

        /// <summary>
        /// Eight bytes at offset 116, decoded by ConvertLongFPHex from hexadecimal floating point
        /// into a .NET double.
        /// </summary>
        public Double? smf75lvu
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, Field.smf75lvu.offset);
            }
        }

        // used when instantiated from reflection
        public static PageDatasetDataSection create(byte[] Data, int offset, int length)
        {
            // Forwards its arguments unchanged to the private constructor.
            return new PageDatasetDataSection(Data, offset, length);
        }

        /// <summary>
        /// Contiguous offset and length pairs covering bytes 0 to 123; each entry starts where the
        /// previous one ends. For example, smf75vol at 53 with length 6 ends at 59, where smf75scs
        /// begins. Changing any length means shifting every later offset.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf75dsn = new FieldInfo(0, 44);
            public static FieldInfo smf75pst = new FieldInfo(44, 1);
            public static FieldInfo smf75fl2 = new FieldInfo(45, 1);
            public static FieldInfo smf75rv5 = new FieldInfo(46, 1);
            public static FieldInfo smf75typ = new FieldInfo(47, 4);
            public static FieldInfo smf75cha = new FieldInfo(51, 2);
            public static FieldInfo smf75vol = new FieldInfo(53, 6);
            public static FieldInfo smf75scs = new FieldInfo(59, 1);
            public static FieldInfo smf75rv3 = new FieldInfo(60, 4);
            public static FieldInfo smf75sla = new FieldInfo(64, 4);
            public static FieldInfo smf75mxu = new FieldInfo(68, 4);
            public static FieldInfo smf75mnu = new FieldInfo(72, 4);
            public static FieldInfo smf75avu = new FieldInfo(76, 4);
            public static FieldInfo smf75bds = new FieldInfo(80, 4);
            public static FieldInfo smf75use = new FieldInfo(84, 4);
            public static FieldInfo smf75req = new FieldInfo(88, 4);
            public static FieldInfo smf75sio = new FieldInfo(92, 4);
            public static FieldInfo smf75pgx = new FieldInfo(96, 4);
            public static FieldInfo smf75dev = new FieldInfo(100, 8);
            public static FieldInfo smf75cu = new FieldInfo(108, 8);
            public static FieldInfo smf75lvu = new FieldInfo(116, 8);
        }
    }
}
