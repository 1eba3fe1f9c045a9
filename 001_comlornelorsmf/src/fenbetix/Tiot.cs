/*
 * Reads a fixed-layout segment as typed properties: EBCDIC text, one-, two- and three-byte
 * unsigned numbers, and single-bit flags. Callers obtain an instance only through create, which
 * hands the buffer, offset and length to the SmfData base. Each property then decodes its bytes
 * from data on every access, so nothing is cached. Several properties redefine the same bytes.
 * Each flag property depends on a status-byte property and yields null whenever that property is
 * null. The nested Field class repeats each getter's offset and length as FieldInfo pairs.
 */
using com.lornelor.common;

namespace com.lornelor.smf.fenbetix
{
    public class Tiot : SmfData
    {
        /// <summary>
        /// Single-bit masks in four runs, each descending from 0x80 to 0x01. The first run goes
        /// with tioestta, the run starting at TIOSYOUT with tioelink, the run starting at TIOSDKCR
        /// with tioesttc, and the last run with tioesttb.
        /// </summary>
        public const uint TIOSLTYP = 0x80;
        public const uint TIOSPLTP = 0x40;
        public const uint TIOSPLTS = 0x20;
        public const uint TIOSJBLB = 0x10;
        public const uint TIOSDADS = 0x08;
        public const uint TIOSLABL = 0x04;
        public const uint TIOSDSP1 = 0x02;
        public const uint TIOSDSP2 = 0x01;
        public const uint TIOSYOUT = 0x80;
        public const uint TIOTRV01 = 0x40;
        public const uint TIOTTERM = 0x20;
        public const uint TIOEDYNM = 0x10;
        public const uint TIOEQNAM = 0x08;
        public const uint TIOESYIN = 0x04;
        public const uint TIOESYOT = 0x02;
        public const uint TIOESSDS = 0x02;
        public const uint TIOTREM = 0x01;
        public const uint TIOSDKCR = 0x80;
        public const uint TIOSDEFR = 0x40;
        public const uint TIOSAFFP = 0x20;
        public const uint TIOSAFFS = 0x10;
        public const uint TIOSVOLP = 0x08;
        public const uint TIOSVOLS = 0x04;
        public const uint TIOSBALP = 0x02;
        public const uint TIOSBALS = 0x01;
        public const uint TIOSUSED = 0x80;
        public const uint TIOSREQD = 0x40;
        public const uint TIOSPVIO = 0x20;
        public const uint TIOSVLSR = 0x10;
        public const uint TIOSSETU = 0x08;
        public const uint TIOSMNTD = 0x04;
        public const uint TIOSUNLD = 0x02;
        public const uint TIOSVERF = 0x01;

        /// <summary>
        /// Private so instances come only from create; every getter below indexes the base's data
        /// field starting from zero.
        /// </summary>
        private Tiot(byte[] Data, int offset, int length)
            :base(Data, offset, length)
        { }

        /// <summary>
        /// Offsets 0-7 hold eight EBCDIC bytes, converted to a string.
        /// </summary>
        public string tiocnjob { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        /// <summary>
        /// tiocstep spans offsets 8-23, so it covers both tiocstpn/tiocpstn (8-15) and tiocjstn
        /// (16-23); moving any of these means checking the others.
        /// </summary>
        public string tiocstep { get { return MfData.ConvertEbcdic(data, 8, 16); } }
        public string tiocstpn { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        /// <summary>
        /// tiocpstn reads exactly the same eight bytes as tiocstpn; both resolve to offset 8.
        /// </summary>
        public string tiocpstn { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public string tiocjstn { get { return MfData.ConvertEbcdic(data, 16, 8); } }
        /// <summary>
        /// One-byte unsigned values are widened to int?; a null here passes into every flag
        /// property built on that status byte.
        /// </summary>
        public int? tioelngh { get { return MfData.ConvertUnsignedBinary1(data, 24); } }
        public int? tioestta { get { return MfData.ConvertUnsignedBinary1(data, 25); } }
        /// <summary>
        /// Each flag returns null when tioestta is null; otherwise it returns what ConvertFlag
        /// reports for the mask. For example, tioslabl tests TIOSLABL, 0x04, the sixth bit counted
        /// from the top.
        /// </summary>
        public bool? tiosltyp { get { return tioestta == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioestta, TIOSLTYP); } }
        public bool? tiospltp { get { return tioestta == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioestta, TIOSPLTP); } }
        public bool? tiosplts { get { return tioestta == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioestta, TIOSPLTS); } }
        public bool? tiosjblb { get { return tioestta == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioestta, TIOSJBLB); } }
        public bool? tiosdads { get { return tioestta == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioestta, TIOSDADS); } }
        public bool? tioslabl { get { return tioestta == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioestta, TIOSLABL); } }
        public bool? tiosdsp1 { get { return tioestta == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioestta, TIOSDSP1); } }
        public bool? tiosdsp2 { get { return tioestta == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioestta, TIOSDSP2); } }
        /// <summary>
        /// tioerloc reads offsets 26-27 as one two-byte value, overlapping tioewtct (26) and
        /// tioelink (27), which read the same bytes singly.
        /// </summary>
        public int? tioerloc { get { return MfData.ConvertUnsignedBinary2(data, 26); } }
        public int? tioewtct { get { return MfData.ConvertUnsignedBinary1(data, 26); } }
        public int? tioelink { get { return MfData.ConvertUnsignedBinary1(data, 27); } }
        /// <summary>
        /// The flags from here through tiotrem take tioelink as their status source, with the same
        /// null guard.
        /// </summary>
        public bool? tiosyout { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOSYOUT); } }
        public bool? tiotrv01 { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOTRV01); } }
        public bool? tiotterm { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOTTERM); } }
        public bool? tioedynm { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOEDYNM); } }
        public bool? tioeqnam { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOEQNAM); } }
        public bool? tioesyin { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOESYIN); } }
        public bool? tioesyot { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOESYOT); } }
        public bool? tioessds { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOESSDS); } }
        public bool? tiotrem { get { return tioelink == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioelink, TIOTREM); } }
        /// <summary>
        /// Eight EBCDIC bytes at offsets 28-35, directly after the four single bytes at 24-27.
        /// </summary>
        public string tioeddnm { get { return MfData.ConvertEbcdic(data, 28, 8); } }
        /// <summary>
        /// Reads the three bytes at offsets 36-38 as one unsigned number returned as int?.
        /// </summary>
        public int? tioejfcb { get { return MfData.ConvertUnsignedBinary3(data, 36); } }
        public int? tioesttc { get { return MfData.ConvertUnsignedBinary1(data, 39); } }
        /// <summary>
        /// These eight flags rely on tioesttc (offset 39), with the same null guard as the earlier
        /// flag groups.
        /// </summary>
        public bool? tiosdkcr { get { return tioesttc == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttc, TIOSDKCR); } }
        public bool? tiosdefr { get { return tioesttc == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttc, TIOSDEFR); } }
        public bool? tiosaffp { get { return tioesttc == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttc, TIOSAFFP); } }
        public bool? tiosaffs { get { return tioesttc == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttc, TIOSAFFS); } }
        public bool? tiosvolp { get { return tioesttc == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttc, TIOSVOLP); } }
        public bool? tiosvols { get { return tioesttc == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttc, TIOSVOLS); } }
        public bool? tiosbalp { get { return tioesttc == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttc, TIOSBALP); } }
        public bool? tiosbals { get { return tioesttc == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttc, TIOSBALS); } }
        public int? tioesttb { get { return MfData.ConvertUnsignedBinary1(data, 40); } }
        /// <summary>
        /// These eight flags rely on tioesttb (offset 40); a null status byte makes every one of
        /// them null.
        /// </summary>
        public bool? tiosused { get { return tioesttb == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttb, TIOSUSED); } }
        public bool? tiosreqd { get { return tioesttb == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttb, TIOSREQD); } }
        public bool? tiospvio { get { return tioesttb == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttb, TIOSPVIO); } }
        public bool? tiosvlsr { get { return tioesttb == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttb, TIOSVLSR); } }
        public bool? tiossetu { get { return tioesttb == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttb, TIOSSETU); } }
        public bool? tiosmntd { get { return tioesttb == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttb, TIOSMNTD); } }
        public bool? tiosunld { get { return tioesttb == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttb, TIOSUNLD); } }
        public bool? tiosverf { get { return tioesttb == null ? (bool?)null : MfData.ConvertFlag(data, (long)tioesttb, TIOSVERF); } }
        /// <summary>
        /// Covers offsets 41-43; no getter reads offset 44 or 46, so tiopnslt (45) and tiopnsrt
        /// (47) each follow an unread byte.
        /// </summary>
        public int? tioefsrt { get { return MfData.ConvertUnsignedBinary3(data, 41); } }
        public int? tiopnslt { get { return MfData.ConvertUnsignedBinary1(data, 45); } }
        public int? tiopnsrt { get { return MfData.ConvertUnsignedBinary1(data, 47); } }
        /// <summary>
        /// EBCDIC text at offsets 48-55 is followed by a one-byte value at 56 and a three-byte
        /// value at 57-59; byte 59 is the highest offset any getter touches.
        /// </summary>
        public string tioppool { get { return MfData.ConvertEbcdic(data, 48, 8); } }
        public int? tiopsttb { get { return MfData.ConvertUnsignedBinary1(data, 56); } }
        public int? tiopslot { get { return MfData.ConvertUnsignedBinary3(data, 57); } }

        /// <summary>
        /// Static factory and the only public way to construct a Tiot; its arguments pass unchanged
        /// to the private constructor.
        /// </summary>
        public static Tiot create(byte[] Data, int offset, int length)
        {
            return new Tiot(Data, offset, length);
        }

        /// <summary>
        /// Offset and length pairs mirroring each non-flag getter, including the overlapping ones;
        /// flag properties have no entry here, only their status bytes. Nothing links these pairs
        /// to the getters, so changing a getter's offset means updating the matching FieldInfo as
        /// well.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo tiocnjob = new FieldInfo(0, 8);
            public static FieldInfo tiocstep = new FieldInfo(8, 16);
            public static FieldInfo tiocstpn = new FieldInfo(8, 8);
            public static FieldInfo tiocpstn = new FieldInfo(8, 8);
            public static FieldInfo tiocjstn = new FieldInfo(16, 8);
            public static FieldInfo tioelngh = new FieldInfo(24, 1);
            public static FieldInfo tioestta = new FieldInfo(25, 1);
            public static FieldInfo tioerloc = new FieldInfo(26, 2);
            public static FieldInfo tioewtct = new FieldInfo(26, 1);
            public static FieldInfo tioelink = new FieldInfo(27, 1);
            public static FieldInfo tioeddnm = new FieldInfo(28, 8);
            public static FieldInfo tioejfcb = new FieldInfo(36, 3);
            public static FieldInfo tioesttc = new FieldInfo(39, 1);
            public static FieldInfo tioesttb = new FieldInfo(40, 1);
            public static FieldInfo tioefsrt = new FieldInfo(41, 3);
            public static FieldInfo tiopnslt = new FieldInfo(45, 1);
            public static FieldInfo tiopnsrt = new FieldInfo(47, 1);
            public static FieldInfo tioppool = new FieldInfo(48, 8);
            public static FieldInfo tiopsttb = new FieldInfo(56, 1);
            public static FieldInfo tiopslot = new FieldInfo(57, 3);
        }
    }
}
