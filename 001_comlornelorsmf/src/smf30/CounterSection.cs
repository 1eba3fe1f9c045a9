/*
 * Decodes a section that has one flag byte at offset 0 followed by eleven 8-byte unsigned
 * counters. The counters start at offset 8 and are spaced 8 bytes apart, so the last one ends at
 * byte 96. No property maps bytes 1 to 7. The two flags are read through the single-byte value at
 * offset 0, using the ConvertFlag overload that takes only a value and a mask. Each getter decodes
 * from data on every call, and instances come only from create.
 */
using System;

using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class CounterSection : SmfData
    {
        #region Constants
        /// <summary>
        /// Bit masks within the flag byte at offset 0: 0x80 is the top bit and 0x40 the next one
        /// down.
        /// </summary>
        public const uint SMF30_InstCaptDisruption = 0x80u;
        public const uint SMF30_InstCaptLimited = 0x40u;
        #endregion
        #region constructors

        private CounterSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        #endregion

        #region mapping


        /// <summary>
        /// Offsets here match the literals in the getters. Each counter's offset is 8 more than the
        /// one before, starting at 8.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30InstFlgs1 = new FieldInfo(0, 1);
            public static FieldInfo smf30InstCpTask = new FieldInfo(8, 8);
            public static FieldInfo smf30InstCpNonPreemptSrb = new FieldInfo(16, 8);
            public static FieldInfo smf30InstCpPreemptSrb = new FieldInfo(24, 8);
            public static FieldInfo smf30InstOffload = new FieldInfo(32, 8);
            public static FieldInfo smf30InstOffloadOnCp = new FieldInfo(40, 8);
            public static FieldInfo smf30InstCpEnclave = new FieldInfo(48, 8);
            public static FieldInfo smf30InstOffloadEnclave = new FieldInfo(56, 8);
            public static FieldInfo smf30InstOffloadOnCpEnclave = new FieldInfo(64, 8);
            public static FieldInfo smf30InstCpDepEnc = new FieldInfo(72, 8);
            public static FieldInfo smf30InstOffloadDepEnc = new FieldInfo(80, 8);
            public static FieldInfo smf30InstOffloadOnCpDepEnc = new FieldInfo(88, 8);
        }

        #endregion

        #region properties

        public int? smf30InstFlgs1
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        public bool? smf30InstCaptDisruption
        {
            // Both the value and the mask are widened to long to fit this overload. A null flag
            // byte gives a null flag, not false.
            get { return smf30InstFlgs1.HasValue ? MfData.ConvertFlag(data, (long)smf30InstFlgs1.Value, (long)SMF30_InstCaptDisruption) : (bool?)null; }
        }
        public bool? smf30InstCaptLimited
        {
            get { return smf30InstFlgs1.HasValue ? MfData.ConvertFlag(data, (long)smf30InstFlgs1.Value, (long)SMF30_InstCaptLimited) : (bool?)null; }
        }
        /// <summary>
        /// Each counter is an 8-byte unsigned value returned as UInt64, so the full unsigned range
        /// is kept without going negative.
        /// </summary>
        public UInt64? smf30InstCpTask
        {
            get { return MfData.ConvertUnsignedBinary8(data, 8); }
        }
        public UInt64? smf30InstCpNonPreemptSrb
        {
            get { return MfData.ConvertUnsignedBinary8(data, 16); }
        }
        public UInt64? smf30InstCpPreemptSrb
        {
            get { return MfData.ConvertUnsignedBinary8(data, 24); }
        }
        public UInt64? smf30InstOffload
        {
            get { return MfData.ConvertUnsignedBinary8(data, 32); }
        }
        public UInt64? smf30InstOffloadOnCp
        {
            get { return MfData.ConvertUnsignedBinary8(data, 40); }
        }
        public UInt64? smf30InstCpEnclave
        {
            get { return MfData.ConvertUnsignedBinary8(data, 48); }
        }
        public UInt64? smf30InstOffloadEnclave
        {
            get { return MfData.ConvertUnsignedBinary8(data, 56); }
        }
        public UInt64? smf30InstOffloadOnCpEnclave
        {
            get { return MfData.ConvertUnsignedBinary8(data, 64); }
        }
        public UInt64? smf30InstCpDepEnc
        {
            get { return MfData.ConvertUnsignedBinary8(data, 72); }
        }
        public UInt64? smf30InstOffloadDepEnc
        {
            get { return MfData.ConvertUnsignedBinary8(data, 80); }
        }
        public UInt64? smf30InstOffloadOnCpDepEnc
        {
            // The last counter covers bytes 88 to 95.
            get { return MfData.ConvertUnsignedBinary8(data, 88); }
        }
	    #endregion
        #region create

        /// <summary>
        /// The only way to build an instance, because the constructor is private.
        /// </summary>
        public static CounterSection create(byte[] Data, int offset, int length)
        {
            return new CounterSection(Data, offset, length);
        }

        #endregion
    }
}
