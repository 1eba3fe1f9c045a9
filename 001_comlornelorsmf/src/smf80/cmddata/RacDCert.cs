using System.Collections.Generic;
using com.lornelor.common;
using com.lornelor.smf.smf80.keywords;
using com.lornelor.smf.fenbetix;

namespace com.lornelor.smf.smf80.cmddata
{
    /// <summary>
    /// Decodes the RACDCERT section that starts at a given offset in a record. Each property reads
    /// its field again on every access, and offsets are relative to the section start held by the
    /// base class.
    /// </summary>
    public class RacDCert : RelocateSection
    {

        /*   
                  RACDCERT
        Provides information about the  RACDCERT   command.
        */

        // OFFSET LENGTH TYPE                DESCRIPTION
        // 0(0)   4      Bitstring           Keywords specified flags
        internal static class Field
        {
            /// <summary>
            /// Offsets must stay contiguous with the lengths: for example, the certificate ID runs
            /// from 4 for 8 bytes, so the dataset name starts at 12. The layout ends at 173 + 4 =
            /// 177 bytes.
            /// </summary>
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 4);
            // 4(4)   8      EBCDIC  Name        CERTIFICATE ID, ADD|ALTER|ADDRING|ROLLOVER
            public static FieldInfo racDCertId = new FieldInfo(4, 8);
            // 12(C)  44     EBCDIC  Name        DATASET NAME, ADD|ALTER|ADDRING
            public static FieldInfo datasetName = new FieldInfo(12, 44);
            //56(38)   32     EBCDIC  Name        LABEL NAME, ADD|ALTER
            public static FieldInfo labelName = new FieldInfo(56, 32);
            //88(58)   8      EBCDIC  Name        GENCERT USERID
            public static FieldInfo userid = new FieldInfo(88, 8);
            // 96(60)   32     EBCDIC  Name        GENCERT WITHLABEL
            public static FieldInfo withLabel = new FieldInfo(96, 32);
            // 128(80)  4      Character           Size in bits of public key
            public static FieldInfo size = new FieldInfo(128, 4);
            // 132(84)  10     EBCDIC  MM/DD/YYYY  NOTBEFORE Date, ADD|ALTER
            public static FieldInfo notBeforeDate = new FieldInfo(132, 10);
            // 142(8E)  8      EBCDIC  HH:MM:SS    NOTBEFORE Time in GMT, ADD|ALTER
            public static FieldInfo notBeforeTime = new FieldInfo(142, 8);
            // 150(96)  10     EBCDIC  MM/DD/YYYY  NOTAFTER Date, ADD|ALTER
            public static FieldInfo notAfterDate = new FieldInfo(150, 10);
            // 160(A0)  8      EBCDIC  HH:MM:SS    NOTAFTER Time in GMT, ADD|ALTER
            public static FieldInfo notAfterTime = new FieldInfo(160, 8);
            // 168(A8)  1      Character           Format of certificate.
            //     * X'82' The PCCARD format of X.509 V3 certificate.
            //     * X'00' - X'BF' Certificate formats in reserved range
            //     * X'C0' - X'FF' RACF-specific certificate formats
            public static FieldInfo certFormatRawValue = new FieldInfo(168, 1);
            // 169(A9)  4      Bitstring           Keywords specified flags 2
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(169, 4);
            // 173(AD)  4      Unsigned            CERTIFICATE ID sequence number. In RACF database.
            public static FieldInfo seqNum = new FieldInfo(173, 4);
        }


        /// <summary>
        /// These are the keywords that name a RACDCERT subcommand, as opposed to operands. Callers
        /// can intersect this set with keywordsSpecified() to find which subcommand was issued.
        /// </summary>
        public static readonly HashSet<RacDCertKeywords> subcommands =
        new HashSet<RacDCertKeywords>
        {
            RacDCertKeywords.ADD,
            RacDCertKeywords.ADDRING,
            RacDCertKeywords.ADDTOKEN,
            RacDCertKeywords.ALTER,
            RacDCertKeywords.ALTMAP,
            RacDCertKeywords.BIND,
            RacDCertKeywords.CONNECT,
            RacDCertKeywords.CONNECT_CERTAUTH,
            RacDCertKeywords.CONNECT_SITE,
            RacDCertKeywords.DELETE,
            RacDCertKeywords.DELMAP,
            RacDCertKeywords.DELRING,
            RacDCertKeywords.DELTOKEN,
            RacDCertKeywords.EXPORT,
            RacDCertKeywords.GENCERT,
            RacDCertKeywords.GENREQ,
            RacDCertKeywords.IMPORT,
            RacDCertKeywords.MAP,
            RacDCertKeywords.REKEY,
            RacDCertKeywords.REMOVE,
            RacDCertKeywords.ROLLOVER,
            RacDCertKeywords.UNBIND
        };

        /// <summary>
        /// Index i is the keyword for bit i of the first flags word, so inserting or reordering
        /// entries shifts every later mapping. The array covers all 32 bits of the 4-byte field.
        /// </summary>
        private static RacDCertKeywords?[] keywordsspecifiedflagsBits = new RacDCertKeywords?[]
            {
                  RacDCertKeywords.ADD
                  , RacDCertKeywords.ALTER
                  , RacDCertKeywords.DELETE
                  , RacDCertKeywords.CONNECT
                  , RacDCertKeywords.REMOVE
                  , RacDCertKeywords.SITE
                  , RacDCertKeywords.CERTAUTH
                  , RacDCertKeywords.ICSF
                  , RacDCertKeywords.TRUST
                  , RacDCertKeywords.NOTRUST
                  , RacDCertKeywords.ADDRING
                  , RacDCertKeywords.DELRING
                  , RacDCertKeywords.USAGE_PERSONAL
                  , RacDCertKeywords.USAGE_SITE
                  , RacDCertKeywords.USAGE_CERTAUTH
                  , RacDCertKeywords.DEFAULT
                  , RacDCertKeywords.CONNECT_SITE
                  , RacDCertKeywords.CONNECT_CERTAUTH
                  , RacDCertKeywords.GENCERT
                  , RacDCertKeywords.EXPORT
                  , RacDCertKeywords.GENREQ
                  , RacDCertKeywords.SIGNWITH_CERTAUTH
                  , RacDCertKeywords.SIGNWITH_SITE
                  , RacDCertKeywords.PASSWORD
                  , RacDCertKeywords.MAP
                  , RacDCertKeywords.ALTMAP
                  , RacDCertKeywords.DELMAP
                  , RacDCertKeywords.MULTIID
                  , RacDCertKeywords.HIGHTRUST
                  , RacDCertKeywords.PCICC
                  , RacDCertKeywords.DSA
                  , RacDCertKeywords.FROMICSF
            };

        /// <summary>
        /// This maps bit i of the second flags word the same way. The trailing nulls fill the array
        /// out to 32 entries so that every bit has a slot, and a null slot yields no keyword.
        /// </summary>
        private static RacDCertKeywords?[] keywordsspecifiedflags2Bits = new RacDCertKeywords?[]
            {   RacDCertKeywords.ALTIP
                  , RacDCertKeywords.ALTEMAIL
                  , RacDCertKeywords.ALTDOMAIN
                  , RacDCertKeywords.ALTURI
                  , RacDCertKeywords.KUHANDSHAKE
                  , RacDCertKeywords.KUDATAENCR
                  , RacDCertKeywords.KUDOCSIGN
                  , RacDCertKeywords.KUCERTSIGN
                  , RacDCertKeywords.REKEY
                  , RacDCertKeywords.ROLLOVER
                  , RacDCertKeywords.FORCE
                  , RacDCertKeywords.ADDTOKEN
                  , RacDCertKeywords.DELTOKEN
                  , RacDCertKeywords.BIND
                  , RacDCertKeywords.UNBIND
                  , RacDCertKeywords.IMPORT
                  , RacDCertKeywords.NISTECC
                  , RacDCertKeywords.BPECC
                  , RacDCertKeywords.KUKEYAGREE
                  , RacDCertKeywords.RSA
                  , RacDCertKeywords.PKDS
                  , RacDCertKeywords.TOKEN
                  , RacDCertKeywords.SIGATTRRSS
                  , RacDCertKeywords.PBEAES
                  , null
                  , null
                  , null
                  , null
                  , null
                  , null
                  , null
                  , null

            };


        /// <summary>
        /// The evt argument is accepted but not used here.
        /// </summary>
        public RacDCert(byte[] Data, int offset, bool extended, Event evt) : base(Data, offset, extended) { }


        /// <summary>
        /// This merges the keywords from both flag words into a single set. A keyword may appear in
        /// either table, and the set holds it only once.
        /// </summary>
        public HashSet<RacDCertKeywords> keywordsSpecified()
        {
            // The set returned here is the one modified by UnionWith and then returned.
            var flags = Util.bits2enum<RacDCertKeywords>(this.data, Field.keywordsSpecifiedFlags.offset, Field.keywordsSpecifiedFlags.length, keywordsspecifiedflagsBits);
            var moreflags = Util.bits2enum<RacDCertKeywords>(this.data, Field.keywordsSpecifiedFlags2.offset, Field.keywordsSpecifiedFlags2.length, keywordsspecifiedflags2Bits);
            flags.UnionWith(moreflags);
            return flags;
        }

        /// <summary>
        /// This is the raw first flags word. Use keywordsSpecified() for the decoded keywords.
        /// </summary>
        public uint? keywordsSpecifiedFlags => MfData.ConvertUnsignedBinary4(this.data, Field.keywordsSpecifiedFlags.offset); // 0(0)   4      Unsigned Numeric    Keywords specified flags
        public string racDCertId => MfData.ConvertEbcdic(this.data, Field.racDCertId.offset, Field.racDCertId.length); // 4(4)   8      EBCDIC  Name        CERTIFICATE ID, ADD|ALTER|ADDRING|ROLLOVER
        public string datasetName => MfData.ConvertEbcdic(this.data, Field.datasetName.offset, Field.datasetName.length); // 12(C)  44     EBCDIC  Name        DATASET NAME, ADD|ALTER|ADDRING
        public string labelName => MfData.ConvertEbcdic(this.data, Field.labelName.offset, Field.labelName.length); //56(38)   32     EBCDIC  Name        LABEL NAME, ADD|ALTER
        public string userid => MfData.ConvertEbcdic(this.data, Field.userid.offset, Field.userid.length); //88(58)   8      EBCDIC  Name        GENCERT USERID
        public string withLabel => MfData.ConvertEbcdic(this.data, Field.withLabel.offset, Field.withLabel.length); //96(60)   32     EBCDIC  Name        GENCERT WITHLABEL
        /// <summary>
        /// The layout lists this field as Character, but it is read as a 4-byte unsigned binary
        /// value.
        /// </summary>
        public uint? size => MfData.ConvertUnsignedBinary4(this.data, Field.size.offset); //128(80)  4      Character           Size in bits of public key
        /// <summary>
        /// Dates and times are returned as EBCDIC text, not parsed. For example, "12/31/2030" and
        /// "23:59:59" are in GMT. They are filled only for ADD or ALTER.
        /// </summary>
        public string notBeforeDate => MfData.ConvertEbcdic(this.data, Field.notBeforeDate.offset, Field.notBeforeDate.length); //132(84)  10     EBCDIC  MM/DD/YYYY  NOTBEFORE Date, ADD|ALTER
        public string notBeforeTime => MfData.ConvertEbcdic(this.data, Field.notBeforeTime.offset, Field.notBeforeTime.length); //142(8E)  8      EBCDIC  HH:MM:SS    NOTBEFORE Time in GMT, ADD|ALTER
        public string notAfterDate => MfData.ConvertEbcdic(this.data, Field.notAfterDate.offset, Field.notAfterDate.length); //150(96)  10     EBCDIC  MM/DD/YYYY  NOTAFTER Date, ADD|ALTER
        public string notAfterTime => MfData.ConvertEbcdic(this.data, Field.notAfterTime.offset, Field.notAfterTime.length); //160(A0)  8      EBCDIC  HH:MM:SS    NOTAFTER Time in GMT, ADD|ALTER
        /// <summary>
        /// Only one byte is read, so the value is in the range 0 to 255. It is returned raw, with
        /// no mapping to a format name.
        /// </summary>
        public int? certFormatRawValue => MfData.ConvertUnsignedBinary1(this.data, Field.certFormatRawValue.offset); // 168(A8)  1      Numeric value         Format of certificate. 
                                                                                                                                         // •X'82' The PCCARD format of X.509 V3 certificate.
                                                                                                                                         // •X'00' - X'BF' Certificate formats in reserved range
                                                                                                                                         // •X'C0' - X'FF' RACF-specific certificate formats
        public uint? keywordsSpecifiedFlags2 => MfData.ConvertUnsignedBinary4(this.data, Field.keywordsSpecifiedFlags2.offset); // 169(A9)  4      Unsigned Numeric    Keywords specified flags 2
        /// <summary>
        /// This field starts at 173, just past the 4-byte flags word at 169, so it sits off a word
        /// boundary.
        /// </summary>
        public uint? seqNum => MfData.ConvertUnsignedBinary4(this.data, Field.seqNum.offset);  // 173(AD)  4      Unsigned            CERTIFICATE ID sequence number. In RACF database.
    }
}
