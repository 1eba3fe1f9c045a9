/*
 * Decodes a fixed-layout smf89 section of text fields, 8-byte floating-point fields, three
 * one-byte flag fields with named bit masks, a raw 8-byte block and two 4-byte counters. Each flag
 * property builds on the int property of its byte: when that byte reads as null the flag is null,
 * otherwise the byte value and one mask go to MfData.ConvertFlag. Construction goes through create
 * only, and every property decodes from the inherited data at the moment it is read.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf89
{
    public class UsageData : SmfData
    {
        /// <summary>
        /// The masks are grouped by the byte they apply to: the first three for smf89ufg, the next
        /// five for smf89uf2, and the last three for smf89BoostInfo. Values repeat across groups
        /// (0x80 appears in all three), so a mask only has meaning against its own byte.
        /// </summary>
        public const uint SMF89UUN = 0x80;
        public const uint SMF89UNU = 0x40;
        public const uint SMF89UUS = 0x20;
        public const uint SMF89HCS = 0x80;
        public const uint SMF89AFS = 0x40;
        public const uint SMF89TSH = 0x20;
        public const uint SMF89PLV = 0x10;
        public const uint SMF89HTR = 0x08;
        public const uint SMF89_zIIPBoost_Active = 0x80;
        public const uint SMF89_SpeedBoost_Active = 0x40;
        public const uint SMF89_BOOSTCLASS_MASK = 0x07;

        private UsageData(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {

        }

        /// <summary>
        /// Fields run back to back: five strings over bytes 0 to 55, floating-point fields at 56
        /// and 64, four single bytes at 72 to 75, raw data at 76 to 83, another floating-point
        /// field at 84, then 4-byte counters at 92 and 96.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf89upo = new FieldInfo(0, 16);
            public static FieldInfo smf89upn = new FieldInfo(16, 16);
            public static FieldInfo smf89upv = new FieldInfo(32, 8);
            public static FieldInfo smf89upq = new FieldInfo(40, 8);
            public static FieldInfo smf89upi = new FieldInfo(48, 8);
            public static FieldInfo smf89uct = new FieldInfo(56, 8);
            public static FieldInfo smf89usr = new FieldInfo(64, 8);
            public static FieldInfo smf89ufg = new FieldInfo(72, 1);
            public static FieldInfo smf89uf2 = new FieldInfo(73, 1);
            public static FieldInfo smf89BoostInfo = new FieldInfo(74, 1);
            public static FieldInfo smf89urt = new FieldInfo(75, 1);
            public static FieldInfo smf89urd = new FieldInfo(76, 8);
            public static FieldInfo smf89uzt = new FieldInfo(84, 8);
            public static FieldInfo smf89countAsTrad = new FieldInfo(92, 4);
            public static FieldInfo smf89countAsTrg = new FieldInfo(96, 4);
        }

        public string smf89upo { get { return MfData.ConvertEbcdic(data, Field.smf89upo.offset, Field.smf89upo.length); } }
        public string smf89upn { get { return MfData.ConvertEbcdic(data, Field.smf89upn.offset, Field.smf89upn.length); } }
        public string smf89upv { get { return MfData.ConvertEbcdic(data, Field.smf89upv.offset, Field.smf89upv.length); } }
        public string smf89upq { get { return MfData.ConvertEbcdic(data, Field.smf89upq.offset, Field.smf89upq.length); } }
        public string smf89upi { get { return MfData.ConvertEbcdic(data, Field.smf89upi.offset, Field.smf89upi.length); } }
        /// <summary>
        /// Each 8-byte floating-point field follows the same three-way pattern: a Duration, seconds
        /// derived from that Duration, and the undecoded double read from the same offset.
        /// </summary>
        public Duration? smf89uct { get { return MfData.LongFpHex_x100S(data, Field.smf89uct.offset); } }
        public double? smf89uctSeconds { get { return MfData.ToSeconds(smf89uct); } }
        public double? smf89uctRawValue { get { return MfData.ConvertLongFPHex(data, Field.smf89uct.offset); } }
        public Duration? smf89usr { get { return MfData.LongFpHex_x100S(data, Field.smf89usr.offset); } }
        public double? smf89usrSeconds { get { return MfData.ToSeconds(smf89usr); } }
        public double? smf89usrRawValue { get { return MfData.ConvertLongFPHex(data, Field.smf89usr.offset); } }
        public int? smf89ufg { get { return MfData.ConvertUnsignedBinary1(data, Field.smf89ufg.offset); } }
        /// <summary>
        /// The null test and the value come from two separate reads of smf89ufg. ConvertFlag
        /// receives the decoded byte value, not an offset, together with the mask.
        /// </summary>
        public bool? smf89uun { get { return smf89ufg!=null?(MfData.ConvertFlag(data, smf89ufg.Value, SMF89UUN)):null as bool?; } }
        public bool? smf89unu { get { return smf89ufg!=null?(MfData.ConvertFlag(data, smf89ufg.Value, SMF89UNU)):null as bool?; } }
        public bool? smf89uus { get { return smf89ufg!=null?(MfData.ConvertFlag(data, smf89ufg.Value, SMF89UUS)):null as bool?; } }
        public int? smf89uf2 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf89uf2.offset); } }
        /// <summary>
        /// Example: an smf89uf2 byte of 0x90 contains 0x80 and 0x10, the SMF89HCS and SMF89PLV
        /// masks, and none of 0x40, 0x20 or 0x08.
        /// </summary>
        public bool? smf89hcs { get { return smf89uf2!=null?(MfData.ConvertFlag(data, smf89uf2.Value, SMF89HCS)):null as bool?; } }
        public bool? smf89afs { get { return smf89uf2!=null?(MfData.ConvertFlag(data, smf89uf2.Value, SMF89AFS)):null as bool?; } }
        public bool? smf89tsh { get { return smf89uf2!=null?(MfData.ConvertFlag(data, smf89uf2.Value, SMF89TSH)):null as bool?; } }
        public bool? smf89plv { get { return smf89uf2!=null?(MfData.ConvertFlag(data, smf89uf2.Value, SMF89PLV)):null as bool?; } }
        public bool? smf89htr { get { return smf89uf2!=null?(MfData.ConvertFlag(data, smf89uf2.Value, SMF89HTR)):null as bool?; } }
        public int? smf89BoostInfo { get { return MfData.ConvertUnsignedBinary1(data, Field.smf89BoostInfo.offset); } }
        /// <summary>
        /// These follow the same pattern over smf89BoostInfo at offset 74, using the two Active
        /// masks.
        /// </summary>
        public bool? smf89ZIIPBoostActive { get { return smf89BoostInfo!=null?(MfData.ConvertFlag(data, smf89BoostInfo.Value, SMF89_zIIPBoost_Active)):null as bool?; } }
        public bool? smf89SpeedBoostActive { get { return smf89BoostInfo!=null?(MfData.ConvertFlag(data, smf89BoostInfo.Value, SMF89_SpeedBoost_Active)):null as bool?; } }
        public int? smf89urt { get { return MfData.ConvertUnsignedBinary1(data, Field.smf89urt.offset); } }
        /// <summary>
        /// Returns the 8 bytes at offset 76 through ConvertData, without interpreting them.
        /// </summary>
        public byte[] smf89urd { get { return MfData.ConvertData(data, Field.smf89urd.offset, Field.smf89urd.length); } }
        public Duration? smf89uzt { get { return MfData.LongFpHex_x100S(data, Field.smf89uzt.offset); } }
        public double? smf89uztSeconds { get { return MfData.ToSeconds(smf89uzt); } }
        public double? smf89uztRawValue { get { return MfData.ConvertLongFPHex(data, Field.smf89uzt.offset); } }
        /// <summary>
        /// Both counters are 4-byte unsigned binary values, at 92 and 96, so the layout ends at
        /// byte 99.
        /// </summary>
        public uint? smf89countAsTrad { get { return MfData.ConvertUnsignedBinary4(data, Field.smf89countAsTrad.offset); } }
        public uint? smf89countAsTrg { get { return MfData.ConvertUnsignedBinary4(data, Field.smf89countAsTrg.offset); } }
        #region Static methods

        /// <summary>
        /// The constructor is private, so this factory is the only way to get an instance. It
        /// stores the range and decodes nothing up front.
        /// </summary>
        public static UsageData create(byte[] Data, int offset, int length)
        {
            return new UsageData(Data, offset, length);
        }

        #endregion

    }
}
