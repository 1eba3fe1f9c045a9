using System;
using static System.Math;

namespace SMF
{
    /// <summary>
    /// SMF60 Header
    /// </summary>
    public partial class SMF60Header : SMFHeader
    {
        private string _SMF60SUB = null;
        private string _SMF60VER = null;
        private string _SMF60PNM = null;
        private string _Jobname = null;
        private int? _SMF60RDT = null;
        private string _SMF60UID = null;
        private string _SMF60CNM = null;
        private string _SMF60TYP = null;
        private string _SMF60ENM = null;

        /// <summary>
        /// Instantiates an SMF60Header object
        /// </summary>
        public SMF60Header(byte[] Data)
            : base(Data)
        {
            //Empty
        }

        /// <summary>
        /// Returns Sub-System Interface (SUBSYS parameters in IEFSSNxx)	
        /// </summary>
        /// DRS 22[18] - PIF 1004(1.1)
        [Field(Offset = 22)]
        public virtual string SMF60SUB
        {
            get
            {
                // The value is read only when the header is long enough and its first byte is not
                // zero. A zero first byte leaves the field null, and it is checked again on each
                // read.
                if ((_SMF60SUB == null) && (data.Length >= 22 + 1 + 1) && (data[22] != 0x00))
                    return _SMF60SUB = EbcdicDecoder.ToString(data, 22);
                else
                    return _SMF60SUB;
            }
        }

        /// <summary>
        /// Returns Version of this record, incremented when new information
        /// is added to this header or to any self-defining sections in this
        /// record
        /// </summary>
        [Field(Offset = 40)]
        public virtual string SMF60VER
        {
            get
            {
                if ((_SMF60VER == null) && (data.Length >= 40 + 1 + 1) && (data[40] != 0x00))
                    return _SMF60VER = EbcdicDecoder.ToString(data, 40);
                else
                    return _SMF60VER;
            }
        }

        /// <summary>
        /// Returns SYS1.PROCLIB member name, if any.
        /// </summary>
        /// DRS 20[30] -
        [Field(Offset = 42)]
        public virtual string SMF60PNM
        {
            get
            {
                // The length check covers an 8-byte field starting at offset 42, that is 42 + 7 +
                // 1 bytes.
                if ((_SMF60PNM == null) && (data.Length >= 42 + 7 + 1) && (data[42] != 0x00))
                    return _SMF60PNM = EbcdicNameDecoder.ToString(data, 42);
                else
                    return _SMF60PNM;
            }
        }

        /// <summary>
        /// Returns Job name for batch and TSO jobs, or TSO user ID for started
        /// tasks. See considerations for Job name for TSO users and TN3270E
        /// users that are logged on and off multiple times in “Job name
        /// considerations” on page 120. See Activity keypoint record for another
        /// place to obtain information about the Job name.	
        /// </summary>
        /// DRS 20[30] - PIF 1004(1.2)
        [Field(Offset = 50)]
        public virtual string Jobname
        {
            get
            {
                // The job name is 8 bytes at offset 50. A short header or a leading zero byte
                // gives null.
                if ((_Jobname == null) && (data.Length >= 50 + 7 + 1) && (data[50] != 0x00))
                    return _Jobname = EbcdicNameDecoder.ToString(data, 50);
                else
                    return _Jobname;
            }
        }

        /// <summary>
        /// Returns Date that the record was moved to the SMF buffer (numeric 0cyydddF)
        /// </summary>
        /// DRS ?12[PD] (SMF60RDT+i0)
        [ExcelFormat("yyyy-mm-dd")]
        [Field(62.1, Format = "d")]
        public DateTime? SMF60RDT_Date
        {
            get
            {
                // The result is null when the raw field SMF60RDT is null. Otherwise the raw value
                // is cast to uint and converted to a DateTime.
                DateTime? result = null;

                if (SMF60RDT != null)
                    result = SMFDateTime.ToDateTime((uint)SMF60RDT);

                return result;
            }
        }

        /// <summary>
        /// Respurns  UNKNOWN
        /// </summary>
        /// DRS 18[12] -
        [Field(Offset = 66)]
        public virtual string SMF60UID
        {
            get
            {
                if ((_SMF60UID == null) && (data.Length >= 66 + 7 + 1) && (data[66] != 0x00))
                    return _SMF60UID = EbcdicNameDecoder.ToString(data, 66);
                else
                    return _SMF60UID;
            }
        }

        /// <summary>
        /// Returns Job name for batch and TSO jobs or TSO user Logon ID for started tasks.  See 
        /// "Job name considerations" on page 120 in chapter 2 of "SMF Record Reference and Formatter V3R1"
        /// </summary>
        //DRS 44[44] - PIF 1004(2.5)
        [Field(Offset = 75)]
        public virtual string SMF60CNM
        {
            get
            {
                // This reads a 44-byte dataset name, so all 44 bytes from offset 75 must be
                // present.
                if ((_SMF60CNM == null) && (data.Length >= 75 + 44) && (data[75] != 0x00))
                    return _SMF60CNM = DatasetNameHolder.ToString(data, 75);
                else
                    return _SMF60CNM;
            }
        }

        /// <summary>
        /// Returns Data-set type
        /// </summary>
        //DRS 1[1] - PIF 1004(2.6)
        [Field(Offset = 119)]
        public virtual string SMF60TYP
        {
            get
            {
                // A single byte at offset 119 is decoded as text.
                if ((_SMF60TYP == null) && (data.Length >= 119 + 1) && (data[119] != 0x00))
                    return _SMF60TYP = ClassNameText.ToString(data, 119);
                else
                    return _SMF60TYP;
            }
        }

        /// <summary>
        /// Returns Data-set name to which the operation applies
        /// </summary>
        //DRS 44[44] - PIF 1004(2.7)
        [Field(Offset = 120)]
        public virtual string SMF60ENM
        {
            get
            {
                // Offsets 120 to 163 must lie inside the header. This fits within the 0xD0 (208)
                // byte header length.
                if ((_SMF60ENM == null) && (data.Length >= 120 + 44) && (data[120] != 0x00))
                    return _SMF60ENM = DatasetNameHolder.ToString(data, 120);
                else
                    return _SMF60ENM;
            }
        }

        /// <summary>
        /// Returns Section length of the header
        /// </summary>
        public static int SectionLength = 0x0000D0;

    }

    /// <summary>
    /// Instantiates an SMF60 object
    /// </summary>
    /// DRS 4[4] Req 47 - DRS 1
    public class SMF60Record : SMFRecord
    {
        private SMF60Header _Header;

        /// <summary>
        /// Constructor for an SMF 60 Record
        /// </summary>
        public SMF60Record(byte[] Data)
            : base(Data)
        {
            //Empty
        }

        #region Fields (2)

        //Req 47 - DRS 2


        /// <summary>
        /// Returns Record type
        /// </summary>
        public static int SMFRecordType { get { return 60; } }

        #endregion Fields

        #region Properties

        /// <summary>
        /// Returns The SMF 60 Header
        /// </summary>
        public SMF60Header Header
        {
            get
            {
                // The header is clipped to the record length, so a short record gives a shorter
                // header, and the fields past its end come back null.
                int SectionLength = Min(SMF60Header.SectionLength, data.Length);
                return _Header ?? (_Header = new SMF60Header(SectionData(0, Min(SectionLength, data.Length))));
            }
        }

        /// <summary>
        /// Returns the Dataset Name
        /// </summary>
        //Req 29, 32 - Interface 1 - API 1
        public virtual string DatasetName
        {
            get
            {
                // The result is null when the record is too short to hold a dataset name, or when
                // the name begins with a zero byte.
                return Header.SMF60ENM;
            }
        }

        /// <summary>
        /// Returns the Jobname of the job that modified the Dataset from SMF 60 Record
        /// </summary>
        //Req 30, 32 - Interface 1 - API 1
        public virtual string Jobname
        {
            get
            {
                return Header.Jobname;
            }
        }

        #endregion Properties

    }
}
