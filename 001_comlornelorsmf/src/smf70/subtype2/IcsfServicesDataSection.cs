/*
 * Exposes a fixed-layout block of bytes as read-only nullable values, each decoded on demand from
 * a known byte offset in the inherited data buffer. The nested Field class records an offset and
 * length for every value. Each property repeats the same offset in its getter and converts it with
 * MfData helpers: 8-byte values go through ConvertLongFPHex, and the single 4-byte value at offset
 * 232 goes through ConvertUnsignedBinary4. That 4-byte value, r702cdlv, gates every later value,
 * which is returned only when r702cdlv exceeds its group's threshold and is null otherwise.
 * Nothing is cached, so every property read decodes the bytes again, and instances come only from
 * the static create factory.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf70.subtype2
{
    /// <summary>
    /// Declares no fields of its own; every property reads the data member kept by SmfData.
    /// </summary>
    public class IcsfServicesDataSection : SmfData
    {
        /// <summary>
        /// Passes the buffer, offset and length straight to SmfData; being private, it leaves
        /// create as the only way to build an instance from outside the class.
        /// </summary>
        private IcsfServicesDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {

        }
        
        #region Field definitions

        /// <summary>
        /// Layout table in which each FieldInfo takes a byte offset and then a length in bytes. The
        /// properties below don't read through these entries but hard-code the same offsets, so a
        /// moved or added field has to be changed in both places.
        /// </summary>
        internal static class Field
        {

            /// <summary>
            /// The first 29 entries are contiguous 8-byte slots from 0 to 224, so entry k starts at
            /// 8 × k; for example r702nmgc, the thirteenth (k = 12), starts at 96.
            /// </summary>
            public static FieldInfo r702snec = new FieldInfo(0, 8);
            public static FieldInfo r702sneb = new FieldInfo(8, 8);
            public static FieldInfo r702snei = new FieldInfo(16, 8);
            public static FieldInfo r702tnec = new FieldInfo(24, 8);
            public static FieldInfo r702tneb = new FieldInfo(32, 8);
            public static FieldInfo r702tnei = new FieldInfo(40, 8);
            public static FieldInfo r702sndc = new FieldInfo(48, 8);
            public static FieldInfo r702sndb = new FieldInfo(56, 8);
            public static FieldInfo r702sndi = new FieldInfo(64, 8);
            public static FieldInfo r702tndc = new FieldInfo(72, 8);
            public static FieldInfo r702tndb = new FieldInfo(80, 8);
            public static FieldInfo r702tndi = new FieldInfo(88, 8);
            public static FieldInfo r702nmgc = new FieldInfo(96, 8);
            public static FieldInfo r702nmgb = new FieldInfo(104, 8);
            public static FieldInfo r702nmgi = new FieldInfo(112, 8);
            public static FieldInfo r702nmvc = new FieldInfo(120, 8);
            public static FieldInfo r702nmvb = new FieldInfo(128, 8);
            public static FieldInfo r702nmvi = new FieldInfo(136, 8);
            public static FieldInfo r702nhac = new FieldInfo(144, 8);
            public static FieldInfo r702nhab = new FieldInfo(152, 8);
            public static FieldInfo r702nhai = new FieldInfo(160, 8);
            public static FieldInfo r702nptc = new FieldInfo(168, 8);
            public static FieldInfo r702npvc = new FieldInfo(176, 8);
            public static FieldInfo r702nh2c = new FieldInfo(184, 8);
            public static FieldInfo r702nh2b = new FieldInfo(192, 8);
            public static FieldInfo r702nh2i = new FieldInfo(200, 8);
            public static FieldInfo r702nh5c = new FieldInfo(208, 8);
            public static FieldInfo r702nh5b = new FieldInfo(216, 8);
            public static FieldInfo r702nh5i = new FieldInfo(224, 8);

            /// <summary>
            /// The only 4-byte field; it ends at 236, so every field after it starts at an offset
            /// that is 4 more than a multiple of 8, such as 236, 244 and 252.
            /// </summary>
            public static FieldInfo r702cdlv = new FieldInfo(232, 4);

            /// <summary>
            /// Six contiguous 8-byte slots covering bytes 236 to 283, which the properties read
            /// only when r702cdlv exceeds 11.
            /// </summary>
            public static FieldInfo r702aesc = new FieldInfo(236, 8);
            public static FieldInfo r702aesb = new FieldInfo(244, 8);
            public static FieldInfo r702aesi = new FieldInfo(252, 8);
            public static FieldInfo r702asdc = new FieldInfo(260, 8);
            public static FieldInfo r702asdb = new FieldInfo(268, 8);
            public static FieldInfo r702asdi = new FieldInfo(276, 8);

            /// <summary>
            /// These four entries sit 24 bytes apart (284, 308, 332, 356), and each claims only the
            /// first 8 bytes of its 24-byte step; the next group then starts at 356 + 24 = 380.
            /// </summary>
            public static FieldInfo r702drgc = new FieldInfo(284, 8);
            public static FieldInfo r702drvc = new FieldInfo(308, 8);
            public static FieldInfo r702degc = new FieldInfo(332, 8);
            public static FieldInfo r702devc = new FieldInfo(356, 8);

            /// <summary>
            /// From 380 the entries are again contiguous 8-byte slots up to r702fxti at 564, which
            /// ends at 572, where r702dqgc begins.
            /// </summary>
            public static FieldInfo r702amgc = new FieldInfo(380, 8);
            public static FieldInfo r702amgb = new FieldInfo(388, 8);
            public static FieldInfo r702amgi = new FieldInfo(396, 8);
            public static FieldInfo r702amvc = new FieldInfo(404, 8);
            public static FieldInfo r702amvb = new FieldInfo(412, 8);
            public static FieldInfo r702amvi = new FieldInfo(420, 8);
            public static FieldInfo r702fpec = new FieldInfo(428, 8);
            public static FieldInfo r702fpeb = new FieldInfo(436, 8);
            public static FieldInfo r702fpei = new FieldInfo(444, 8);
            public static FieldInfo r702fpdc = new FieldInfo(452, 8);
            public static FieldInfo r702fpdb = new FieldInfo(460, 8);
            public static FieldInfo r702fpdi = new FieldInfo(468, 8);
            public static FieldInfo r702fptc = new FieldInfo(476, 8);
            public static FieldInfo r702fptb = new FieldInfo(484, 8);
            public static FieldInfo r702fpti = new FieldInfo(492, 8);
            public static FieldInfo r702fxec = new FieldInfo(500, 8);
            public static FieldInfo r702fxeb = new FieldInfo(508, 8);
            public static FieldInfo r702fxei = new FieldInfo(516, 8);
            public static FieldInfo r702fxdc = new FieldInfo(524, 8);
            public static FieldInfo r702fxdb = new FieldInfo(532, 8);
            public static FieldInfo r702fxdi = new FieldInfo(540, 8);
            public static FieldInfo r702fxtc = new FieldInfo(548, 8);
            public static FieldInfo r702fxtb = new FieldInfo(556, 8);
            public static FieldInfo r702fxti = new FieldInfo(564, 8);
            /// <summary>
            /// Like the four spaced entries above, these two sit 24 bytes apart, at 572 and 596,
            /// with 8 bytes recorded at each.
            /// </summary>
            public static FieldInfo r702dqgc = new FieldInfo(572, 8);
            public static FieldInfo r702dqvc = new FieldInfo(596, 8);
        }
        #endregion

        #region Properties

        /// <summary>
        /// These 29 getters have no r702cdlv check, so each call decodes the 8 bytes at its offset
        /// directly; any null comes from ConvertLongFPHex itself. Offsets must match the Field
        /// entry of the same name.
        /// </summary>
        public double? r702snec    {get {return MfData.ConvertLongFPHex(data,  0);}}
        public double? r702sneb    {get {return MfData.ConvertLongFPHex(data,  8);}}
        public double? r702snei    {get {return MfData.ConvertLongFPHex(data, 16);}}
        public double? r702tnec    {get {return MfData.ConvertLongFPHex(data, 24);}}
        public double? r702tneb    {get {return MfData.ConvertLongFPHex(data, 32);}}
        public double? r702tnei    {get {return MfData.ConvertLongFPHex(data, 40);}}
        public double? r702sndc    {get {return MfData.ConvertLongFPHex(data, 48);}}
        public double? r702sndb    {get {return MfData.ConvertLongFPHex(data, 56);}}
        public double? r702sndi    {get {return MfData.ConvertLongFPHex(data, 64);}}
        public double? r702tndc    {get {return MfData.ConvertLongFPHex(data, 72);}}
        public double? r702tndb    {get {return MfData.ConvertLongFPHex(data, 80);}}
        public double? r702tndi    {get {return MfData.ConvertLongFPHex(data, 88);}}
        public double? r702nmgc    {get {return MfData.ConvertLongFPHex(data, 96);}}
        public double? r702nmgb    {get {return MfData.ConvertLongFPHex(data,104);}}
        public double? r702nmgi    {get {return MfData.ConvertLongFPHex(data,112);}}
        public double? r702nmvc    {get {return MfData.ConvertLongFPHex(data,120);}}
        public double? r702nmvb    {get {return MfData.ConvertLongFPHex(data,128);}}
        public double? r702nmvi    {get {return MfData.ConvertLongFPHex(data,136);}}
        public double? r702nhac    {get {return MfData.ConvertLongFPHex(data,144);}}
        public double? r702nhab    {get {return MfData.ConvertLongFPHex(data,152);}}
        public double? r702nhai    {get {return MfData.ConvertLongFPHex(data,160);}}
        public double? r702nptc    {get {return MfData.ConvertLongFPHex(data,168);}}
        public double? r702npvc    {get {return MfData.ConvertLongFPHex(data,176);}}
        public double? r702nh2c    {get {return MfData.ConvertLongFPHex(data,184);}}
        public double? r702nh2b    {get {return MfData.ConvertLongFPHex(data,192);}}
        public double? r702nh2i    {get {return MfData.ConvertLongFPHex(data,200);}}
        public double? r702nh5c    {get {return MfData.ConvertLongFPHex(data,208);}}
        public double? r702nh5b    {get {return MfData.ConvertLongFPHex(data,216);}}
        public double? r702nh5i    {get {return MfData.ConvertLongFPHex(data,224);}}

        /// <summary>
        /// Decoded again on every access by each gated property below. If it is null, a comparison
        /// such as r702cdlv &gt; 11 is false under C# lifted-operator rules, so every gated
        /// property then returns null.
        /// </summary>
        public uint? r702cdlv      {get {return MfData.ConvertUnsignedBinary4(data, 232);}}

        /// <summary>
        /// Present only when r702cdlv is 12 or more; with r702cdlv = 11 these six return null and
        /// the bytes at 236 to 283 are not read at all.
        /// </summary>
        public double? r702aesc    {get {return r702cdlv > 11 ? MfData.ConvertLongFPHex(data,236) : null;}}
        public double? r702aesb    {get {return r702cdlv > 11 ? MfData.ConvertLongFPHex(data,244) : null;}}
        public double? r702aesi    {get {return r702cdlv > 11 ? MfData.ConvertLongFPHex(data,252) : null;}}
        public double? r702asdc    {get {return r702cdlv > 11 ? MfData.ConvertLongFPHex(data,260) : null;}}
        public double? r702asdb    {get {return r702cdlv > 11 ? MfData.ConvertLongFPHex(data,268) : null;}}
        public double? r702asdi    {get {return r702cdlv > 11 ? MfData.ConvertLongFPHex(data,276) : null;}}

        /// <summary>
        /// Needs r702cdlv of at least 14; for example, a value of 13 passes the previous gate but
        /// not this one, so the aes and asd values are returned while these four are null.
        /// </summary>
        public double? r702drgc    {get {return r702cdlv > 13 ? MfData.ConvertLongFPHex(data,284) : null;}}
        public double? r702drvc    {get {return r702cdlv > 13 ? MfData.ConvertLongFPHex(data,308) : null;}}
        public double? r702degc    {get {return r702cdlv > 13 ? MfData.ConvertLongFPHex(data,332) : null;}}
        public double? r702devc    {get {return r702cdlv > 13 ? MfData.ConvertLongFPHex(data,356) : null;}}

        /// <summary>
        /// Needs r702cdlv of at least 18. Worked example: r702cdlv = 18 yields values for the
        /// groups gated at 11, 13 and 17, while the fp group (gate 19) and the fx and dq values
        /// (gate 22) stay null.
        /// </summary>
        public double? r702amgc    {get {return r702cdlv > 17 ? MfData.ConvertLongFPHex(data,380) : null;}}
        public double? r702amgb    {get {return r702cdlv > 17 ? MfData.ConvertLongFPHex(data,388) : null;}}
        public double? r702amgi    {get {return r702cdlv > 17 ? MfData.ConvertLongFPHex(data,396) : null;}}
        public double? r702amvc    {get {return r702cdlv > 17 ? MfData.ConvertLongFPHex(data,404) : null;}}
        public double? r702amvb    {get {return r702cdlv > 17 ? MfData.ConvertLongFPHex(data,412) : null;}}
        public double? r702amvi    {get {return r702cdlv > 17 ? MfData.ConvertLongFPHex(data,420) : null;}}
        /// <summary>
        /// Needs r702cdlv of at least 20, and all nine fp values share this single gate.
        /// </summary>
        public double? r702fpec    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,428) : null;}}
        public double? r702fpeb    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,436) : null;}}
        public double? r702fpei    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,444) : null;}}
        public double? r702fpdc    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,452) : null;}}
        public double? r702fpdb    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,460) : null;}}
        public double? r702fpdi    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,468) : null;}}
        public double? r702fptc    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,476) : null;}}
        public double? r702fptb    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,484) : null;}}
        public double? r702fpti    {get {return r702cdlv > 19 ? MfData.ConvertLongFPHex(data,492) : null;}}
        /// <summary>
        /// Needs r702cdlv of at least 23. The same gate covers the nine fx values and the two dq
        /// values further down, so r702cdlv = 22 leaves all eleven null.
        /// </summary>
        public double? r702fxec    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,500) : null;}}
        public double? r702fxeb    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,508) : null;}}
        public double? r702fxei    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,516) : null;}}
        public double? r702fxdc    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,524) : null;}}
        public double? r702fxdb    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,532) : null;}}
        public double? r702fxdi    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,540) : null;}}
        public double? r702fxtc    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,548) : null;}}
        public double? r702fxtb    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,556) : null;}}
        public double? r702fxti    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,564) : null;}}

        /// <summary>
        /// Reads 8 bytes at 572 and at 596, matching the 24-byte spacing recorded in Field.
        /// </summary>
        public double? r702dqgc    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,572) : null;}}
        public double? r702dqvc    {get {return r702cdlv > 22 ? MfData.ConvertLongFPHex(data,596) : null;}}

        #endregion

        #region Factory

        /// <summary>
        /// Passes its arguments unchanged to the private constructor; this class does no check of
        /// offset or length against the buffer.
        /// </summary>
        public static IcsfServicesDataSection create(byte[] Data, int offset, int length)
        {
            return new IcsfServicesDataSection(Data, offset, length);
        }
        #endregion
    }
}
