using System;
using static System.Math;

namespace SMF
{
    /// <summary>
    /// SMF61 Header
    /// </summary>
    public partial class SMF61Header : SMFHeader
    {
        private string _SMF61SUB = null;
        private string _SMF61VER = null;
        private string _SMF61PNM = null;
        private string _Jobname = null;
        private int? _SMF61RDT = null;
        private string _SMF61UID = null;
        private string _SMF61CNM = null;
        private string _SMF61TYP = null;
        private string _SMF61ENM = null;

        /// <summary>
        /// Instantiates an SMF61Header object
        /// </summary>
        public SMF61Header(byte[] Data)
            : base(Data)
        {
            //Empty
        }

        /// <summary>
        /// Returns Sub-System Interface (SUBSYS parameters in IEFSSNxx)
        /// </summary>
        [Field(Offset = 22)]
        public virtual string SMF61SUB
        {
            get
            {
                // The value is read only when the header holds at least 24 bytes and the byte at
                // offset 22 is not zero. Otherwise the cached value is returned, which may still
                // be null.
                if ((_SMF61SUB == null) && (data.Length >= 22 + 1 + 1) && (data[22] != 0x00))
                    return _SMF61SUB = EbcdicDecoder.ToString(data, 22);
                else
                    return _SMF61SUB;
            }
        }

        /// <summary>
        /// Returns Version of this record, incremented when new information
        /// is added to this header or to any self-defining sections in this
        /// record
        /// </summary>
        //DRS 2[02] - PIF 1004
        [Field(Offset = 40)]
        public virtual string SMF61VER
        {
            get
            {
                if ((_SMF61VER == null) && (data.Length >= 40 + 1 + 1) && (data[40] != 0x00))
                    return _SMF61VER = EbcdicDecoder.ToString(data, 40);
                else
                    return _SMF61VER;
            }
        }

        /// <summary>
        /// Returns SYS1.PROCLIB member name, if any
        /// </summary>
        [Field(Offset = 42)]
        public virtual string SMF61PNM
        {
            get
            {
                // The check covers 8 bytes from offset 42. A short header or a leading zero byte
                // leaves the field null.
                if ((_SMF61PNM == null) && (data.Length >= 42 + 7 + 1) && (data[42] != 0x00))
                    return _SMF61PNM = EbcdicNameDecoder.ToString(data, 42);
                else
                    return _SMF61PNM;
            }
        }

        /// <summary>
        /// Returns Job name for batch and TSO jobs, or TSO user ID for
        /// started tasks. See “Job name considerations” on page 120 in
        /// chapter 2 for considerations for Job name for TSO users and
        /// TN3270E users that are logged on and off multiple times.	
        /// </summary>
        [Field(Offset = 50)]
        public virtual string Jobname
        {
            get
            {
                // The job name is 8 bytes at offset 50. A null result is not cached, so the checks
                // run again on each read.
                if ((_Jobname == null) && (data.Length >= 50 + 7 + 1) && (data[50] != 0x00))
                    return _Jobname = EbcdicNameDecoder.ToString(data, 50);
                else
                    return _Jobname;
            }
        }

        /// <summary>
        /// Returns Created catalog request data
        /// </summary>
        [Field(62.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMF61RDT_Date
        {
            get
            {
                DateTime? result = null;

                // A null raw field gives a null date, and no conversion is tried.
                if (SMF61RDT != null)
                    result = SMFDateTime.ToDateTime((uint)SMF61RDT);

                return result;
            }
        }

        /// <summary>
        /// Returns UNKNOWN In DRS - See "Job name considerations" on page 120 in chapter 2 of "SMF Record Reference and Formatter V3R1" 
        /// to see how this is used in the program product.
        /// </summary>
        [Field(Offset = 66)]
        public virtual string SMF61UID
        {
            get
            {
                if ((_SMF61UID == null) && (data.Length >= 66 + 7 + 1) && (data[66] != 0x00))
                    return _SMF61UID = EbcdicNameDecoder.ToString(data, 66);
                else
                    return _SMF61UID;
            }
        }

        /// <summary>
        /// Returns Job name for batch and TSO jobs or TSO user Logon ID for started tasks. 
        /// See "Job name considerations" on page 120 in chapter 2 of "SMF Record Reference and Formatter V3R1" 
        /// to see how this is used in the program product.
        /// </summary>
        [Field(Offset = 75)]
        //DRS PIF 1004
        public virtual string SMF61CNM
        {
            get
            {
                // All 44 bytes from offset 75 must be present before the name is decoded.
                if ((_SMF61CNM == null) && (data.Length >= 75 + 44) && (data[75] != 0x00))
                    return _SMF61CNM = DatasetNameHolder.ToString(data, 75);
                else
                    return _SMF61CNM;
            }
        }

        /// <summary>
        /// Returns Data-set type
        /// </summary>
        [Field(Offset = 119)]
        //DRS PIF 1004
        public virtual string SMF61TYP
        {
            get
            {
                // A single byte at offset 119 is decoded. If that byte is zero, the result is
                // null.
                if ((_SMF61TYP == null) && (data.Length >= 119 + 1) && (data[119] != 0x00))
                    return _SMF61TYP = ClassNameText.ToString(data, 119);
                else
                    return _SMF61TYP;
            }
        }

        /// <summary>
        /// Returns Data-set name to which the operation applies
        /// </summary>
        [Field(Offset = 120)] //DRS PIF 1004
        public virtual string SMF61ENM
        {
            get
            {
                // This needs 164 bytes, which fits within the 208-byte header length below.
                if ((_SMF61ENM == null) && (data.Length >= 120 + 44) && (data[120] != 0x00))
                    return _SMF61ENM = DatasetNameHolder.ToString(data, 120);
                else
                    return _SMF61ENM;
            }
        }

        /// <summary>
        /// Returns SMF 61 SectionLength
        /// Section length of the header
        /// </summary>
        public static int SectionLength = 0x0000D0;

    }

    /// <summary>
    /// The SMF 61 record
    /// </summary>
    public class SMF61Record : SMFRecord
    {
        private SMF61Header _Header;

        /// <summary>
        /// Instantiates a new SMF61 record
        /// </summary>
        public SMF61Record(byte[] Data)
            : base(Data)
        {
            //Empty
        }

        #region Fields (2)

        /// <summary>
        /// Returns Record type
        /// </summary>
        public static int SMFRecordType { get { return 61; } }

        #endregion Fields

        #region Properties

        /// <summary>
        /// Returns The SMF 61 Header
        /// </summary>
        public SMF61Header Header
        {
            get
            {
                // The header is cut to the record length, so a truncated record still yields a
                // header whose later fields are null.
                int SectionLength = Min(SMF61Header.SectionLength, data.Length);
                return _Header ?? (_Header = new SMF61Header(SectionData(0, Min(SectionLength, data.Length))));
            }
        }

        /// <summary>
        /// Returns the Dataset Name from SMF61 Record
        /// </summary>
        //Req 29, 32 - Interface 1 - API 1
        public virtual string DatasetName
        {
            get
            {
                // This passes on the header's SMF61ENM unchanged, and is null when that field is
                // absent.
                return Header.SMF61ENM;
            }
        }

        /// <summary>
        /// Returns The Jobname of SMF61 Record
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
