/*
 * Reads the type 18 fields from the first 136 record bytes that SMF18Record.Header passes in. The
 * jobname and user id come from 8-byte fields, and DatasetNameHolder decodes the old and new
 * dataset names from 44-byte fields. A date is built from SMF18RSD, and one byte holds the volume
 * count. Each string is decoded once and cached, and each byte getter checks the slice length
 * first, giving null when the bytes are not there.
 */
using System;

namespace SMF
{
    public partial class SMF18Header : SMFHeader
    {
        #region Constructors
        public SMF18Header(byte[] Data)
            : base(Data)
        {
        }
        #endregion

        #region Static Properties
        /// <summary>
        /// Hides the base SectionLength. A length of 136 is just enough to reach SMF18NVL at offset
        /// 135.
        /// </summary>
        public static new int SectionLength = 136;
        #endregion

        #region Properties

        #region Fields

        /// *ASCII* -Job that performed the Delete.
        [Field(Offset = 18.0)]
        public virtual String Jobname
        {
            get
            {
                // Reads bytes 18 through 25. A zero first byte keeps the result null, and the
                // check is repeated on later calls.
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

        private int? _SMF18RSD;

        /// Date of SMF type 18 record creation
        [Field(30.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMF18RSD_Date
        {
            get
            {
                DateTime? _SMF18RSD_Date = null;

                if (SMF18RSD != null)
                {
                    // Passes 0 as the time argument, so only SMF18RSD feeds the result. A null
                    // SMF18RSD gives null.
                    _SMF18RSD_Date = SMFDateTime.ToDateTime((uint)SMF18RSD, 0);
                }

                return _SMF18RSD_Date;
            }
        }

        /// *ASCII* User Identification
        [Field(Offset = 34.0)]
        public virtual String SMF18UID
        {
            get
            {
                // Reads bytes 34 through 41, with the same zero-first-byte rule as Jobname.
                if (_SMF18UID == null && data.Length >= 0x2A)
                {
                    if (data[0x22] != 0)
                    {
                        _SMF18UID = EbcdicNameDecoder.ToString(data, 34);
                    }
                }

                return _SMF18UID;
            }
        }

        private String _SMF18UID;

        /// *ASCII* Old Dataset name
        [Field(Offset = 44.0)]
        public virtual String SMF18ODS
        {
            get
            {
                // Reads bytes 44 through 87. SMF18Record.DatasetName returns this old name, not
                // SMF18NDS.
                if (_SMF18ODS == null && data.Length >= 0x58)
                {
                    if (data[0x2c] != 0)
                    {
                        _SMF18ODS = DatasetNameHolder.ToString(data, 44);
                    }
                }
                
                return _SMF18ODS;
            }
        }

        private String _SMF18ODS;

        /// *ASCII* New Dataset name. Only present if SYNCDEL or ALIAS
        [Field(Offset = 88.0)]
        public virtual String SMF18NDS
        {
            get
            {
                if (_SMF18NDS == null && data.Length >= 0x84)
                {
                    // Reads bytes 88 through 131, which need a slice of at least 132 bytes. A zero
                    // first byte gives null.
                    if (data[0x58] != 0)
                    {
                        _SMF18NDS = DatasetNameHolder.ToString(data, 88);
                    }
                }

                return _SMF18NDS;
            }
        }

        private String _SMF18NDS;
        #endregion


        #region Self-defining section fields (vary depending on bits in Record Definition Flags (SMFXRFLG))

        #region self-defining section - Number of volumes (NVL)


        /// Number Of Volumes (NVL)
        [Field(Offset = 135.0)]
        public Byte? SMF18NVL
        {
            get
            {
                // The bound 0x88 equals SectionLength, so this byte exists only in a full-length
                // slice.
                if (data.Length >= 0x88)
                {
                    return data[0x87];
                }

                return null;
            }

        }


        #endregion


        #endregion
        #endregion
    }
}
