/*
 * Exposes a 16-byte header as two triplets of offset, length and entry count, each triplet
 * locating a repeated section elsewhere in the record. Every getter reads the data buffer held by
 * SmfData at a fixed position taken from the Field table. It decodes 4-byte offsets as signed and
 * 2-byte lengths and counts as unsigned. Instances are built only through create, since the
 * constructor is private.
 */
using com.lornelor.common;
using System.Linq;

namespace com.lornelor.smf.smf42 {
    /// <summary>
    /// This section is converted from the IBM-supplied C-header  IFASMF.h.
    /// </summary>
    public class Subtype5Header : SmfData {
        public const uint SMF42L5 = 16;

        #region Constructor
        private Subtype5Header(byte[] Data, int offset, int length)
            : base(Data, offset, length) {
        }
        #endregion

        /// <summary>
        /// Each entry pairs a byte offset with a width in bytes; the six entries tile bytes 0 to 15
        /// with no gaps, matching the 16 held in SMF42L5 and SMF42S5_LEN.
        /// </summary>
        internal static class Field {
            public static FieldInfo smf42sro = new FieldInfo(0,4);
            public static FieldInfo smf42srl = new FieldInfo(4,2);
            public static FieldInfo smf42srn = new FieldInfo(6,2);
            public static FieldInfo smf42vho = new FieldInfo(8, 4);
            public static FieldInfo smf42vhl = new FieldInfo(12, 2);
            public static FieldInfo smf42vhn = new FieldInfo(14, 2);
        }
        #region Properties

        public const uint SMF42S5_LEN = 16;

        /// <summary>
        /// Offset of SMF42VV_1_IO_STATISTICS_SECTION
        /// </summary>
        public int? smf42sro
        {
            get {
                // The section's entries span smf42srl times smf42srn bytes from this offset, e.g.
                // 3 entries of 40 bytes cover 120 bytes.
                return MfData.ConvertSignedBinary4(data, Field.smf42sro.offset);
            }
        }

        /// <summary>
        /// Length of SMF42VV_1_IO_STATISTICS_SECTION.
        /// </summary>
        public int? smf42srl
        {
            get {
                return MfData.ConvertUnsignedBinary2(data, Field.smf42srl.offset);
            }
        }

        /// <summary>
        /// Number of SMF42VV_1_IO_STATISTICS_SECTION entries.
        /// </summary>
        public int? smf42srn
        {
            get {
                return MfData.ConvertUnsignedBinary2(data, Field.smf42srn.offset);
            }
        }

        /// <summary>
        /// Offset from start of self-describing section to SMF42VV_1_VVR_VOLUME_SERIAL section
        /// </summary>
        public int? smf42vho
        {
            get {
                // Unlike smf42sro, this offset is documented as counted from the start of the
                // self-describing section.
                return MfData.ConvertSignedBinary4(data, Field.smf42vho.offset);
            }
        }

        /// <summary>
        /// Length of SMF42VV_1_VVR_VOLUME_SERIAL section
        /// </summary>
        public int? smf42vhl
        {
            get {
                return MfData.ConvertUnsignedBinary2(data, Field.smf42vhl.offset);
            }
        }

        /// <summary>
        /// Number of SMF42VV_1_VVR_VOLUME_SERIAL entries.
        /// </summary>
        public int? smf42vhn
        {
            get {
                return MfData.ConvertUnsignedBinary2(data, Field.smf42vhn.offset);
            }
        }


        #endregion

        /// <summary>
        /// Hands the buffer and bounds straight to the base constructor, with no check of length
        /// against SMF42L5.
        /// </summary>
        public static Subtype5Header create(byte[] Data, int offset, int length)
        {
            return new Subtype5Header(Data, offset, length);
        }
    }
}
