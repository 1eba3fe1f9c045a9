/*
 * Decodes a 16-byte per-core entry (offsets 0-15) into nullable properties that reread the buffer
 * on each get. The flag byte at offset 2 gates the busy-time field: smf70LparBusy, its seconds
 * view and its raw view all return null unless smf70LpbValid is exactly true. Instances are built
 * only through create.
 */
using NodaTime;
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf70.subtype1
{
    # region class LogicalCoreDataSection
    public class LogicalCoreDataSection : SmfData
    {
        #region public constants
        /// <summary>
        /// The mask that smf70LpbValid passes to ConvertFlag with the smf70CoreFlg byte; the three
        /// LparBusy properties depend on the result.
        /// </summary>
        public const UInt32 SMF70_LPB_VALID = 0x80;
        #endregion

        #region internal properties
        /// <summary>
        /// smf70CoreFlg occupies byte 2 only, so byte 3 is not mapped; smf70CpuSkip starts at 4.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf70CoreId = new FieldInfo(0, 2);
            public static FieldInfo smf70CoreFlg = new FieldInfo(2, 1);
            public static FieldInfo smf70CpuSkip = new FieldInfo(4, 2);
            public static FieldInfo smf70CpuNum = new FieldInfo(6, 2);
            public static FieldInfo smf70Prod = new FieldInfo(8, 4);
            public static FieldInfo smf70LparBusy = new FieldInfo(12, 4);
        }
        #endregion

        #region constructor
        private LogicalCoreDataSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion
        #region properties
        public int? smf70CoreId { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70CoreId.Offset); } } // binary
        public int? smf70CoreFlg { get { return MfData.ConvertUnsignedBinary1(data, Field.smf70CoreFlg.Offset); } } // binary
        /// <summary>
        /// Returns null rather than false when the flag byte itself converts to null.
        /// </summary>
        public bool? smf70LpbValid { get { return smf70CoreFlg == null ? (bool?)null : MfData.ConvertFlag(data, smf70CoreFlg.Value, SMF70_LPB_VALID); } }  // flag bit
        public int? smf70CpuSkip { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70CpuSkip.Offset); } } // binary
        public int? smf70CpuNum { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70CpuNum.Offset); } } // binary

        public UInt32? smf70Prod { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70Prod.Offset); } }  // binary

        /// <summary>
        /// The test is == true, so a false flag and a null flag byte both return null, and the
        /// 4-byte field at offset 12 is not converted at all.
        /// </summary>
        public Duration? smf70LparBusy { get { return smf70LpbValid == true ? MfData.Binary4MS(data, Field.smf70LparBusy.Offset) : (Duration?)null; } }  // binary
        /// <summary>
        /// Repeats the gate itself even though smf70LparBusy would already be null, so the seconds
        /// view never sees a value from an invalid field.
        /// </summary>
        public Double? smf70LparBusySeconds { get { return smf70LpbValid == true ? MfData.ToSeconds(smf70LparBusy) : (Double?)null; } }  // Calculated. Seconds 
        /// <summary>
        /// The same gate also applies to the raw view, so even diagnostic reads of offset 12 return
        /// null when the flag is not true.
        /// </summary>
        public UInt32? smf70LparBusyRawValue { get { return smf70LpbValid == true ? MfData.ConvertUnsignedBinary4(data, Field.smf70LparBusy.Offset) : (UInt32?)null; } }  // unconverted value (for diagnosing)

        #endregion

        #region create
        public static LogicalCoreDataSection create(byte[] Data, int offset, int length)
        {
            return new LogicalCoreDataSection(Data, offset, length);
        }
        #endregion
    }
    #endregion
}
