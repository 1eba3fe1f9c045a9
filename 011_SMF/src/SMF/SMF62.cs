using System;
using static System.Math;

namespace SMF
{
    /// <summary>
    /// SMF62 Header
    /// </summary>
    public partial class SMF62Header : SMFHeader
    {
        private string _Jobname = null;
        private int? _SMF62RSD = null;
        private string _SMF62UIF = null;
        private string _SMF62CNM = null;
        private string _SMF62CVS = null;
        private string _SMF62DNM = null;

        /// <summary>
        /// Instantiates an SMF62Header object
        /// </summary>
        public SMF62Header(byte[] Data)
            : base(Data)
        {
            //Empty
        }

        /// <summary>
        /// Returns SMF62 Jobname	
        /// </summary>
        /// DRS 30[26] -  
        [Field(Offset = 18)]
        public virtual string Jobname
        {
            get
            {
                // In this record type the job name is 8 bytes at offset 18, not at 50.
                if ((_Jobname == null) && (data.Length >= 18 + 7 + 1) && (data[18] != 0x00))
                    return _Jobname = EbcdicNameDecoder.ToString(data, 18);
                else
                    return _Jobname;
            }
        }

        /// <summary>
        /// Returns Date that the record was moved to the SMF buffer (numeric 0cyydddF)	
        /// </summary>
        /// DRS ?12[PD] (SMF62RSD+i0) - 
        [ExcelFormat("yyyy-mm-dd")]
        [Field(30.1, Format = "d")]
        public DateTime? SMF62RSD_Date
        {
            get
            {
                DateTime? result = null;

                // The result is null when the raw SMF62RSD is null. Otherwise the raw value is
                // cast to uint and converted.
                if (SMF62RSD != null)
                    result = SMFDateTime.ToDateTime((uint)SMF62RSD);

                return result;
            }
        }

        /// <summary>
        /// Returns  UNKNOWN
        /// </summary>
        /// DRS 12[12] - 
        [Field(Offset = 34)]  //DRS Numbers
        public virtual string SMF62UIF
        {
            get
            {
                // The check covers 8 bytes from offset 34. A leading zero byte leaves the field
                // null.
                if ((_SMF62UIF == null) && (data.Length >= 34 + 7 + 1) && (data[34] != 0x00))
                    return _SMF62UIF = EbcdicNameDecoder.ToString(data, 34);
                else
                    return _SMF62UIF;
            }
        }

        /// <summary>
        /// Returns  Job name for batch and TSO jobs or TSO user Logon ID for started tasks.  
        /// See "Job name considerations" on page 120 in chapter 2 of "SMF Record Reference and Formatter V3R1"
        /// </summary>
        /// DRS 44[44] - 
        [Field(Offset = 46)]
        public virtual string SMF62CNM
        {
            get
            {
                // All 44 bytes from offset 46 must be present, so the header must be at least 90
                // bytes long.
                if ((_SMF62CNM == null) && (data.Length >= 46 + 44) && (data[46] != 0x00))
                    return _SMF62CNM = DatasetNameHolder.ToString(data, 46);
                else
                    return _SMF62CNM;
            }
        }

        /// <summary>
        /// Returns System name where the resource currently resides	
        /// </summary>
        /// DRS 6[6] - 
        [Field(Offset = 90)]
        public virtual string SMF62CVS
        {
            get
            {
                // This needs 6 bytes from offset 90, which is 96 bytes in all.
                if ((_SMF62CVS == null) && (data.Length >= 90 + 6) && (data[90] != 0x00))
                    return _SMF62CVS = RecordTextDecoder.ToString(data, 90);
                else
                    return _SMF62CVS;
            }
        }

        /// <summary>
        /// Returns Data-set name of the old data set
        /// </summary>
        /// DRS 44[44] - 
        [Field(Offset = 96)]
        public virtual string SMF62DNM
        {
            get
            {
                // This needs 140 bytes, exactly the 0x8E (142) header length less 2.
                if ((_SMF62DNM == null) && (data.Length >= 96 + 44) && (data[96] != 0x00))
                    return _SMF62DNM = DatasetNameHolder.ToString(data, 96);
                else
                    return _SMF62DNM;
            }
        }

        /// <summary>
        /// Returns Section length of the header
        /// </summary>
        public static int SectionLength = 0x00008E;

    }

    /// <summary>
    /// SMF62 Record
    /// </summary>
    public class SMF62Record : SMFRecord
    {
        private SMF62Header _Header;

        /// <summary>
        /// Instantiates an SMF62 record from an array of bytes
        /// </summary>
        public SMF62Record(byte[] Data)
            : base(Data)
        {
            //Empty
        }

        #region Fields (2)

        //Req 47 - DRS 2
        /// <summary>
        /// Record type
        /// </summary>
        public static int SMFRecordType { get { return 62; } }

        #endregion Fields

        #region Properties

        /// <summary>
        /// Returns The SMF 62 header
        /// </summary>
        /// Order required by 47 - DRS 1
        public SMF62Header Header
        {
            get
            {
                // The header is clipped to the record length, so a short record gives a header
                // whose later fields are null.
                int SectionLength = Min(SMF62Header.SectionLength, data.Length);
                return _Header ?? (_Header = new SMF62Header(SectionData(0, Min(SectionLength, data.Length))));
            }
        }

        //Req 29, 32 - Interface 1 - API 1
        public virtual string DatasetName
        {
            get
            {
                // The dataset name reported for this record is the old data set name, SMF62DNM.
                return Header.SMF62DNM;
            }
        }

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
