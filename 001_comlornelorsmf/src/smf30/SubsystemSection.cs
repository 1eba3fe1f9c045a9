/*
 * Exposes fields of one SMF type 30 subsystem section as typed properties, each decoding bytes at
 * a fixed offset from the section start through SmfData helpers on every read. The private
 * constructor makes create the only way in, and the nested Field table repeats the same offsets
 * and lengths, so a change to one must be made in the other. The three flag properties share one
 * byte: each reads smf30pflags first and returns null when that is null, otherwise hands the byte
 * and its own mask to ConvertFlag.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf30
{
    public class SubsystemSection : com.lornelor.common.SmfData
    {
        /* 
         * D32/16 Class: E SMF Type: 30 Subtype: 5 '0000 0005'X
 
        */
        public const UInt32 SMF30_zCBP = 0x80U;  /* zEDC being exploited       */
        /// <summary>
        /// The masks 0x80, 0x40 and 0x20 are separate single bits, so each flag property checks a
        /// different bit of the same byte at offset 3.
        /// </summary>
        public const UInt32 SMF30_CrypCtrs_Active = 0x40U;
        public const UInt32 SMF30_NNPICtrs_Active = 0x20U;

        private SubsystemSection(Byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
        { }

        #region Properties
        // Subsystem common section
        public Int32? smf30typ {
            get { return ConvertUnsignedBinary2(data, 0); }
        }

        public Int32? smf30pflags
        {
            // Byte 2 lies between smf30typ and this field, and no property or Field entry reads
            // it.
            get { return ConvertUnsignedBinary1(data, 3); }
        }

        public bool? smf30Zcbp
        {
            get
            {
                Int32? flags = this.smf30pflags;
                return flags == null ? null : (bool?)ConvertFlag(data, (Int64)flags, (Int64)SMF30_zCBP);
            }
        }

        public bool? smf30CrypCtrsActive
        {
            get
            {
                Int32? flags = this.smf30pflags;
                return flags == null ? null : (bool?)ConvertFlag(data, (Int64)flags, (Int64)SMF30_CrypCtrs_Active);
            }
        }

        public bool? smf30NnpiCtrsActive
        {
            get
            {
                Int32? flags = this.smf30pflags;
                return flags == null ? null : (bool?)ConvertFlag(data, (Int64)flags, (Int64)SMF30_NNPICtrs_Active);
            }
        }

        public String smf30rvn {
            // The EBCDIC fields sit back to back: 4+2 ends at 6, 6+8 at 14, 14+8 at 22, 22+8 at 30
            // and 30+8 at 38, so every getter needs a section of at least 38 bytes.
            get { return ConvertEbcdic(data, 4, 2); }
        }
        public String smf30pnm {
            get { return ConvertEbcdic(data, 6, 8); }
        }
        public String smf30osl {
            get { return ConvertEbcdic(data, 14, 8); }
        }
        public String smf30syn {
            get { return ConvertEbcdic(data, 22, 8); }
        }
        public String smf30syp {
            get { return ConvertEbcdic(data, 30, 8);  }
        }
        #endregion

        
        // factory method
        public static SubsystemSection create(Byte[] Data, Int32 offset, Int32 length)
        {
            // Each call builds a new wrapper; nothing is cached or shared between instances here.
            return new SubsystemSection(Data, offset, length);
        }

        #region Fields
        internal static class Field
        {
            public static FieldInfo
            smf30typ = new FieldInfo(0, 2),
            smf30pflags = new FieldInfo(3, 1),
            smf30rvn = new FieldInfo(4, 2),
            smf30pnm = new FieldInfo(6, 8),
            smf30osl = new FieldInfo(14, 8),
            smf30syn = new FieldInfo(22, 8),
            smf30syp = new FieldInfo(30, 8);
        }
        #endregion
    }
}
