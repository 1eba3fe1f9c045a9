/*
 * Decodes fixed-offset fields from one slice of a byte array held by the SmfData base. The slice
 * holds a 2-byte value at offset 0, a 2-byte status word at offset 2 whose two bytes carry
 * separate flag bits, and a 4-byte unsigned value at offset 4. Each flag getter first reads the
 * word it tests, then passes that value, a bit mask, the word length and a byte index (0 or 1) to
 * MfData.ConvertFlag. Nothing is cached, so each getter decodes from data on every call. The
 * constructor is private, so instances come only from create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class CompletionSection : SmfData
    {
        #region Constants

        /// <summary>
        /// Masks are single-bit values within one byte, which is why 0x80 appears three times; the
        /// getter's last argument, not the mask, picks the byte. SMF30UAB is tested in the word at
        /// offset 0, and the next eight are tested in byte index 0 of the word at offset 2.
        /// </summary>
        public const uint SMF30UAB = 0x80u;
        public const uint SMF30SLC = 0x80u;
        public const uint SMF30UJV = 0x40u;
        public const uint SMF30UJI = 0x20u;
        public const uint SMF30USI = 0x10u;
        public const uint SMF30TRT = 0x8u;
        public const uint SMF30SRS = 0x4u;
        public const uint SMF30ABD = 0x2u;
        public const uint SMF30FLH = 0x1u;
        /// <summary>
        /// The masks from here to SMF30CNR are tested in byte index 1 of the word at offset 2. For
        /// example, SMF30EXF and SMF30SLC share 0x80 but differ in the byte they test.
        /// </summary>
        public const uint SMF30EXF = 0x80u;
        public const uint SMF30ISK = 0x40u;
        public const uint SMF30NEX = 0x20u;
        public const uint SMF30SYE = 0x10u;
        public const uint SMF30ERE = 0x8u;
        public const uint SMF30CDE = 0x4u;
        public const uint SMF30CNR = 0x2u;

        #endregion

        #region constructors

        private CompletionSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        #endregion

        #region mapping

        /// <summary>
        /// Offset and length pairs for each field. The getters hard-code their own offsets and read
        /// only the length from here, so changing an offset here does not move any property.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30scc = new FieldInfo(0, 2);
            public static FieldInfo smf30sti = new FieldInfo(2, 2);
            /// <summary>
            /// Byte-wide views that overlap smf30sti: byte 1 covers offset 2 and byte 2 covers
            /// offset 3.
            /// </summary>
            public static FieldInfo smf30stiByte1 = new FieldInfo(2, 1);
            public static FieldInfo smf30stiByte2 = new FieldInfo(3, 1);
            public static FieldInfo smf30arc = new FieldInfo(4, 4);
        }

        #endregion

        #region properties

        public int? smf30scc
        {
            get { return MfData.ConvertUnsignedBinary2(data, 0); }
        }
        public bool? smf30uab
        {
            // Tests SMF30UAB in byte index 0 of the word at offset 0. If that word has no value,
            // the flag is null, not false.
            get { return smf30scc.HasValue ? MfData.ConvertFlag(data, smf30scc.Value, SMF30UAB, Field.smf30scc.length, 0) : (bool?)null; }
        }
        public int? smf30sti
        {
            get { return MfData.ConvertUnsignedBinary2(data, 2); }
        }
        public int? smf30stiByte1
        {
            get { return MfData.ConvertUnsignedBinary1(data, 2); }
        }
        public bool? smf30slc
        {
            // The condition and the argument each call the smf30sti getter, so the word is decoded
            // twice. A null word gives a null flag.
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30SLC, Field.smf30sti.length, 0) : (bool?)null; }
        }
        public bool? smf30ujv
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30UJV, Field.smf30sti.length, 0) : (bool?)null; }
        }
        public bool? smf30uji
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30UJI, Field.smf30sti.length, 0) : (bool?)null; }
        }
        public bool? smf30usi
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30USI, Field.smf30sti.length, 0) : (bool?)null; }
        }
        public bool? smf30trt
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30TRT, Field.smf30sti.length, 0) : (bool?)null; }
        }
        public bool? smf30srs
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30SRS, Field.smf30sti.length, 0) : (bool?)null; }
        }
        public bool? smf30abd
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30ABD, Field.smf30sti.length, 0) : (bool?)null; }
        }
        public bool? smf30flh
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30FLH, Field.smf30sti.length, 0) : (bool?)null; }
        }
        public int? smf30stiByte2
        {
            // Reads the second byte of the status word, the same byte that the flag getters below
            // test with index 1.
            get { return MfData.ConvertUnsignedBinary1(data, 3); }
        }
        public bool? smf30exf
        {
            // Byte index 1 makes ConvertFlag test the second byte of the word, not the first.
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30EXF, Field.smf30sti.length, 1) : (bool?)null; }
        }
        public bool? smf30isk
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30ISK, Field.smf30sti.length, 1) : (bool?)null; }
        }
        public bool? smf30nex
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30NEX, Field.smf30sti.length, 1) : (bool?)null; }
        }
        public bool? smf30sye
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30SYE, Field.smf30sti.length, 1) : (bool?)null; }
        }
        public bool? smf30ere
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30ERE, Field.smf30sti.length, 1) : (bool?)null; }
        }
        public bool? smf30cde
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30CDE, Field.smf30sti.length, 1) : (bool?)null; }
        }
        public bool? smf30cnr
        {
            get { return smf30sti.HasValue ? MfData.ConvertFlag(data, smf30sti.Value, SMF30CNR, Field.smf30sti.length, 1) : (bool?)null; }
        }
        /// <summary>
        /// A 4-byte unsigned value returned as uint, so it covers the whole unsigned range without
        /// going negative.
        /// </summary>
        public uint? smf30arc
        {
            get { return MfData.ConvertUnsignedBinary4(data, 4); }
        }
	    #endregion

        #region create

        /// <summary>
        /// The only way to build an instance, because the constructor is private.
        /// </summary>
        public static CompletionSection create(byte[] Data, int offset, int length)
        {
            return new CompletionSection(Data, offset, length);
        }

        #endregion

    }
}
