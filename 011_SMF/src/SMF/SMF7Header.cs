/*
 * Reads the type 7 fields from the first 62 record bytes that SMF7Record.Header passes in. Byte
 * 0x1c carries three flags, and two of them decide whether the fields at offsets 31 and 36 are
 * read at all. Its top bit also decides whether Lost reports SMF7NROX or SMF7NRO. Date values come
 * from SMF7STD and SMF7STM through SMFDateTime.ToDateTime.
 */
using System;

namespace SMF
{
    public partial class SMF7Header : SMFHeader
    {
        private int? _SMF7STD;

        #region Constructors
        public SMF7Header(byte[] Data)
            : base(Data)
        {
        }
        #endregion

        #region Static Properties
        public static new int SectionLength = 62;
        #endregion

        #region Date-Time

        /// Start Time of Log in .NET time format
        [Field(24.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMF7STD_Date
        {
            get
            {
                DateTime? _SMF7STD_Date = null;

                if (SMF7STD != null)
                {
                    _SMF7STD_Date = SMFDateTime.ToDateTime((uint)SMF7STD, 0);
                }

                return _SMF7STD_Date;
            }
        }
        #endregion

        #region Flags
        /// Data lost
        [Field(27.50390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF7FL1_SMF7NRF
        {
            get
            {
                // Shifting the byte right by 7 leaves only its top bit, so no mask is needed: 0xA0
                // gives 1.
                return (data.Length >= 0x1d) ? (byte)(data[0x1c] >> 7) : (byte)0;
            }
        }

        /// All dumps lost
        [Field(27.75390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF7FL1_SMF7LSD
        {
            get
            {
                // Reads bit 0x40. When this bit is set, SMF7LSN is read.
                return (data.Length >= 0x1d) ? (byte)((data[0x1c] & 0x40) >> 6) : (byte)0;
            }
        }

        /// Drop dumps lost
        [Field(27.87890625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF7FL1_SMF7DRP
        {
            get
            {
                // Reads bit 0x20. When this bit is set, SMF7DTYP is read. With 0xA0 this gives 1,
                // while SMF7FL1_SMF7LSD gives 0.
                return (data.Length >= 0x1d) ? (byte)((data[0x1c] & 0x20) >> 5) : (byte)0;
            }
        }
        #endregion


        #region self-defining fields

        [Field(Offset = 31.0)]
        public Byte? SMF7DTYP
        {
            get
            {
                Byte? _SMF7DTYP = null;

                // Byte 0x1f is read only when bit 0x20 of byte 0x1c is set. Otherwise the result
                // is null even if the byte exists.
                if (data.Length >= 0x20 && data.Length >= 0x1d && ((data[0x1c] & 0x20) != 0))
                {
                    _SMF7DTYP = data[0x1f];
                }

                return _SMF7DTYP;
            }
        }



        /// System Log data set name
        [Field(Offset = 36.0)] 
        public virtual String SMF7LSN
        {
            get
            {
                // Read only when bit 0x40 of byte 0x1c is set. The 26 bytes from 36 through 61
                // must exist, and the bound 0x3e equals SectionLength, so only a full slice has
                // them. A zero first byte gives null.
                if (data.Length >= 0x1d && ((data[0x1c] & 0x40) != 0))
                {

                    if (_SMF7LSN == null && data.Length >= 0x3e)
                    {
                        if (data[0x24] != 0)
                        {
                            _SMF7LSN = InternedString.ToString(data, 36);
                        }
                    }
                }

                return _SMF7LSN;
            }
        }

        private String _SMF7LSN;

        #endregion


        /// Combined date and time in .NET format
        public DateTime SMF7DateTime
        {
            get
            {
                // Casts both nullable values, so a null SMF7STD or SMF7STM throws
                // InvalidOperationException instead of giving a default.
                return SMFDateTime.ToDateTime((uint)SMF7STD, (uint)SMF7STM);
            }
        }

        /// No. of system records lost - 32bit value if present, otherwise 16 bit value
        public int Lost
        {
            get
            {
                // Uses the 32-bit SMF7NROX only when it is present and bit 0x80 of byte 0x1c, the
                // SMF7FL1_SMF7NRF flag, is set. An SMF7NROX of 70000 with flag byte 0x80 gives
                // 70000. Flag byte 0x00 falls back to SMF7NRO, whatever SMF7NROX holds.
                if (SMF7NROX != null)
                {
                    if (data.Length >= 0x1d && (data[0x1c] & 0x80) != 0)
                    {
                        return (int)SMF7NROX;
                    }
                }

                return (int)SMF7NRO;
            }

        }
    }
}
