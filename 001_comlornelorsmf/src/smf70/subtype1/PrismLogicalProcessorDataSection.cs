/*
 * Decodes a 96-byte per-logical-processor entry (offsets 0-95) into nullable properties that
 * reread the buffer on every get; instances are built only through create. Three single-byte
 * fields hold flags: smf70vpf at offset 12 has a mask and a bool? property for each of its eight
 * bits, while smf70pof at 13 and smf70lpf at 88 each have one flag property. Every flag getter
 * rereads the byte that holds it and returns null when that byte converts to null. Five 8-byte
 * fields are decoded with Binary8USSeconds and offered as a Duration, as seconds derived from that
 * Duration, and as the unsigned raw value.
 */
using NodaTime;
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf70.subtype1
{
   #region class PrismLogicalProcessorDataSection
    public class PrismLogicalProcessorDataSection : SmfData
    {
        #region internal properties
        /// <summary>
        /// The layout runs from 0 to 95 with no gaps. For example, smf70vpf at 12 and smf70pof at
        /// 13 are one byte each, the 2-byte smf70cix fills 14-15, and the six smf70cordL bytes fill
        /// 90-95. Moving an entry means checking every offset after it.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf70pdt = new FieldInfo(0, 8);
            public static FieldInfo smf70vpa = new FieldInfo(8, 2);
            public static FieldInfo smf70bps = new FieldInfo(10, 2);
            public static FieldInfo smf70vpf = new FieldInfo(12, 1);
            public static FieldInfo smf70pof = new FieldInfo(13, 1);
            public static FieldInfo smf70cix = new FieldInfo(14, 2);
            public static FieldInfo smf70edt = new FieldInfo(16, 8);
            public static FieldInfo smf70acs = new FieldInfo(24, 4);
            public static FieldInfo smf70mis = new FieldInfo(28, 2);
            public static FieldInfo smf70mas = new FieldInfo(30, 2);
            public static FieldInfo smf70nsi = new FieldInfo(32, 4);
            public static FieldInfo smf70nsa = new FieldInfo(36, 4);
            public static FieldInfo smf70ont = new FieldInfo(40, 8);
            public static FieldInfo smf70wst = new FieldInfo(48, 8);
            public static FieldInfo smf70pma = new FieldInfo(56, 4);
            public static FieldInfo smf70nsw = new FieldInfo(60, 4);
            public static FieldInfo smf70pow = new FieldInfo(64, 4);
            public static FieldInfo smf70nca = new FieldInfo(68, 4);
            public static FieldInfo smf70hwCapLimit = new FieldInfo(72, 4);
            public static FieldInfo smf70hwgrCapLimit = new FieldInfo(76, 4);
            public static FieldInfo smf70mtit = new FieldInfo(80, 8);
            public static FieldInfo smf70lpf = new FieldInfo(88, 1);
            public static FieldInfo smf70maxNL = new FieldInfo(89, 1);
            public static FieldInfo smf70cordL1 = new FieldInfo(90, 1);
            public static FieldInfo smf70cordL2 = new FieldInfo(91, 1);
            public static FieldInfo smf70cordL3 = new FieldInfo(92, 1);
            public static FieldInfo smf70cordL4 = new FieldInfo(93, 1);
            public static FieldInfo smf70cordL5 = new FieldInfo(94, 1);
            public static FieldInfo smf70cordL6 = new FieldInfo(95, 1);
        }
        #endregion

        #region constructor
        private PrismLogicalProcessorDataSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion
        #region public constants
        /// <summary>
        /// The eight VPF masks, 0x80 down to 0x01, each cover a different bit of smf70vpf, so any
        /// combination of the eight properties can be true for the same byte.
        /// </summary>
        public const UInt32 SMF70WSA = 0x80;  // VPF: Applicable to weighted processor whose vertical polarization is vertical low (VPF-POLARIZATION-VL in non-truncated records).
        public const UInt32 SMF70WSC = 0x40;  // VPF: CPU might be starved.
        public const UInt32 SMF70RSC = 0x20;  // VPF: Reserved. Was CPU starved.
        public const UInt32 SMF70CAP = 0x10;  // VPF: Applicable on a capped partition.
        public const UInt32 SMF70CPC = 0x08;  // VPF: CPU consumption might be constrained as a result of hardware capping or HiperDispatch group capping

        public const UInt32 SMF70LPO = 0x04;  // VPF: Logical processor is configured offline.
        public const UInt32 SMF70HCC = 0x02;  // VPF: Logical processor is hardware capped.
        public const UInt32 SMF70HGC = 0x01;  // VPF: Logical processor is HiperDispatch group capped.

        public const UInt32 SMF70POI = 0xC0;  // SMF70_VPF_POLARIZATION: POF 
        /// <summary>
        /// Tested against smf70pof by smf70poc, not against smf70vpf.
        /// </summary>
        public const UInt32 SMF70POC = 0x20;  // POF: CPU might be vertical high
        /// <summary>
        /// Tested against smf70lpf at offset 88 by smf70topoC.
        /// </summary>
        public const UInt32 SMF70TopoC = 0x80; // LPF: Topology changed
        #endregion

        #region properties
        /// <summary>
        /// The Duration comes from Binary8USSeconds. The RawValue sibling reads the same eight
        /// bytes as UInt64, and the Seconds sibling is derived from the Duration, not from the raw
        /// value.
        /// </summary>
        public Duration? smf70pdt { get { return MfData.Binary8USSeconds(data, Field.smf70pdt.Offset); } }  // Calculated. Seconds 
        public Double? smf70pdtSeconds { get { return MfData.ToSeconds(smf70pdt); } }  // Calculated. Seconds (could be negative)
        public UInt64? smf70pdtRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70pdt.Offset); } }  // unconverted value (for diagnosing)

        /// <summary>
        /// 2-byte unsigned values range from 0 to 65,535 and fit in int.
        /// </summary>
        public int? smf70vpa { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70vpa.Offset); } } // binary
        public int? smf70bps { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70bps.Offset); } } // binary
        public int? smf70vpf { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70vpf.Offset); } } // binary
        /// <summary>
        /// Each of these eight getters calls smf70vpf again, so every access rereads byte 12 before
        /// applying its mask.
        /// </summary>
        public bool? smf70wsa { get { return smf70vpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70vpf.Value, SMF70WSA); } }  // flag bit
        public bool? smf70wsc { get { return smf70vpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70vpf.Value, SMF70WSC); } }  // flag bit
        public bool? smf70rsc { get { return smf70vpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70vpf.Value, SMF70RSC); } }  // flag bit
        public bool? smf70cap { get { return smf70vpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70vpf.Value, SMF70CAP); } }  // flag bit
        public bool? smf70cpc { get { return smf70vpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70vpf.Value, SMF70CPC); } }  // flag bit
        public bool? smf70lpo { get { return smf70vpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70vpf.Value, SMF70LPO); } }  // flag bit
        public bool? smf70hcc { get { return smf70vpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70vpf.Value, SMF70HCC); } }  // flag bit
        public bool? smf70hgc { get { return smf70vpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70vpf.Value, SMF70HGC); } }  // flag bit

        /// <summary>
        /// smf70poc is the only property that uses this byte; it tests it with SMF70POC.
        /// </summary>
        public int? smf70pof { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70pof.Offset); } }   // binary
        public bool? smf70poc { get { return smf70pof == null ? (bool?)null : MfData.ConvertFlag(data, smf70pof.Value, SMF70POC); } }  // flag bit 

        public int? smf70cix { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70cix.Offset); } } // binary
        /// <summary>
        /// smf70edt at 16-23 is decoded the same way as smf70pdt at 0-7, with the same three views.
        /// </summary>
        public Duration? smf70edt { get { return MfData.Binary8USSeconds(data, Field.smf70edt.Offset); } }  // Calculated. Seconds 
        public Double? smf70edtSeconds { get { return MfData.ToSeconds(smf70edt); } }  // Calculated. Seconds (could be negative)
        public UInt64? smf70edtRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70edt.Offset); } }  // unconverted value (for diagnosing)

        /// <summary>
        /// 4-byte unsigned fields are returned as UInt32, so values above 2,147,483,647 stay
        /// positive.
        /// </summary>
        public UInt32? smf70acs { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70acs.Offset); } }  // binary
        public int? smf70mis { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70mis.Offset); } } // binary
        public int? smf70mas { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70mas.Offset); } } // binary
        public UInt32? smf70nsi { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70nsi.Offset); } }  // binary
        public UInt32? smf70nsa { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70nsa.Offset); } }  // binary

        /// <summary>
        /// smf70ont and smf70wst are adjacent 8-byte fields at 40-47 and 48-55, each with its own
        /// Duration, seconds and raw views.
        /// </summary>
        public Duration? smf70ont { get { return MfData.Binary8USSeconds(data, Field.smf70ont.Offset); } }  // Calculated. Seconds 
        public Double? smf70ontSeconds { get { return MfData.ToSeconds(smf70ont); } }  // Calculated. Seconds (could be negative)
        public UInt64? smf70ontRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70ont.Offset); } }  // unconverted value (for diagnosing)

        public Duration? smf70wst { get { return MfData.Binary8USSeconds(data, Field.smf70wst.Offset); } }  // Calculated. Seconds 
        public Double? smf70wstSeconds { get { return MfData.ToSeconds(smf70wst); } }  // Calculated. Seconds (could be negative)
        public UInt64? smf70wstRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70wst.Offset); } }  // unconverted value (for diagnosing)

        public UInt32? smf70pma { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70pma.Offset); } } // binary
        public UInt32? smf70nsw { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70nsw.Offset); } } // binary

        public UInt32? smf70pow { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70pow.Offset); } } // binary

        public UInt32? smf70nca { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70nca.Offset); } } // binary
        /// <summary>
        /// The two 4-byte fields at 72 and 76 are read independently; neither property depends on a
        /// flag byte.
        /// </summary>
        public UInt32? smf70hwCapLimit { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70hwCapLimit.Offset); } } // binary
        public UInt32? smf70hwgrCapLimit { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70hwgrCapLimit.Offset); } } // binary

        /// <summary>
        /// The last of the five Binary8USSeconds fields, at 80-87, directly before the single-byte
        /// smf70lpf.
        /// </summary>
        public Duration? smf70mtit { get { return MfData.Binary8USSeconds(data, Field.smf70mtit.Offset); } }  // Calculated. Seconds 
        public Double? smf70mtitSeconds { get { return MfData.ToSeconds(smf70mtit); } }  // Calculated. Seconds (could be negative)
        public UInt64? smf70mtitRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf70mtit.Offset); } }  // unconverted value (for diagnosing)

        /// <summary>
        /// smf70topoC reads this byte again and tests it with SMF70TopoC.
        /// </summary>
        public int? smf70lpf { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70lpf.Offset); } } // binary
        public bool? smf70topoC { get { return smf70lpf == null ? (bool?)null : MfData.ConvertFlag(data, smf70lpf.Value, SMF70TopoC); } }  // flag bit

        /// <summary>
        /// Read on its own; its value does not limit which of the six smf70cordL bytes are decoded,
        /// since all six are always read.
        /// </summary>
        public int? smf70maxNL { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70maxNL.Offset); } } // binary
        /// <summary>
        /// Six consecutive one-byte fields at 90 to 95, each converted separately with
        /// ConvertUnsignedBinary1.
        /// </summary>
        public int? smf70cordL1 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70cordL1.Offset); } } // cordL1^= cordL[0]
        public int? smf70cordL2 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70cordL2.Offset); } } // cordL2^= cordL[1]
        public int? smf70cordL3 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70cordL3.Offset); } } // cordL3^= cordL[2]
        public int? smf70cordL4 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70cordL4.Offset); } } // cordL4^= cordL[3]
        public int? smf70cordL5 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70cordL5.Offset); } } // cordL5^= cordL[4]
        public int? smf70cordL6 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70cordL6.Offset); } } // cordL6^= cordL[5]
        #endregion

        #region create
        /// <summary>
        /// Passes its arguments straight to the private constructor; any bounds handling is left to
        /// SmfData and the MfData readers.
        /// </summary>
        public static PrismLogicalProcessorDataSection create(byte[] Data, int offset, int length)
        {
            return new PrismLogicalProcessorDataSection(Data, offset, length);
        }
        #endregion
    }
    #endregion
}
