/*
 * Gives named, typed access to a 40-byte LPMEA area held in an SmfData buffer, and each property
 * decodes its own offset through the MfData converters every time it is read, so this class caches
 * nothing beyond the inherited data. Three flag bytes at offsets 8 to 10 drive the rest. The
 * output flags byte at 10 decides which of the overlaid readings of bytes 11 to 39 a gated getter
 * returns, and a gated getter whose flag is not set returns null. Field records the same offsets
 * and lengths as the getters, and instances come only from create.
 */
using NodaTime;
using com.lornelor.common;
using System.Numerics;

namespace com.lornelor.smf.smf90
{
    public class Lpmea : SmfData
    {
        /// <summary>
        /// Offset and length pairs that mirror the getters below; several entries share bytes, e.g.
        /// offset 11 serves both the problem function code and the concatenation number, and
        /// offsets 12 to 19 serve the delete token, the return and reason codes, and the abend code
        /// pair. The getters use their own literal offsets, so editing an entry here does not move
        /// them; only lpmeaEntryPointAddrBytes0to2 has its length read, by lpmeaEntryPointAddrBit0.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo lpmeaName = new FieldInfo(0, 8);
            public static FieldInfo lpmeaInputFlags0 = new FieldInfo(8, 1);
            public static FieldInfo lpmeaInputFlags1 = new FieldInfo(9, 1);
            public static FieldInfo lpmeaOutputFlags0 = new FieldInfo(10, 1);
            public static FieldInfo lpmeaModprobFunction = new FieldInfo(11, 1);
            public static FieldInfo lpmeaSuccessConcatNum = new FieldInfo(11, 1);
            public static FieldInfo lpmeaDeleteToken = new FieldInfo(12, 8);
            public static FieldInfo lpmeaEntrypointAddr = new FieldInfo(20, 4);
            public static FieldInfo lpmeaEntryPointAddrBytes0to2 = new FieldInfo(20, 3);
            public static FieldInfo lpmeaEntryPointAddrByte3 = new FieldInfo(23, 1);
            public static FieldInfo lpmeaLoadPointAddr = new FieldInfo(24, 4);
            public static FieldInfo lpmeaModLen = new FieldInfo(28, 4);
            public static FieldInfo lpmeaLoadPointAddr2 = new FieldInfo(32, 4);
            public static FieldInfo lpmeaModLen2 = new FieldInfo(36, 4);
            public static FieldInfo lpmeaRetcode = new FieldInfo(12, 4);
            public static FieldInfo lpmeaRsncode = new FieldInfo(16, 4);
            public static FieldInfo lpmeaAbendCode = new FieldInfo(12, 4);
            public static FieldInfo lpmeaAbendRsncode = new FieldInfo(16, 4);
        }

        /// <summary>
        /// Masks for the input flag bytes: 0x80, 0x40 and 0x20 are tested on byte 8, while LPMEASVC
        /// and LPMEAESVC reuse 0x80 and 0x40 for byte 9, so a mask only has meaning together with
        /// the byte its getter reads.
        /// </summary>
        public const uint LPMEAFIXED = 0x80;
        public const uint LPMEAPAGEPROTPAGE = 0x40;
        public const uint LPMEASTORAGEOWNERSYSTEM = 0x20;
        public const uint LPMEASVC = 0x80;
        public const uint LPMEAESVC = 0x40;
        /// <summary>
        /// Masks for the output flags byte at offset 10; a byte of 0x50 sets LPMEAMODPROB and
        /// LPMEAMODPROBRETURNCODEINFO, which makes lpmeaModprobFunction, lpmeaRetcode and
        /// lpmeaRsncode readable while every lpmeaSuccess-gated getter returns null.
        /// </summary>
        public const uint LPMEASUCCESS = 0x80;
        public const uint LPMEAMODPROB = 0x40;
        public const uint LPMEAMODPROBABENDINFO = 0x20;
        public const uint LPMEAMODPROBRETURNCODEINFO = 0x10;
        public const uint LPMEARMODE64 = 0x01;
        public const uint LPMEAENTRYPOINTADDRBIT0 = 0x80;
        public const uint LPMEAENTRYPOINTADDRBIT31 = 0x01;
        /// <summary>
        /// Whole values compared against the byte at offset 11, not masks; the sequence skips 5, 9
        /// and 16 to 19, so a byte holding one of those matches none of the equate getters below.
        /// </summary>
        public const uint LPMEAMODPROBNOTFOUND = 1;
        public const uint LPMEAMODPROBNOTAUTH = 2;
        public const uint LPMEAMODPROBDIRECTORY = 3;
        public const uint LPMEAMODPROBFETCH = 4;
        public const uint LPMEAMODPROBPAGEPROT = 6;
        public const uint LPMEAMODPROBTOOMANYEXTENTS = 7;
        public const uint LPMEAMODPROBNOTEXECUTABLE = 8;
        public const uint LPMEAMODPROBDESERVDESL = 10;
        public const uint LPMEAMODPROBDUPLICATE = 11;
        public const uint LPMEAMODPROBAMODE64NOTZARCH = 12;
        public const uint LPMEAMODPROBBPX4LOD = 13;
        public const uint LPMEAMODPROBNOTAPFPROG = 14;
        public const uint LPMEAMODPROBNOTAPFDS = 15;
        public const uint LPMEAMODPROBUNEXPECTEDABEND = 20;
        /// <summary>
        /// Total length in bytes: the last field, lpmeaModLen2, starts at 36 and is 4 bytes long,
        /// ending at 40.
        /// </summary>
        public const uint LPMEA_LEN = 40;

        public string lpmeaName { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        public int? lpmeaInputFlags0 { get { return MfData.ConvertUnsignedBinary1(data, 8); } }
        /// <summary>
        /// Each flag getter returns null when the byte converter for its flag byte returns null,
        /// and otherwise hands the byte value and its mask to MfData.ConvertFlag.
        /// </summary>
        public bool? lpmeaFixed { get { if (lpmeaInputFlags0 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaInputFlags0), LPMEAFIXED); } } }
        public bool? lpmeaPageProtPage { get { if (lpmeaInputFlags0 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaInputFlags0), LPMEAPAGEPROTPAGE); } } }
        public bool? lpmeaStorageOwnerSystem { get { if (lpmeaInputFlags0 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaInputFlags0), LPMEASTORAGEOWNERSYSTEM); } } }
        public int? lpmeaInputFlags1 { get { return MfData.ConvertUnsignedBinary1(data, 9); } }
        public bool? lpmeaSvc { get { if (lpmeaInputFlags1 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaInputFlags1), LPMEASVC); } } }
        public bool? lpmeaESvc { get { if (lpmeaInputFlags1 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaInputFlags1), LPMEAESVC); } } }
        public int? lpmeaOutputFlags0 { get { return MfData.ConvertUnsignedBinary1(data, 10); } }
        public bool? lpmeaSuccess { get { if (lpmeaOutputFlags0 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaOutputFlags0), LPMEASUCCESS); } } }
        public bool? lpmeaModprob { get { if (lpmeaOutputFlags0 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaOutputFlags0), LPMEAMODPROB); } } }
        public bool? lpmeaModprobAbendInfo { get { if (lpmeaOutputFlags0 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaOutputFlags0), LPMEAMODPROBABENDINFO); } } }
        public bool? lpmeaModprobReturnCodeInfo { get { if (lpmeaOutputFlags0 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaOutputFlags0), LPMEAMODPROBRETURNCODEINFO); } } }
        /// <summary>
        /// Uses the literal 0x01, the same value as LPMEARMODE64, against the output flags byte.
        /// </summary>
        public bool? lpmeaMode64 { get { if (lpmeaOutputFlags0 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaOutputFlags0), 0x01); } } }
        /// <summary>
        /// Gated on lpmeaModprob: the cast to bool? and the != true test turn both null and false
        /// into a null result, so the byte at 11 is reported as a function code only when bit 0x40
        /// of the output flags is set.
        /// </summary>
        public int? lpmeaModprobFunction { get { if ((bool?)(lpmeaModprob) != true) { return null; } else { return MfData.ConvertUnsignedBinary1(data, 11); } } }
        /// <summary>
        /// Has no flag check, so it returns the byte at offset 11 in both the success and the
        /// problem case.
        /// </summary>
        public int? lpmeaSuccessConcatNum { get { return MfData.ConvertUnsignedBinary1(data, 11); } }
        /// <summary>
        /// The success-gated getters from here to lpmeaModLen2 cover bytes 12 to 39 and return null
        /// unless bit 0x80 of the output flags byte is set; the delete token is read as an 8-byte
        /// unsigned BigInteger.
        /// </summary>
        public BigInteger? lpmeaDeleteToken { get { if ((bool?)(lpmeaSuccess) != true) { return null; } else { return MfData.ConvertUnsignedBigInteger(data, 12, 8); } } }
        public uint? lpmeaEntrypointAddr { get { if ((bool?)(lpmeaSuccess) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 20); } } }
        /// <summary>
        /// The first three bytes of the entry point word read as one number;
        /// lpmeaEntryPointAddrBit0 builds on it, so both are null whenever lpmeaSuccess is not
        /// true.
        /// </summary>
        public int? lpmeaEntryPointAddrBytes0to2 { get { if ((bool?)(lpmeaSuccess) != true) { return null; } else { return MfData.ConvertUnsignedBinary3(data, 20); } } }
        /// <summary>
        /// Passes the 3-byte value, mask 0x80, the 3-byte field length from Field and 1 to a
        /// ConvertFlag overload that takes more arguments than the one-byte flag getters use.
        /// </summary>
        public bool? lpmeaEntryPointAddrBit0 { get { if (lpmeaEntryPointAddrBytes0to2 is null) { return null; } else { return MfData.ConvertFlag(data, lpmeaEntryPointAddrBytes0to2.Value, 0x80u, Field.lpmeaEntryPointAddrBytes0to2.length, 1); } } }
        public int? lpmeaEntryPointAddrByte3 { get { if ((bool?)(lpmeaSuccess) != true) { return null; } else { return MfData.ConvertUnsignedBinary1(data, 23); } } }
        /// <summary>
        /// Applies mask 0x01 to byte 23, the last byte of the entry point word at 20 to 23, and
        /// inherits the success gate through lpmeaEntryPointAddrByte3.
        /// </summary>
        public bool? lpmeaEntryPointAddrBit31 { get { if (lpmeaEntryPointAddrByte3 is null) { return null; } else { return MfData.ConvertFlag(data, (long)(lpmeaEntryPointAddrByte3), LPMEAENTRYPOINTADDRBIT31); } } }
        public uint? lpmeaLoadPointAddr { get { if ((bool?)(lpmeaSuccess) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 24); } } }
        public uint? lpmeaModLen { get { if ((bool?)(lpmeaSuccess) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 28); } } }
        public uint? lpmeaLoadPointAddr2 { get { if ((bool?)(lpmeaSuccess) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 32); } } }
        public uint? lpmeaModLen2 { get { if ((bool?)(lpmeaSuccess) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 36); } } }
        /// <summary>
        /// Bytes 12 to 19 are read as return and reason codes only when mask 0x10 is set, and as
        /// abend code and reason only when mask 0x20 is set; neither gate tests the other, so a
        /// flags byte with both bits, such as 0x70, yields the same 8 bytes through both pairs.
        /// </summary>
        public uint? lpmeaRetcode { get { if ((bool?)(lpmeaModprobReturnCodeInfo) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 12); } } }
        public uint? lpmeaRsncode { get { if ((bool?)(lpmeaModprobReturnCodeInfo) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 16); } } }
        public uint? lpmeaAbendCode { get { if ((bool?)(lpmeaModprobAbendInfo) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 12); } } }
        public uint? lpmeaAbendRsncode { get { if ((bool?)(lpmeaModprobAbendInfo) != true) { return null; } else { return MfData.ConvertUnsignedBinary4(data, 16); } } }
        /// <summary>
        /// Each equate getter compares the function byte with one LPMEAMODPROB value through
        /// ConvertEquateValue and is null whenever lpmeaModprobFunction is null, i.e. when the
        /// problem bit is clear; with a function byte of 4, only lpmeaModprobFetch is checked
        /// against a matching constant among the fourteen.
        /// </summary>
        public bool? lpmeaModprobNotFound { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBNOTFOUND); } } }
        public bool? lpmeaModprobNotAuth { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBNOTAUTH); } } }
        public bool? lpmeaModprobDirectory { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBDIRECTORY); } } }
        public bool? lpmeaModprobFetch { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBFETCH); } } }
        public bool? lpmeaModprobPageProt { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBPAGEPROT); } } }
        public bool? lpmeaModprobTooManyExtents { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBTOOMANYEXTENTS); } } }
        public bool? lpmeaModprobNotExecutable { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBNOTEXECUTABLE); } } }
        public bool? lpmeaModprobDeservdesl { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBDESERVDESL); } } }
        public bool? lpmeaModprobDuplicate { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBDUPLICATE); } } }
        public bool? lpmeaModprobAmode64NotZArch { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBAMODE64NOTZARCH); } } }
        public bool? lpmeaModprobBpx4lod { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBBPX4LOD); } } }
        public bool? lpmeaModprobNotApfProg { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBNOTAPFPROG); } } }
        public bool? lpmeaModprobNotApfDs { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBNOTAPFDS); } } }
        public bool? lpmeaModprobUnexpectedAbend { get { if (lpmeaModprobFunction is null) { return null; } else { return MfData.ConvertEquateValue(data, (long)(lpmeaModprobFunction), LPMEAMODPROBUNEXPECTEDABEND); } } }

        /// <summary>
        /// Private, so create is the only way to build one; the buffer, offset and length go
        /// unchanged to SmfData.
        /// </summary>
        private Lpmea(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static Lpmea create(byte[] Data, int offset, int length)
        {
            return new Lpmea(Data, offset, length);
        }
    }
}
