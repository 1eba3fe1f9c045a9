/*
 * Reads the raw fields of the type 92 header and of its identification, subsystem, mount data,
 * file delete and security attribute change sections. Each getter returns null when the data stops
 * before the end of its field. Otherwise it decodes a fullword, signed fullword, halfword,
 * doubleword or packed decimal at a fixed offset, with no caching.
 */
using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf92); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF92Header
    {
        /// <summary>
        /// The header holds three 8-byte groups, each a fullword followed by two halfwords: bytes
        /// 28 to 35 (SOF, SLN, SON), 36 to 43 (IOF, ILN, ION) and 44 to 51 (DOF, DLN, DON).
        /// </summary>
        [Field(Offset = 48)]
        public uint? SMF92DLN { get { return data.Length < 50 ? (uint?)null : (uint)halfword.to_int(data, 48); } }

        /// <summary>
        /// SMF92DOF is read unsigned as uint, while SMF92SOF and SMF92IOF are read signed as int.
        /// </summary>
        [Field(Offset = 44)]
        public uint? SMF92DOF { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        /// <summary>
        /// Needs 52 bytes, the end of the last group. A 51-byte header yields null here but values
        /// for every earlier field.
        /// </summary>
        [Field(Offset = 50)]
        public int? SMF92DON { get { return data.Length < 52 ? (int?)null : (int)halfword.to_int(data, 50); } }

        [Field(Offset = 40)]
        public int? SMF92ILN { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 36)]
        public int? SMF92IOF { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        [Field(Offset = 42)]
        public int? SMF92ION { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        /// <summary>
        /// Halfwords are widened to int here, so they are never negative.
        /// </summary>
        [Field(Offset = 32)]
        public int? SMF92SLN { get { return data.Length < 34 ? (int?)null : (int)halfword.to_int(data, 32); } }

        [Field(Offset = 28)]
        public int? SMF92SOF { get { return data.Length < 32 ? (int?)null : signed_fullword.to_int(data, 28); } }

        [Field(Offset = 34)]
        public int? SMF92SON { get { return data.Length < 36 ? (int?)null : (int)halfword.to_int(data, 34); } }
    }

    public partial class SMF92IdentificationSection
    {
        /// <summary>
        /// The identification ids are unsigned fullwords in bytes 40 to 71. Data of 68 bytes yields
        /// all of them except SMF92ASG.
        /// </summary>
        [Field(Offset = 64)]
        public uint? SMF92APG { get { return data.Length < 68 ? (uint?)null : fullword.to_int(data, 64); } }

        [Field(Offset = 60)]
        public uint? SMF92API { get { return data.Length < 64 ? (uint?)null : fullword.to_int(data, 60); } }

        [Field(Offset = 68)]
        public uint? SMF92ASG { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        [Field(Offset = 44)]
        public uint? SMF92GID { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        [Field(Offset = 52)]
        public uint? SMF92PGD { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 48)]
        public uint? SMF92PID { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        /// <summary>
        /// Packed decimal at 12 with a 4-byte length check, right after the fullword SMF92RST at 8.
        /// </summary>
        [Field(Offset = 12)]
        public int? SMF92RSD { get { return data.Length < 16 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 12); } }

        [Field(Offset = 8)]
        public uint? SMF92RST { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 56)]
        public uint? SMF92SSD { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        [Field(Offset = 40)]
        public uint? SMF92UID { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }
    }

    public partial class SMF9201FileSystemMountDataSection
    {
        /// <summary>
        /// SMF92MPF is signed. SMF92PPL at offset 0 needs only 2 bytes.
        /// </summary>
        [Field(Offset = 8)]
        public int? SMF92MPF { get { return data.Length < 12 ? (int?)null : signed_fullword.to_int(data, 8); } }

        [Field(Offset = 0)]
        public int? SMF92PPL { get { return data.Length < 2 ? (int?)null : (int)halfword.to_int(data, 0); } }
    }

    public partial class SMF92IdentificationSection
    {
        /// The 8 bytes of the job name (SMF92JBN) as one number, a cheap key.
        [Field(Offset = 0)]
        public ulong? Jobname_INT64 { get { return data.Length < 8 ? (ulong?)null : doubleword.to_int64(data, 0); } }
    }

    public partial class SMF92SubsystemSection
    {
        /// <summary>
        /// Only one halfword is read, so a 2-byte subsystem section is enough.
        /// </summary>
        [Field(Offset = 0)]
        public ushort? SMF92TYP { get { return data.Length < 2 ? (ushort?)null : halfword.to_int(data, 0); } }
    }

    public partial class SMF9214FileDeleteSection
    {
        /// <summary>
        /// Two unsigned fullwords 68 bytes apart. Data of 72 to 139 bytes gives SMF92DNL but a null
        /// SMF92DNLR.
        /// </summary>
        [Field(Offset = 68)]
        public uint? SMF92DNL { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        [Field(Offset = 136)]
        public uint? SMF92DNLR { get { return data.Length < 140 ? (uint?)null : fullword.to_int(data, 136); } }
    }

    public partial class SMF9215FileSecurityAttributeChangedSection
    {
        /// <summary>
        /// Needs 144 bytes; any shorter section reads as null.
        /// </summary>
        [Field(Offset = 140)]
        public uint? SMF92APNL { get { return data.Length < 144 ? (uint?)null : fullword.to_int(data, 140); } }
    }
}
