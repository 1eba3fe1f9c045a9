/*
 * Decodes a 92-byte fixed-layout section (Field offsets 0 through 91) into nullable typed
 * properties. Each property reads the buffer again on every get through MfData helpers, and
 * nothing is cached. Instances come only from the static create factory, which passes the buffer,
 * offset and length to the SmfData base. Flag properties reread the byte that holds them and pass
 * one mask constant to MfData.ConvertFlag, returning null when that byte converts to null; the
 * three type properties do the same against smf70typ using whole values. Some fields are offered
 * three ways: a NodaTime Duration, seconds derived from that Duration, and the unconverted
 * integer.
 */
using NodaTime;
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf70.subtype1
{
    #region class CpuDataSection
    public class CpuDataSection : SmfData
    {
        #region internal properties
        /// <summary>
        /// Byte offset and length of each field as passed with data to MfData. The entries follow
        /// each other with no gaps or overlaps: smf70cid spans 8-9 right after the 8-byte smf70wat
        /// at 0-7, and smf70wti at 88 with length 4 ends the layout at byte 91. Changing one entry
        /// means checking the offset of the entry that follows it.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf70wat = new FieldInfo(0, 8);
            public static FieldInfo smf70cid = new FieldInfo(8, 2);
            public static FieldInfo smf70cnf = new FieldInfo(10, 1);
            public static FieldInfo smf70rv3 = new FieldInfo(11, 1);
            public static FieldInfo smf70ser = new FieldInfo(12, 3);
            public static FieldInfo smf70typ = new FieldInfo(15, 1);
            public static FieldInfo smf70slh = new FieldInfo(16, 4);
            public static FieldInfo smf70tpi = new FieldInfo(20, 4);
            public static FieldInfo smf70vfs = new FieldInfo(24, 4);
            public static FieldInfo smf70v = new FieldInfo(28, 1);
            public static FieldInfo smf70cpm = new FieldInfo(29, 3);
            public static FieldInfo smf70pat = new FieldInfo(32, 8);
            public static FieldInfo smf70tcb = new FieldInfo(40, 8);
            public static FieldInfo smf70srb = new FieldInfo(48, 8);
            public static FieldInfo smf70nio = new FieldInfo(56, 8);
            public static FieldInfo smf70sig = new FieldInfo(64, 8);
            public static FieldInfo smf70wtd = new FieldInfo(72, 8);
            public static FieldInfo smf70wts = new FieldInfo(80, 4);
            public static FieldInfo smf70wtu = new FieldInfo(84, 4);
            public static FieldInfo smf70wti = new FieldInfo(88, 4);
        }
        #endregion

        #region constructor
        /// <summary>
        /// Private, so create is the only way to build an instance; keeping the buffer, offset and
        /// length is left to SmfData.
        /// </summary>
        private CpuDataSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion
        #region public constants
        /// <summary>
        /// Five single-bit masks, each a different bit of the smf70cnf byte at offset 10; the five
        /// flag properties below pass them to MfData.ConvertFlag.
        /// </summary>
        public const UInt32 SMF70MTI = 0x10; 
        public const UInt32 SMF70DCI = 0x08; 
        public const UInt32 SMF70PAR = 0x04;     
        public const UInt32 SMF70VAC = 0x02;
        public const UInt32 SMF70STA = 0x01;   
        /// <summary>
        /// Tested against the separate smf70v byte at offset 28 by smf70von, not against smf70cnf.
        /// </summary>
        public const UInt32 SMF70VON = 0x80; 
        
        /// <summary>
        /// Whole values compared against smf70typ with ConvertEquateValue rather than bit masks;
        /// SMF70TCP is 0x00, which could never work as a mask.
        /// </summary>
        public const UInt32 SMF70TCP = 0x00; 
        public const UInt32 SMF70TIF = 0x01;
        public const UInt32 SMF70TSU = 0x02; 
        #endregion

        #region properties

        /// <summary>
        /// An 8-byte field read by Binary8StckInterval. The RawValue sibling reads the same bytes
        /// as a signed Int64, so comparing the two shows what the conversion did to the number.
        /// </summary>
        public Duration? smf70wat { get { return MfData.Binary8StckInterval(data, Field.smf70wat.Offset); } } // Binary
        public Double? smf70watSeconds { get { return MfData.ToSeconds(smf70wat); } }  // Calculated. Seconds (could be negative)
        public Int64? smf70watRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf70wat.Offset); } } // unconverted value (for diagnosing)

        public int? smf70cid { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70cid.Offset); } }  // Binary 
        public int? smf70cnf { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70cnf.Offset); } }  // Binary
        /// <summary>
        /// Each flag getter calls smf70cnf again, rereading byte 10. It yields null, not false,
        /// when that byte cannot be converted, so callers must treat null and false differently.
        /// </summary>
        public bool? smf70mti { get { return smf70cnf == null ? (bool?)null : MfData.ConvertFlag(data, smf70cnf.Value, SMF70MTI); } }  // Flag bit
        public bool? smf70dci { get { return smf70cnf == null ? (bool?)null : MfData.ConvertFlag(data, smf70cnf.Value, SMF70DCI); } }  // Flag bit 
        public bool? smf70par { get { return smf70cnf == null ? (bool?)null : MfData.ConvertFlag(data, smf70cnf.Value, SMF70PAR); } }  // Flag bit
        public bool? smf70vac { get { return smf70cnf == null ? (bool?)null : MfData.ConvertFlag(data, smf70cnf.Value, SMF70VAC); } }  // Flag bit
        public bool? smf70sta { get { return smf70cnf == null ? (bool?)null : MfData.ConvertFlag(data, smf70cnf.Value, SMF70STA); } }  // Flag bit
        public int? smf70rv3 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70rv3.Offset); } }  // Reserved
        /// <summary>
        /// A 3-byte unsigned value is at most 16,777,215, which fits in int.
        /// </summary>
        public int? smf70ser { get { return MfData.ConvertUnsignedBinary3(data, Field.smf70ser.Offset); } }  // Binary 
        public int? smf70typ { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70typ.Offset); } }  // Binary
        /// <summary>
        /// 4-byte unsigned fields are returned as UInt32, so values above 2,147,483,647 do not turn
        /// negative.
        /// </summary>
        public UInt32? smf70slh { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70slh.Offset); } }  // Binary 
        public UInt32? smf70tpi { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70tpi.Offset); } }  //  Binary 
        public UInt32? smf70vfs { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70vfs.Offset); } } //  Binary 
        public int? smf70v { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70v.Offset); } }  // Binary
        public bool? smf70von { get { return smf70v == null ? (bool?)null : MfData.ConvertFlag(data, smf70v.Value, SMF70VON); } }  // Flag bit
        public string smf70cpm { get { return MfData.ConvertEbcdic(data, Field.smf70cpm.Offset, Field.smf70cpm.Length); } }  // EBCDIC

        public Duration? smf70pat { get { return MfData.Binary8StckInterval(data, Field.smf70pat.Offset); } } // Binary
        public Double? smf70patSeconds { get { return MfData.ToSeconds(smf70pat); } }  // Calculated. Seconds (could be negative)
        public Int64? smf70patRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf70pat.Offset); } } // unconverted value (for diagnosing)

        /// <summary>
        /// 8-byte unsigned fields are returned as UInt64 to keep their full range.
        /// </summary>
        public UInt64? smf70tcb { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70tcb.Offset); } }  //  Binary 
        public UInt64? smf70srb { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70srb.Offset); } }  //  Binary 
        public UInt64? smf70nio { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70nio.Offset); } }  //  Binary 
        public UInt64? smf70sig { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70sig.Offset); } }  //  Binary 
        public UInt64? smf70wtd { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70wtd.Offset); } }  // Binary 
        public UInt32? smf70wts { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70wts.Offset); } }  // Binary 
        public UInt32? smf70wtu { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70wtu.Offset); } }  //  Binary 
        /// <summary>
        /// Unlike the 8-byte fields above, this is a 4-byte field converted with Binary4MS, and its
        /// raw view is unsigned rather than signed.
        /// </summary>
        public Duration? smf70wti { get { return MfData.Binary4MS(data, Field.smf70wti.Offset); } }
        public Double? smf70wtiSeconds { get { return MfData.ToSeconds(smf70wti); } }  // Calculated. Seconds (could be negative)
        public UInt32? smf70wtiRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70wti.Offset); } }  // unconverted value (for diagnosing)

        public bool? smf70tcp { get { return smf70typ == null ? (bool?)null : MfData.ConvertEquateValue(data, smf70typ.Value, SMF70TCP); } }  // Equate value
        public bool? smf70tif { get { return smf70typ == null ? (bool?)null : MfData.ConvertEquateValue(data, smf70typ.Value, SMF70TIF); } }  // Equate value
        public bool? smf70tsu { get { return smf70typ == null ? (bool?)null : MfData.ConvertEquateValue(data, smf70typ.Value, SMF70TSU); } }  // Equate value
        #endregion

        #region create
        /// <summary>
        /// Only entry point for construction; it does no bounds checks of its own on offset or
        /// length.
        /// </summary>
        public static CpuDataSection create(byte[] Data, int offset, int length)
        {
            return new CpuDataSection(Data, offset, length);
        }
        #endregion
    }
    #endregion
}
