/*
 * Exposes a volume selection failure section of an SMF type 42 record through typed properties
 * decoded lazily from the raw byte buffer, along with wrappers around the enclosing record's
 * header. Fixed-width names sit at offsets 0 through 80. Four variable-length names sit 32 bytes
 * apart from offset 86, and each takes its length from a companion length property. Decoded
 * strings are cached after the first non-null read. AllocationFailure reads these properties,
 * including the constant Failure label, to build its volume selection record.
 */
using System;
using System.Runtime.InteropServices;
using SMFFunctionsX;

namespace SMF
{
    public partial class SMF4210VolumeSelectionFailureSection : SMFSection
    {
        /// <summary>
        /// Header of the enclosing record; the SMFX wrapper properties and DateTime read through
        /// it.
        /// </summary>
        private SMF42Header header;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            if (ReferenceEquals(this, o)) return true;
            if (base.Equals(o) == false) return false;
            var other = o as SMF4210VolumeSelectionFailureSection;

            // Beyond base equality only the header is compared, because it is the only linked
            // section this class holds.
            return SMFHelper.SectionsEqual(this.header, other.header);
        }

        private string _SMF42JBN;
        [Field(Offset = 0)]
        public virtual string SMF42JBN
        {
            get
            {
                // Caching happens only for a non-null result. A short buffer or a zero first byte
                // is re-checked on every call and returns null each time.
                if (_SMF42JBN == null)
                {
                    var data = this.data;
                    // Job, program, step and DD names are each 8 bytes wide, so every such getter
                    // needs its offset plus 8 bytes in the buffer.
                    if (data.Length >= (0 + 8) && data[0] != 0)
                    {
                        string value = CachedTextHolder.ToString(data, 0);
                        _SMF42JBN = value;
                        return value;
                    }
                }
                return _SMF42JBN;
            }
        }

        private string _SMF42PGN;
        [Field(Offset = 8)]
        public virtual string SMF42PGN
        {
            get
            {
                if (_SMF42PGN == null)
                {
                    var data = this.data;
                    if (data.Length >= (8 + 8) && data[8] != 0)
                    {
                        string value = CachedTextHolder.ToString(data, 8);
                        _SMF42PGN = value;
                        return value;
                    }
                }
                return _SMF42PGN;
            }
        }

        private string _SMF42STN;
        [Field(Offset = 16)]
        public virtual string SMF42STN
        {
            get
            {
                if (_SMF42STN == null)
                {
                    var data = this.data;
                    if (data.Length >= (16 + 8) && data[16] != 0)
                    {
                        string value = CachedTextHolder.ToString(data, 16);
                        _SMF42STN = value;
                        return value;
                    }
                }
                return _SMF42STN;
            }
        }

        private string _SMF42DDN;
        [Field(Offset = 24)]
        public virtual string SMF42DDN
        {
            get
            {
                if (_SMF42DDN == null)
                {
                    var data = this.data;
                    if (data.Length >= (24 + 8) && data[24] != 0)
                    {
                        string value = CachedTextHolder.ToString(data, 24);
                        _SMF42DDN = value;
                        return value;
                    }
                }
                return _SMF42DDN;
            }
        }

        private string _SMF42DSN;
        [Field(Offset = 32)]
        public virtual string SMF42DSN
        {
            get
            {
                if (_SMF42DSN == null)
                {
                    var data = this.data;
                    // The dataset name takes 44 bytes starting at 32, so the buffer must hold at
                    // least 76 bytes.
                    if (data.Length >= (32 + 44) && data[32] != 0)
                    {
                        string value = DatasetNameHolder.ToString(data, 32);
                        _SMF42DSN = value;
                        return value;
                    }
                }
                return _SMF42DSN;
            }
        }

        private string _SMF42UNT;
        [Field(Offset = 80)]
        public virtual string SMF42UNT
        {
            get
            {
                if (_SMF42UNT == null)
                {
                    var data = this.data;
                    // The unit field is 2 bytes at offset 80 and is decoded by UnitNameHolder
                    // rather than by the text decoder.
                    if (data.Length >= (80 + 2) && data[80] != 0)
                    {
                        string value = UnitNameHolder.ToString(data, 80);
                        _SMF42UNT = value;
                        return value;
                    }
                }
                return _SMF42UNT;
            }
        }

        private string _SMF42DCN;
        [Field(Offset = 86)]
        public string SMF42DCN
        {
            get
            {
                // Nothing is decoded until SMF42DCL has a value, and that length bounds both the
                // buffer check and the read.
                if (SMF42DCL != null && _SMF42DCN == null)
                {
                    ushort length = (ushort)SMF42DCL;
                    var data = this.data;
                    // With SMF42DCL = 8 the buffer needs at least 94 bytes, and vechar reads 8
                    // bytes from offset 86.
                    if (data.Length >= (length + 86) && data[86] != 0)
                    {
                        string value = vechar.ToString(data, 86, length);
                        _SMF42DCN = value;
                        return value;
                    }
                }
                return _SMF42DCN;
            }
        }

        private string _SMF42MCN;
        [Field(Offset = 118)]
        public string SMF42MCN
        {
            get
            {
                if (SMF42MCL != null && _SMF42MCN == null)
                {
                    ushort length = (ushort)SMF42MCL;
                    var data = this.data;
                    // Same scheme as the field at 86 but starting at 118; for example, SMF42MCL =
                    // 30 requires a buffer of 148 bytes.
                    if (data.Length >= (length + 118) && data[118] != 0)
                    {
                        string value = vechar.ToString(data, 118, length);
                        _SMF42MCN = value;
                        return value;
                    }
                }
                return _SMF42MCN;
            }
        }

        private string _SMF42SNM;
        [Field(Offset = 150)]
        public string SMF42SNM
        {
            get
            {
                if (SMF42SNL != null && _SMF42SNM == null)
                {
                    ushort length = (ushort)SMF42SNL;
                    var data = this.data;
                    // Length comes from SMF42SNL and the read starts at offset 150.
                    if (data.Length >= (length + 150) && data[150] != 0)
                    {
                        string value = vechar.ToString(data, 150, length);
                        _SMF42SNM = value;
                        return value;
                    }
                }
                return _SMF42SNM;
            }
        }

        private string _SMF42SGN;
        [Field(Offset = 182)]
        public string SMF42SGN
        {
            get
            {
                if (SMF42SGL != null && _SMF42SGN == null)
                {
                    ushort length = (ushort)SMF42SGL;
                    var data = this.data;
                    // The last variable-length name; SMF42SGL = 32 needs a buffer of 214 bytes.
                    if (data.Length >= (length + 182) && data[182] != 0)
                    {
                        string value = vechar.ToString(data, 182, length);
                        _SMF42SGN = value;
                        return value;
                    }
                }
                return _SMF42SGN;
            }
        }

        [Field (typeof(SMF42Header), "SMFXTME")]
        [ExcelFormat(typeof(SMF42Header), "SMFXTME")]
        public uint? SMFXTME
        {
            get
            {
                // Every header wrapper here returns null when no header is attached.
                var hdr = this.header;
                if (hdr == null)
                    return null;
                else
                    return hdr.SMFXTME;
            }
        }

        [Field(typeof(SMF42Header), "SMFXDTE")]
        [ExcelFormat(typeof(SMF42Header), "SMFXDTE")]
        public int? SMFXDTE
        {
            get
            {
                var hdr = this.header;
                if (hdr == null)
                    return null;
                else
                    return hdr.SMFXDTE;
            }
        }

        [Field (typeof(SMF42Header), "SystemID")]
        [ExcelFormat(typeof(SMF42Header), "SystemID")]
        public com.lornelor.smf.SystemId SystemID
        {
            get
            {
                var hdr = this.header;
                if (hdr == null)
                    return null;
                else
                    return hdr.SystemID;
            }
        }

        [ExcelFormat(typeof(SMF42Header), "SMFXSID32")]
        [Field(typeof(SMF42Header), "SMFXSID32")]
        public uint? SMFXSID32
        {
            get
            {
                var hdr = this.header;
                if (hdr == null)
                    return null;
                else
                    return hdr.SMFXSID32;
            }
        }
        [Field(typeof(SMF42Header), "SubSystemID")]
        [ExcelFormat(typeof(SMF42Header), "SubSystemID")]
        public string SubSystemID
        {
            get
            {
                var hdr = this.header;
                if (hdr == null)
                    return null;
                else
                    return hdr.SMFXSSI;
            }
        }

        [Field (typeof(SMF42Header), "SubType")]
        [ExcelFormat(typeof(SMF42Header), "SubType")]
        public ushort? SubType
        {
            get
            {
                var hdr = this.header;
                if (hdr == null)
                    return null;
                else
                    return hdr.SMFXSTY;
            }
        }

        public string Failure
        {
            get
            {
                // Constant text that AllocationFailure copies as the label for this section type.
                return "Volume selection failure";
            }
        }
 
        public DateTime DateTime
        {
            get
            {
                // Requires an attached header, since unlike the nullable wrappers above there is
                // no null fallback.
                return this.header.DateTime;
            }
        }
    }
}
