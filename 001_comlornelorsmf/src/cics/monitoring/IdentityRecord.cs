using System;
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
    //
    // MNI Record - for transactions that have no activity during the interval 
    // https://www.ibm.com/support/knowledgecenter/SSGMCP_5.3.0/reference/mnr_fmt_prog_mni.html
    //
    public class IdentityRecord : SmfData
    {
        /// <summary>
        /// Constants from the record layout: id 51, version 1 and a 32-byte header. The properties
        /// below do not compare against them.
        /// </summary>
        public const UInt32 MNI_ID_EQUATE = 51;
        public const UInt32 MNI_VERSION = 1;
        public const UInt32 MNI_HDR_LENGTH = 32;


        private IdentityRecord(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Two-byte lengths and counts are read unsigned, giving 0 to 65535.
        /// </summary>
        public int? mniLength { get { return MfData.ConvertUnsignedBinary2(data, Field.mniLength); } }
        public int? mniId { get { return MfData.ConvertUnsignedBinary2(data, Field.mniId); } }
        public int? mniDsectVers { get { return MfData.ConvertUnsignedBinary1(data, Field.mniDsectVers); } }

        public int? mniHdrlen { get { return MfData.ConvertUnsignedBinary2(data, Field.mniHdrlen); } }
        public int? mniTrn { get { return MfData.ConvertUnsignedBinary2(data, Field.mniTrn); } }
        /// <summary>
        /// Offsets are four-byte signed values, while the matching lengths and counts are two-byte
        /// unsigned.
        /// </summary>
        public int? mniIso { get { return MfData.ConvertSignedBinary4(data, Field.mniIso); } }
        public int? mniIsl { get { return MfData.ConvertUnsignedBinary2(data, Field.mniIsl); } }
        public int? mniIsn { get { return MfData.ConvertUnsignedBinary2(data, Field.mniIsn); } }
        public int? mniDso { get { return MfData.ConvertSignedBinary4(data, Field.mniDso); } }
        public int? mniDsl { get { return MfData.ConvertUnsignedBinary2(data, Field.mniDsl); } }
        public int? mniDsn { get { return MfData.ConvertUnsignedBinary2(data, Field.mniDsn); } }

        public static IdentityRecord create(byte[] Data, int offset, int length)
        {
            return new IdentityRecord(Data, offset, length);
        }

        //
        // MNI fields
        //
        internal static class Field
        {
            /// <summary>
            /// Bytes 5-7 and 10-19 are not read by any property here.
            /// </summary>
            public static FieldInfo mniLength = new FieldInfo(       0,    2); // 0,  2   BINARY      IEG077CL_MNI_LENGTH  Length of this record.
            public static FieldInfo mniId = new FieldInfo(           2,    2); // 2,  2   BINARY      IEG077CL_MNI_ID      Constant CL051 indicating that this record is an MNI record.
            public static FieldInfo mniDsectVers = new FieldInfo(    4,    1); // 4,  1   BINARY      IEG077CL_MNI_VERSION Version of the IEG077CL. This value increments 
            public static FieldInfo mniHdrlen = new FieldInfo(       8,    2); // 8,  2   BINARY      IEG077CL_MNI_HDR_LEN Length of the static header. Currently it is 32 bytes, constant MNI_HDR_LENGTH .
            public static FieldInfo mniTrn = new FieldInfo(         20,    2); // 20, 2   BINARY      IEG077MNI_TRN        Transaction number of the monitored task. If a transaction has been processed during the interval, the entry in the MNI contains the transaction number.
            public static FieldInfo mniIso = new FieldInfo(         24,    4); // 24, 4   INTEGER     IEG077MNI_ISO        Offset for the data entry for the interval–since–last–time variable data entries.
            public static FieldInfo mniIsl = new FieldInfo(         28,    2); // 28, 2   BINARY      IEG077MNI_ISL        Total length of the interval–since–last–time variable data entries.
            public static FieldInfo mniIsn = new FieldInfo(         30,    2); // 30, 2   BINARY      IEG077MNI_ISN        Number of interval–since–last–time variable data entries.
            public static FieldInfo mniDso = new FieldInfo(         32,    4); // 32, 4   INTEGER     IEG077MNI_DSO        Offset for the data entry for the start–to–end–of-interval variable data entries.
            public static FieldInfo mniDsl = new FieldInfo(         36,    2); // 36, 2   BINARY      IEG077MNI_DSL        Total length of the start–to–end–of-interval variable data entries.
            public static FieldInfo mniDsn = new FieldInfo(         38,    2); // 38, 2   BINARY      IEG077MNI_DSN        Number of start–to–end–of-interval variable data entries. If the transaction has been dynamically defined by the attachment facility (for example, by CATA), the STORFAIL condition that defines the transaction has a fixed entry instead of a variable entry

        }
    }
}
