/*
 * Exposes a fixed-layout binary record as typed, read-only properties over the byte array held by
 * the SmfData base. Each numeric getter reads a fixed offset and width from this.data through an
 * MfData converter. Each bool getter first reads a one-byte property, then hands the record, that
 * byte and one of the uint constants to ConvertFlag or ConvertEquateValue. Many offsets are read
 * under several names, so the same bytes show up as a four-byte word, as its first byte and as its
 * last three bytes. Instances come only from create, and the nested Field class repeats each
 * property's offset and width as FieldInfo values.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.fenbetix
{
    /// <summary>
    /// No property has a setter and no field caches a result, so every getter re-reads this.data on
    /// each call. Reading debpgfx, for instance, first reads byte 4 through debsioab and then calls
    /// ConvertFlag. The furthest byte any getter touches is offset 87, through debeod, debboe,
    /// debeodss and debboess, so a record of 88 bytes covers every property.
    /// </summary>
    public class Deb : SmfData
    {
        /// <summary>
        /// The constants group by the one-byte property they are used with. DEBPGFX to DEBFIX go
        /// with debsioab, DEBESMVR with debceab, DEBAMNON to DEBAMTAP with debamtyp, and DEBTAMID
        /// and DEBVAMID with debamid. DEBDSOLD to DEBRERR go with deboflgs, DEBABEND to DEBUPDAT
        /// with debopatb, DEBPWCKD to DEBXTNIN with debflgs1, DEBIOPAV to DEBTVS with debflgs2,
        /// DEBMTDN4 to DEBM1TRK with debsdvm, and DEBMULTI to DEBSECVL with debeamfg.
        /// </summary>
        public const uint DEBEOENP = 15;
        /// <summary>
        /// DEBPGFX, DEBSIOX, DEBIOVR and DEBFIX are 128, 64, 32 and 16, the four high bits of one
        /// byte. Each is passed alone to ConvertFlag together with the byte that debsioab reads at
        /// offset 4.
        /// </summary>
        public const uint DEBPGFX = 128;
        public const uint DEBSIOX = 64;
        public const uint DEBIOVR = 32;
        public const uint DEBFIX = 16;
        public const uint DEBSIONP = 15;
        public const uint DEBPCINP = 15;
        /// <summary>
        /// DEBESMVR is 128, the top bit, and it pairs with debceab, the first byte of the word at
        /// offset 12.
        /// </summary>
        public const uint DEBESMVR = 128;
        public const uint DEBCENP = 15;
        public const uint DEBXCENP = 15;
        /// <summary>
        /// DEBAMNON to DEBAMTAP are passed to ConvertEquateValue with no fourth argument, unlike
        /// the deboflgs and debopatb groups, which add a mask. The values up to 128 are zero or
        /// single bits, while 129, 130 and 132 each combine 128 with a low bit: 128+1, 128+2 and
        /// 128+4.
        /// </summary>
        public const uint DEBAMNON = 0;
        public const uint DEBAMVSM = 1;
        public const uint DEBAMXCP = 2;
        public const uint DEBAMTCM = 4;
        public const uint DEBAMGAM = 8;
        public const uint DEBAMTAM = 16;
        /// <summary>
        /// DEBAMBPM and DEBAMSAM are both 32, so debambpm and debamsam make identical calls with
        /// identical arguments for a given record.
        /// </summary>
        public const uint DEBAMBPM = 32;
        public const uint DEBAMSAM = 32;
        public const uint DEBAMBDM = 64;
        public const uint DEBAMISM = 128;
        public const uint DEBAMSUB = 129;
        public const uint DEBAMVTM = 130;
        public const uint DEBAMTAP = 132;
        /// <summary>
        /// DEBTAMID is 0 and DEBVAMID is 15. Both are compared against byte 36 through debamid,
        /// which is the same byte that debnmsub returns and the first byte of debtcbad.
        /// </summary>
        public const uint DEBTAMID = 0;
        public const uint DEBVAMID = 15;
        /// <summary>
        /// DEBDISP is 192, which is DEBDSOLD (64) plus DEBDSMOD (128). The getters for these three
        /// values pass the literal 192, not this constant, as their fourth argument, so a change to
        /// DEBDISP does not reach them.
        /// </summary>
        public const uint DEBDISP = 192;
        public const uint DEBDSOLD = 64;
        public const uint DEBDSMOD = 128;
        public const uint DEBDSNEW = 192;
        /// <summary>
        /// DEBEOF to DEBRERR are 32, 16, 8, 4, 2 and 1. They add up to 63 and share no bit with
        /// 192, so together with the two-bit group above they cover all eight bits of the deboflgs
        /// byte.
        /// </summary>
        public const uint DEBEOF = 32;
        public const uint DEBRLSE = 16;
        public const uint DEBDCB = 8;
        public const uint DEBSPLIT = 4;
        public const uint DEBLABEL = 2;
        public const uint DEBRERR = 1;
        /// <summary>
        /// The byte at offset 48 carries three groups whose masks share no bit. DEBABEND (128) is
        /// tested alone through ConvertFlag. DEBRERED and DEBLEAVE (16 and 48) go with mask 48,
        /// which equals DEBPOSIT. DEBINPUT to DEBUPDAT go with mask 15, which equals DEBACCS.
        /// </summary>
        public const uint DEBABEND = 128;
        /// <summary>
        /// As with DEBDISP, the debopatb getters pass the literals 48 and 15, not DEBPOSIT and
        /// DEBACCS, so editing these two constants changes nothing in those getters.
        /// </summary>
        public const uint DEBPOSIT = 48;
        public const uint DEBRERED = 16;
        public const uint DEBLEAVE = 48;
        public const uint DEBACCS = 15;
        public const uint DEBINPUT = 0;
        public const uint DEBOUTPT = 15;
        public const uint DEBXTEND = 14;
        public const uint DEBINOUT = 3;
        public const uint DEBOUTIN = 7;
        public const uint DEBOTINX = 6;
        public const uint DEBRDBCK = 1;
        public const uint DEBUPDAT = 4;
        /// <summary>
        /// DEBPWCKD to DEBXTNIN are the eight single-bit values from 128 down to 1, one for each
        /// bit of the byte at offset 50 that debflgs1 reads.
        /// </summary>
        public const uint DEBPWCKD = 128;
        public const uint DEBEOFDF = 64;
        public const uint DEBRSIOA = 32;
        public const uint DEBEXCPA = 16;
        public const uint DEBCINDI = 8;
        public const uint DEBF1CEV = 4;
        public const uint DEBAPFIN = 2;
        public const uint DEBXTNIN = 1;
        /// <summary>
        /// The debflgs2 values run from 128 down to 1, with 8 appearing twice, once as DEBVRLS and
        /// once as DEBDSCMP.
        /// </summary>
        public const uint DEBIOPAV = 128;
        public const uint DEBVCR = 64;
        public const uint DEBVNRI = 32;
        public const uint DEBVCRE = 16;
        public const uint DEBVRLS = 8;
        public const uint DEBDSCMP = 8;
        public const uint DEBDSNCP = 4;
        public const uint DEB31UCB = 2;
        public const uint DEBTVS = 1;
        /// <summary>
        /// The DEBM constants are whole values for the byte at offset 68 that debsdvm reads, and
        /// they are passed to ConvertEquateValue with no mask. Several repeat: 195 for DEBMTDN3 and
        /// DEBMSTWI, 194 for DEBM6250 and DEBM4TRK, 66 for DEBM1600 and DEBM1TRK, 8 for DEBMCOMP
        /// and DEBCMPAC, and 2 for DEBM3424 and DEBM9348. Each such pair of getters makes identical
        /// calls.
        /// </summary>
        public const uint DEBMTDN4 = 211;
        public const uint DEBMTDN3 = 195;
        public const uint DEBMTDN2 = 203;
        public const uint DEBM7DN0 = 3;
        public const uint DEBM7DN1 = 67;
        public const uint DEBM7DN2 = 131;
        public const uint DEBMSTWI = 195;
        public const uint DEBMTRF0 = 128;
        public const uint DEBMTRF1 = 64;
        public const uint DEBMTWI = 32;
        public const uint DEBMINHS = 16;
        public const uint DEBMCOMP = 8;
        public const uint DEBCMPAC = 8;
        public const uint DEBM3424 = 2;
        public const uint DEBM9348 = 2;
        public const uint DEBMINHE = 1;
        public const uint DEBM6250 = 194;
        public const uint DEBM1600 = 66;
        public const uint DEBM4TRK = 194;
        public const uint DEBM2TRK = 130;
        public const uint DEBM1TRK = 66;
        /// <summary>
        /// DEBMULTI to DEBSECVL are 128, 64, 32 and 16, and they are used only with debeamfg, the
        /// byte at offset 75.
        /// </summary>
        public const uint DEBMULTI = 128;
        public const uint DEBDSOPN = 64;
        public const uint DEBVAMSG = 32;
        public const uint DEBSECVL = 16;

        /// <summary>
        /// The constructor is private, so code outside Deb gets an instance through create. Its
        /// three arguments go to the SmfData base unchanged, and no check on offset or length is
        /// made here.
        /// </summary>
        private Deb(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Offsets 0 to 3 are read three ways: as one four-byte value, as its first byte alone, and
        /// as the three bytes after it. The same split repeats for the words at 4, 8, 12 and 16 and
        /// for most four-byte fields further on.
        /// </summary>
        public System.Nullable<uint> debeoea { get{ return MfData.ConvertUnsignedBinary4(this.data, 0); } } //A4
        public System.Nullable<int> debeoeab { get{ return MfData.ConvertUnsignedBinary1(this.data, 0); } } //X1
        /// <summary>
        /// A three-byte unsigned value reaches at most 16,777,215, which fits the int? returned
        /// here.
        /// </summary>
        public System.Nullable<int> debeoead { get{ return MfData.ConvertUnsignedBinary3(this.data, 1); } } //XL3

        public System.Nullable<uint> debsioa { get{ return MfData.ConvertUnsignedBinary4(this.data, 4); } } //A4
        public System.Nullable<int> debsioab { get{ return MfData.ConvertUnsignedBinary1(this.data, 4); } } //X1
        /// <summary>
        /// debsioab is called twice, once for the null check and once for .Value, so byte 4 is read
        /// twice before ConvertFlag gets the record, the byte and DEBPGFX. If debsioab yields null,
        /// the flag is null rather than false.
        /// </summary>
        public System.Nullable<bool> debpgfx { get { return this.debsioab == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debsioab.Value, DEBPGFX); } } //DEBPGFX
        public System.Nullable<bool> debsiox { get { return this.debsioab == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debsioab.Value, DEBSIOX); } } //DEBSIOX
        public System.Nullable<bool> debiovr { get { return this.debsioab == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debsioab.Value, DEBIOVR); } } //DEBIOVR
        /// <summary>
        /// The four flags of byte 4 use the pattern of debpgfx and differ only in the constant
        /// passed, 16 here.
        /// </summary>
        public System.Nullable<bool> debfix { get { return this.debsioab == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debsioab.Value, DEBFIX); } } //DEBFIX
        public System.Nullable<int> debsioad { get{ return MfData.ConvertUnsignedBinary3(this.data, 5); } } //XL3

        public System.Nullable<uint> debpcia { get{ return MfData.ConvertUnsignedBinary4(this.data, 8); } } //A4
        public System.Nullable<int> debpciab { get{ return MfData.ConvertUnsignedBinary1(this.data, 8); } } //X1
        public System.Nullable<int> debpciad { get{ return MfData.ConvertUnsignedBinary3(this.data, 9); } } //XL3

        /// <summary>
        /// Offsets 12 to 15 split as debceab and debcead, and debesmvr is the only flag taken from
        /// debceab.
        /// </summary>
        public System.Nullable<uint> debcea { get{ return MfData.ConvertUnsignedBinary4(this.data, 12); } } //A4
        public System.Nullable<int> debceab { get{ return MfData.ConvertUnsignedBinary1(this.data, 12); } } //X1
        public System.Nullable<bool> debesmvr { get { return this.debceab == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debceab.Value, DEBESMVR); } } //DEBESMVR
        public System.Nullable<int> debcead { get{ return MfData.ConvertUnsignedBinary3(this.data, 13); } } //XL3

        /// <summary>
        /// Offsets 16 to 19 split as debxceab and debxcead, and no flag getter reads debxceab.
        /// </summary>
        public System.Nullable<uint> debxcea { get{ return MfData.ConvertUnsignedBinary4(this.data, 16); } } //A4
        public System.Nullable<int> debxceab { get{ return MfData.ConvertUnsignedBinary1(this.data, 16); } } //X1
        public System.Nullable<int> debxcead { get{ return MfData.ConvertUnsignedBinary3(this.data, 17); } } //XL3
        /// <summary>
        /// Offsets 20 to 27 are covered by debprefx (20 to 23), debwkara (byte 20) and debdscba.
        /// debdscba is a seven-byte read from 21 to 27 that runs past the end of debprefx, and no
        /// other property reads bytes 24 to 27.
        /// </summary>
        public System.Nullable<uint> debprefx { get{ return MfData.ConvertUnsignedBinary4(this.data, 20); } } //A4
        public System.Nullable<int> debwkara { get{ return MfData.ConvertUnsignedBinary1(this.data, 20); } } //XL1
        /// <summary>
        /// Seven bytes reach at most 2^56 - 1, so the long? return holds any value read here.
        /// </summary>
        public System.Nullable<long> debdscba { get{ return MfData.ConvertUnsignedBinary7(this.data, 21); } } //XL7

        /// <summary>
        /// debxtnp and debdcbmk read the same four bytes at 28 with the same call, so they always
        /// agree.
        /// </summary>
        public System.Nullable<uint> debxtnp { get{ return MfData.ConvertUnsignedBinary4(this.data, 28); } } //A4
        public System.Nullable<uint> debdcbmk { get{ return MfData.ConvertUnsignedBinary4(this.data, 28); } } //A4

        /// <summary>
        /// Bytes 32 and 33 are single-byte fields, and debamtyp at 33 feeds the DEBAM getters
        /// below.
        /// </summary>
        public System.Nullable<int> deblngth { get{ return MfData.ConvertUnsignedBinary1(this.data, 32); } } //XL1

        public System.Nullable<int> debamtyp { get{ return MfData.ConvertUnsignedBinary1(this.data, 33); } } //XL1

        /// <summary>
        /// Each DEBAM getter passes the debamtyp byte and one constant with no mask argument, and a
        /// null debamtyp makes every one of them null.
        /// </summary>
        public System.Nullable<bool> debamnon { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMNON); } } //Value 0x0 DEBAMNON
        public System.Nullable<bool> debamvsm { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMVSM); } } //Value 0x1 DEBAMVSM
        public System.Nullable<bool> debamxcp { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMXCP); } } //Value 0x2 DEBAMXCP
        public System.Nullable<bool> debamtcm { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMTCM); } } //Value 0x4 DEBAMTCM
        public System.Nullable<bool> debamgam { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMGAM); } } //Value 0x8 DEBAMGAM
        public System.Nullable<bool> debamtam { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMTAM); } } //Value 0x10 DEBAMTAM
        public System.Nullable<bool> debambpm { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMBPM); } } //Value 0x20 DEBAMBPM
        public System.Nullable<bool> debamsam { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMSAM); } } //Value 0x20 DEBAMSAM
        public System.Nullable<bool> debambdm { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMBDM); } } //Value 0x40 DEBAMBDM
        public System.Nullable<bool> debamism { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMISM); } } //Value 0x80 DEBAMISM

        /// <summary>
        /// 129, 130 and 132 are constants separate from DEBAMISM (128), and each getter passes its
        /// own value. debamsub and debamism are therefore separate calls, even though both values
        /// contain the 128 bit.
        /// </summary>
        public System.Nullable<bool> debamsub { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMSUB); } } //Value 0x81 DEBAMSUB
        public System.Nullable<bool> debamvtm { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMVTM); } } //Value 0x82 DEBAMVTM
        public System.Nullable<bool> debamtap { get { return this.debamtyp == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamtyp.Value, DEBAMTAP); } } //Value 0x84 DEBAMTAP

        /// <summary>
        /// This two-byte read covers offsets 34 and 35 and is the only two-byte field in the
        /// record.
        /// </summary>
        public System.Nullable<int> debtblof { get{ return MfData.ConvertUnsignedBinary2(this.data, 34); } } //XL2

        /// <summary>
        /// Byte 36 is read under three names: debamid, debnmsub, and the first byte of debtcbad.
        /// debtcbb covers 37 to 39.
        /// </summary>
        public System.Nullable<uint> debtcbad { get{ return MfData.ConvertUnsignedBinary4(this.data, 36); } } //A4
        public System.Nullable<int> debamid { get{ return MfData.ConvertUnsignedBinary1(this.data, 36); } } //XL1

        /// <summary>
        /// debtamid and debvamid depend only on byte 36, so reading either one never involves bytes
        /// 37 to 39.
        /// </summary>
        public System.Nullable<bool> debtamid { get { return this.debamid == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamid.Value, DEBTAMID); } } //Value 0x0 DEBTAMID
        public System.Nullable<bool> debvamid { get { return this.debamid == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debamid.Value, DEBVAMID); } } //Value 0xF DEBVAMID

        public System.Nullable<int> debnmsub { get{ return MfData.ConvertUnsignedBinary1(this.data, 36); } } //XL1
        public System.Nullable<int> debtcbb { get{ return MfData.ConvertUnsignedBinary3(this.data, 37); } } //XL3

        /// <summary>
        /// Offsets 40 to 43 split as debamlng (byte 40) and debdebb (41 to 43).
        /// </summary>
        public System.Nullable<uint> debdebad { get{ return MfData.ConvertUnsignedBinary4(this.data, 40); } } //A4
        public System.Nullable<int> debamlng { get{ return MfData.ConvertUnsignedBinary1(this.data, 40); } } //XL1
        public System.Nullable<int> debdebb { get{ return MfData.ConvertUnsignedBinary3(this.data, 41); } } //XL3

        /// <summary>
        /// Offsets 44 to 47 are read three ways: debirbad reads the whole word, deboflgs its first
        /// byte and debirbb the last three. The flag getters below therefore see only byte 44.
        /// </summary>
        public System.Nullable<uint> debirbad { get{ return MfData.ConvertUnsignedBinary4(this.data, 44); } } //A4

        public System.Nullable<int> deboflgs { get{ return MfData.ConvertUnsignedBinary1(this.data, 44); } } //XL1
        /// <summary>
        /// These three getters pass 192 as a fourth argument, the union of the 64 and 128 bits.
        /// This puts DEBDSNEW (192) with DEBDSOLD and DEBDSMOD under ConvertEquateValue rather than
        /// ConvertFlag.
        /// </summary>
        public System.Nullable<bool> debdsold { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.deboflgs.Value, DEBDSOLD, 192); } } //Value 0x40 DEBDSOLD
        public System.Nullable<bool> debdsmod { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.deboflgs.Value, DEBDSMOD, 192); } } //Value 0x80 DEBDSMOD
        public System.Nullable<bool> debdsnew { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.deboflgs.Value, DEBDSNEW, 192); } } //Value 0xC0 DEBDSNEW
        /// <summary>
        /// The remaining six flags of byte 44 go to ConvertFlag without a mask, and their values,
        /// 32 down to 1, lie outside 192.
        /// </summary>
        public System.Nullable<bool> debeof { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertFlag(this.data, this.deboflgs.Value, DEBEOF); } } //DEBEOF
        public System.Nullable<bool> debrlse { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertFlag(this.data, this.deboflgs.Value, DEBRLSE); } } //DEBRLSE
        public System.Nullable<bool> debdcb { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertFlag(this.data, this.deboflgs.Value, DEBDCB); } } //DEBDCB
        public System.Nullable<bool> debsplit { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertFlag(this.data, this.deboflgs.Value, DEBSPLIT); } } //DEBSPLIT
        public System.Nullable<bool> deblabel { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertFlag(this.data, this.deboflgs.Value, DEBLABEL); } } //DEBLABEL
        public System.Nullable<bool> debrerr { get { return this.deboflgs == null ? (bool?)null : MfData.ConvertFlag(this.data, this.deboflgs.Value, DEBRERR); } } //DEBRERR

        /// <summary>
        /// debirbb reads 45 to 47, the three bytes after the flag byte, so flag values never touch
        /// it.
        /// </summary>
        public System.Nullable<int> debirbb { get{ return MfData.ConvertUnsignedBinary3(this.data, 45); } } //XL3

        /// <summary>
        /// The byte at 48 stands alone, since no four-byte property overlays offsets 48 to 51.
        /// </summary>
        public System.Nullable<int> debopatb { get{ return MfData.ConvertUnsignedBinary1(this.data, 48); } } //XL1
        /// <summary>
        /// DEBABEND (128) is the only bit of this byte tested with ConvertFlag. The other getters
        /// go through ConvertEquateValue with mask 48 or mask 15.
        /// </summary>
        public System.Nullable<bool> debabend { get { return this.debopatb == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debopatb.Value, DEBABEND); } } //DEBABEND

        /// <summary>
        /// Mask 48 covers the 16 and 32 bits. DEBRERED is 16, and DEBLEAVE is 48, the mask itself.
        /// </summary>
        public System.Nullable<bool> debrered { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBRERED, 48); } } //Value 0x10 DEBRERED
        public System.Nullable<bool> debleave { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBLEAVE, 48); } } //Value 0x30 DEBLEAVE

        /// <summary>
        /// Mask 15 covers the low four bits. The eight values in this group are all different, from
        /// 0 for DEBINPUT to 15 for DEBOUTPT, so no two of these getters make the same call.
        /// </summary>
        public System.Nullable<bool> debinput { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBINPUT, 15); } } //Value 0x0 DEBINPUT
        public System.Nullable<bool> deboutpt { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBOUTPT, 15); } } //Value 0xF DEBOUTPT
        public System.Nullable<bool> debxtend { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBXTEND, 15); } } //Value 0xE DEBXTEND
        public System.Nullable<bool> debinout { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBINOUT, 15); } } //Value 0x3 DEBINOUT
        public System.Nullable<bool> deboutin { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBOUTIN, 15); } } //Value 0x7 DEBOUTIN
        public System.Nullable<bool> debotinx { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBOTINX, 15); } } //Value 0x6 DEBOTINX
        public System.Nullable<bool> debrdbck { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBRDBCK, 15); } } //Value 0x1 DEBRDBCK
        public System.Nullable<bool> debupdat { get { return this.debopatb == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debopatb.Value, DEBUPDAT, 15); } } //Value 0x4 DEBUPDAT

        /// <summary>
        /// This single byte at 49 is returned as a plain number, and no flag is derived from it.
        /// </summary>
        public System.Nullable<int> debqscnt { get{ return MfData.ConvertUnsignedBinary1(this.data, 49); } } //XL1

        /// <summary>
        /// debflgs1 at offset 50 feeds eight ConvertFlag getters, one for each bit.
        /// </summary>
        public System.Nullable<int> debflgs1 { get{ return MfData.ConvertUnsignedBinary1(this.data, 50); } } //XL1
        public System.Nullable<bool> debpwckd { get { return this.debflgs1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs1.Value, DEBPWCKD); } } //DEBPWCKD
        public System.Nullable<bool> debeofdf { get { return this.debflgs1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs1.Value, DEBEOFDF); } } //DEBEOFDF
        public System.Nullable<bool> debrsioa { get { return this.debflgs1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs1.Value, DEBRSIOA); } } //DEBRSIOA
        public System.Nullable<bool> debexcpa { get { return this.debflgs1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs1.Value, DEBEXCPA); } } //DEBEXCPA
        public System.Nullable<bool> debcindi { get { return this.debflgs1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs1.Value, DEBCINDI); } } //DEBCINDI

        /// <summary>
        /// The last three flags of byte 50 follow the same pattern as the five above: null in, null
        /// out.
        /// </summary>
        public System.Nullable<bool> debf1cev { get { return this.debflgs1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs1.Value, DEBF1CEV); } }
        public System.Nullable<bool> debapfin { get { return this.debflgs1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs1.Value, DEBAPFIN); } }
        public System.Nullable<bool> debxtnin { get { return this.debflgs1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs1.Value, DEBXTNIN); } }

    /// <summary>
    /// debflgs2 at offset 51 feeds nine flag getters that cover eight distinct bit values.
    /// </summary>
    public System.Nullable<int> debflgs2 { get{ return MfData.ConvertUnsignedBinary1(this.data, 51); } } //XL1
    public System.Nullable<bool> debiopav { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEBIOPAV); } } //DEBIOPAV

    public System.Nullable<bool> debvcr { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEBVCR); } }
    public System.Nullable<bool> debvnri { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEBVNRI); } }
    public System.Nullable<bool> debvcre { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEBVCRE); } }
    /// <summary>
    /// debvrls and debdscmp pass the same byte and the value 8, so their ConvertFlag calls are
    /// identical and cannot disagree.
    /// </summary>
    public System.Nullable<bool> debvrls { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEBVRLS); } }

    public System.Nullable<bool> debdscmp { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEBDSCMP); } }
    public System.Nullable<bool> debdsncp { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEBDSNCP); } }

    public System.Nullable<bool> deb31ucb { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEB31UCB); } }
    public System.Nullable<bool> debtvs { get { return this.debflgs2 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debflgs2.Value, DEBTVS); } }

    /// <summary>
    /// Offsets 52 to 55 are read as a word (debusrpg), as its first byte (debnmext) and as its last
    /// three bytes (debusrpb).
    /// </summary>
    public System.Nullable<uint> debusrpg { get{ return MfData.ConvertUnsignedBinary4(this.data, 52); } } //A4
    public System.Nullable<int> debnmext { get{ return MfData.ConvertUnsignedBinary1(this.data, 52); } } //XL1
    public System.Nullable<int> debusrpb { get{ return MfData.ConvertUnsignedBinary3(this.data, 53); } } //XL3

    /// <summary>
    /// debrrq and debecbad are two names for the same four bytes at 56. debprior reads byte 56 of
    /// that word and debecbb the three bytes after it.
    /// </summary>
    public System.Nullable<uint> debrrq { get{ return MfData.ConvertUnsignedBinary4(this.data, 56); } } //A4
    public System.Nullable<uint> debecbad { get{ return MfData.ConvertUnsignedBinary4(this.data, 56); } } //A4

    public System.Nullable<int> debprior { get{ return MfData.ConvertUnsignedBinary1(this.data, 56); } } //XL1
    public System.Nullable<int> debecbb { get{ return MfData.ConvertUnsignedBinary3(this.data, 57); } } //XL3

    /// <summary>
    /// Byte 60 has two names, debprotg and debdebid, and both are the first byte of debdcbad.
    /// </summary>
    public System.Nullable<uint> debdcbad { get{ return MfData.ConvertUnsignedBinary4(this.data, 60); } } //A4
    public System.Nullable<int> debprotg { get{ return MfData.ConvertUnsignedBinary1(this.data, 60); } } //XL1
    public System.Nullable<int> debdebid { get{ return MfData.ConvertUnsignedBinary1(this.data, 60); } } //XL1
    public System.Nullable<int> debdcbb { get{ return MfData.ConvertUnsignedBinary3(this.data, 61); } } //XL3

    /// <summary>
    /// Offsets 64 to 67 split as debexscl (byte 64) and debappb (65 to 67).
    /// </summary>
    public System.Nullable<uint> debappad { get{ return MfData.ConvertUnsignedBinary4(this.data, 64); } } //A4
    public System.Nullable<int> debexscl { get{ return MfData.ConvertUnsignedBinary1(this.data, 64); } } //XL1
    public System.Nullable<int> debappb { get{ return MfData.ConvertUnsignedBinary3(this.data, 65); } } //XL3

    /// <summary>
    /// Offsets 68 to 71 are read as follows: debsucba is the word, debsdvm is its first byte and
    /// feeds the DEBM getters, and debsucbb is the remaining three bytes.
    /// </summary>
    public System.Nullable<uint> debsucba { get{ return MfData.ConvertUnsignedBinary4(this.data, 68); } } //A4
    public System.Nullable<int> debsdvm { get{ return MfData.ConvertUnsignedBinary1(this.data, 68); } } //XL1

    /// <summary>
    /// Each DEBM getter passes debsdvm and its constant to ConvertEquateValue with no fourth
    /// argument.
    /// </summary>
    public System.Nullable<bool> debmtdn4 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMTDN4); } }

    public System.Nullable<bool> debmtdn3 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMTDN3); } }

    public System.Nullable<bool> debmtdn2 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMTDN2); } }

    public System.Nullable<bool> debm7dn0 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM7DN0); } }

    public System.Nullable<bool> debm7dn1 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM7DN1); } }

    public System.Nullable<bool> debm7dn2 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM7DN2); } }

    public System.Nullable<bool> debmstwi { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMSTWI); } }

    /// <summary>
    /// DEBMTRF0 down to DEBMINHE are single-bit values, yet like the rest of this group they go to
    /// ConvertEquateValue, not ConvertFlag.
    /// </summary>
    public System.Nullable<bool> debmtrf0 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMTRF0); } }

    public System.Nullable<bool> debmtrf1 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMTRF1); } }

    public System.Nullable<bool> debmtwi { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMTWI); } }

    public System.Nullable<bool> debminhs { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMINHS); } }

    public System.Nullable<bool> debmcomp { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMCOMP); } }
    public System.Nullable<bool> debcmpac { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBCMPAC); } }

    public System.Nullable<bool> debm3424 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM3424); } }

    public System.Nullable<bool> debm9348 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM9348); } }

    public System.Nullable<bool> debminhe { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBMINHE); } }

    /// <summary>
    /// Each of the last five values (194, 66, 194, 130, 66) has the 2 bit set with one or two high
    /// bits. 194 and 66 each appear twice.
    /// </summary>
    public System.Nullable<bool> debm6250 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM6250); } }

    public System.Nullable<bool> debm1600 { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM1600); } }

    public System.Nullable<bool> debm4trk { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM4TRK); } }

    public System.Nullable<bool> debm2trk { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM2TRK); } }

    public System.Nullable<bool> debm1trk { get { return this.debsdvm == null ? (bool?)null : MfData.ConvertEquateValue(this.data, this.debsdvm.Value, DEBM1TRK); } }

    public System.Nullable<int> debsucbb { get{ return MfData.ConvertUnsignedBinary3(this.data, 69); } } //XL3
    /// <summary>
    /// Offsets 72 to 83 are read under several overlapping layouts. These are debdeved, debsdvmx
    /// and debdvedx; debrdcb, debpdcb and debwdcb with their parts; four single bytes from debvolac
    /// to debeamfg; and debdsid, debexdte, debwtpti and debrv008. Each getter reads its own slice
    /// regardless of the others, so the caller chooses which layout applies.
    /// </summary>
    public System.Nullable<uint> debdeved { get{ return MfData.ConvertUnsignedBinary4(this.data, 72); } } //A4
    public System.Nullable<int> debsdvmx { get{ return MfData.ConvertUnsignedBinary1(this.data, 72); } } //XL1

    /// <summary>
    /// debdvedx reads 76 to 79, the same bytes as debpdcb and the first four bytes of debdsid.
    /// </summary>
    public System.Nullable<uint> debdvedx { get{ return MfData.ConvertUnsignedBinary4(this.data, 76); } } //A4

    /// <summary>
    /// debrdcb, debpdcb and debwdcb each split into an rsv byte, at 72, 76 or 80, and a three-byte
    /// dcba part in the next three bytes.
    /// </summary>
    public System.Nullable<uint> debrdcb { get{ return MfData.ConvertUnsignedBinary4(this.data, 72); } } //A4
    public System.Nullable<int> debrsv06 { get{ return MfData.ConvertUnsignedBinary1(this.data, 72); } } //XL1
    public System.Nullable<int> debrdcba { get{ return MfData.ConvertUnsignedBinary3(this.data, 73); } } //XL3
    public System.Nullable<uint> debpdcb { get{ return MfData.ConvertUnsignedBinary4(this.data, 76); } } //A4
    public System.Nullable<int> debrsv07 { get{ return MfData.ConvertUnsignedBinary1(this.data, 76); } } //XL1
    public System.Nullable<int> debpdcba { get{ return MfData.ConvertUnsignedBinary3(this.data, 77); } } //XL3
    public System.Nullable<uint> debwdcb { get{ return MfData.ConvertUnsignedBinary4(this.data, 80); } } //A4
    public System.Nullable<int> debrsv08 { get{ return MfData.ConvertUnsignedBinary1(this.data, 80); } } //XL1
    public System.Nullable<int> debwdcba { get{ return MfData.ConvertUnsignedBinary3(this.data, 81); } } //XL3

    /// <summary>
    /// These four single bytes cover 72 to 75 one at a time, and debvolac reads the same byte 72 as
    /// debrsv06 and debsdvmx.
    /// </summary>
    public System.Nullable<int> debvolac { get{ return MfData.ConvertUnsignedBinary1(this.data, 72); } } //XL1
    public System.Nullable<int> debdssql { get{ return MfData.ConvertUnsignedBinary1(this.data, 73); } } //XL1
    public System.Nullable<int> debvsequ { get{ return MfData.ConvertUnsignedBinary1(this.data, 74); } } //XL1
    /// <summary>
    /// debeamfg at 75 is the last byte of debdeved and of debrdcb, and the four DEBMULTI to
    /// DEBSECVL flags come from it alone.
    /// </summary>
    public System.Nullable<int> debeamfg { get{ return MfData.ConvertUnsignedBinary1(this.data, 75); } } //XL1

    public System.Nullable<bool> debmulti { get { return this.debeamfg == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debeamfg.Value, DEBMULTI); } }

    public System.Nullable<bool> debdsopn { get { return this.debeamfg == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debeamfg.Value, DEBDSOPN); } }

    public System.Nullable<bool> debvamsg { get { return this.debeamfg == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debeamfg.Value, DEBVAMSG); } }

    public System.Nullable<bool> debsecvl { get { return this.debeamfg == null ? (bool?)null : MfData.ConvertFlag(this.data, this.debeamfg.Value, DEBSECVL); } }

    /// <summary>
    /// This reads eight bytes, 76 to 83, into a ulong?, the only eight-byte read in the record.
    /// debexdte takes the first six of those bytes.
    /// </summary>
    public System.Nullable<ulong> debdsid { get{ return MfData.ConvertUnsignedBinary8(this.data, 76); } } //XL8

    /// <summary>
    /// Six bytes reach at most 2^48 - 1, well within long.
    /// </summary>
    public System.Nullable<long> debexdte { get{ return MfData.ConvertUnsignedBinary6(this.data, 76); } } //XL6

    /// <summary>
    /// Bytes 82 and 83 follow debexdte and close the debdsid range.
    /// </summary>
    public System.Nullable<int> debwtpti { get{ return MfData.ConvertUnsignedBinary1(this.data, 82); } } //XL1
    public System.Nullable<int> debrv008 { get{ return MfData.ConvertUnsignedBinary1(this.data, 83); } } //XL1
    /// <summary>
    /// Offsets 84 to 87 have two names for the whole word, debeod and debboe, and two names each
    /// for bytes 85 and 87. Bytes 84 and 86 are never read on their own.
    /// </summary>
    public System.Nullable<uint> debeod { get{ return MfData.ConvertUnsignedBinary4(this.data, 84); } } //A4
    public System.Nullable<uint> debboe { get{ return MfData.ConvertUnsignedBinary4(this.data, 84); } } //A4
    public System.Nullable<int> debeodtt { get{ return MfData.ConvertUnsignedBinary1(this.data, 85); } } //XL1
    public System.Nullable<int> debboett { get{ return MfData.ConvertUnsignedBinary1(this.data, 85); } } //XL1
    public System.Nullable<int> debeodss { get{ return MfData.ConvertUnsignedBinary1(this.data, 87); } } //XL1
    public System.Nullable<int> debboess { get{ return MfData.ConvertUnsignedBinary1(this.data, 87); } } //XL1
        /// <summary>
        /// This is the only way to construct a Deb, and it forwards its arguments to the private
        /// constructor without checking them.
        /// </summary>
        public static Deb create(byte[] Data, int offset, int length)
        {
            return new Deb(Data, offset, length);
        }
        #pragma warning disable 1591
        /// <summary>
        /// Field pairs each property name with two numbers that match the offset and byte count the
        /// property reads, such as (21, 7) for debdscba. Code that needs a field's position can
        /// take it from here without touching a record.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The entries follow the property order and share offsets wherever the properties
            /// overlay. For example, debeoea (0, 4) spans both debeoeab (0, 1) and debeoead (1, 3).
            /// </summary>
            public static com.lornelor.common.FieldInfo debeoea = new com.lornelor.common.FieldInfo(0, 4);
            public static com.lornelor.common.FieldInfo debeoeab = new com.lornelor.common.FieldInfo(0, 1);
            public static com.lornelor.common.FieldInfo debeoead = new com.lornelor.common.FieldInfo(1, 3);
            public static com.lornelor.common.FieldInfo debsioa = new com.lornelor.common.FieldInfo(4, 4);
            public static com.lornelor.common.FieldInfo debsioab = new com.lornelor.common.FieldInfo(4, 1);
            public static com.lornelor.common.FieldInfo debsioad = new com.lornelor.common.FieldInfo(5, 3);
            public static com.lornelor.common.FieldInfo debpcia = new com.lornelor.common.FieldInfo(8, 4);
            public static com.lornelor.common.FieldInfo debpciab = new com.lornelor.common.FieldInfo(8, 1);
            public static com.lornelor.common.FieldInfo debpciad = new com.lornelor.common.FieldInfo(9, 3);
            public static com.lornelor.common.FieldInfo debcea = new com.lornelor.common.FieldInfo(12, 4);
            public static com.lornelor.common.FieldInfo debceab = new com.lornelor.common.FieldInfo(12, 1);
            public static com.lornelor.common.FieldInfo debcead = new com.lornelor.common.FieldInfo(13, 3);
            public static com.lornelor.common.FieldInfo debxcea = new com.lornelor.common.FieldInfo(16, 4);
            public static com.lornelor.common.FieldInfo debxceab = new com.lornelor.common.FieldInfo(16, 1);
            public static com.lornelor.common.FieldInfo debxcead = new com.lornelor.common.FieldInfo(17, 3);
            public static com.lornelor.common.FieldInfo debprefx = new com.lornelor.common.FieldInfo(20, 4);
            public static com.lornelor.common.FieldInfo debwkara = new com.lornelor.common.FieldInfo(20, 1);
            public static com.lornelor.common.FieldInfo debdscba = new com.lornelor.common.FieldInfo(21, 7);
            public static com.lornelor.common.FieldInfo debxtnp = new com.lornelor.common.FieldInfo(28, 4);
            public static com.lornelor.common.FieldInfo debdcbmk = new com.lornelor.common.FieldInfo(28, 4);
            public static com.lornelor.common.FieldInfo deblngth = new com.lornelor.common.FieldInfo(32, 1);
            public static com.lornelor.common.FieldInfo debamtyp = new com.lornelor.common.FieldInfo(33, 1);
            public static com.lornelor.common.FieldInfo debtblof = new com.lornelor.common.FieldInfo(34, 2);
            public static com.lornelor.common.FieldInfo debtcbad = new com.lornelor.common.FieldInfo(36, 4);
            public static com.lornelor.common.FieldInfo debamid = new com.lornelor.common.FieldInfo(36, 1);
            public static com.lornelor.common.FieldInfo debnmsub = new com.lornelor.common.FieldInfo(36, 1);
            public static com.lornelor.common.FieldInfo debtcbb = new com.lornelor.common.FieldInfo(37, 3);
            public static com.lornelor.common.FieldInfo debdebad = new com.lornelor.common.FieldInfo(40, 4);
            public static com.lornelor.common.FieldInfo debamlng = new com.lornelor.common.FieldInfo(40, 1);
            public static com.lornelor.common.FieldInfo debdebb = new com.lornelor.common.FieldInfo(41, 3);
            public static com.lornelor.common.FieldInfo debirbad = new com.lornelor.common.FieldInfo(44, 4);
            public static com.lornelor.common.FieldInfo deboflgs = new com.lornelor.common.FieldInfo(44, 1);
            public static com.lornelor.common.FieldInfo debirbb = new com.lornelor.common.FieldInfo(45, 3);
            public static com.lornelor.common.FieldInfo debopatb = new com.lornelor.common.FieldInfo(48, 1);
            public static com.lornelor.common.FieldInfo debqscnt = new com.lornelor.common.FieldInfo(49, 1);
            public static com.lornelor.common.FieldInfo debflgs1 = new com.lornelor.common.FieldInfo(50, 1);
            public static com.lornelor.common.FieldInfo debflgs2 = new com.lornelor.common.FieldInfo(51, 1);
            public static com.lornelor.common.FieldInfo debusrpg = new com.lornelor.common.FieldInfo(52, 4);
            public static com.lornelor.common.FieldInfo debnmext = new com.lornelor.common.FieldInfo(52, 1);
            public static com.lornelor.common.FieldInfo debusrpb = new com.lornelor.common.FieldInfo(53, 3);
            public static com.lornelor.common.FieldInfo debrrq = new com.lornelor.common.FieldInfo(56, 4);
            public static com.lornelor.common.FieldInfo debecbad = new com.lornelor.common.FieldInfo(56, 4);
            public static com.lornelor.common.FieldInfo debprior = new com.lornelor.common.FieldInfo(56, 1);
            public static com.lornelor.common.FieldInfo debecbb = new com.lornelor.common.FieldInfo(57, 3);
            public static com.lornelor.common.FieldInfo debdcbad = new com.lornelor.common.FieldInfo(60, 4);
            public static com.lornelor.common.FieldInfo debprotg = new com.lornelor.common.FieldInfo(60, 1);
            public static com.lornelor.common.FieldInfo debdebid = new com.lornelor.common.FieldInfo(60, 1);
            public static com.lornelor.common.FieldInfo debdcbb = new com.lornelor.common.FieldInfo(61, 3);
            public static com.lornelor.common.FieldInfo debappad = new com.lornelor.common.FieldInfo(64, 4);
            public static com.lornelor.common.FieldInfo debexscl = new com.lornelor.common.FieldInfo(64, 1);
            public static com.lornelor.common.FieldInfo debappb = new com.lornelor.common.FieldInfo(65, 3);
            public static com.lornelor.common.FieldInfo debsucba = new com.lornelor.common.FieldInfo(68, 4);
            public static com.lornelor.common.FieldInfo debsdvm = new com.lornelor.common.FieldInfo(68, 1);
            public static com.lornelor.common.FieldInfo debsucbb = new com.lornelor.common.FieldInfo(69, 3);
            public static com.lornelor.common.FieldInfo debdeved = new com.lornelor.common.FieldInfo(72, 4);
            public static com.lornelor.common.FieldInfo debsdvmx = new com.lornelor.common.FieldInfo(72, 1);
            /// <summary>
            /// debdvedx (76, 4) comes before the debrdcb entries here, as in the property list, so
            /// from this point the entries are not in offset order.
            /// </summary>
            public static com.lornelor.common.FieldInfo debdvedx = new com.lornelor.common.FieldInfo(76, 4);
            public static com.lornelor.common.FieldInfo debrdcb = new com.lornelor.common.FieldInfo(72, 4);
            public static com.lornelor.common.FieldInfo debrsv06 = new com.lornelor.common.FieldInfo(72, 1);
            public static com.lornelor.common.FieldInfo debrdcba = new com.lornelor.common.FieldInfo(73, 3);
            public static com.lornelor.common.FieldInfo debpdcb = new com.lornelor.common.FieldInfo(76, 4);
            public static com.lornelor.common.FieldInfo debrsv07 = new com.lornelor.common.FieldInfo(76, 1);
            public static com.lornelor.common.FieldInfo debpdcba = new com.lornelor.common.FieldInfo(77, 3);
            public static com.lornelor.common.FieldInfo debwdcb = new com.lornelor.common.FieldInfo(80, 4);
            public static com.lornelor.common.FieldInfo debrsv08 = new com.lornelor.common.FieldInfo(80, 1);
            public static com.lornelor.common.FieldInfo debwdcba = new com.lornelor.common.FieldInfo(81, 3);
            /// <summary>
            /// debvolac to debeamfg start again at 72 for the single-byte layout of the same bytes.
            /// </summary>
            public static com.lornelor.common.FieldInfo debvolac = new com.lornelor.common.FieldInfo(72, 1);
            public static com.lornelor.common.FieldInfo debdssql = new com.lornelor.common.FieldInfo(73, 1);
            public static com.lornelor.common.FieldInfo debvsequ = new com.lornelor.common.FieldInfo(74, 1);
            public static com.lornelor.common.FieldInfo debeamfg = new com.lornelor.common.FieldInfo(75, 1);
            public static com.lornelor.common.FieldInfo debdsid = new com.lornelor.common.FieldInfo(76, 8);
            public static com.lornelor.common.FieldInfo debexdte = new com.lornelor.common.FieldInfo(76, 6);
            public static com.lornelor.common.FieldInfo debwtpti = new com.lornelor.common.FieldInfo(82, 1);
            public static com.lornelor.common.FieldInfo debrv008 = new com.lornelor.common.FieldInfo(83, 1);
            /// <summary>
            /// debeod and debboe are both (84, 4), and the tt and ss pairs are (85, 1) and (87, 1),
            /// matching the shared names at the end of the property list.
            /// </summary>
            public static com.lornelor.common.FieldInfo debeod = new com.lornelor.common.FieldInfo(84, 4);
            public static com.lornelor.common.FieldInfo debboe = new com.lornelor.common.FieldInfo(84, 4);
            public static com.lornelor.common.FieldInfo debeodtt = new com.lornelor.common.FieldInfo(85, 1);
            public static com.lornelor.common.FieldInfo debboett = new com.lornelor.common.FieldInfo(85, 1);
            public static com.lornelor.common.FieldInfo debeodss = new com.lornelor.common.FieldInfo(87, 1);
            public static com.lornelor.common.FieldInfo debboess = new com.lornelor.common.FieldInfo(87, 1);
        }
        #pragma warning restore 1591
    }
}
