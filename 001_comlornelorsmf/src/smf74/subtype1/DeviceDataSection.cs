/*
 * Exposes one device data section of an SMF type 74 subtype 1 record as typed, read-only
 * properties over a byte buffer held by the SmfData base class. The create factory is the only way
 * to build one. It hands the buffer, offset and length to the base constructor. After that, each
 * getter decodes its own bytes on demand with the base or extension converters, so nothing is
 * cached and every read reflects the buffer's current contents. Single-byte flag fields appear
 * twice, as the raw byte and as one Boolean? per bit. Time fields come as a Duration, its value in
 * seconds, and the undecoded raw number.
 */
using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

#pragma warning disable 0675

namespace com.lornelor.smf.smf74.subtype1
{
    /// <summary>
    /// Memorialized Device Data Section
    /// </summary>
    public class DeviceDataSection : SmfData
    {
        /// <summary>
        /// Offset and length in bytes of each field. The getters pass their own literal offsets
        /// instead of reading these entries, so a layout change has to be made in both places. Most
        /// entries are contiguous, but bytes 85–87, 180, 188–190 and 196–199 are covered by no
        /// entry.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf74num = new FieldInfo(0, 2);
            public static FieldInfo smf74lcu = new FieldInfo(2, 2);
            public static FieldInfo smf74rv3 = new FieldInfo(4, 1);
            public static FieldInfo smf74cnf = new FieldInfo(5, 1);
            public static FieldInfo smf74ser = new FieldInfo(6, 6);
            public static FieldInfo smf74typ = new FieldInfo(12, 4);
            public static FieldInfo smf74nux = new FieldInfo(16, 4);
            public static FieldInfo smf74ssc = new FieldInfo(20, 4);
            public static FieldInfo smf74mec = new FieldInfo(24, 4);
            public static FieldInfo smf74cnn = new FieldInfo(28, 4);
            public static FieldInfo smf74pen = new FieldInfo(32, 4);
            public static FieldInfo smf74atv = new FieldInfo(36, 4);
            public static FieldInfo smf74dis = new FieldInfo(40, 4);
            public static FieldInfo smf74que = new FieldInfo(44, 4);
            public static FieldInfo smf74utl = new FieldInfo(48, 4);
            public static FieldInfo smf74rsv = new FieldInfo(52, 4);
            public static FieldInfo smf74dso = new FieldInfo(56, 4);
            public static FieldInfo smf74alc = new FieldInfo(60, 4);
            public static FieldInfo smf74mtp = new FieldInfo(64, 4);
            public static FieldInfo smf74nrd = new FieldInfo(68, 4);
            public static FieldInfo smf74cof = new FieldInfo(72, 2);
            public static FieldInfo smf74ict = new FieldInfo(74, 2);
            public static FieldInfo smf74dvb = new FieldInfo(76, 4);
            public static FieldInfo smf74cub = new FieldInfo(80, 4);
            public static FieldInfo smf74clf = new FieldInfo(84, 1);
            public static FieldInfo smf74sgn = new FieldInfo(88, 8);
            public static FieldInfo smf74nda = new FieldInfo(96, 4);
            public static FieldInfo smf74dev = new FieldInfo(100, 8);
            public static FieldInfo smf74cu = new FieldInfo(108, 8);
            public static FieldInfo smf74dpb = new FieldInfo(116, 4);
            public static FieldInfo smf74cnx = new FieldInfo(120, 1);
            public static FieldInfo smf74cn2 = new FieldInfo(121, 1);
            public static FieldInfo smf74mtc = new FieldInfo(122, 2);
            public static FieldInfo smf74dts = new FieldInfo(124, 1);
            /// <summary>
            /// From here some fields sit at odd offsets. smf74ndn occupies 125–128, so the 24-byte
            /// smf74nbl runs from 129 to 152, and the one-byte smf74hpc at 153 brings the two-byte
            /// smf74nss back to 154.
            /// </summary>
            public static FieldInfo smf74ndn = new FieldInfo(125, 4);
            public static FieldInfo smf74nbl = new FieldInfo(129, 24);
            public static FieldInfo smf74hpc = new FieldInfo(153, 1);
            public static FieldInfo smf74nss = new FieldInfo(154, 2);
            public static FieldInfo smf74psm = new FieldInfo(156, 4);
            public static FieldInfo smf74pct = new FieldInfo(160, 4);
            public static FieldInfo smf74cmr = new FieldInfo(164, 4);
            public static FieldInfo smf74cap = new FieldInfo(168, 4);
            public static FieldInfo smf74idt = new FieldInfo(172, 4);
            public static FieldInfo smf74cuq = new FieldInfo(176, 4);
            public static FieldInfo smf74scs = new FieldInfo(181, 1);
            public static FieldInfo smf74nm2 = new FieldInfo(182, 2);
            public static FieldInfo smf74atd = new FieldInfo(184, 4);
            public static FieldInfo smf74agc = new FieldInfo(191, 1);
            public static FieldInfo smf74ags = new FieldInfo(192, 4);
            public static FieldInfo smf74sbr = new FieldInfo(200, 8);
            public static FieldInfo smf74sbw = new FieldInfo(208, 8);
            public static FieldInfo smf74sqr = new FieldInfo(216, 8);
            public static FieldInfo smf74sqw = new FieldInfo(224, 8);
            public static FieldInfo smf74spr = new FieldInfo(232, 8);
            public static FieldInfo smf74spw = new FieldInfo(240, 8);
            public static FieldInfo smf74sftr = new FieldInfo(248, 8);
            public static FieldInfo smf74sftw = new FieldInfo(256, 8);
            public static FieldInfo smf74slbr = new FieldInfo(264, 4);
            public static FieldInfo smf74slbw = new FieldInfo(268, 4);
            public static FieldInfo smf74scmr = new FieldInfo(272, 4);
            public static FieldInfo smf74snis = new FieldInfo(276, 4);
            public static FieldInfo smf74stor = new FieldInfo(280, 4);
            public static FieldInfo smf74stow = new FieldInfo(284, 4);
            public static FieldInfo smf74sor = new FieldInfo(288, 4);
            public static FieldInfo smf74sow = new FieldInfo(292, 4);
            public static FieldInfo smf74ios = new FieldInfo(296, 4);
        }

        #region constants

        /// <summary>
        /// Single-bit masks for the flag byte smf74cnf at offset 5, one per bit from 0x80 down to
        /// 0x01. Each matching Boolean? getter passes smf74cnf and one of these masks to
        /// ConvertFlag.
        /// </summary>
        public const uint SMF74QUL = 0x80; // DCTQUL
        public const uint SMF74LCD = 0x40; // DCTLCD
        public const uint SMF74CMB = 0x20; // DCTCMB
        public const uint SMF74DEL = 0x10; // DCTDEL
        public const uint SMF74PAR = 0x08; // DCTPAR
        public const uint SMF74MXB = 0x04; // DCTMXB
        public const uint SMF74VAC = 0x02; // DCTVAC
        public const uint SMF74STA = 0x01; // DCTSTA
        /// <summary>
        /// Masks for the flag byte smf74clf at offset 84. SMF74RCF equals SMF74RNR | SMF74RSG |
        /// SMF74RCS (0x80 + 0x40 + 0x20 = 0xE0), so it spans the top three bits instead of naming a
        /// single flag.
        /// </summary>
        public const uint SMF74RCF = 0xE0; // DCTRCF
        public const uint SMF74RNR = 0x80; // DCTRNR
        public const uint SMF74RSG = 0x40; // DCTRSG
        public const uint SMF74RCS = 0x20; // DCTRCS
        /// <summary>
        /// SMF74TCF spans bits 0x10, 0x08 and 0x04. Only the first two have named single-bit masks
        /// here: SMF74MTS and SMF74MTE.
        /// </summary>
        public const uint SMF74TCF = 0x1C; // DCTTCF
        public const uint SMF74MTS = 0x10; // DCTMTS
        public const uint SMF74MTE = 0x08; // DCTMTE
        /// <summary>
        /// SMF74CTC covers the two low bits 0x02 and 0x01. SMF74CLW is the 0x02 bit of that pair.
        /// </summary>
        public const uint SMF74CTC = 0x03; // DCTCTC
        public const uint SMF74CLW = 0x02; // DCTCLW
        /// <summary>
        /// Masks for smf74cnx at offset 120, with all eight bits named.
        /// </summary>
        public const uint SMF74DYC = 0x80; // DCTDYC
        public const uint SMF74DDT = 0x40; // DCTDDT
        public const uint SMF74PAV = 0x20; // DCTPAV
        public const uint SMF74NXC = 0x10; // DCTNXC
        public const uint SMF74NTF = 0x08; // DCTNTF
        public const uint SMF74CNI = 0x04; // DCTCNI
        public const uint SMF74HPV = 0x02; // DCTHPV
        public const uint SMF74CFC = 0x01; // DCTCFC
        /// <summary>
        /// Masks for smf74cn2 at offset 121, naming only the upper four bits.
        /// </summary>
        public const uint SMF74HWR = 0x80; // DCTHWR
        public const uint SMF74XPV = 0x40; // DCTXPV
        public const uint SMF74SIR = 0x20; // DCTSIR
        public const uint SMF74SIW = 0x10; // DCTSIW
        /// <summary>
        /// Masks for smf74dts at offset 124. Their values repeat those of other groups, so a mask
        /// only has meaning together with the byte it is tested against.
        /// </summary>
        public const uint SMF74SRD = 0x80; // DCTSRD
        public const uint SMF74SND = 0x40; // DCTSND
        public const uint SMF74SCN = 0x20; // DCTSCN
        public const uint SMF74SHV = 0x10; // DCTSHV
        public const uint SMF74SHR = 0x08; // DCTSHR
        #endregion

        /// <summary>
        /// Create a DeviceDataSection from a byte array
        /// </summary>
        private DeviceDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Static factory
        /// </summary>
        public static DeviceDataSection create(byte[] Data, int offset, int length)
        {
            // The constructor is private, so this is the only way to obtain a section. No range
            // check is made here; offset and length reach the base constructor exactly as the
            // caller gives them.
            return new DeviceDataSection(Data, offset, length);
        }

        /// <summary>
        /// Each getter decodes its field again from data on every access, at the same offset that
        /// Field lists. One- and two-byte unsigned values come back as Int32?, four-byte ones as
        /// UInt32?, so a four-byte value above Int32.MaxValue stays positive.
        /// </summary>
        public Int32? smf74num { get { return ConvertUnsignedBinary2(data, 0); } } // DCTNUM
        public Int32? smf74lcu { get { return ConvertUnsignedBinary2(data, 2); } } // DCTLCU
        public Int32? smf74rv3 { get { return ConvertUnsignedBinary1(data, 4); } } // DCTRV3
        public Int32? smf74cnf { get { return ConvertUnsignedBinary1(data, 5); } } // DCTCNF
        /// <summary>
        /// Flag getters return null when the owning byte smf74cnf is null, and otherwise the result
        /// of ConvertFlag for that byte and mask. For a byte of 0x82, the SMF74QUL (0x80) and
        /// SMF74VAC (0x02) bits are set and the other six are clear.
        /// </summary>
        public Boolean? smf74qul { get { return smf74cnf == null ? null : (Boolean?)data.ConvertFlag(smf74cnf.Value, SMF74QUL); } } // DCTQUL
        public Boolean? smf74lcd { get { return smf74cnf == null ? null : (Boolean?)data.ConvertFlag(smf74cnf.Value, SMF74LCD); } } // DCTLCD
        public Boolean? smf74cmb { get { return smf74cnf == null ? null : (Boolean?)data.ConvertFlag(smf74cnf.Value, SMF74CMB); } } // DCTCMB
        public Boolean? smf74del { get { return smf74cnf == null ? null : (Boolean?)data.ConvertFlag(smf74cnf.Value, SMF74DEL); } } // DCTDEL
        public Boolean? smf74par { get { return smf74cnf == null ? null : (Boolean?)data.ConvertFlag(smf74cnf.Value, SMF74PAR); } } // DCTPAR
        public Boolean? smf74mxb { get { return smf74cnf == null ? null : (Boolean?)data.ConvertFlag(smf74cnf.Value, SMF74MXB); } } // DCTMXB
        public Boolean? smf74vac { get { return smf74cnf == null ? null : (Boolean?)data.ConvertFlag(smf74cnf.Value, SMF74VAC); } } // DCTVAC
        public Boolean? smf74sta { get { return smf74cnf == null ? null : (Boolean?)data.ConvertFlag(smf74cnf.Value, SMF74STA); } } // DCTSTA
        /// <summary>
        /// Six EBCDIC bytes at offsets 6 through 11, converted to a String by ConvertEbcdic.
        /// </summary>
        public String smf74ser { get { return ConvertEbcdic(data, 6, 6); } } // DCTSER
        public UInt32? smf74typ { get { return ConvertUnsignedBinary4(data, 12); } } // DCTTYP
        public UInt32? smf74nux { get { return ConvertUnsignedBinary4(data, 16); } } // DCTNUX
        public UInt32? smf74ssc { get { return ConvertUnsignedBinary4(data, 20); } } // DCTSSC
        public UInt32? smf74mec { get { return ConvertUnsignedBinary4(data, 24); } } // DCTMEC
        /// <summary>
        /// Time fields appear as a triple: the Duration from Binary4x128US, that Duration in
        /// seconds, and the stored four-byte unsigned integer. The RawValue getter reads the
        /// integer from the same offset without any scaling.
        /// </summary>
        public Duration? smf74cnn { get { return data.Binary4x128US(28); } } // DCTCNN
        /// <summary>
        /// ToSeconds is applied to the nullable Duration, so the result stays nullable. It re-reads
        /// smf74cnn through its getter rather than using a stored value.
        /// </summary>
        public double? smf74cnnSeconds { get { return smf74cnn.ToSeconds(); } }
        public UInt32? smf74cnnRawValue { get { return ConvertUnsignedBinary4(data, 28); } }
        public Duration? smf74pen { get { return data.Binary4x128US(32); } } // DCTPEN
        public double? smf74penSeconds { get { return smf74pen.ToSeconds(); } }
        public UInt32? smf74penRawValue { get { return ConvertUnsignedBinary4(data, 32); } }
        public Duration? smf74atv { get { return data.Binary4x128US(36); } } // DCTATV
        public double? smf74atvSeconds { get { return smf74atv.ToSeconds(); } }
        public UInt32? smf74atvRawValue { get { return ConvertUnsignedBinary4(data, 36); } }
        public Duration? smf74dis { get { return data.Binary4x128US(40); } } // DCTDIS
        public double? smf74disSeconds { get { return smf74dis.ToSeconds(); } }
        public UInt32? smf74disRawValue { get { return ConvertUnsignedBinary4(data, 40); } }
        public UInt32? smf74que { get { return ConvertUnsignedBinary4(data, 44); } } // DCTQUE
        public UInt32? smf74utl { get { return ConvertUnsignedBinary4(data, 48); } } // DCTUTL
        public UInt32? smf74rsv { get { return ConvertUnsignedBinary4(data, 52); } } // DCTRSV
        public UInt32? smf74dso { get { return ConvertUnsignedBinary4(data, 56); } } // DCTDSO
        public UInt32? smf74alc { get { return ConvertUnsignedBinary4(data, 60); } } // DCTALC
        public UInt32? smf74mtp { get { return ConvertUnsignedBinary4(data, 64); } } // DCTMTP
        public UInt32? smf74nrd { get { return ConvertUnsignedBinary4(data, 68); } } // DCTNRD
        public Int32? smf74cof { get { return ConvertUnsignedBinary2(data, 72); } } // DCTCOF
        public Int32? smf74ict { get { return ConvertUnsignedBinary2(data, 74); } } // DCTICT

        /// <summary>
        /// Same Duration, seconds and raw triple as smf74cnn, here for the field at offset 76.
        /// </summary>
        public Duration? smf74dvb { get { return data.Binary4x128US(76); } } // DCTDVB
        public double? smf74dvbSeconds { get { return smf74dvb.ToSeconds(); } }
        public UInt32? smf74dvbRawValue { get { return ConvertUnsignedBinary4(data, 76); } }
        public UInt32? smf74cub { get { return ConvertUnsignedBinary4(data, 80); } } // DCTCUB
        /// <summary>
        /// Flag byte at offset 84 that feeds the six getters below, one per single-bit mask in its
        /// group.
        /// </summary>
        public Int32? smf74clf { get { return ConvertUnsignedBinary1(data, 84); } } // DCTCLF
        public Boolean? smf74rnr { get { return smf74clf == null ? null : (Boolean?)data.ConvertFlag(smf74clf.Value, SMF74RNR); } } // DCTRNR
        public Boolean? smf74rsg { get { return smf74clf == null ? null : (Boolean?)data.ConvertFlag(smf74clf.Value, SMF74RSG); } } // DCTRSG
        public Boolean? smf74rcs { get { return smf74clf == null ? null : (Boolean?)data.ConvertFlag(smf74clf.Value, SMF74RCS); } } // DCTRCS
        public Boolean? smf74mts { get { return smf74clf == null ? null : (Boolean?)data.ConvertFlag(smf74clf.Value, SMF74MTS); } } // DCTMTS
        public Boolean? smf74mte { get { return smf74clf == null ? null : (Boolean?)data.ConvertFlag(smf74clf.Value, SMF74MTE); } } // DCTMTE
        public Boolean? smf74clw { get { return smf74clf == null ? null : (Boolean?)data.ConvertFlag(smf74clf.Value, SMF74CLW); } } // DCTCLW

        /// <summary>
        /// Three eight-byte EBCDIC fields: one at 88, then two at 100 and 108, with the four-byte
        /// smf74nda between them at 96.
        /// </summary>
        public String smf74sgn { get { return ConvertEbcdic(data, 88, 8); } } // DCTSGN
        public UInt32? smf74nda { get { return ConvertUnsignedBinary4(data, 96); } } // DCTNDA
        public String smf74dev { get { return ConvertEbcdic(data, 100, 8); } } // DCTDEV
        public String smf74cu { get { return ConvertEbcdic(data, 108, 8); } } // DCTCU
        public UInt32? smf74dpb { get { return ConvertUnsignedBinary4(data, 116); } } // DCTDPB

        /// <summary>
        /// Flag byte at offset 120 that feeds all eight getters from SMF74DYC to SMF74CFC.
        /// </summary>
        public Int32? smf74cnx { get { return ConvertUnsignedBinary1(data, 120); } } // DCTCNX
        public Boolean? smf74dyc { get { return smf74cnx == null ? null : (Boolean?)data.ConvertFlag(smf74cnx.Value, SMF74DYC); } } // DCTDYC
        public Boolean? smf74ddt { get { return smf74cnx == null ? null : (Boolean?)data.ConvertFlag(smf74cnx.Value, SMF74DDT); } } // DCTDDT
        public Boolean? smf74pav { get { return smf74cnx == null ? null : (Boolean?)data.ConvertFlag(smf74cnx.Value, SMF74PAV); } } // DCTPAV
        public Boolean? smf74nxc { get { return smf74cnx == null ? null : (Boolean?)data.ConvertFlag(smf74cnx.Value, SMF74NXC); } } // DCTNXC
        public Boolean? smf74ntf { get { return smf74cnx == null ? null : (Boolean?)data.ConvertFlag(smf74cnx.Value, SMF74NTF); } } // DCTNTF
        public Boolean? smf74cni { get { return smf74cnx == null ? null : (Boolean?)data.ConvertFlag(smf74cnx.Value, SMF74CNI); } } // DCTCNI
        public Boolean? smf74hpv { get { return smf74cnx == null ? null : (Boolean?)data.ConvertFlag(smf74cnx.Value, SMF74HPV); } } // DCTHPV
        public Boolean? smf74cfc { get { return smf74cnx == null ? null : (Boolean?)data.ConvertFlag(smf74cnx.Value, SMF74CFC); } } // DCTCFC

        /// <summary>
        /// Flag byte at offset 121 that feeds the four getters for its upper bits.
        /// </summary>
        public Int32? smf74cn2 { get { return ConvertUnsignedBinary1(data, 121); } } // DCTCN2
        public Boolean? smf74hwr { get { return smf74cn2 == null ? null : (Boolean?)data.ConvertFlag(smf74cn2.Value, SMF74HWR); } } // DCTHWR
        public Boolean? smf74xpv { get { return smf74cn2 == null ? null : (Boolean?)data.ConvertFlag(smf74cn2.Value, SMF74XPV); } } // DCTXPV
        public Boolean? smf74sir { get { return smf74cn2 == null ? null : (Boolean?)data.ConvertFlag(smf74cn2.Value, SMF74SIR); } } // DCTSIR
        public Boolean? smf74siw { get { return smf74cn2 == null ? null : (Boolean?)data.ConvertFlag(smf74cn2.Value, SMF74SIW); } } // DCTSIW

        public Int32? smf74mtc { get { return ConvertUnsignedBinary2(data, 122); } } // DCTMTC
        /// <summary>
        /// Flag byte at offset 124. It sits between the two-byte smf74mtc (122–123) and the
        /// four-byte smf74ndn (125–128).
        /// </summary>
        public Int32? smf74dts { get { return ConvertUnsignedBinary1(data, 124); } } // DCTDTS
        public Boolean? smf74srd { get { return smf74dts == null ? null : (Boolean?)data.ConvertFlag(smf74dts.Value, SMF74SRD); } } // DCTSRD
        public Boolean? smf74snd { get { return smf74dts == null ? null : (Boolean?)data.ConvertFlag(smf74dts.Value, SMF74SND); } } // DCTSND
        public Boolean? smf74scn { get { return smf74dts == null ? null : (Boolean?)data.ConvertFlag(smf74dts.Value, SMF74SCN); } } // DCTSCN
        public Boolean? smf74shv { get { return smf74dts == null ? null : (Boolean?)data.ConvertFlag(smf74dts.Value, SMF74SHV); } } // DCTSHV
        public Boolean? smf74shr { get { return smf74dts == null ? null : (Boolean?)data.ConvertFlag(smf74dts.Value, SMF74SHR); } } // DCTSHR

        /// <summary>
        /// Two EBCDIC fields share bytes 125–152: a four-byte one followed by a 24-byte one.
        /// </summary>
        public String smf74ndn { get { return ConvertEbcdic(data, 125, 4); } } // DCTNDN
        public String smf74nbl { get { return ConvertEbcdic(data, 129, 24); } } // DCTNBL

        public Int32? smf74hpc { get { return ConvertUnsignedBinary1(data, 153); } } // DCTHPC
        public Int32? smf74nss { get { return ConvertUnsignedBinary2(data, 154); } } // DCTNSS
        public UInt32? smf74psm { get { return ConvertUnsignedBinary4(data, 156); } } // DCTPSM
        public UInt32? smf74pct { get { return ConvertUnsignedBinary4(data, 160); } } // DCTPCT

        /// <summary>
        /// Same Duration, seconds and raw triple as smf74cnn, here at offset 164. smf74cap at 168
        /// is a plain unsigned value between this triple and the next one.
        /// </summary>
        public Duration? smf74cmr { get { return data.Binary4x128US(164); } } // DCTCMR
        public double? smf74cmrSeconds { get { return smf74cmr.ToSeconds(); } }
        public UInt32? smf74cmrRawValue { get { return ConvertUnsignedBinary4(data, 164); } }
        public UInt32? smf74cap { get { return ConvertUnsignedBinary4(data, 168); } } // DCTCAP

        public Duration? smf74idt { get { return data.Binary4x128US(172); } } // DCTIDT
        public double? smf74idtSeconds { get { return smf74idt.ToSeconds(); } }
        public UInt32? smf74idtRawValue { get { return ConvertUnsignedBinary4(data, 172); } }
        public Duration? smf74cuq { get { return data.Binary4x128US(176); } } // DCTCUQ
        public double? smf74cuqSeconds { get { return smf74cuq.ToSeconds(); } }
        public UInt32? smf74cuqRawValue { get { return ConvertUnsignedBinary4(data, 176); } }

        /// <summary>
        /// These five fields are read at 181, 182, 184, 191 and 192. Bytes 180 and 188–190 between
        /// them are not read.
        /// </summary>
        public Int32? smf74scs { get { return ConvertUnsignedBinary1(data, 181); } } // DCTSCS
        public Int32? smf74nm2 { get { return ConvertUnsignedBinary2(data, 182); } } // DCTNM2
        public UInt32? smf74atd { get { return ConvertUnsignedBinary4(data, 184); } } // DCTATD
        public Int32? smf74agc { get { return ConvertUnsignedBinary1(data, 191); } } // DCTAGC
        public UInt32? smf74ags { get { return ConvertUnsignedBinary4(data, 192); } } // DCTAGS
        /// <summary>
        /// Eight-byte long hexadecimal floating-point values, decoded by ConvertLongFPHex into
        /// Double?, at offsets 200, 208, 216 and 224.
        /// </summary>
        public Double? smf74sbr { get { return data.ConvertLongFPHex(200); } } // DCTSBR
        public Double? smf74sbw { get { return data.ConvertLongFPHex(208); } } // DCTSBW
        public Double? smf74sqr { get { return data.ConvertLongFPHex(216); } } // DCTSQR
        public Double? smf74sqw { get { return data.ConvertLongFPHex(224); } } // DCTSQW
        /// <summary>
        /// Long hex float fields that also carry a time. LongFpHex_0_5_US turns the eight bytes
        /// into a Duration, and RawValue exposes the same bytes as the unscaled Double from
        /// ConvertLongFPHex, so the two differ only by that helper's conversion.
        /// </summary>
        public Duration? smf74spr { get { return data.LongFpHex_0_5_US(232); } } // DCTSPR
        public double? smf74sprSeconds { get { return smf74spr.ToSeconds(); } }
        public Double? smf74sprRawValue { get { return data.ConvertLongFPHex(232); } }
        public Duration? smf74spw { get { return data.LongFpHex_0_5_US(240); } } // DCTSPW
        public double? smf74spwSeconds { get { return smf74spw.ToSeconds(); } }
        public Double? smf74spwRawValue { get { return data.ConvertLongFPHex(240); } }
        public Duration? smf74sftr { get { return data.LongFpHex_0_5_US(248); } } // DCTSFTR
        public double? smf74sftrSeconds { get { return smf74sftr.ToSeconds(); } }
        public Double? smf74sftrRawValue { get { return data.ConvertLongFPHex(248); } }
        public Duration? smf74sftw { get { return data.LongFpHex_0_5_US(256); } } // DCTSFTW
        public double? smf74sftwSeconds { get { return smf74sftw.ToSeconds(); } }
        public Double? smf74sftwRawValue { get { return data.ConvertLongFPHex(256); } }
        /// <summary>
        /// Four-byte short hexadecimal floating-point values, decoded by ConvertShortFPHex into
        /// Single? and packed from offset 264 to 295.
        /// </summary>
        public Single? smf74slbr { get { return data.ConvertShortFPHex(264); } } // DCTSLBR
        public Single? smf74slbw { get { return data.ConvertShortFPHex(268); } } // DCTSLBW
        public Single? smf74scmr { get { return data.ConvertShortFPHex(272); } } // DCTSCMR
        public Single? smf74snis { get { return data.ConvertShortFPHex(276); } } // DCTSNIS
        public Single? smf74stor { get { return data.ConvertShortFPHex(280); } } // DCTSTOR
        public Single? smf74stow { get { return data.ConvertShortFPHex(284); } } // DCTSTOW
        public Single? smf74sor { get { return data.ConvertShortFPHex(288); } } // DCTSOR
        public Single? smf74sow { get { return data.ConvertShortFPHex(292); } } // DCTSOW

        /// <summary>
        /// Last field, ending at byte 299. A short hex float is turned into a Duration by
        /// ShortFpHex_US, with the seconds value and the unscaled Single alongside.
        /// </summary>
        public Duration? smf74ios { get { return data.ShortFpHex_US(296); } } // DCTIOS
        public double? smf74iosSeconds { get { return smf74ios.ToSeconds(); } }
        public Single? smf74iosRawValue { get { return data.ConvertShortFPHex(296); } }
    }
}
