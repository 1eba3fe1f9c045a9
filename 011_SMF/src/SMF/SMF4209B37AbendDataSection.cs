/*
 * Exposes one abend data section of an SMF type 42 record as typed, mostly nullable properties
 * read on demand from the section's raw byte buffer. It also surfaces values taken from a linked
 * header and an SMS data section. Each fixed-offset getter first checks that the buffer is long
 * enough for its field and returns null or 0 otherwise, so a truncated section yields missing
 * values rather than exceptions. Text fields are decoded once and cached. Flag bytes are decoded
 * into readable strings for the failure kind, the disposition and the space unit, which
 * AllocationFailure consumes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using SMFFunctionsX;

namespace SMF
{
    public partial class SMF4209B37AbendDataSection : SMFSection
    {
        /// <summary>
        /// Header of the enclosing record; the SMFX wrapper properties and DateTime read through
        /// it.
        /// </summary>
        private SMF42Header header;
        /// <summary>
        /// SMS section whose class names are surfaced by S42MCNME, S42SCNME and S42DCNME; when it
        /// is null, those three return null.
        /// </summary>
        private SMF4209SMSDataSection smsData;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            if (ReferenceEquals(this, o)) return true;
            // Beyond base equality, two sections also need equal header and SMS sections as judged
            // by SMFHelper.SectionsEqual.
            if (base.Equals(o) == false) return false;
            var other = o as SMF4209B37AbendDataSection;

            return SMFHelper.SectionsEqual(this.header, other.header) && SMFHelper.SectionsEqual(this.smsData, other.smsData);
        }

        private string _S42ASYID;
        [Field(Offset = 0)]
        public virtual string S42ASYID
        {
            get
            {
                // The decoded value is cached only when it is non-null. A short buffer or a
                // leading zero byte therefore makes every call re-check the buffer and return
                // null.
                if (_S42ASYID == null)
                {
                    var data = this.data;
                    if (data.Length >= 4 && data[0] != 0)
                    {
                        string value = StringWrapper.ToString(data, 0);
                        _S42ASYID = value;
                        return value;
                    }
                }
                return _S42ASYID;
            }
        }

        private string _S42JOBN;
        [Field(Offset = 4)]
        public virtual string S42JOBN
        {
            get
            {
                if (_S42JOBN == null)
                {
                    var data = this.data;
                    // Needs all 8 bytes at offset 4; a zero first byte marks the job name as
                    // absent.
                    if (data.Length >= (4 + 8) && data[4] != 0)
                    {
                        string value = CachedTextHolder.ToString(data, 4);
                        _S42JOBN = value;
                        return value;
                    }
                }
                return _S42JOBN;
            }
        }

        private int? _S42RDSD;

        [Field(16.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public DateTime? S42RDSD_Date
        {
            get
            {
                DateTime? date = null;
                // The raw value is converted with a zero time component; a null raw value gives a
                // null date.
                int? daysToProgrammedDateTime = this.S42RDSD;
                if (daysToProgrammedDateTime != null)
                {
                    date = SMFDateTime.ToDateTime((uint)daysToProgrammedDateTime, 0);
                }
                return date;
            }
        }

        private string _S42AAUID;
        [Field(Offset = 20)]
        public virtual string S42AAUID
        {
            get
            {
                if (_S42AAUID == null)
                {
                    var data = this.data;
                    if (data.Length >= (20 + 8) && data[20] != 0)
                    {
                        string value = CachedTextHolder.ToString(data, 20);
                        _S42AAUID = value;
                        return value;
                    }
                }
                return _S42AAUID;
            }
        }

        [Field(Offset = 28)]
        public byte? S42ASTPN
        {
            get
            {
                var data = this.data;
                // Offset 28 needs a buffer of at least 29 bytes; shorter buffers report no step
                // number.
                if (data.Length >= (28 + 1))
                    return data[28];
                else
                    return null;
            }
        }

        /// <summary>
        /// Raw flag byte whose top three bits S42B37, S42D37, S42E37 and Failure decode one by one.
        /// </summary>
        [Field(Offset = 29)]
        public byte? S42FLAGS
        {
            get
            {
                var data = this.data;
                if (data.Length >= (29 + 1))
                    return data[29];
                else
                    return null;
            }
        }

        [Field(28.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte S42B37
        {
            get
            {
                var data = this.data;
                // Shifting right by 7 leaves only the highest bit, so the result is 0 or 1; 0 also
                // stands for a buffer too short to hold the flag.
                if (data.Length >= (29 + 1))
                    return (byte)(data[29] >> 7);
                else
                    return 0;
            }
        }
        [Field(28.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte S42D37
        {
            get
            {
                var data = this.data;
                // Masks bit 0x40 and shifts it down, giving 0 or 1.
                if (data.Length >= (29 + 1))
                    return (byte)((data[29] & 0x40) >> 6);
                else
                    return 0;
            }
        }
        [Field(28.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte S42E37
        {
            get
            {
                var data = this.data;
                // Masks bit 0x20 and shifts it down, giving 0 or 1.
                if (data.Length >= (29 + 1))
                    return (byte)((data[29] & 0x20) >> 5);
                else
                    return 0;
            }
        }

        public string Failure
        {
            get
            {
                var data = this.data;

                if (data.Length >= (29 + 1))
                {
                    // Only the top three bits matter, and a match needs exactly one of them set.
                    // For example, a byte of 0xA5 masks to 0xA0, matches no case and returns
                    // "S42FLAGS:A5" with the whole byte in hex.
                    int f = data[29] & 0xE0;
                    switch (f)
                    {
                        case 0x20:
                            return "E37";
                        case 0x40:
                            return "D37";
                        case 0x80:
                            return "B37";
                        default:
                            // The length check above guarantees that S42FLAGS has a value, so
                            // .Value does not throw here.
                            return "S42FLAGS:" + this.S42FLAGS.Value.ToString("X2");
                    }
                }
                // A buffer shorter than 30 bytes gives null rather than a label.
                return null;
            }
        }

        [Field(Offset = 36)]
        public byte? S42ADISP
        {
            get
            {
                var data = this.data;
                if (data.Length >= (36 + 1))
                    return data[36];
                else
                    return null;
            }
        }
        public string Disposition
        {
            get
            {
                var data = this.data;
                if (data.Length >= (36 + 1))
                {
                    string dispName;
                    // The top two bits pick the disposition name. When both are clear the default
                    // returns the raw byte, so 0x01 gives "S42ADISP:01" without the delete suffix.
                    switch (data[36] & 0xC0)
                    {
                        case 0x40:
                            dispName = "OLD";
                            break;
                        case 0x80:
                            dispName = "MOD";
                            break;
                        case 0xC0:
                            dispName = "NEW";
                            break;
                        default:
                            return "S42ADISP:" + this.S42ADISP.Value.ToString("X2");
                    }
                    // The lowest bit adds a delete marker, so 0xC1 yields "NEW,DELETE" and 0x41
                    // yields "OLD,DELETE".
                    if ((data[36] & 1) == 1)
                        dispName += ",DELETE";
                    return dispName;
                }
                return null;
            }
        }

        private string _S42DSNME;
        [Field(Offset = 37)]
        public virtual string S42DSNME
        {
            get
            {
                if (_S42DSNME == null)
                {
                    var data = this.data;
                    // The dataset name spans 44 bytes from offset 37, so at least 81 bytes are
                    // required.
                    if (data.Length >= (37 + 44) && data[37] != 0)
                    {
                        string value = DatasetNameHolder.ToString(data, 37);
                        _S42DSNME = value;
                        return value;
                    }
                }
                return _S42DSNME;
            }
        }

        private string _S42VOLSR;
        [Field(Offset = 81)]
        public virtual string S42VOLSR
        {
            get
            {
                if (_S42VOLSR == null)
                {
                    var data = this.data;
                    // The volser takes 6 bytes at offset 81, so the buffer must reach 87 bytes.
                    if (data.Length >= (81 + 6) && data[81] != 0)
                    {
                        string value = VolserHolder.ToString(data, 81);
                        _S42VOLSR = value;
                        return value;
                    }
                }
                return _S42VOLSR;
            }
        }

        [Field(Offset=91)]
        public byte? S42NEXT
        {
            get
            {
                var data = this.data;
                if (data.Length >= (91 + 1))
                    return data[91];
                else
                    return null;
            }
        }

        [Field(Offset = 96)]
        public byte? S42ASSAT_SpaceParameters
        {
            get
            {
                var data = this.data;
                if (data.Length >= (96 + 1))
                    return data[96];
                else
                    return null;
            }
        }
        public string SpaceUnit
        {
            get
            {
                var data = this.data;
                if (data.Length >= (96 + 1))
                {
                    // The top two bits of the space parameters byte choose the unit, so 0x80 and
                    // 0x9F both give "TRK". With neither bit set the unit is null.
                    switch (data[96] & 0xc0)
                    {
                        case 0x40:
                            return "BLOCK";
                        case 0x80:
                            return "TRK";
                        case 0xc0:
                            return "CYL";
                        default:
                            return null;
                    }
                }
                return null;
            }
        }

        [ExcelFormat(typeof(SMF42Header), "SMFXTME")]
        [Field (typeof(SMF42Header), "SMFXTME")]
        public uint? SMFXTME
        {
            get
            {
                // Header-backed properties return null when no header is attached.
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

        [ExcelFormat(typeof(SMF42Header), "SystemID")]
        [Field (typeof(SMF42Header), "SystemID")]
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

        [Field(typeof(SMF42Header), "SMFXSID32")]
        [ExcelFormat(typeof(SMF42Header), "SMFXSID32")]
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

        [ExcelFormat(typeof(SMF42Header), "SubSystemID")]
        [Field (typeof(SMF42Header), "SubSystemID")]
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

        [ExcelFormat(typeof(SMF42Header), "SubType")]
        [Field(typeof(SMF42Header), "SubType")]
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

        public DateTime DateTime
        {
            get
            {
                // Requires an attached header, since unlike the wrapper properties it has no null
                // fallback; AllocationFailure takes its timestamp from here.
                return this.header.DateTime;
            }
        }

        public string S42MCNME
        {
            get
            {
                // Copies the field to a local so that the null check and the read use the same
                // reference.
                var smsData = this.smsData;
                if (smsData != null)
                    return smsData.S42MCNME;
                else
                    return null;
            }
        }
        public string S42SCNME
        {
            get
            {
                var smsData = this.smsData;
                if (smsData != null)
                    return smsData.S42SCNME;
                else
                    return null;
            }
        }
        public string S42DCNME
        {
            get
            {
                var smsData = this.smsData;
                if (smsData != null)
                    return smsData.S42DCNME;
                else
                    return null;
            }
        }
    }
}
