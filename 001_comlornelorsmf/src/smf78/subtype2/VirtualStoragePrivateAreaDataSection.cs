/*
 * Exposes one fixed-layout section of an SMF type 78 subtype 2 record as typed properties, each
 * decoding its bytes on demand from the data held by the SmfData base. The static create method is
 * the only way to build an instance. After that, each getter reads at a fixed offset inside the
 * section, from the eight-byte EBCDIC name at 0 up to the last block, which ends at 944. Scalar
 * fields are decoded through MfData helpers, and five flag getters derive from the two-byte word
 * at 36. Each block of 40 or 48 bytes is available both as raw bytes and wrapped in a Mixed1,
 * Mixed2 or Mixed3 object positioned by the nested Field table.
 */
using System;
using com.lornelor.common;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf78.subtype2
{
    /// <summary>
    /// Virtual Storage and Private Area Data Section (R782)
    /// </summary>
    /// <remarks>
    /// This section is optional
    /// </remarks>
    public class VirtualStoragePrivateAreaDataSection : SmfData
    {
        /// <summary>
        /// Mask for bit 0x8000 of the two-byte flag field at offset 36, tested by r782actv.
        /// </summary>
        public const UInt32 R782ACTV = 0x8000;
        /// <summary>
        /// These masks each sit one bit below the previous one, from 0x4000 down to 0x0800, and are
        /// tested by r782term, r782glch, r782invl and r782shra in that order. The low eleven bits
        /// of the flag word have no mask here.
        /// </summary>
        public const UInt32 R782TERM = 0x4000;
        public const UInt32 R782GLCH = 0x2000;
        public const UInt32 R782INVL = 0x1000;
        public const UInt32 R782SHRA = 0x0800;

        /// <summary>
        /// Called by the static create(byte[],int,int) method
        /// </summary>
        /// <param name="Data">Byte array containing the data</param>
        /// <param name="offset">Start of data</param>
        /// <param name="length">Length of data</param>
        private VirtualStoragePrivateAreaDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Each Mixed1 getter calls Mixed1.create afresh on every read, positioned by the matching
        /// Field entry. The four lower blocks start at 72, 112, 152 and 192, and the four upper
        /// ones at 232, 272, 312 and 352. Each block is 40 bytes, so a block starting at 72 covers
        /// bytes 72 to 111.
        /// </summary>
        public Mixed1 r782lsfp { get { return Mixed1.create(data, Field._R782LSFP.offset, Field._R782LSFP.length); } }
        public Mixed1 r782lsfb { get { return Mixed1.create(data, Field._R782LSFB.offset, Field._R782LSFB.length); } }
        public Mixed1 r782lsal { get { return Mixed1.create(data, Field._R782LSAL.offset, Field._R782LSAL.length); } }
        public Mixed1 r782lspa { get { return Mixed1.create(data, Field._R782LSPA.offset, Field._R782LSPA.length); } }
        public Mixed1 r782usfp { get { return Mixed1.create(data, Field._R782USFP.offset, Field._R782USFP.length); } }
        public Mixed1 r782usfb { get { return Mixed1.create(data, Field._R782USFB.offset, Field._R782USFB.length); } }
        public Mixed1 r782usal { get { return Mixed1.create(data, Field._R782USAL.offset, Field._R782USAL.length); } }
        public Mixed1 r782uspa { get { return Mixed1.create(data, Field._R782USPA.offset, Field._R782USPA.length); } }
        /// <summary>
        /// The three Mixed2 blocks are 48 bytes wide rather than 40, covering 392 to 535 (392 + 3 ×
        /// 48 = 536). Getting one of these lengths wrong in Field would shift every Mixed3 block
        /// after it.
        /// </summary>
        public Mixed2 r782toby { get { return Mixed2.create(data, Field._R782TOBY.offset, Field._R782TOBY.length); } }
        public Mixed2 r782shby { get { return Mixed2.create(data, Field._R782SHBY.offset, Field._R782SHBY.length); } }
        public Mixed2 r782coby { get { return Mixed2.create(data, Field._R782COBY.offset, Field._R782COBY.length); } }
        /// <summary>
        /// Mixed3 blocks are 40 bytes each. tomo through tofr run contiguously from 536 to 735,
        /// while fifr, pafr, lsmo, gfmo and gffr start at 744, past the eight-byte r782meml at 736.
        /// </summary>
        public Mixed3 r782tomo { get { return Mixed3.create(data, Field._R782TOMO.offset, Field._R782TOMO.length); } }
        public Mixed3 r782shmo { get { return Mixed3.create(data, Field._R782SHMO.offset, Field._R782SHMO.length); } }
        public Mixed3 r782como { get { return Mixed3.create(data, Field._R782COMO.offset, Field._R782COMO.length); } }
        public Mixed3 r782lgmo { get { return Mixed3.create(data, Field._R782LGMO.offset, Field._R782LGMO.length); } }
        public Mixed3 r782tofr { get { return Mixed3.create(data, Field._R782TOFR.offset, Field._R782TOFR.length); } }
        public Mixed3 r782fifr { get { return Mixed3.create(data, Field._R782FIFR.offset, Field._R782FIFR.length); } }
        public Mixed3 r782pafr { get { return Mixed3.create(data, Field._R782PAFR.offset, Field._R782PAFR.length); } }
        public Mixed3 r782lsmo { get { return Mixed3.create(data, Field._R782LSMO.offset, Field._R782LSMO.length); } }
        public Mixed3 r782gfmo { get { return Mixed3.create(data, Field._R782GFMO.offset, Field._R782GFMO.length); } }
        public Mixed3 r782gffr { get { return Mixed3.create(data, Field._R782GFFR.offset, Field._R782GFFR.length); } }
        /// <summary>
        /// The eight bytes at offset 0 are converted from EBCDIC. r782step and r782pgmn below read
        /// the next two eight-byte names at 20 and 28.
        /// </summary>
        public string r782jobn { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        /// <summary>
        /// The same four bytes at offset 8 are exposed three ways: as a Duration, as seconds
        /// derived from that Duration by ToSeconds, and as the unconverted unsigned integer. A
        /// layout change at offset 8 must update all three getters.
        /// </summary>
        public Nullable<Duration> r782rdtm { get { return MfData.Binary4x100S(data, 8); } }
        public Nullable<Double> r782rdtmSeconds { get { return MfData.ToSeconds(r782rdtm); } }
        public Nullable<UInt32> r782rdtmRawValue { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        /// <summary>
        /// Both date getters read the four bytes at 12: one yields a LocalDate through SMFDate, the
        /// other the value from ConvertPacked4 without date interpretation.
        /// </summary>
        public Nullable<LocalDate> r782rddt { get { return MfData.SMFDate(data, 12); } }
        public Nullable<Int32> r782rddtRawValue { get { return MfData.ConvertPacked4(data, 12); } }
        public Nullable<Int32> r782subi { get { return MfData.ConvertUnsignedBinary2(data, 16); } }
        public Nullable<Int32> r782subn { get { return MfData.ConvertUnsignedBinary2(data, 18); } }
        public string r782step { get { return MfData.ConvertEbcdic(data, 20, 8); } }
        public string r782pgmn { get { return MfData.ConvertEbcdic(data, 28, 8); } }
        /// <summary>
        /// Each flag getter below re-reads this word on every call instead of caching it. If this
        /// read yields null, every flag getter returns null as well.
        /// </summary>
        public Nullable<Int32> r782flgs { get { return MfData.ConvertUnsignedBinary2(data, 36); } }
        /// <summary>
        /// When the flag word is present, it is handed to ConvertFlag together with one mask. For
        /// example, a word of 0xA000 contains the 0x8000 (ACTV) and 0x2000 (GLCH) bits and none of
        /// the other three masks.
        /// </summary>
        public Nullable<Boolean> r782actv { get { return r782flgs == null ? new Nullable<bool>() : MfData.ConvertFlag(data, r782flgs.Value, R782ACTV); } }
        public Nullable<Boolean> r782term { get { return r782flgs == null ? new Nullable<bool>() : MfData.ConvertFlag(data, r782flgs.Value, R782TERM); } }
        public Nullable<Boolean> r782glch { get { return r782flgs == null ? new Nullable<bool>() : MfData.ConvertFlag(data, r782flgs.Value, R782GLCH); } }
        public Nullable<Boolean> r782invl { get { return r782flgs == null ? new Nullable<bool>() : MfData.ConvertFlag(data, r782flgs.Value, R782INVL); } }
        public Nullable<Boolean> r782shra { get { return r782flgs == null ? new Nullable<bool>() : MfData.ConvertFlag(data, r782flgs.Value, R782SHRA); } }
        /// <summary>
        /// The two bytes at 38 complete the 40-byte block of name, time, date, counter and flag
        /// fields, so r782samp starts on the next four-byte boundary.
        /// </summary>
        public Nullable<Int32> r782rsv { get { return MfData.ConvertUnsignedBinary2(data, 38); } }
        /// <summary>
        /// Eight consecutive unsigned four-byte fields fill offsets 40 through 71, ending exactly
        /// where the first 40-byte block begins at 72.
        /// </summary>
        public Nullable<UInt32> r782samp { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
        public Nullable<UInt32> r782regr { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        public Nullable<UInt32> r782rgab { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
        public Nullable<UInt32> r782rgaa { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
        public Nullable<UInt32> r782gmlb { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
        public Nullable<UInt32> r782gmla { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
        public Nullable<UInt32> r782urab { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
        public Nullable<UInt32> r782uraa { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        /// <summary>
        /// The raw byte getters use literal offsets and lengths equal to the Field entries that the
        /// Mixed getters read. Changing a block's position therefore means editing both the literal
        /// here and the Field entry.
        /// </summary>
        public byte[] _R782LSFP { get { return MfData.ConvertData(data, 72, 40); } }
        public byte[] _R782LSFB { get { return MfData.ConvertData(data, 112, 40); } }
        public byte[] _R782LSAL { get { return MfData.ConvertData(data, 152, 40); } }
        public byte[] _R782LSPA { get { return MfData.ConvertData(data, 192, 40); } }
        public byte[] _R782USFP { get { return MfData.ConvertData(data, 232, 40); } }
        public byte[] _R782USFB { get { return MfData.ConvertData(data, 272, 40); } }
        public byte[] _R782USAL { get { return MfData.ConvertData(data, 312, 40); } }
        public byte[] _R782USPA { get { return MfData.ConvertData(data, 352, 40); } }
        /// <summary>
        /// These three raw blocks are 48 bytes wide, matching the Mixed2 getters above.
        /// </summary>
        public byte[] _R782TOBY { get { return MfData.ConvertData(data, 392, 48); } }
        public byte[] _R782SHBY { get { return MfData.ConvertData(data, 440, 48); } }
        public byte[] _R782COBY { get { return MfData.ConvertData(data, 488, 48); } }
        public byte[] _R782TOMO { get { return MfData.ConvertData(data, 536, 40); } }
        public byte[] _R782SHMO { get { return MfData.ConvertData(data, 576, 40); } }
        public byte[] _R782COMO { get { return MfData.ConvertData(data, 616, 40); } }
        public byte[] _R782LGMO { get { return MfData.ConvertData(data, 656, 40); } }
        public byte[] _R782TOFR { get { return MfData.ConvertData(data, 696, 40); } }
        /// <summary>
        /// This is the only eight-byte unsigned field. It fills the gap between the end of
        /// _R782TOFR (696 + 40 = 736) and the start of _R782FIFR at 744.
        /// </summary>
        public Nullable<UInt64> r782meml { get { return MfData.ConvertUnsignedBinary8(data, 736); } }
        public byte[] _R782FIFR { get { return MfData.ConvertData(data, 744, 40); } }
        public byte[] _R782PAFR { get { return MfData.ConvertData(data, 784, 40); } }
        public byte[] _R782LSMO { get { return MfData.ConvertData(data, 824, 40); } }
        public byte[] _R782GFMO { get { return MfData.ConvertData(data, 864, 40); } }
        public byte[] _R782GFFR { get { return MfData.ConvertData(data, 904, 40); } }

        /// <summary>
        /// Creates a section over the given data
        /// </summary>
        /// <param name="Data">Byte array containing the data</param>
        /// <param name="offset">Start of data</param>
        /// <param name="length">Length of data</param>
        public static VirtualStoragePrivateAreaDataSection create(byte[] Data, int offset, int length)
        {
            // The constructor is private, so callers can obtain a section only through this
            // method, which passes the buffer, offset and length straight to SmfData.
            return new VirtualStoragePrivateAreaDataSection(Data, offset, length);
        }

        /// <summary>
        /// Holds each field's offset and length relative to the section start. Only the Mixed
        /// getters read from this table; every other getter repeats the same numbers as literals.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r782jobn = new FieldInfo(0, 8);
            public static FieldInfo r782rdtm = new FieldInfo(8, 4);
            public static FieldInfo r782rddt = new FieldInfo(12, 4);
            public static FieldInfo r782subi = new FieldInfo(16, 2);
            public static FieldInfo r782subn = new FieldInfo(18, 2);
            public static FieldInfo r782step = new FieldInfo(20, 8);
            public static FieldInfo r782pgmn = new FieldInfo(28, 8);
            public static FieldInfo r782flgs = new FieldInfo(36, 2);
            public static FieldInfo r782rsv = new FieldInfo(38, 2);
            public static FieldInfo r782samp = new FieldInfo(40, 4);
            public static FieldInfo r782regr = new FieldInfo(44, 4);
            public static FieldInfo r782rgab = new FieldInfo(48, 4);
            public static FieldInfo r782rgaa = new FieldInfo(52, 4);
            public static FieldInfo r782gmlb = new FieldInfo(56, 4);
            public static FieldInfo r782gmla = new FieldInfo(60, 4);
            public static FieldInfo r782urab = new FieldInfo(64, 4);
            public static FieldInfo r782uraa = new FieldInfo(68, 4);
            public static FieldInfo _R782LSFP = new FieldInfo(72, 40);
            public static FieldInfo _R782LSFB = new FieldInfo(112, 40);
            public static FieldInfo _R782LSAL = new FieldInfo(152, 40);
            public static FieldInfo _R782LSPA = new FieldInfo(192, 40);
            public static FieldInfo _R782USFP = new FieldInfo(232, 40);
            public static FieldInfo _R782USFB = new FieldInfo(272, 40);
            public static FieldInfo _R782USAL = new FieldInfo(312, 40);
            public static FieldInfo _R782USPA = new FieldInfo(352, 40);
            public static FieldInfo _R782TOBY = new FieldInfo(392, 48);
            public static FieldInfo _R782SHBY = new FieldInfo(440, 48);
            public static FieldInfo _R782COBY = new FieldInfo(488, 48);
            public static FieldInfo _R782TOMO = new FieldInfo(536, 40);
            public static FieldInfo _R782SHMO = new FieldInfo(576, 40);
            public static FieldInfo _R782COMO = new FieldInfo(616, 40);
            public static FieldInfo _R782LGMO = new FieldInfo(656, 40);
            public static FieldInfo _R782TOFR = new FieldInfo(696, 40);
            /// <summary>
            /// This is the only entry between the 40-byte blocks that is not itself a block. Its 8
            /// bytes account for the jump from 736 to 744.
            /// </summary>
            public static FieldInfo r782meml = new FieldInfo(736, 8);
            public static FieldInfo _R782FIFR = new FieldInfo(744, 40);
            public static FieldInfo _R782PAFR = new FieldInfo(784, 40);
            public static FieldInfo _R782LSMO = new FieldInfo(824, 40);
            public static FieldInfo _R782GFMO = new FieldInfo(864, 40);
            /// <summary>
            /// This is the last field: 904 + 40 = 944, which is the highest offset any getter reads
            /// up to.
            /// </summary>
            public static FieldInfo _R782GFFR = new FieldInfo(904, 40);
        }
    }
}
