using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    /// <summary>
    /// Decodes the RACMAP section that follows the relocate fields. It exposes the user ID and
    /// label named by the ADD or DEL operation.
    /// </summary>
    public class RacMap : RelocateSection
    {

        /*
        Provides information about the  RACMAP  command.
        * 
        * Type 80 record with event 2.5 - RACF commands
            Note: 
            The RELOCATE SECTION START ADDRESS and RELOCATE SECTION LENGTH include any padding
            that is added to ensure that all suffixes are properly aligned. 
        Format
        Note: This segment appears only if the RACF event code qualifier in the standard record prefix (SMF80EVQ) is field RACF_RSN_COMMAND_RACMAP. 
        Mapping Macro: IRRADT77 
        */

        // OFFSET LENGTH TYPE                DESCRIPTION
        internal static class Field
        {
            // 0(0)   4      Bitstring           Keywords specified flags
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 4);
            // 4(4)   8      EBCDIC      Name        USERID, ADD or DEL
            public static FieldInfo userid = new FieldInfo(4, 8);
            // 12(C)  32     EBCDIC      Name        LABEL NAME, ADD or DEL
            public static FieldInfo labelName = new FieldInfo(12, 32);
        }


        // RELOCATE SECTION 
        // For all fields shown in RELOCATE SECTION from record type 80 (see “Record Type 80, Subtypes
        // 1 and 6:  RACF” on page 441).

        public RacMap(byte[] Data, int offset, bool extended, Event evt) : base(Data, offset, extended) { }


        /// <summary>
        /// This is the raw 4-byte keyword flags word. It is not decoded into keywords.
        /// </summary>
        public uint? keywordsSpecifiedFlags => MfData.ConvertUnsignedBinary4(this.data, Field.keywordsSpecifiedFlags.offset);
        public string userid => MfData.ConvertEbcdic(this.data, Field.userid.offset, Field.userid.length);
        public string labelName => MfData.ConvertEbcdic(this.data, Field.labelName.offset, Field.labelName.length);


    }
}
