/*
 * R702SNEC    0x08(8) Number of nonduplicate encipher requests.
 *             Integer 1 -2147483647, ICSFIVAL 
 * R702SNEB    0x10(16) Real Data.
 * R702SNEI    0x18(24) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702TNEC    0x20(32) Number of duplicate encipher requests.
              Integer 1-2147483647 ICSFIVAL 
 * R702TNEB    0x28(40) Real Data.
 * R702TNEI    0x30(48) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702SNDC    0x38(56) Number of nonduplicate decipher requests.
              Integer 1 -2147483647, ICSFIVAL 
 * R702SNDB    0x40(64) Real Data.
 * R702SNDI    0x48(72) Service time (I).
              
              Integer 1 -2147483647, ICSFIVAL 
 * R702TNDC    0x50(80) Number of duplicate decipher requests.
              Integer 1 -2147483647, ICSFIVAL 
 * R702TNDB    0x58(88) Real Data.
 * R702TNDI    0x60(96) Service time (I)..
              Integer 1 -2147483647, ICSFIVAL 
 * R702NMGC    0x68(104) Number of MAC generate requests.
              Integer 1 -2147483647, ICSFIVAL 
 * R702NMGB    0x70(112) Real Data.
 * R702NMGI    0x78(120) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702NMVC    0x80(128) Number of MAC verify requests..
              Integer 1 -2147483647, ICSFIVAL 
 * R702NMVB    0x88(136) Real Data.
 * R702NMVI    0x90(144) Service time (I)...
              Integer 1 -2147483647, ICSFIVAL 
 * R702NHAC    0x98(152) Number of HMAC calculate requests.
              Integer 1 -2147483647, ICSFIVAL 
 * R702NHAB    0xA0(160) Real Data.
 * R702NHAI    0xA8(168) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702NPTC    0xB0(176) Number of PIN translations.
              Integer 1 -2147483647, ICSFIVAL 
 * R702NPVC    0xB8(184) Number of PIN verify requests.
              Integer 1 -2147483647, ICSFIVAL 
 * R702NH2C    0xC0(192) Number of SHA1 Init, Update, Complete requests.
              Integer 1 -2147483647, ICSFIVAL 
 * R702NH2B    0xC8(200) Real Data.
 * R702NH2I    0xD0(208) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702NH5C    0xD8(216) Number of one-step SHA1 hash function requests.
              Integer 1 -2147483647, ICSFIVAL 
 * R702NH5B    0xE0(224) Real Data.
 * R702NH5I    0xE8(232) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702AESC    0xF0(240) Number of nonduplicate encipher AES CBC requests. This field does not exist if R702 version number (byte 9 in R702HDR) is 0. This field does not exist when the processor ID is OTHER and the release ID is less than X’0B01’.
              Integer 1-2147483647, ICSFIVAL 
 * R702AESB    0xF8(248) Real Data.
 * R702AESI    0x100(256) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702ASDC    0x108(264) Number of nonduplicate decipher AES CBC requests.
              Integer 1 -2147483647, ICSFIVAL 
 * R702ASDB    0x110(272) Real Data.
 * R702ASDI    0x118(280) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702DRGC    0x120(288) Number of Diffie-Hellman/Elliptical Curve key generate requests. This field contains all 0x’FF’ for versions of ICSF before the HCR770A level.
              Integer 1 -2147483647, ICSFIVAL 
 * R702DRVC    0x134(308) Number of Diffie-Hellman/Elliptical Curve shared secret requests. This field contains all X’FF’ for versions of ICSF before the HCR770A level .
              Integer 1 -2147483647, ICSFIVAL 
 * R702DEGC    0x148(328) Number of Diffie-Hellman/Elliptical Curve key generate AES GCM requests. This field contains all X’FF’ for versions of ICSF before the HCR770A level.
              Integer 1 -2147483647, ICSFIVAL 
 * R702DEVC    0x15C(348) Number of Diffie-Hellman/Elliptical Curve shared secret AES GCM requests. This field contains all X’FF’ for versions of ICSF before the HCR770A level.
              Integer 1 -2147483647, ICSFIVAL 
 * R702AMGC    0x170(368) Number of key database generate MAC requests. This field contains all X’FF’ for versions of ICSF before the HCR770A level.
              Integer 1 -2147483647, ICSFIVAL 
 * R702AMGB    0x178(376) Real Data.
 * R702AMGI    0x180(384) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702AMVC    0x188(392) Number of key database verify MAC requests. This field contains all X’FF’ for versions of ICSF before the HCR770A level.
              Integer 1 -2147483647, ICSFIVAL 
 * R702AMVB    0x190(400) Real Data.
 * R702AMVI    0x198(408) Service time (I)..
              Integer 1 -2147483647, ICSFIVAL 
 * R702FPEC    0x1A0(416) Number of internal key tokens enciphered with AES or RSA-KEM..
              Integer 1 -2147483647, ICSFIVAL .
 * R702FPEB    0x1A8(424) Real Data.
 * R702FPEI    0x1B0(432) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702FPDC    0x1B8(440) Number of nonduplicate internal key tokens deciphered with AES or RSA-KEM.
              Integer 1 -2147483647, ICSFIVAL 
 * R702FPDB    0x1C0(448) Real Data.
 * R702FPDI    0x1C8(456) Service time (I).
              Integer 1 -2147483647, ICSFIVAL 
 * R702FPTC    0x1D0(464) Number of duplicate internal key tokens deciphered with AES or RSA-KEM.
              Integer 1 -2147483647, ICSFIVAL 
 * R702FPTB    0x1D8(472) Real Data.
 * R702FPTI    0x1E0(480) Service time (I).
               Integer 1 -2147483647, ICSFIVAL 
 */
namespace SMF
{
    /// <summary>
    /// Each property reads one 8-byte doubleword from data and returns null when the data is too
    /// short. Offsets in data run 8 below those in the header table: R702SNEC, listed at 0x08, is
    /// read at data offset 0x00. The table's "Real Data" and "Service time (I)" entries follow each
    /// count.
    /// </summary>
    public partial class SMF70ICSFServicesDataSection : SMFRMFSection
    {
        /// <summary>
        /// The length test is always offset plus 8, so the whole doubleword must lie inside data. A
        /// 7-byte section yields null here rather than a partial read. For example, 0x00 + 8 =
        /// 0x08.
        /// </summary>
        public ulong? I64_R702SNEC { get { return data.Length >= 0x08 ? (ulong?)doubleword.to_int64(data, 0x00) : null; } }
        /// <summary>
        /// Same rule: reading at 0x08 needs at least 0x10 bytes. Every later property in this run
        /// keeps that 8-byte step, with the length bound equal to the next field's offset.
        /// </summary>
        public ulong? SnebValue { get { return data.Length >= 0x10 ? (ulong?)doubleword.to_int64(data, 0x08) : null; } }
        public ulong? SneiValue { get { return data.Length >= 0x18 ? (ulong?)doubleword.to_int64(data, 0x10) : null; } }
        public ulong? I64_R702TNEC { get { return data.Length >= 0x20 ? (ulong?)doubleword.to_int64(data, 0x18) : null; } }
        public ulong? TnebValue { get { return data.Length >= 0x28 ? (ulong?)doubleword.to_int64(data, 0x20) : null; } }
        public ulong? TneiValue { get { return data.Length >= 0x30 ? (ulong?)doubleword.to_int64(data, 0x28) : null; } }
        public ulong? SndcValue { get { return data.Length >= 0x38 ? (ulong?)doubleword.to_int64(data, 0x30) : null; } }
        public ulong? SndbValue { get { return data.Length >= 0x40 ? (ulong?)doubleword.to_int64(data, 0x38) : null; } }
        /// <summary>
        /// Mixed naming across this run does not change the layout. I64_ and Value properties
        /// follow the same offset and length rule.
        /// </summary>
        public ulong? I64_R702SNDI { get { return data.Length >= 0x48 ? (ulong?)doubleword.to_int64(data, 0x40) : null; } }
        public ulong? TndcValue { get { return data.Length >= 0x50 ? (ulong?)doubleword.to_int64(data, 0x48) : null; } }
        public ulong? TndbValue { get { return data.Length >= 0x58 ? (ulong?)doubleword.to_int64(data, 0x50) : null; } }
        public ulong? I64_R702TNDI { get { return data.Length >= 0x60 ? (ulong?)doubleword.to_int64(data, 0x58) : null; } }
        public ulong? NmgcValue { get { return data.Length >= 0x68 ? (ulong?)doubleword.to_int64(data, 0x60) : null; } }
        public ulong? NmgbValue { get { return data.Length >= 0x70 ? (ulong?)doubleword.to_int64(data, 0x68) : null; } }
        public ulong? NmgiValue { get { return data.Length >= 0x78 ? (ulong?)doubleword.to_int64(data, 0x70) : null; } }
        public ulong? NmvcValue { get { return data.Length >= 0x80 ? (ulong?)doubleword.to_int64(data, 0x78) : null; } }
        public ulong? NmvbValue { get { return data.Length >= 0x88 ? (ulong?)doubleword.to_int64(data, 0x80) : null; } }
        public ulong? NmviValue { get { return data.Length >= 0x90 ? (ulong?)doubleword.to_int64(data, 0x88) : null; } }
        public ulong? I64_R702NHAC { get { return data.Length >= 0x98 ? (ulong?)doubleword.to_int64(data, 0x90) : null; } }
        public ulong? I64_R702NHAB { get { return data.Length >= 0xA0 ? (ulong?)doubleword.to_int64(data, 0x98) : null; } }
        public ulong? NhaiValue { get { return data.Length >= 0xA8 ? (ulong?)doubleword.to_int64(data, 0xA0) : null; } }
        public ulong? NptcValue { get { return data.Length >= 0xB0 ? (ulong?)doubleword.to_int64(data, 0xA8) : null; } }
        public ulong? NpvcValue { get { return data.Length >= 0xB8 ? (ulong?)doubleword.to_int64(data, 0xB0) : null; } }
        public ulong? Nh2cValue { get { return data.Length >= 0xC0 ? (ulong?)doubleword.to_int64(data, 0xB8) : null; } }
        public ulong? Nh2bValue { get { return data.Length >= 0xC8 ? (ulong?)doubleword.to_int64(data, 0xC0) : null; } }
        public ulong? Nh2iValue { get { return data.Length >= 0xD0 ? (ulong?)doubleword.to_int64(data, 0xC8) : null; } } 
        public ulong? Nh5cValue { get { return data.Length >= 0xD8 ? (ulong?)doubleword.to_int64(data, 0xD0) : null; } }
        public ulong? Nh5bValue { get { return data.Length >= 0xE0 ? (ulong?)doubleword.to_int64(data, 0xD8) : null; } }
        /// <summary>
        /// This is the last field gated by length alone. It needs 0xE8 bytes, so any shorter record
        /// leaves every later property null too.
        /// </summary>
        public ulong? Nh5iValue { get { return data.Length >= 0xE8 ? (ulong?)doubleword.to_int64(data, 0xE0) : null; } }

        /* These fields exist only if R702CDLV is greater than 11 */
        public ulong? I64_R702AESC { get { return data.Length >= 0xF4 && R702CDLV is uint && ((uint)R702CDLV > 11) ? (ulong?)doubleword.to_int64(data, 0xEC) : null; } }
        /// <summary>
        /// From here on, a field also needs R702CDLV to be a uint above 11. If R702CDLV is null or
        /// holds any other type, the "is uint" test fails and the property returns null whatever
        /// the data length. The length bound stays offset plus 8, e.g. 0xF4 + 8 = 0xFC.
        /// </summary>
        public ulong? AesbValue { get { return data.Length >= 0xFC && R702CDLV is uint && ((uint)R702CDLV > 11) ? (ulong?)doubleword.to_int64(data, 0xF4) : null; } }
        /// <summary>
        /// The type test runs before the cast, so the (uint) unboxing is only reached when R702CDLV
        /// really holds a uint. Reversing the order would throw for a null or differently typed
        /// value.
        /// </summary>
        public ulong? I64_R702AESI { get { return data.Length >= 0x104 && R702CDLV is uint && ((uint)R702CDLV > 11) ? (ulong?)doubleword.to_int64(data, 0xFC) : null; } }
        public ulong? AsdcValue { get { return data.Length >= 0x10C && R702CDLV is uint && ((uint)R702CDLV > 11) ? (ulong?)doubleword.to_int64(data, 0x104) : null; } }
        public ulong? AsdbValue { get { return data.Length >= 0x114 && R702CDLV is uint && ((uint)R702CDLV > 11) ? (ulong?)doubleword.to_int64(data, 0x10C) : null; } }
        public ulong? I64_R702ASDI { get { return data.Length >= 0x11C && R702CDLV is uint && ((uint)R702CDLV > 11) ? (ulong?)doubleword.to_int64(data, 0x114) : null; } }

        /* These fields exist only if R702CDLV is greater than 13 */
        public ulong? DrgcValue { get { return data.Length >= 0x124 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x11C) : null; } }
        /// <summary>
        /// This group needs R702CDLV above 13, so a level of 12 or 13 still exposes the AES fields
        /// above but not these. Offsets here are not spaced 8 apart: DRVC reads 0x134, then DEGC
        /// 0x14C and DEVC 0x164, each 0x18 on. The length test still covers only the 8 bytes read,
        /// e.g. 0x134 + 8 = 0x13C.
        /// </summary>
        public ulong? DrvcValue { get { return data.Length >= 0x13C && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x134) : null; } }
        public ulong? I64_R702DEGC { get { return data.Length >= 0x154 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x14C) : null; } }
        /// <summary>
        /// Bytes between these offsets are never read by any property.
        /// </summary>
        public ulong? I64_R702DEVC { get { return data.Length >= 0x16C && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x164) : null; } }

        /* These fields exist only if R702CDLV is greater than 13 */
        public ulong? AmgcValue { get { return data.Length >= 0x184 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x17C) : null; } }
        /// <summary>
        /// This run and the next use the same level gate as the one above, above 13. They return to
        /// an 8-byte step from 0x17C, with each length bound equal to the following field's offset.
        /// </summary>
        public ulong? AmgbValue { get { return data.Length >= 0x18C && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x184) : null; } }
        public ulong? AmgiValue { get { return data.Length >= 0x194 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x18C) : null; } }
        public ulong? AmvcValue { get { return data.Length >= 0x19C && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x194) : null; } }
        public ulong? AmvbValue { get { return data.Length >= 0x1A4 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x19C) : null; } }
        public ulong? I64_R702AMVI { get { return data.Length >= 0x1AC && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1A4) : null; } }

        /* These fields exist only if R702CDLV is greater than 13 */
        public ulong? I64_R702FPEC { get { return data.Length >= 0x1B4 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1AC) : null; } }
        /// <summary>
        /// This group also needs level above 13, and it is contiguous through 0x1EC. A record at a
        /// qualifying level still yields null for any field whose 8 bytes extend past the data.
        /// </summary>
        public ulong? FpebValue { get { return data.Length >= 0x1BC && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1B4) : null; } }
        public ulong? FpeiValue { get { return data.Length >= 0x1C4 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1BC) : null; } }
        public ulong? FpdcValue { get { return data.Length >= 0x1CC && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1C4) : null; } }
        public ulong? FpdbValue { get { return data.Length >= 0x1D4 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1CC) : null; } }
        public ulong? FpdiValue { get { return data.Length >= 0x1DC && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1D4) : null; } }
        public ulong? FptcValue { get { return data.Length >= 0x1E4 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1DC) : null; } }
        public ulong? FptbValue { get { return data.Length >= 0x1EC && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1E4) : null; } }
        /// <summary>
        /// This is the largest field read. It needs at least 0x1F4 bytes, 0x1EC + 8, so it is
        /// non-null only for data of that length or more with a level above 13.
        /// </summary>
        public ulong? I64_R702FPTI { get { return data.Length >= 0x1F4 && R702CDLV is uint && ((uint)R702CDLV > 13) ? (ulong?)doubleword.to_int64(data, 0x1EC) : null; } }
    }
}
