/*
 * Typed, read-only view of a fixed-layout data section holding counts and totals as unsigned
 * integers, two bytes of bit flags, and two fields decoded as NodaTime durations. Every property
 * decodes directly from the inherited data buffer at a fixed offset on each call. A flag property
 * reads its owning byte through that byte's own property, returns null if that is null, and
 * otherwise passes the byte and a single-bit mask to MfData.ConvertFlag. Each of the two duration
 * fields has three views of the same four bytes: a Duration, that Duration in seconds, and the raw
 * unsigned number.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf78.subtype3
{
    /*
     * Mapping of: I/O Queuing Configuration Data Section
     */
    public class IoQueuingConfigurationDataSection : SmfData
    {
        // flags
        public const uint R783CPI = 0b10000000;
        public const uint R783CPO = 0b01000000;
        public const uint R783CPV = 0b00100000;
        public const uint R783VPOF = 0b00010000;
        public const uint R783VP = 0b00001000;
        public const uint R783NMCD = 0b00000100;
        public const uint R783CPM = 0b00000010;
        public const uint R783CPMR = 0b00000001;

        // flags
        public const uint R783CPXM = 0b10000000;
        public const uint R783CPX2 = 0b01000000;
        public const uint R783CPTD = 0b00100000;

        /// <summary>
        /// Offset and length table that matches the literal offsets used by the getters. Bytes 20
        /// to 23, 40 to 43 and 46 to 47 are not mapped, and the last field, r783ctrd, ends at byte
        /// 55.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r783cpid = new FieldInfo(offset: 0, length: 1);
            public static FieldInfo r783cpst = new FieldInfo(offset: 1, length: 1);
            public static FieldInfo r783cun = new FieldInfo(offset: 2, length: 2);
            public static FieldInfo r783cu1 = new FieldInfo(offset: 4, length: 2);
            public static FieldInfo r783cu2 = new FieldInfo(offset: 6, length: 2);
            public static FieldInfo r783cu3 = new FieldInfo(offset: 8, length: 2);
            public static FieldInfo r783cu4 = new FieldInfo(offset: 10, length: 2);
            public static FieldInfo r783cub = new FieldInfo(offset: 12, length: 4);
            public static FieldInfo r783pt = new FieldInfo(offset: 16, length: 4);
            public static FieldInfo r783dpb = new FieldInfo(offset: 24, length: 4);
            public static FieldInfo r783cbt = new FieldInfo(offset: 28, length: 4);
            public static FieldInfo r783cmr = new FieldInfo(offset: 32, length: 4);
            public static FieldInfo r783sbs = new FieldInfo(offset: 36, length: 4);
            public static FieldInfo r783cpxf = new FieldInfo(offset: 44, length: 1);
            public static FieldInfo r783cpat = new FieldInfo(offset: 45, length: 1);
            public static FieldInfo r783ctmw = new FieldInfo(offset: 48, length: 4);
            public static FieldInfo r783ctrd = new FieldInfo(offset: 52, length: 4);
        }

        private IoQueuingConfigurationDataSection(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// Single unsigned byte at offset 0, read as a plain number and not tested for bits.
        /// </summary>
        public int? r783cpid
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// Status flag byte; the eight flag getters below read it again through this property, so
        /// each flag read decodes the byte anew.
        /// </summary>
        public int? r783cpst
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        /// <summary>
        /// Example: a status byte of 0x21 has the R783CPV bit (0x20) and the R783CPMR bit (0x01)
        /// set, and these are the masks that r783cpv and r783cpmr pass with it.
        /// </summary>
        public bool? r783cpi
        {
            get
            {
                if (r783cpst == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpst.Value, R783CPI);
            }
        }

        public bool? r783cpo
        {
            get
            {
                if (r783cpst == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpst.Value, R783CPO);
            }
        }

        public bool? r783cpv
        {
            get
            {
                if (r783cpst == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpst.Value, R783CPV);
            }
        }

        public bool? r783vpof
        {
            get
            {
                if (r783cpst == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpst.Value, R783VPOF);
            }
        }

        public bool? r783vp
        {
            get
            {
                if (r783cpst == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpst.Value, R783VP);
            }
        }

        public bool? r783nmcd
        {
            get
            {
                if (r783cpst == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpst.Value, R783NMCD);
            }
        }

        public bool? r783cpm
        {
            get
            {
                if (r783cpst == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpst.Value, R783CPM);
            }
        }

        public bool? r783cpmr
        {
            get
            {
                if (r783cpst == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpst.Value, R783CPMR);
            }
        }


        public int? r783cun
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }

        /// <summary>
        /// r783cu1 to r783cu4 are four back-to-back 2-byte unsigned fields at 4, 6, 8 and 10,
        /// following r783cun at 2.
        /// </summary>
        public int? r783cu1
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 4);
            }
        }

        public int? r783cu2
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 6);
            }
        }

        public int? r783cu3
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 8);
            }
        }

        public int? r783cu4
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 10);
            }
        }

        public uint? r783cub
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }

        public uint? r783pt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 16);
            }
        }

        public uint? r783dpb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 24);
            }
        }

        /// <summary>
        /// Four bytes at 28 converted by MfData.Binary4x128US into a Duration; r783cbtSeconds and
        /// r783cbtRawValue give other views of the same bytes.
        /// </summary>
        public Duration? r783cbt
        {
            get
            {
                return MfData.Binary4x128US(data, 28);
            }
        }

        /// <summary>
        /// Passes the Duration from r783cbt to MfData.ToSeconds, so every call reads and converts
        /// the bytes again.
        /// </summary>
        public double? r783cbtSeconds
        {
            get
            {
                return MfData.ToSeconds(r783cbt);
            }
        }

        /// <summary>
        /// Stored unsigned number of the four bytes at 28, before MfData.Binary4x128US converts it.
        /// </summary>
        public uint? r783cbtRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }

        /// <summary>
        /// Same three-view pattern as r783cbt, applied to the four bytes at offset 32.
        /// </summary>
        public Duration? r783cmr
        {
            get
            {
                return MfData.Binary4x128US(data, 32);
            }
        }

        public double? r783cmrSeconds
        {
            get
            {
                return MfData.ToSeconds(r783cmr);
            }
        }

        public uint? r783cmrRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 32);
            }
        }

        public uint? r783sbs
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 36);
            }
        }

        /// <summary>
        /// Second flag byte, at offset 44, tested by r783cpxm, r783cpx2 and r783cptd.
        /// </summary>
        public int? r783cpxf
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 44);
            }
        }

        public bool? r783cpxm
        {
            get
            {
                if (r783cpxf == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpxf.Value, R783CPXM);
            }
        }

        public bool? r783cpx2
        {
            get
            {
                if (r783cpxf == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpxf.Value, R783CPX2);
            }
        }

        public bool? r783cptd
        {
            get
            {
                if (r783cpxf == null)
                    return null;
                return MfData.ConvertFlag(data, r783cpxf.Value, R783CPTD);
            }
        }

        /// <summary>
        /// Plain single-byte value at 45, directly after the flag byte; nothing here tests it for
        /// bits.
        /// </summary>
        public int? r783cpat
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 45);
            }
        }

        public uint? r783ctmw
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }

        public uint? r783ctrd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 52);
            }
        }

        /// <summary>
        /// The only factory for this type; it passes buffer, offset and length unchanged to the
        /// private constructor.
        /// </summary>
        public static IoQueuingConfigurationDataSection create(byte[] Data, int offset, int length)
        {
            return new IoQueuingConfigurationDataSection(Data, offset, length);
        }
    }
}
