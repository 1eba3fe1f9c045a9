/*
 * Maps the header of a type 65 SMF record to typed properties, each reading a fixed offset of the
 * byte array given to the constructor. Each string getter decodes its field on the first
 * successful read and keeps the result in its backing field. A field reads as null when the buffer
 * is too short to hold it or when its first byte is zero. Two-byte fields use EbcdicDecoder,
 * eight-byte names use EbcdicNameDecoder, 44-byte data set names use DatasetNameHolder and
 * one-byte codes use ClassNameText. The event date comes from SMF65RDT through SMFDateTime.
 */
using System;
namespace SMF
{
    /// <summary>
    ///  SMF65 Header - contains constants, types, and header data values for the type 65 SMF records.
    /// </summary>
    public partial class SMF65Header : SMFHeader
    {
        /// <summary>
        /// The new modifier hides the base SectionLength. The value 208 matches the slice length
        /// SMF65Record cuts for this header.
        /// </summary>
        public new static int SectionLength = 208;

        public SMF65Header(Byte[] Data) : base(Data) { }

        #region Type Class: Header Record data fields mappings

        #region SMF65SUB - Subsystem name
        private string _SMF65SUB;

        /// <summary> SMF65SUB = Subsystem name</summary>
        [Field(Offset=22)]
        public virtual string SMF65SUB
        {
            get
            {
                // A null cache means either never read or absent last time, so an absent field is
                // checked again on every access and is never cached as missing.
                if (_SMF65SUB == null)
                {
                    Byte[] localdata = data;
                    // The buffer must hold at least 24 bytes, covering the two-byte field at
                    // offsets 22 and 23; a zero first byte means the field is absent.
                    if (localdata.Length >= 22 + 2 && localdata[22] != 0)
                    {
                        // Storing before returning means the next call skips the decode and
                        // returns the cached string.
                        string tmpStr = EbcdicDecoder.ToString(localdata, 22);
                        _SMF65SUB = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF65SUB;
            }
        }
        #endregion
        #region SMF65VER - SMFSTRUCT version
        private string _SMF65VER;

        /// <summary> SMF65VER = SMFSTRUCT version</summary>
        [Field(Offset=40)]
        public virtual string SMF65VER
        {
            get
            {
                if (_SMF65VER == null)
                {
                    Byte[] localdata = data;
                    // This needs 42 bytes to cover offsets 40 and 41.
                    if (localdata.Length >= 40 + 2 && localdata[40] != 0)
                    {
                        string tmpStr = EbcdicDecoder.ToString(localdata, 40);
                        _SMF65VER = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF65VER;
            }
        }
        #endregion
        #region SMF65PNM - Product Name
        private string _SMF65PNM;

        /// <summary> SMF65PNM = Product Name</summary>
        [Field(Offset=42)]
        public virtual string SMF65PNM
        {
            get
            {
                if (_SMF65PNM == null)
                {
                    Byte[] localdata = data;
                    // Product name, job name and user id are 8-byte fields decoded with
                    // EbcdicNameDecoder, unlike the 2-byte EBCDIC fields at offsets 22 and 40.
                    if (localdata.Length >= 42 + 8 && localdata[42] != 0)
                    {
                        string tmpStr = EbcdicNameDecoder.ToString(localdata, 42);
                        _SMF65PNM = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF65PNM;
            }
        }
        #endregion
        #region Jobname - Jobname
        private string _Jobname;

        /// <summary> Jobname = Jobname</summary>
        [Field(Offset=50)]
        public virtual string Jobname
        {
            get
            {
                if (_Jobname == null)
                {
                    Byte[] localdata = data;
                    // The job name spans offsets 50 to 57, so a 57-byte buffer fails this check
                    // and yields null.
                    if (localdata.Length >= 50 + 8 && localdata[50] != 0)
                    {
                        string tmpStr = EbcdicNameDecoder.ToString(localdata, 50);
                        _Jobname = tmpStr;
                        return tmpStr;
                    }
                }
                return _Jobname;
            }
        }
        #endregion
        #region SMF65RDT - Event date
        private int? _SMF65RDT;

        /// <summary> SMF65RDT_Date = Event date as a DateTime</summary>
        [Field(62.1, Format="d"), ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMF65RDT_Date
        {
            get
            {
                DateTime? result = null;
                // Returns null when SMF65RDT is null. Otherwise its integer value is cast to
                // unsigned and passed to SMFDateTime.ToDateTime, with zero as the second argument.
                if (this.SMF65RDT != null)
                {
                    int? smfint = this.SMF65RDT;
                    result = SMFDateTime.ToDateTime((uint)smfint, 0u);
                }
                return result;
            }
        }
        #endregion
        #region SMF65UID - User identifier
        private string _SMF65UID;

        /// <summary> SMF65UID = User identifier</summary>
        [Field(Offset=66)]
        public virtual string SMF65UID
        {
            get
            {
                if (_SMF65UID == null)
                {
                    Byte[] localdata = data;
                    // The user identifier spans offsets 66 to 73, so at least 74 bytes are
                    // required.
                    if (localdata.Length >= 66 + 8 && localdata[66] != 0)
                    {
                        string tmpStr = EbcdicNameDecoder.ToString(localdata, 66);
                        _SMF65UID = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF65UID;
            }
        }
        #endregion
        #region SMF65FNC - LOAD or DELETE function indicator
        private string _SMF65FNC;

        /// <summary> SMF65FNC = LOAD or DELETE function indicator
        /// Values: L or LOAD LOAD was specified.
        /// D or DEL DELETE was specified.</summary>
        [Field(Offset=74)]
        public virtual string SMF65FNC
        {
            get
            {
                if (_SMF65FNC == null)
                {
                    Byte[] localdata = data;
                    // Only the byte at offset 74 is checked, so a 75-byte buffer is enough to
                    // attempt the decode.
                    if (localdata.Length >= 74 + 1 && localdata[74] != 0)
                    {
                        // The stored value is whatever text ClassNameText produces from this
                        // position, not a parsed enumeration.
                        string tmpStr = ClassNameText.ToString(localdata, 74);
                        _SMF65FNC = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF65FNC;
            }
        }
        #endregion
        #region SMF65CNM - Name of the CSA Fullword aligned class
        private string _SMF65CNM;

        /// <summary> SMF65CNM = Name of the CSA Fullword aligned class</summary>
        [Field(Offset=75)]
        public virtual string SMF65CNM
        {
            get
            {
                if (_SMF65CNM == null)
                {
                    Byte[] localdata = data;
                    // The 44-byte name spans offsets 75 to 118 and ends just before the type byte
                    // at 119, so a buffer needs 119 bytes.
                    if (localdata.Length >= 75 + 44 && localdata[75] != 0)
                    {
                        string tmpStr = DatasetNameHolder.ToString(localdata, 75);
                        _SMF65CNM = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF65CNM;
            }
        }
        #endregion
        #region SMF65TYP - Type of data set (PROGRAM or PARMLIB)
        private string _SMF65TYP;

        /// <summary> SMF65TYP = Type of data set (PROGRAM or PARMLIB)
        /// Values:
        /// PROGRAM
        /// PARMLIB</summary>
        [Field(Offset=119)]
        public virtual string SMF65TYP
        {
            get
            {
                if (_SMF65TYP == null)
                {
                    Byte[] localdata = data;
                    // A zero at offset 119 leaves the data set type null even when the surrounding
                    // names are present.
                    if (localdata.Length >= 119 + 1 && localdata[119] != 0)
                    {
                        string tmpStr = ClassNameText.ToString(localdata, 119);
                        _SMF65TYP = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF65TYP;
            }
        }
        #endregion
        #region SMF65ENM - Name of the last or current data set
        private string _SMF65ENM;

        /// <summary> SMF65ENM = Name of the last or current data set</summary>
        [Field(Offset=120)]
        public virtual string SMF65ENM
        {
            get
            {
                if (_SMF65ENM == null)
                {
                    Byte[] localdata = data;
                    // The name spans offsets 120 to 163. A header slice shorter than 164 bytes
                    // returns null here even if offset 120 holds a value.
                    if (localdata.Length >= 120 + 44 && localdata[120] != 0)
                    {
                        string tmpStr = DatasetNameHolder.ToString(localdata, 120);
                        _SMF65ENM = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF65ENM;
            }
        }
        #endregion
        #endregion     
    }
}
