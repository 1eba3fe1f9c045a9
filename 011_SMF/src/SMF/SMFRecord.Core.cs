using System;

namespace SMF
{
    /// <summary>
    /// Constructors and the raw header fields of a record. The data includes the 4-byte record
    /// descriptor: flags at byte 4, type 5, time 6, packed date 10, system id 14, subsystem id 18
    /// and subtype 22 (these two only when the subtype flag 0x40 of byte 4 is set).
    /// </summary>
    public partial class SMFRecord
    {
        public SMFRecord(byte[] Record) : base(Record) { }

        public SMFRecord(VRecord Record) : base(Record) { }

        /// Time in hundredths of a second since midnight
        [Field(Offset = 6)]
        public uint? SMFXTME
        {
            get
            {
                return data.Length >= 10 ? fullword.to_int(data, 6) : (uint?)null;
            }
        }

        /// Date as yyddd counted from 1900 (packed 0cyydddF), e.g. 124045 for 14 Feb 2024; bad
        /// packed data throws PackedDataException.
        [Field(Offset = 10)]
        public int? SMFXDTE
        {
            get
            {
                if (_SMFXDTE == null && data.Length >= 14)
                {
                    _SMFXDTE = PackedDecimal.ReadPackedDecimal(data, 10);
                }
                return _SMFXDTE;
            }
        }

        /// <summary>
        /// The packed date word as it stands (0cyydddF read big-endian), e.g. 0x0124045F; later
        /// dates give larger values.
        /// </summary>
        public int? dint
        {
            get
            {
                return data.Length >= 14 ? signed_fullword.to_int(data, 10) : (int?)null;
            }
        }

        /// Record type
        [Field(Offset = 5)]
        public int RecordType
        {
            get
            {
                return data.Length >= 6 ? data[5] : 0;
            }
        }

        public int Type
        {
            get
            {
                return RecordType;
            }
        }

        /// Subtype, present only when the subtype flag is set
        [Field(Offset = 22)]
        public ushort? SubType
        {
            get
            {
                if (HasSubtypes && data.Length >= _SubTypeOffset + 2)
                {
                    return halfword.to_int(data, _SubTypeOffset);
                }
                return null;
            }
        }

        public virtual string DatasetName
        {
            get
            {
                return null;
            }
        }

        public virtual string Jobname
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 64-bit hash of the whole record (first 8 bytes of its SHA-1), used to find duplicate
        /// records.
        /// </summary>
        public ulong Hash()
        {
            return com.lornelor.common.ByteArrayHash.UInt64Hash(data);
        }

        protected byte[] SectionData(int Offset, int Length)
        {
            byte[] data = this.data;

            if (data.Length < Offset + Length)
                throw new ApplicationException("Requested data overflows record");

            byte[] rtn = new byte[Length];
            Array.Copy(data, Offset, rtn, 0, Length);

            return rtn;
        }
    }
}
