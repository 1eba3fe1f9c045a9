/*
 * Reads the type 17 fields from the first 92 record bytes that SMF17Record.Header passes in. The
 * jobname, user id and dataset name are decoded once and cached, and a date is built from
 * SMF17RSD. The volume count byte is what SMF17Record.Volsers uses as its loop bound. The byte
 * getters check the slice length before indexing and give null when the bytes are missing.
 * SMF17Volser wraps one volume serial string for that list.
 */
using System;

namespace SMF
{
    public partial class SMF17Header : SMFHeader
    {
        #region Constructors
        public SMF17Header(byte[] Data)
            : base(Data)
        {
        }
        #endregion

        #region Static Properties
        /// <summary>
        /// Hides the base SectionLength. A length of 92 is just enough to reach SMF17NVL at offset
        /// 91.
        /// </summary>
        public static new int SectionLength = 92;
        #endregion

        #region Properties

        #region Fields

        /// *ASCII* -Job that performed the open.
        [Field(Offset = 18.0)]
        public virtual String Jobname
        {
            get
            {
                // Needs bytes 18 through 25. A zero first byte leaves the cache null, so the check
                // repeats on each call.
                if (_Jobname == null && data.Length >= 0x1A)
                {
                    if (data[0x12] != 0)
                    {
                        _Jobname = EbcdicNameDecoder.ToString(data, 18);
                    }
                }

                return _Jobname;
            }
        }

        private String _Jobname;

        private int? _SMF17RSD;

        /// Date of SMF type 17 record creation
        [Field(30.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMF17RSD_Date
        {
            get
            {
                DateTime? _SMF17RSD_Date = null;

                if (SMF17RSD != null)
                {
                    // Passes 0 as the time argument, so only SMF17RSD feeds the result. A null
                    // SMF17RSD gives null.
                    _SMF17RSD_Date = SMFDateTime.ToDateTime((uint)SMF17RSD, 0);
                }

                return _SMF17RSD_Date;
            }
        }

        /// *ASCII* User Identification
        [Field(Offset = 34.0)]
        public virtual String SMF17UID
        {
            get
            {
                // Reads eight bytes, 34 through 41, with the same zero-first-byte rule as Jobname.
                if (_SMF17UID == null && data.Length >= 0x2A)
                {
                    if (data[0x22] != 0)
                    {
                        _SMF17UID = EbcdicNameDecoder.ToString(data, 34);
                    }
                }

                return _SMF17UID;
            }
        }

        private String _SMF17UID;

        /// *ASCII* Dataset name
        [Field(Offset = 44.0)]
        public virtual String SMF17DSN
        {
            get
            {
                // The dataset name spans 44 bytes, 44 through 87, and is decoded by
                // DatasetNameHolder rather than by the decoder used for the 8-byte names.
                if (_SMF17DSN == null && data.Length >= 0x58)
                {
                    if (data[0x2c] != 0)
                    {
                        _SMF17DSN = DatasetNameHolder.ToString(data, 44);
                    }
                }

                return _SMF17DSN;
            }
        }

        private String _SMF17DSN;
        #endregion
  

        #region Self-defining section fields (vary depending on bits in Record Definition Flags (SMFXRFLG))

        #region self-defining section - Number of volumes (NVL)


        /// Number Of Volumes (NVL)
        [Field(Offset = 91.0)]
        public Byte? SMF17NVL
        {
            get
            {
                // The bound 0x5C equals SectionLength, so only a full-length slice contains this
                // byte. A record shorter than 92 bytes gives null.
                if (data.Length >= 0x5C)
                {
                    return data[0x5B];
                }

                return null;
            }

        }


        #endregion


        #endregion
        #endregion
    }

    /// <summary>
    /// Holds one volume serial. ToString and Volser both return the string given to the
    /// constructor, and Description is always the fixed label "Volume:".
    /// </summary>
    public class SMF17Volser
    {
        String volser;

        public SMF17Volser(String Volser)
        {
            this.volser = Volser;
        }

        public override string ToString()
        {
            return this.volser;
        }

        public String Volser
        {
            get
            {
                return this.volser;
            }
        }

        public String Description
        {
            get
            {
                return "Volume:";
            }
        }
    }
}
