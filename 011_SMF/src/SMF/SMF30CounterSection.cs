/*
 * Decodes the instruction counter section of an SMF 30 record from the raw byte array held by the
 * SMF30Section base class. The first byte carries two flag bits: the top bit marks all counts as
 * unusable and the next bit marks the enclave counts as unusable. Each counter is an 8-byte value,
 * starting at offset 0x08 and laid out back to back. A counter returns null when the section is
 * too short to hold it or when a flag bit that governs it is set, so callers must treat null as
 * missing rather than zero.
 */
using System;

using System.ComponentModel;

namespace SMF
{
    /// <summary>
    /// This class implements the processing of the instruction counter section for SMF 30.
    /// </summary>
    public class SMF30CounterSection : SMF30Section
    {
        /// <summary>
        /// Passes every argument straight to the base constructor; this class declares no state of
        /// its own.
        /// </summary>
        public SMF30CounterSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo)
            : base(Data, Header, Indentifier, Subsystem, AccountingInfo)
        {
          
        }

        /// <summary>
        /// Shifting the byte right by seven leaves only its top bit, so the result is 0 or 1; for
        /// example 0xC0 gives 1. An empty section reads as not flagged.
        /// </summary>
        [Field(-63.5 / 128.0), System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30InstFlgs1MRS_bad_counts
        {
            get
            {
                byte[] data = this.data;

                if (data.Length >= 1)
                    return (Byte)(data[0] >> 7);
                return 0;
            }
        }

        /// <summary>
        /// Masks bit 6 and shifts it down, giving 0 or 1: 0xC0 and 0x40 both give 1, while 0x80
        /// gives 0.
        /// </summary>
        [Field(-31.5 / 128.0), System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30InstFlgs1MRS_bad_enclave_counts
        {
            get
            {
                byte[] data = this.data;

                if (data.Length >= 1)
                    return (Byte)((data[0] & 0x40) >> 6);
                return 0;
            }
        }

        /// <summary>
        /// Each counter needs its offset plus eight bytes in the section. This one reads bytes 0x08
        /// to 0x0F, so a 20-byte section yields this value, while the counter at 0x10, which needs
        /// 24 bytes, is null. The top bit of byte 0 is tested directly here, not through the flag
        /// property.
        /// </summary>
        [Field(Offset = 0x08)]
        public Nullable<ulong> SMF30_Inst_CP_Task
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 16) && ((data.Length >= 1) && ((data[0] & 0x80) == 0)))
                    return doubleword.to_int64(data, 0x08);
                return null;
            }
        }

        [Field(Offset = 0x10)]
        public Nullable<ulong> SMF30_Inst_CP_NonPreemptSRB
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 24) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00)))
                    return doubleword.to_int64(data, 0x10);
                return null;
            }
        }

        [Field(Offset = 0x18)]
        public Nullable<ulong> SMF30_Inst_CP_PreemptSRB
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 32) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00)))
                    return doubleword.to_int64(data, 0x18);
                return null;
            }
        }

        /// <summary>
        /// The offload counters follow the same length and bad-counts rules as the CP counters;
        /// only the offset and the required length change.
        /// </summary>
        [Field(Offset = 0x20)]
        public Nullable<ulong> SMF30_Inst_Offload
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 40) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00)))
                    return doubleword.to_int64(data, 0x20);
                return null;
            }
        }

        [Field(Offset = 0x28)]
        public Nullable<ulong> SMF30_Inst_OffloadOnCP
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 48) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00)))
                    return doubleword.to_int64(data, 0x28);
                return null;
            }
        }

        /// <summary>
        /// From here on, each counter also requires the enclave flag to be clear. With byte 0 equal
        /// to 0x40, the counters above still return values, while this one and all that follow
        /// return null.
        /// </summary>
        [Field(Offset = 0x30)]
        public Nullable<ulong> SMF30_Inst_CP_Enclave
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 56) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00) && (SMF30InstFlgs1MRS_bad_enclave_counts == 0)))
                    return doubleword.to_int64(data, 0x30);
                return null;
            }
        }

        [Field(Offset = 0x38)]
        public Nullable<ulong> SMF30_Inst_Offload_Enclave
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 64) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00) && (SMF30InstFlgs1MRS_bad_enclave_counts == 0)))
                    return doubleword.to_int64(data, 0x38);
                return null;
            }
        }

        [Field(Offset = 0x40)]
        public Nullable<ulong> SMF30_Inst_OffloadOnCP_Enclave
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 72) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00) && (SMF30InstFlgs1MRS_bad_enclave_counts == 0)))
                    return doubleword.to_int64(data, 0x40);
                return null;
            }
        }

        /// <summary>
        /// The dependent-enclave counters are gated by that same enclave flag.
        /// </summary>
        [Field(Offset = 0x48)]
        public Nullable<ulong> SMF30_Inst_CP_DepEnc
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 80) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00) && (SMF30InstFlgs1MRS_bad_enclave_counts == 0)))
                    return doubleword.to_int64(data, 0x48);
                return null;
            }
        }

        [Field(Offset = 0x50)]
        public Nullable<ulong> SMF30_Inst_Offload_DepEnc
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 88) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00) && (SMF30InstFlgs1MRS_bad_enclave_counts == 0)))
                    return doubleword.to_int64(data, 0x50);
                return null;
            }
        }

        /// <summary>
        /// The last counter ends at byte 0x5F, so a section of 96 bytes or more exposes every
        /// counter.
        /// </summary>
        [Field(Offset = 0x58)]
        public Nullable<ulong> SMF30_Inst_OffloadOnCP_DepEnc
        {
            get
            {
                byte[] data = this.data;
                if ((data.Length >= 96) && ((data.Length >= 1) && ((data[0] & 0x80) == 0x00) && (SMF30InstFlgs1MRS_bad_enclave_counts == 0)))
                    return doubleword.to_int64(data, 0x58);
                return null;
            }
        }
    }
}
