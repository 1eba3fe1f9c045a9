/*
 * Maps the header of a type 66 SMF record to typed properties, each reading a fixed offset of the
 * byte array given to the constructor. Each string getter decodes its field on the first
 * successful read and keeps it in a backing field. A field reads as null when the buffer is too
 * short or its first byte is zero. Two-byte fields use EbcdicDecoder, eight-byte names use
 * EbcdicNameDecoder, 44-byte data set names use DatasetNameHolder and one-byte codes use
 * ClassNameText. The layout matches the type 65 header, plus a new data set name that ends exactly
 * at byte 208.
 */
using System;
namespace SMF
{
    /// <summary>
    ///  SMF66 Header - contains constants, types, and header data values for the type 66 SMF records.
    /// </summary>
    public partial class SMF66Header : SMFHeader
    {
        /// <summary>
        /// The new modifier hides the base SectionLength. The value 208 is the end of SMF66NNM (164
        /// + 44) and matches the slice SMF66Record cuts.
        /// </summary>
        public new static int SectionLength = 208;
 
        public SMF66Header(Byte[] Data) : base(Data) { }

        #region Type Class: Header Record data fields mappings
        #region SMF66SUB - Subsystem name
        private string _SMF66SUB;

        /// <summary> SMF66SUB = Subsystem name</summary>
        [Field(Offset=22)]
        public virtual string SMF66SUB
        {
            get
            {
                // A null cache covers both "not yet read" and "absent", so an absent field is
                // rechecked each time it is read.
                if (_SMF66SUB == null)
                {
                    Byte[] localdata = data;
                    // The buffer must hold at least 24 bytes to cover offsets 22 and 23; a zero at
                    // 22 marks the field as absent.
                    if (localdata.Length >= 22 + 2 && localdata[22] != 0)
                    {
                        string tmpStr = EbcdicDecoder.ToString(localdata, 22);
                        // After this assignment, later calls return the cached string without
                        // decoding again.
                        _SMF66SUB = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66SUB;
            }
        }
        #endregion
        #region SMF66VER - SMFSTRUCT version
        private string _SMF66VER;

        /// <summary> SMF66VER = SMFSTRUCT version</summary>
        [Field(Offset=40)]
        public virtual string SMF66VER
        {
            get
            {
                if (_SMF66VER == null)
                {
                    Byte[] localdata = data;
                    // This needs 42 bytes, covering offsets 40 and 41.
                    if (localdata.Length >= 40 + 2 && localdata[40] != 0)
                    {
                        string tmpStr = EbcdicDecoder.ToString(localdata, 40);
                        _SMF66VER = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66VER;
            }
        }
        #endregion
        #region SMF66PNM - Product Name
        private string _SMF66PNM;

        /// <summary> SMF66PNM = Product Name</summary>
        [Field(Offset=42)]
        public virtual string SMF66PNM
        {
            get
            {
                if (_SMF66PNM == null)
                {
                    Byte[] localdata = data;
                    // These 8-byte fields at 42, 50 and 66 use EbcdicNameDecoder, while subsystem and
                    // version use EbcdicDecoder.
                    if (localdata.Length >= 42 + 8 && localdata[42] != 0)
                    {
                        string tmpStr = EbcdicNameDecoder.ToString(localdata, 42);
                        _SMF66PNM = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66PNM;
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
                    // The job name spans offsets 50 to 57; a zero at 50 yields null even when the
                    // buffer is long enough.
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
        #region SMF66RDT - Event date
        private int? _SMF66RDT;

        /// <summary> SMF66RDT_Date = Event date as a DateTime</summary>
        [Field(62.1, Format="d"), ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMF66RDT_Date
        {
            get
            {
                DateTime? result = null;
                // Returns null when SMF66RDT is null. Otherwise its integer value is cast to
                // unsigned and converted by SMFDateTime.ToDateTime, with zero as the second
                // argument.
                if (this.SMF66RDT != null)
                {
                    int? smfint = this.SMF66RDT;
                    result = SMFDateTime.ToDateTime((uint)smfint, 0u);
                }
                return result;
            }
        }
        #endregion
        #region SMF66UID - User identifier
        private string _SMF66UID;

        /// <summary> SMF66UID = User identifier</summary>
        [Field(Offset=66)]
        public virtual string SMF66UID
        {
            get
            {
                if (_SMF66UID == null)
                {
                    Byte[] localdata = data;
                    // The user identifier spans offsets 66 to 73, so at least 74 bytes are
                    // required.
                    if (localdata.Length >= 66 + 8 && localdata[66] != 0)
                    {
                        string tmpStr = EbcdicNameDecoder.ToString(localdata, 66);
                        _SMF66UID = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66UID;
            }
        }
        #endregion
        #region SMF66FNC - LOAD or DELETE function indicator
        private string _SMF66FNC;

        /// <summary> SMF66FNC = LOAD or DELETE function indicator
        /// Values: L or LOAD LOAD was specified.
        /// D or DEL DELETE was specified.</summary>
        [Field(Offset=74)]
        public virtual string SMF66FNC
        {
            get
            {
                if (_SMF66FNC == null)
                {
                    Byte[] localdata = data;
                    // Only the single byte at offset 74 is length-checked before ClassNameText
                    // decodes from it.
                    if (localdata.Length >= 74 + 1 && localdata[74] != 0)
                    {
                        string tmpStr = ClassNameText.ToString(localdata, 74);
                        _SMF66FNC = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66FNC;
            }
        }
        #endregion
        #region SMF66CNM - Name of the CSA Fullword aligned class
        private string _SMF66CNM;

        /// <summary> SMF66CNM = Name of the CSA Fullword aligned class</summary>
        [Field(Offset=75)]
        public virtual string SMF66CNM
        {
            get
            {
                if (_SMF66CNM == null)
                {
                    Byte[] localdata = data;
                    if (localdata.Length >= 75 + 44 && localdata[75] != 0)
                    {
                        // The 44-byte name spans offsets 75 to 118 and ends just before the type
                        // byte at 119.
                        string tmpStr = DatasetNameHolder.ToString(localdata, 75);
                        _SMF66CNM = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66CNM;
            }
        }
        #endregion
        #region SMF66TYP - Type of data set (PROGRAM or PARMLIB)
        private string _SMF66TYP;

        /// <summary> SMF66TYP = Type of data set (PROGRAM or PARMLIB)
        /// Values:
        /// PROGRAM
        /// PARMLIB</summary>
        [Field(Offset=119)]
        public virtual string SMF66TYP
        {
            get
            {
                if (_SMF66TYP == null)
                {
                    Byte[] localdata = data;
                    // A zero at offset 119 leaves the type null independently of the names around
                    // it.
                    if (localdata.Length >= 119 + 1 && localdata[119] != 0)
                    {
                        string tmpStr = ClassNameText.ToString(localdata, 119);
                        _SMF66TYP = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66TYP;
            }
        }
        #endregion
        #region SMF66ENM - Name of the last or current data set
        private string _SMF66ENM;

        /// <summary> SMF66ENM = Name of the last or current data set</summary>
        [Field(Offset=120)]
        public virtual string SMF66ENM
        {
            get
            {
                if (_SMF66ENM == null)
                {
                    Byte[] localdata = data;
                    // The name spans offsets 120 to 163. A slice shorter than 164 bytes returns
                    // null here even if offset 120 holds a value.
                    if (localdata.Length >= 120 + 44 && localdata[120] != 0)
                    {
                        string tmpStr = DatasetNameHolder.ToString(localdata, 120);
                        _SMF66ENM = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66ENM;
            }
        }
        #endregion
        #region SMF66NNM - New Dataset
        private string _SMF66NNM;

        /// <summary> SMF66NNM = New Dataset</summary>
        [Field(Offset=164)]
        public virtual string SMF66NNM
        {
            get
            {
                if (_SMF66NNM == null)
                {
                    Byte[] localdata = data;
                    // The new name spans offsets 164 to 207, so only a full 208-byte header slice
                    // can return it.
                    if (localdata.Length >= 164 + 44 && localdata[164] != 0)
                    {
                        string tmpStr = DatasetNameHolder.ToString(localdata, 164);
                        _SMF66NNM = tmpStr;
                        return tmpStr;
                    }
                }
                return _SMF66NNM;
            }
        }
        #endregion
        #endregion
    }
}
