/*
 * Reads fixed-offset fields from the data of the RMF product section, the RMF header and the
 * reassembly area. Each getter compares data.Length with the byte just past its field: offset plus
 * two for halfword reads, and plus four for fullword and packed-decimal reads. It reads only when
 * the whole field fits. Otherwise the product-section and reassembly-area getters return null and
 * the two header getters return 0.
 */
using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (rmf/ProductSection, smf70/Header); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMFRMFProductSection
    {
        [Field(Offset = 36)]
        public int? SMFRMFCYC { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        /// <summary>
        /// The four packed-decimal bytes at 14 to 17 go through PackedDecimal.ReadPackedDecimal and
        /// are cast to int, so 17 bytes of data give null.
        /// </summary>
        [Field(Offset = 14)]
        public int? SMFRMFDAT { get { return data.Length < 18 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 14); } }

        [Field(Offset = 18)]
        public int? SMFRMFINT { get { return data.Length < 22 ? (int?)null : signed_fullword.to_int(data, 18); } }

        [Field(Offset = 10)]
        public int? SMFRMFIST { get { return data.Length < 14 ? (int?)null : signed_fullword.to_int(data, 10); } }

        [Field(Offset = 0)]
        public int? SMFRMFMFV { get { return data.Length < 2 ? (int?)null : (int)halfword.to_int(data, 0); } }

        [Field(Offset = 76)]
        public ushort? SMFRMFOIL { get { return data.Length < 78 ? (ushort?)null : halfword.to_int(data, 76); } }

        [Field(Offset = 72)]
        public ushort? SMFRMFRAL { get { return data.Length < 74 ? (ushort?)null : halfword.to_int(data, 72); } }

        [Field(Offset = 74)]
        public ushort? SMFRMFRAN { get { return data.Length < 76 ? (ushort?)null : halfword.to_int(data, 74); } }

        [Field(Offset = 68)]
        public uint? SMFRMFRAO { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        [Field(Offset = 24)]
        public uint? SMFRMFSAM { get { return data.Length < 28 ? (uint?)null : fullword.to_int(data, 24); } }

        [Field(Offset = 78)]
        public ushort? SMFRMFSYN { get { return data.Length < 80 ? (ushort?)null : halfword.to_int(data, 78); } }
    }

    public partial class SMFRMFHeader
    {
        /// <summary>
        /// Returns 0, not null, on data shorter than 34 bytes, so a short header looks the same as
        /// a stored zero; GetProductSection reads this same offset straight from the raw record.
        /// </summary>
        [Field(Offset = 32)]
        public ushort SMFRMFPRL { get { return data.Length < 34 ? (ushort)0 : halfword.to_int(data, 32); } }

        [Field(Offset = 28)]
        public uint SMFRMFPRS { get { return data.Length < 32 ? (uint)0 : fullword.to_int(data, 28); } }
    }

    public partial class SMFRMFReassemblyArea
    {
        [Field(Offset = 8)]
        public ushort? SMFRMFRIL { get { return data.Length < 10 ? (ushort?)null : halfword.to_int(data, 8); } }

        [Field(Offset = 10)]
        public ushort? SMFRMFRIN { get { return data.Length < 12 ? (ushort?)null : halfword.to_int(data, 10); } }

        [Field(Offset = 4)]
        public uint? SMFRMFRIO { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        /// <summary>
        /// The halfword is widened to int, so the result is never negative.
        /// </summary>
        [Field(Offset = 2)]
        public int? SMFRMFRSQ { get { return data.Length < 4 ? (int?)null : (int)halfword.to_int(data, 2); } }
    }
}
