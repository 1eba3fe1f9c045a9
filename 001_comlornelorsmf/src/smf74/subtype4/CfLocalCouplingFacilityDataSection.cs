/*
 * Exposes one local coupling facility data section of an SMF type 74 subtype 4 record as typed,
 * read-only properties. Each property decodes a fixed offset of the section's bytes through an
 * MfData converter every time it is read, and nothing is cached. Flag properties test a mask
 * against one of two status bytes. Several properties depend on r744flvl, or on the smf74mfv and
 * smf74srl values handed to create, and these decide whether a field is read, reported as false or
 * null, or refused with an exception. Instances come only from create, which forwards to the
 * private constructor.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype4
{
    public class CfLocalCouplingFacilityDataSection : SmfData
    {

        /// <summary>
        /// Bit masks tested against the status byte at offset 16 (r744fflg) by the flag properties
        /// below.
        /// </summary>
        public const uint R744FCEI = 0x80;
        public const uint R744FADI = 0x40;
        public const uint R744FPEC = 0x20;
        public const uint R744FDYD = 0x10;
        public const uint R744FTHN = 0x08;
        public const uint R744FNOHW = 0x04;
        /// <summary>
        /// Shares the value 0x80 with R744FCEI but is applied to the other status byte, at offset
        /// 17 (r744fflc), so the two never collide.
        /// </summary>
        public const uint R744FCHO = 0x80;


        /// <summary>
        /// Offset and length table for the section's fields. The properties below pass the same
        /// offsets as literals instead of reading them from here, so a layout change has to be made
        /// in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r744fnam = new FieldInfo(0, 8);
            public static FieldInfo r744fsys = new FieldInfo(8, 8);
            public static FieldInfo r744fflg = new FieldInfo(16, 1);
            public static FieldInfo r744fflc = new FieldInfo(17, 1);
            public static FieldInfo r744famv = new FieldInfo(19, 1);
            public static FieldInfo r744fpam = new FieldInfo(20, 4);
            public static FieldInfo r744fpbc = new FieldInfo(24, 8);
            public static FieldInfo r744fscg = new FieldInfo(32, 4);
            public static FieldInfo r744fscu = new FieldInfo(36, 4);
            public static FieldInfo r744fscl = new FieldInfo(40, 4);
            public static FieldInfo r744fscc = new FieldInfo(44, 8);
            public static FieldInfo r744ftor = new FieldInfo(52, 8);
            public static FieldInfo r744fail = new FieldInfo(60, 8);
            public static FieldInfo r744ftim = new FieldInfo(68, 8);
            public static FieldInfo r744fsqu = new FieldInfo(76, 8);
            public static FieldInfo r744fctm = new FieldInfo(84, 8);
            public static FieldInfo r744fcsq = new FieldInfo(92, 8);
            public static FieldInfo r744fmod = new FieldInfo(100, 6);
            public static FieldInfo r744fver = new FieldInfo(106, 3);
            public static FieldInfo r744fmpc = new FieldInfo(109, 2);
            public static FieldInfo r744flpn = new FieldInfo(111, 1);
            public static FieldInfo r744flvl = new FieldInfo(112, 4);
            public static FieldInfo r744fpas = new FieldInfo(116, 1);
            public static FieldInfo r744fpis = new FieldInfo(117, 1);
            public static FieldInfo r744fpcm = new FieldInfo(118, 1);
            public static FieldInfo r744ftap = new FieldInfo(120, 5);
            public static FieldInfo r744fseq = new FieldInfo(160, 12);
            public static FieldInfo r744fpsn = new FieldInfo(172, 2);
            public static FieldInfo r744fpdn = new FieldInfo(174, 2);
            public static FieldInfo r744fidp = new FieldInfo(176, 1);
            public static FieldInfo r744fcpi = new FieldInfo(184, 2);
            public static FieldInfo r744fcpn = new FieldInfo(186, 2);
        }

        /// <summary>
        /// Format and release values of the enclosing record, fixed at construction and used only
        /// to gate r744flpn.
        /// </summary>
        private int smf74mfv;
        private int smf74srl;

        private CfLocalCouplingFacilityDataSection(byte[] Data, int offset, int length, int smf74mfv, int smf74srl) : base(Data, offset, length)
        {
            this.smf74mfv = smf74mfv;
            this.smf74srl = smf74srl;
        }

        public string r744fnam { get => MfData.ConvertEbcdic(data, 0, 8); }

        public string r744fsys { get => MfData.ConvertEbcdic(data, 8, 8); }

        /// <summary>
        /// Status byte at offset 16; every flag property built on it returns null whenever this
        /// returns null.
        /// </summary>
        public int? r744fflg { get => MfData.ConvertUnsignedBinary1(data, 16); }

        public bool? r744fcei
        {
            get => r744fflg == null ? (bool?)null
                  : MfData.ConvertFlag(data, r744fflg.Value, R744FCEI);
        }

        public bool? r744fadi
        {
            get => r744fflg == null ? (bool?)null
                  : MfData.ConvertFlag(data, r744fflg.Value, R744FADI);
        }

        public bool? r744fpec
        {
            get => r744fflg == null ? (bool?)null
                  : MfData.ConvertFlag(data, r744fflg.Value, R744FPEC);
        }

        public bool? r744fdyd
        {
            // The level test runs before the flag byte is read. When r744flvl is null, the lifted
            // comparison null > 14 is false, so the property returns false rather than null, as it
            // does for any level up to 14. For example, level 14 gives false without touching the
            // flag, while level 15 tests bit 0x10.
            get => !(r744flvl > 14) ? false
                   : r744fflg == null ? (bool?)null
                     : MfData.ConvertFlag(data, r744fflg.Value, R744FDYD);
        }

        public bool? r744fthn
        {
            // Same pattern with threshold 18: a null level or any level from 0 to 18 gives false,
            // and only level 19 or above consults bit 0x08.
            get => !(r744flvl > 18) ? false
                   : r744fflg == null ? (bool?)null
                     : MfData.ConvertFlag(data, r744fflg.Value, R744FTHN);
        }

        public bool? r744fnohw
        {
            get => r744fflg == null ? (bool?)null
                  : MfData.ConvertFlag(data, r744fflg.Value, R744FNOHW);
        }

        /// <summary>
        /// Second status byte at offset 17 and the only source for r744fcho.
        /// </summary>
        public int? r744fflc { get => MfData.ConvertUnsignedBinary1(data, 17); }

        public bool? r744fcho
        {
            get => r744fflc == null ? (bool?)null
                  : MfData.ConvertFlag(data, r744fflc.Value, R744FCHO);
        }

        public int? r744famv { get => MfData.ConvertUnsignedBinary1(data, 19); }

        public uint? r744fpam { get => MfData.ConvertUnsignedBinary4(data, 20); }

        /// <summary>
        /// Eight-byte long hexadecimal floating-point values, decoded by ConvertLongFPHex;
        /// r744fscc, r744ftor and r744fail use the same converter.
        /// </summary>
        public double? r744fpbc { get => MfData.ConvertLongFPHex(data, 24); }

        public uint? r744fscg { get => MfData.ConvertUnsignedBinary4(data, 32); }

        public uint? r744fscu { get => MfData.ConvertUnsignedBinary4(data, 36); }

        public uint? r744fscl { get => MfData.ConvertUnsignedBinary4(data, 40); }

        public double? r744fscc { get => MfData.ConvertLongFPHex(data, 44); }

        public double? r744ftor { get => MfData.ConvertLongFPHex(data, 52); }

        public double? r744fail { get => MfData.ConvertLongFPHex(data, 60); }

        /// <summary>
        /// The 8 bytes at offset 68 are exposed three ways: as a Duration, as seconds derived from
        /// that Duration, and as the unconverted unsigned value. Each property re-reads the bytes.
        /// </summary>
        public Duration? r744ftim { get => MfData.Binary8USSeconds(data, 68); }

        public double? r744ftimSeconds { get => r744ftim.ToSeconds(); }

        public ulong? r744ftimRawValue { get => MfData.ConvertUnsignedBinary8(data, 68); }

        /// <summary>
        /// Squared-time field at offset 76, decoded to a double by Binary8USSquared, with the raw
        /// 8-byte value alongside.
        /// </summary>
        public double? r744fsquSecondsSq { get => MfData.Binary8USSquared(data, 76); }

        public ulong? r744fsquRawValue { get => MfData.ConvertUnsignedBinary8(data, 76); }

        /// <summary>
        /// Same three views as r744ftim, for the 8 bytes at offset 84, followed by a squared
        /// counterpart at offset 92.
        /// </summary>
        public Duration? r744fctm { get => MfData.Binary8USSeconds(data, 84); }

        public double? r744fctmSeconds { get => r744fctm.ToSeconds(); }

        public ulong? r744fctmRawValue { get => MfData.ConvertUnsignedBinary8(data, 84); }

        public double? r744fcsqSecondsSq { get => MfData.Binary8USSquared(data, 92); }

        public ulong? r744fcsqRawValue { get => MfData.ConvertUnsignedBinary8(data, 92); }

        public string r744fmod { get => MfData.ConvertEbcdic(data, 100, 6); }

        public string r744fver { get => MfData.ConvertEbcdic(data, 106, 3); }

        public string r744fmpc { get => MfData.ConvertEbcdic(data, 109, 2); }

        /// <summary>
        /// Throws ApplicationException unless both smf74srl &gt;= 85 and smf74mfv &gt;= 718. For
        /// example, srl 85 with mfv 717 throws, while srl 90 with mfv 718 reads the byte at offset
        /// 111.
        /// </summary>
        public int? r744flpn {
            get =>
                smf74srl < 85 || smf74mfv < 718
                    ? throw new ApplicationException(
                            "This method is only supported when smf74srl() >= 85 && smf74mfv() >= 718")
                    : MfData.ConvertUnsignedBinary1(data, 111);
        }

        /// <summary>
        /// Level word consulted by r744fdyd, r744fthn, r744fpsn and r744fpdn to decide whether
        /// their bytes are read.
        /// </summary>
        public uint? r744flvl { get => MfData.ConvertUnsignedBinary4(data, 112); }

        public int? r744fpas { get => MfData.ConvertUnsignedBinary1(data, 116); }

        public int? r744fpis { get => MfData.ConvertUnsignedBinary1(data, 117); }

        public int? r744fpcm { get => MfData.ConvertUnsignedBinary1(data, 118); }

        public string r744ftap { get => MfData.ConvertEbcdic(data, 120, 5); }

        public string r744fseq { get => MfData.ConvertEbcdic(data, 160, 12); }

        /// <summary>
        /// Null when r744flvl is null or at most 14; otherwise the two-byte value at offset 172
        /// (offset 174 for r744fpdn). Unlike the flags, these give null rather than false below the
        /// threshold.
        /// </summary>
        public int? r744fpsn { get => !(r744flvl > 14) ? (int?)null : MfData.ConvertUnsignedBinary2(data, 172); }

        public int? r744fpdn { get => !(r744flvl > 14) ? (int?)null : MfData.ConvertUnsignedBinary2(data, 174); }

        public int? r744fidp { get => MfData.ConvertUnsignedBinary1(data, 176); }

        public int? r744fcpi { get => MfData.ConvertUnsignedBinary2(data, 184); }

        public int? r744fcpn { get => MfData.ConvertUnsignedBinary2(data, 186); }

        #region factory
        /// <summary>
        /// The only way to build an instance. smf74mfv and smf74srl are stored solely for the
        /// r744flpn check, so callers must pass the values of the enclosing record.
        /// </summary>
        public static CfLocalCouplingFacilityDataSection
            create(byte[] Data, int offset, int length, int smf74mfv, int smf74srl)
                => new CfLocalCouplingFacilityDataSection(Data, offset, length, smf74mfv, smf74srl);

        #endregion factory
    }
}
