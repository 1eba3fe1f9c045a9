/*
 * Maps the subsystem section that Smf92Record finds through its subsystem triplet.
 * SubsystemSection.create is the factory passed to SmfData.sectionsFromTriplet, and each getter
 * decodes one field from data on every call. The fields fill 20 bytes: a 2-byte unsigned type, a
 * 2-character release version, then two 8-character EBCDIC strings.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    public class SubsystemSection : com.lornelor.common.SmfData
    {
        private SubsystemSection(byte[] Data, int offset, int length): base(Data, offset, length)
        {
        }

        #region SUBSYSTEM_IDENTIFIER_FIELDS
        /// <summary>
        /// The type of subsystem identification: Initial file identification data section
        /// </summary>
        public int? smf92typ
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92typ.offset); }
        }

        /// <summary>
        /// Release version number for this section
        /// </summary>
        public string smf92rvn
        {
            // Decoded as two EBCDIC characters, the same width as the SMF92_VERSION constants in
            // Smf92Record.
            get { return MfData.ConvertEbcdic(data, Field.smf92rvn.offset, 2); }
        }

        /// <summary>
        /// Product name
        /// </summary>
        public string smf92pnm
        {
            get { return MfData.ConvertEbcdic(data, Field.smf92pnm.offset, 8); }
        }

        public string smf92osl
        {
            get { return MfData.ConvertEbcdic(data, Field.smf92osl.offset, 8); }
        }
        #endregion

        public static SubsystemSection create(byte[] Data, int offset, int length)
        {
            return new SubsystemSection(Data, offset, length);
        }

        internal static class Field
        {
            /// <summary>
            /// Offsets count from the start of the section. smf92osl ends at byte 20, the furthest
            /// any getter reads.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92typ = new com.lornelor.common.FieldInfo(0, 2);
            public static com.lornelor.common.FieldInfo smf92rvn = new com.lornelor.common.FieldInfo(2, 2);
            public static com.lornelor.common.FieldInfo smf92pnm = new com.lornelor.common.FieldInfo(4, 8);
            public static com.lornelor.common.FieldInfo smf92osl = new com.lornelor.common.FieldInfo(12, 8);
        }
    }
}
