/*
 * Reads fields of a type-75 record from raw bytes. The header class computes a length from its
 * triplet count and exposes two flag bits of byte 4. The page data set section class decodes the
 * data set name, the status byte 44 and flag byte 45 bit by bit, the volume, device and control
 * unit names, and a derived data set type. Each bit getter masks one bit and shifts it down to 0
 * or 1, and returns 0 when the array is too short to hold that byte. Each string getter caches its
 * text once decoded. A short array or a zero first byte leaves the text null, so the decode is
 * retried on the next read.
 */
using System.ComponentModel;
namespace SMF
{
    public partial class SMF75Header : SMFRMFHeader
    {
        public SMF75Header(byte[] Data, SMFRMFProductSection ProductSection) : base(Data, ProductSection)
        {
            // Uses 8 bytes per triplet after a 28-byte start, so 3 triplets give 3 × 8 + 28 = 52.
            // Reading Value throws if SMF75TRN has no value.
            actuallength = SMF75TRN.Value * 8u + 28u;
        }

        /// <summary>
        /// These statics are set by the static constructor below, before any member of the type is
        /// first used; the instance constructor uses the literals 8 and 28 directly.
        /// </summary>
        private static int TRIPLET_OFFSET;
        private static int TRIPLET_LENGTH;
        public static int SectionLength;
        private uint actuallength;

        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(3.50390625)]
        public byte SMF75FLG_new_record_format
        {
            get
            {
                var data = this.data;
                if (data.Length >= 5)
                {
                    // Keeps only the top bit of byte 4; for 0x81 this gives 1.
                    var bit = (byte)((data[4] & 128) >> 7);
                    return bit;
                }
                return 0;
            }
        }

        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(4)]
        public byte SMF75FLG_PRISM
        {
            get
            {
                var data = this.data;
                if (data.Length >= 5)
                {
                    // Keeps the lowest bit of the same byte, so 0x81 also yields 1 here.
                    var bit = (byte)((data[4] & 1) >> 0);
                    return bit;
                }
                return 0;
            }
        }

        static SMF75Header()
        {
            SectionLength = 44;
            TRIPLET_LENGTH = 8;
            TRIPLET_OFFSET = 28;
        }
    }

    public partial class SMF75PageDataSetDataSection : SMFRMFSection
    {
        private string _SMF75DSN;
        [Field(Offset = 0)]
        public virtual string SMF75DSN
        {
            get
            {
                if (_SMF75DSN == null)
                {
                    var data = this.data;
                    // The name needs all 44 bytes present and a non-zero first byte.
                    if (data.Length >= 44 && data[0] != 0x00)
                        _SMF75DSN = DatasetNameHolder.ToString(data, 0);
                }
                return _SMF75DSN;
            }
        }
        [Field(Offset = 44)]
        public byte? SMF75PST
        {
            get
            {
                var data = this.data;
                // Unlike the bit getters, this returns null, not 0, when byte 44 is missing.
                if (data.Length >= 45)
                {
                    return data[44];
                }
                return null;
            }
        }

        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(43.50390625)]
        public byte SMF75PST_PLPA
        {
            get
            {
                var data = this.data;
                if (data.Length >= 45)
                {
                    // Byte 44 is split into bits 128 (PLPA), 64 (common), 16 (local), 4
                    // (unusable), 2 (brought online) and 1 (taken offline).
                    var bit = (byte)((data[44] & 128) >> 7);
                    return bit;
                }
                return 0;
            }
        }

        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(43.75390625)]
        public byte SMF75PST_COMMON
        {
            get
            {
                var data = this.data;
                if (data.Length >= 45)
                {
                    var bit = (byte)((data[44] & 64) >> 6);
                    return bit;
                }
                return 0;
            }
        }

        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(43.94140625)]
        public byte SMF75PST_LOCAL
        {
            get
            {
                var data = this.data;
                if (data.Length >= 45)
                {
                    var bit = (byte)((data[44] & 16) >> 4);
                    return bit;
                }
                return 0;
            }
        }
        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(43.98828125)]
        public byte SMF75PST_Unusable
        {
            get
            {
                var data = this.data;
                if (data.Length >= 45)
                {
                    var bit = (byte)((data[44] & 4) >> 2);
                    return bit;
                }
                return 0;
            }
        }
        [Field(43.99609375)]
        [TypeConverterAttribute(typeof(CustomBitConverter))]
        public byte SMF75PST_Brought_Online
        {
            get
            {
                var data = this.data;
                if (data.Length >= 45)
                {
                    var bit = (byte)((data[44] & 2) >> 1);
                    return bit;
                }
                return 0;
            }
        }

        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(44)]
        public byte SMF75PST_Taken_Offline
        {
            get
            {
                var data = this.data;
                if (data.Length >= 45)
                {
                    var bit = (byte)((data[44] & 1) >> 0);
                    return bit;
                }
                return 0;
            }
        }

        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(44.50390625)]
        public byte SMF75FL2_VIO
        {
            get
            {
                var data = this.data;
                if (data.Length >= 46)
                {
                    // Byte 45 holds a second flag set: bits 128, 64, 32 and 16 are read by the
                    // getters below.
                    var bit = (byte)((data[45] & 128) >> 7);
                    return bit;
                }
                return 0;
            }
        }
        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(44.75390625)]
        public byte SMF75FL2_Multiple_Exposure
        {
            get
            {
                var data = this.data;
                if (data.Length >= 46)
                {
                    var bit = (byte)((data[45] & 64) >> 6);
                    return bit;
                }
                return 0;
            }
        }
        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(44.87890625)]
        public byte SMF75FL2_Alternate_Control_Unit
        {
            get
            {
                var data = this.data;
                if (data.Length >= 46)
                {
                    var bit = (byte)((data[45] & 32) >> 5);
                    return bit;
                }
                return 0;
            }
        }

        [TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(44.94140625)]
        public byte SMF75DEV_Valid_Device_Name
        {
            get
            {
                var data = this.data;
                if (data.Length >= 46)
                {
                    // This bit also gates SMF75DEV: the device name is decoded only while it is
                    // set.
                    var bit = (byte)((data[45] & 16) >> 4);
                    return bit;
                }
                return 0;
            }
        }

        private string _SMF75VOL;
        [Field(Offset = 53)]
        public virtual string SMF75VOL
        {
            get
            {
                if (_SMF75VOL == null)
                {
                    var data = this.data;
                    // The volume is read from offset 53 and needs bytes up to 58 to be present,
                    // using a different decoder from the 8-byte names.
                    if (data.Length >= 59 && data[53] != 0)
                        _SMF75VOL = RecordTextDecoder.ToString(data, 53);
                }
                return _SMF75VOL;
            }
        }
        private string _SMF75DEV;
        [Field(Offset = 100)]
        public virtual string SMF75DEV
        {
            get
            {
                // When the valid-device bit is clear, the cached field is neither filled nor
                // consulted, so the result is null unless it was decoded earlier.
                if (this.data.Length >= 46 && (this.data[45] & 16) != 0)
                    if (_SMF75DEV == null)
                    {
                        var data = this.data;
                        if (data.Length >= 108 && data[100] != 0)
                        {
                            _SMF75DEV = EbcdicNameDecoder.ToString(data, 100);
                        }
                    }
                return _SMF75DEV;
            }
        }
        private string _SMF75CU;
        [Field(Offset = 108)]
        public virtual string SMF75CU
        {
            get
            {
                if (_SMF75CU == null)
                {
                    var data = this.data;
                    // The control unit name spans bytes 108 to 115 and is cached once decoded.
                    if (data.Length >= 116 && data[108] != 0)
                        _SMF75CU = EbcdicNameDecoder.ToString(data, 108);
                }
                return _SMF75CU;
            }
        }
        public string DatasetType
        {
            get
            {
                var data = this.data;
                var l = data.Length;
                // Checks run in order PLPA, COMMON, LOCAL, so a status byte of 0xC0 reports PLPA;
                // null means no type bit is set or the byte is absent.
                if (l >= 45 && (data[44] & 128) != 0)
                    return "PLPA";
                else if (l >= 45 && (data[44] & 64) != 0)
                    return "COMMON";
                else if (SMF75PST_LOCAL == 1)
                    return "LOCAL";
                else
                    return null;
            }
        }
    }
}
