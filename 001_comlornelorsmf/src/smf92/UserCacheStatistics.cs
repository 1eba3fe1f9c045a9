/*
 * Reads a section with a 224-byte fixed area followed by an array of cache space entries. The
 * fixed area holds a 16-byte timestamp, twenty-two 8-byte unsigned counters from offset 16 to 191,
 * and eight 4-byte fields from 192 to 223. The signed count at 192 and the signed entry length at
 * 220 place the entries. cacheSpaceEntries builds those entries once and caches them.
 */
using com.lornelor.common;
using NodaTime;
using System.Collections.Generic;
using System.Numerics;

namespace com.lornelor.smf.smf92
{
    public class UserCacheStatistics : SmfData
    {
        /// <summary>
        /// Equals the end of the last fixed field (220 + 4), so the first entry directly follows
        /// the fixed area.
        /// </summary>
        public const uint SMF92ST2_LEN = 224;

        private UserCacheStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        private List<CacheSpaceEntry> _cacheSpace;
        /// <summary>
        /// Returns the same List instance on each call. Throws InvalidOperationException when the
        /// count or length field is null. Because the count is read as signed, a negative count
        /// makes the List constructor throw ArgumentOutOfRangeException. A count of 0 gives an
        /// empty list.
        /// </summary>
        public List<CacheSpaceEntry> cacheSpaceEntries()
        {
            if (_cacheSpace == null)
            {
                List<CacheSpaceEntry> entries = new List<CacheSpaceEntry>(smf92uccs.Value);
                for (int i = 0; i < smf92uccs.Value; i++)
                {
                    // Entry i starts at 224 + i*length; count 2 and length 64 give entries at 224
                    // and 288.
                    entries.Add(CacheSpaceEntry.create(data, (int)SMF92ST2_LEN + (i * smf92ucdsl.Value), smf92ucdsl.Value));
                }
                _cacheSpace = entries;
            }
            return _cacheSpace;
        }


        public ZonedDateTime? smf92uct => MfData.Binary16StckeTime(data, 0);
        /// <summary>
        /// Unsigned integer value of the same 16 bytes that smf92uct decodes, for callers that need
        /// the raw form.
        /// </summary>
        public BigInteger? smf92uctRawValue => MfData.ConvertUnsignedBigInteger(data, 0, 16);

        /// <summary>
        /// The counters are contiguous 8-byte slots at offsets 16 + 8*k for k from 0 to 21, so
        /// smf92ucrst at 184 is k = 21.
        /// </summary>
        public ulong? smf92ucsch => MfData.ConvertUnsignedBinary8(data, 16);
        public ulong? smf92ucset => MfData.ConvertUnsignedBinary8(data, 24);
        public ulong? smf92ucfsy => MfData.ConvertUnsignedBinary8(data, 32);
        public ulong? smf92ucunm => MfData.ConvertUnsignedBinary8(data, 40);
        public ulong? smf92ucrd => MfData.ConvertUnsignedBinary8(data, 48);
        public ulong? smf92ucrda => MfData.ConvertUnsignedBinary8(data, 56);
        public ulong? smf92ucwr => MfData.ConvertUnsignedBinary8(data, 64);
        public ulong? smf92ucget => MfData.ConvertUnsignedBinary8(data, 72);
        public ulong? smf92ucfl => MfData.ConvertUnsignedBinary8(data, 80);
        public ulong? smf92ucdel => MfData.ConvertUnsignedBinary8(data, 88);
        public ulong? smf92ucrdf => MfData.ConvertUnsignedBinary8(data, 96);
        public ulong? smf92ucwrf => MfData.ConvertUnsignedBinary8(data, 104);
        public ulong? smf92ucrio => MfData.ConvertUnsignedBinary8(data, 112);
        public ulong? smf92ucwrs => MfData.ConvertUnsignedBinary8(data, 120);
        public ulong? smf92ucwre => MfData.ConvertUnsignedBinary8(data, 128);
        public ulong? smf92ucwrr => MfData.ConvertUnsignedBinary8(data, 136);
        public ulong? smf92ucrwr => MfData.ConvertUnsignedBinary8(data, 144);
        public ulong? smf92ucww => MfData.ConvertUnsignedBinary8(data, 152);
        public ulong? smf92ucwwf => MfData.ConvertUnsignedBinary8(data, 160);
        public ulong? smf92ucwwe => MfData.ConvertUnsignedBinary8(data, 168);
        public ulong? smf92ucwwr => MfData.ConvertUnsignedBinary8(data, 176);
        public ulong? smf92ucrst => MfData.ConvertUnsignedBinary8(data, 184);

        /// <summary>
        /// Read as signed, unlike the neighbouring 4-byte fields. Its int value is used directly as
        /// the list capacity and the loop bound.
        /// </summary>
        public int? smf92uccs => MfData.ConvertSignedBinary4(data, 192);
        /// <summary>
        /// Six unsigned 4-byte values from 196 to 216 fill the gap between the count and the entry
        /// length.
        /// </summary>
        public uint? smf92ucpcs => MfData.ConvertUnsignedBinary4(data, 196);
        public uint? smf92ucss => MfData.ConvertUnsignedBinary4(data, 200);
        public uint? smf92ucpgs => MfData.ConvertUnsignedBinary4(data, 204);
        public uint? smf92ucpgt => MfData.ConvertUnsignedBinary4(data, 208);
        public uint? smf92ucpgf => MfData.ConvertUnsignedBinary4(data, 212);
        public uint? smf92ucsgc => MfData.ConvertUnsignedBinary4(data, 216);
        /// <summary>
        /// Signed 4-byte entry length, multiplied by the entry index to step through the array.
        /// </summary>
        public int? smf92ucdsl => MfData.ConvertSignedBinary4(data, 220);


        public static UserCacheStatistics create(byte[] Data, int offset, int length)
        {
            return new UserCacheStatistics(Data, offset, length);
        }

        // subtype 2
        internal static class Field
        {
            /// <summary>
            /// Each entry pairs an accessor's offset with its width, so moving a field means
            /// changing both places.
            /// </summary>
            public static FieldInfo smf92uct = new FieldInfo(0, 16);
            public static FieldInfo smf92ucsch = new FieldInfo(16, 8);
            public static FieldInfo smf92ucset = new FieldInfo(24, 8);
            public static FieldInfo smf92ucfsy = new FieldInfo(32, 8);
            public static FieldInfo smf92ucunm = new FieldInfo(40, 8);
            public static FieldInfo smf92ucrd = new FieldInfo(48, 8);
            public static FieldInfo smf92ucrda = new FieldInfo(56, 8);
            public static FieldInfo smf92ucwr = new FieldInfo(64, 8);
            public static FieldInfo smf92ucget = new FieldInfo(72, 8);
            public static FieldInfo smf92ucfl = new FieldInfo(80, 8);
            public static FieldInfo smf92ucdel = new FieldInfo(88, 8);
            public static FieldInfo smf92ucrdf = new FieldInfo(96, 8);
            public static FieldInfo smf92ucwrf = new FieldInfo(104, 8);
            public static FieldInfo smf92ucrio = new FieldInfo(112, 8);
            public static FieldInfo smf92ucwrs = new FieldInfo(120, 8);
            public static FieldInfo smf92ucwre = new FieldInfo(128, 8);
            public static FieldInfo smf92ucwrr = new FieldInfo(136, 8);
            public static FieldInfo smf92ucrwr = new FieldInfo(144, 8);
            public static FieldInfo smf92ucww = new FieldInfo(152, 8);
            public static FieldInfo smf92ucwwf = new FieldInfo(160, 8);
            public static FieldInfo smf92ucwwe = new FieldInfo(168, 8);
            public static FieldInfo smf92ucwwr = new FieldInfo(176, 8);
            public static FieldInfo smf92ucrst = new FieldInfo(184, 8);
            public static FieldInfo smf92uccs = new FieldInfo(192, 4);
            public static FieldInfo smf92ucpcs = new FieldInfo(196, 4);
            public static FieldInfo smf92ucss = new FieldInfo(200, 4);
            public static FieldInfo smf92ucpgs = new FieldInfo(204, 4);
            public static FieldInfo smf92ucpgt = new FieldInfo(208, 4);
            public static FieldInfo smf92ucpgf = new FieldInfo(212, 4);
            public static FieldInfo smf92ucsgc = new FieldInfo(216, 4);
            public static FieldInfo smf92ucdsl = new FieldInfo(220, 4);
        }
    }
}
