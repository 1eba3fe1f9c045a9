using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    /// <summary>
    /// Decodes the RACLINK section at a given offset. The fields after the reserved halfword are
    /// listed as absent when the standard record prefix is used, and this class still reads them at
    /// fixed offsets.
    /// </summary>
    public class RacLink : RelocateSection
    {
        // OFFSET LENGTH TYPE                DESCRIPTION
        // 0(0)   20     EBCDIC      Name        Building block name.
        internal static class Field
        {
            /// <summary>
            /// This is the first field, and it sits at the section start. Every other offset is
            /// measured from the same base.
            /// </summary>
            public static FieldInfo phase = new FieldInfo(0, 20);

            // 20(14)   2      Character           Alpha
            // 0-63 Bitstring that indicates the keywords that were specified.
            // 64-255 Reserved.
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(20, 2);

            // 22(16)   2      Reserved
            // If standard record prefix (SMF80RSN, SMF80RD) is specified, the RSN section does not contain
            // the next three fields.
            public static FieldInfo reserved = new FieldInfo(22, 2);

            // 24(18)   8      EBCDIC      Name        The sending system node. Default is blank.
            public static FieldInfo issuingNode = new FieldInfo(24, 8);

            // 32(20)   8      EBCDIC      Name        The RACF user ID of the issuer of the command. Default is
            //                                         blank.
            public static FieldInfo issuingUserid = new FieldInfo(32, 8);

            // 40(28)   8      EBCDIC      Name        The user ID from the PSCBUSER field of the process
            // status control block (PSCB) for the TSO session that issued
            // the command at the sending node. Default is blank.
            public static FieldInfo sourceUserid = new FieldInfo(40, 8);

            // 48(30)   8      EBCDIC      Name        The target node. Default is blank.
            public static FieldInfo targetNode = new FieldInfo(48, 8);

            // 56(38)   8      EBCDIC      Name        The target user ID. Default is blank.
            public static FieldInfo targetUserid = new FieldInfo(56, 8);

            // 64(40)   8      EBCDIC      Name        The target authorized user ID. You must specify this keyword.
            public static FieldInfo targetAuthId = new FieldInfo(64, 8);

            // 72(48)   4      EBCDIC      Name        The system identification of the node where the record originated. If the SMFDAT initialization option is set to NO, the system
            //                                         ID is the SMFID specified during SMF initialization.
            public static FieldInfo originSmfId = new FieldInfo(72, 4);

            // 76(4C)   4      uint                Time the record originated, expressed as number of tenth of a
            // seconds past midnight. For more information, see RELOCATE
            // SECTION START ADDRESS (RECORD PREFIX EXTENSION).
            public static FieldInfo originTime = new FieldInfo(76, 4);

            // 80(50)   4      uint                Date the record originated, expressed as the number of days
            // since 0 January 1900 in the form 00CYYDDD 1F where 'C'=0 for
            // 20th Century and 'C'=1 for 21st Century, 'YY' is the year, 'DDD' is the day within year, and 'F' is the sign place.
            // For more information, see RELOCATE
            // SECTION START ADDRESS (RECORD PREFIX EXTENSION).
            public static FieldInfo originDate = new FieldInfo(80, 4);

            // 84(54)   1      Unsigned            Flags indicating whether the record processing failed on the sending or receiving node.
            // 00000000 Record did not fail on either node.
            // 00000001 Record failed processing on the receiving node.
            // 00000010 Record failed processing on the sending node.
            public static FieldInfo statusFlags = new FieldInfo(84, 1);
        }




        /// <summary>
        /// The evt argument is accepted but not used.
        /// </summary>
        public RacLink(byte[] Data, int offset, bool extended, Event evt) : base(Data, offset, extended) { }


        public string phase => MfData.ConvertEbcdic(this.data, Field.phase.offset, Field.phase.length);
        /// <summary>
        /// This reads two bytes as a raw bitstring value. Individual keyword bits are not decoded
        /// into names.
        /// </summary>
        public int? keywordsSpecifiedFlags => MfData.ConvertUnsignedBinary2(this.data, Field.keywordsSpecifiedFlags.offset);
        public int? reserved => MfData.ConvertUnsignedBinary2(this.data, Field.reserved.offset);
        public string issuingNode => MfData.ConvertEbcdic(this.data, Field.issuingNode.offset, Field.issuingNode.length);
        public string issuingUserid => MfData.ConvertEbcdic(this.data, Field.issuingUserid.offset, Field.issuingUserid.length);
        public string sourceUserid => MfData.ConvertEbcdic(this.data, Field.sourceUserid.offset, Field.sourceUserid.length);
        public string targetNode => MfData.ConvertEbcdic(this.data, Field.targetNode.offset, Field.targetNode.length);
        public string targetUserid => MfData.ConvertEbcdic(this.data, Field.targetUserid.offset, Field.targetUserid.length);
        public string targetAuthId => MfData.ConvertEbcdic(this.data, Field.targetAuthId.offset, Field.targetAuthId.length);
        public string originSmfId => MfData.ConvertEbcdic(this.data, Field.originSmfId.offset, Field.originSmfId.length);

        // Time in tenths of a second past midnight
        public uint? originTime => MfData.ConvertUnsignedBinary4(this.data, Field.originTime.offset);
        // Date in 0cyydddF format
        public int? originDate => MfData.ConvertPacked4(this.data, Field.originDate.offset);
        /// <summary>
        /// A value of 1 means the record failed on the receiving node, 2 means it failed on the
        /// sending node, and 0 means it failed on neither.
        /// </summary>
        public int? statusFlags => MfData.ConvertUnsignedBinary1(this.data, Field.statusFlags.offset);
    }
}
