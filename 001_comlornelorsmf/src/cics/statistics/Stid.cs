/*
 * Holds the numeric ids that identify statistics sections, plus a minimal SmfData wrapper with no
 * field getters of its own. The section classes reference these constants:
 * SocketsServiceStatistics.SORIDR is set from STISOR, and StatisticsStatistics.STGIDE carries the
 * same 66 as STIST. A section's id, read at offset 2, can therefore be compared with them to pick
 * a decoder.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class Stid : SmfData
    {
		/// <summary>
		/// The values rise strictly and no two are equal, so any id maps back to at most one name;
		/// gaps such as 13 to 15 or 121 to 139 have no constant.
		/// </summary>
		public const uint STIXMG = 10;
		public const uint STIXMR = 11;
		public const uint STIXMC = 12;
		public const uint STIFEPIP = 16;
		public const uint STIFEPIC = 17;
		public const uint STIFEPIT = 18;
		public const uint STISMD = 19;
		public const uint STISMT = 20;
		public const uint STIVT = 21;
		public const uint STIPAUTO = 23;
		public const uint STIAUTO = 24;
		public const uint STILDR = 25;
		public const uint STIDBUSS = 28;
		public const uint STISMDSA = 29;
		public const uint STILDG = 30;
		public const uint STILDB = 31;
		public const uint STILDY = 32;
		public const uint STITCR = 34;
		public const uint STILDP = 36;
		public const uint STILSRR = 39;
		public const uint STILSRFR = 40;
		public const uint STITDQR = 42;
		public const uint STITDQG = 45;
		public const uint STISECUR = 46;
		public const uint STITSQ = 48;
		public const uint STICONSR = 52;
		public const uint STICONSS = 54;
		public const uint STIUSG = 61;
		public const uint STIDS = 62;
		public const uint STITM = 63;
		public const uint STIDST = 64;
		public const uint STIDSR = 65;
		public const uint STIST = 66;
		public const uint STIFCR = 67;
		public const uint STIMQG = 74;
		public const uint STICONMR = 76;
		public const uint STIM = 81;
		public const uint STIMNR = 84;
		public const uint STITDR = 85;
		public const uint STITDG = 87;
		public const uint STISDR = 88;
		public const uint STISDG = 90;
		public const uint STILGG = 92;
		public const uint STILGR = 93;
		public const uint STILGS = 94;
		public const uint STINQG = 97;
		public const uint STIRMG = 99;
		public const uint STIRLR = 100;
		public const uint STIWBG = 101;
		public const uint STID2G = 102;
		public const uint STID2R = 103;
		public const uint STIWBR = 104;
		public const uint STIPIR = 105;
		public const uint STIPIW = 106;
		public const uint STISOG = 107;
		/// <summary>
		/// SocketsServiceStatistics.SORIDR is set from this value, so changing it changes that
		/// section's declared id too.
		/// </summary>
		public const uint STISOR = 108;
		public const uint STIISR = 109;
		public const uint STIW2R = 110;
		public const uint STIDHD = 112;
		public const uint STIMLR = 113;
		public const uint STISJS = 116;
		public const uint STISJG = 117;
		public const uint STISJR = 118;
		public const uint STIPGR = 119;
		public const uint STIPGD = 120;
		public const uint STIECG = 140;
		public const uint STIECR = 141;
		public const uint STIEPG = 142;
		public const uint STIECC = 143;
		public const uint STIEPR = 144;
		public const uint STIMPR = 145;
		public const uint STIPGP = 146;
		public const uint STIPGE = 147;
		public const uint STIMQR = 148;
		public const uint STIASG = 149;
		public const uint STINDJ = 150;
		public const uint STICIP = 151;

        /// <summary>
        /// Private, so create is the only way to get an instance; the class adds nothing to SmfData
        /// beyond the constants.
        /// </summary>
        private Stid(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static Stid create(byte[] Data, int offset, int length)
        {
            return new Stid (Data, offset, length);
        }
   
    }
}
