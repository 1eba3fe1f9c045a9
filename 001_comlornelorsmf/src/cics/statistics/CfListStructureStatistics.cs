/*
 * Exposes one fixed-layout binary record of 284 bytes as read-only properties, each decoding its
 * value from the byte array held by SmfData. Every getter converts the bytes each time it is
 * called, using the SmfData helpers for one-, two- and four-byte unsigned integers and for EBCDIC
 * text. The nested Field table lists the same offsets and lengths as the getters, but the getters
 * do not read it, so the two must be kept in step by hand. Instances are made only through the
 * static create method, which passes the buffer, offset and length on to the base class.
 */
using System;

using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class CfListStructureStatistics : SmfData
    {
        public const uint S6IDE = 126; // dec 126 - x'7E'
        public const uint S6VERS = 1;
        /// <summary>
        /// S6CLEN matches the end of the last mapped field: s6rsp9ct starts at offset 280 and is 4
        /// bytes long, so 280 + 4 = 284 and the layout below fills exactly this length.
        /// </summary>
        public const uint S6CLEN = 284;
        /// <summary>
        /// Each FieldInfo pairs a byte offset with a byte length, and both agree with the literal
        /// offset and the converter width in the matching getter further down. Moving or resizing a
        /// field means editing both places.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Bytes 0 to 4 hold a two-byte length, a two-byte id and a one-byte version. Bytes 5
            /// to 7 are not covered by any field, so the first text field starts at 8.
            /// </summary>
            public static FieldInfo s6len = new FieldInfo(0, 2);
            public static FieldInfo s6id = new FieldInfo(2, 2);
            public static FieldInfo s6dvers = new FieldInfo(4, 1);
            /// <summary>
            /// s6name spans bytes 8 to 23 and overlaps the next two entries: s6pref covers bytes 8
            /// to 15 and s6pool covers bytes 16 to 23. The 16-byte name is therefore read from the
            /// same bytes as those two eight-byte pieces placed end to end.
            /// </summary>
            public static FieldInfo s6name = new FieldInfo(8, 16);
            public static FieldInfo s6pref = new FieldInfo(8, 8);
            public static FieldInfo s6pool = new FieldInfo(16, 8);
            /// <summary>
            /// The same overlap applies here: s6cnname covers bytes 24 to 39, s6cnpref covers 24 to
            /// 31 and s6cnsysn covers 32 to 39.
            /// </summary>
            public static FieldInfo s6cnname = new FieldInfo(24, 16);
            public static FieldInfo s6cnpref = new FieldInfo(24, 8);
            public static FieldInfo s6cnsysn = new FieldInfo(32, 8);
            /// <summary>
            /// From offset 40 onward every field is a four-byte unsigned counter, packed back to
            /// back with a stride of 4. There are 61 of them, from s6size at 40 to s6rsp9ct at 280,
            /// since (280 − 40) / 4 + 1 = 61.
            /// </summary>
            public static FieldInfo s6size = new FieldInfo(40, 4);
            public static FieldInfo s6sizemx = new FieldInfo(44, 4);
            public static FieldInfo s6hdrs = new FieldInfo(48, 4);
            public static FieldInfo s6hdrsct = new FieldInfo(52, 4);
            public static FieldInfo s6hdrstd = new FieldInfo(56, 4);
            public static FieldInfo s6elemln = new FieldInfo(60, 4);
            public static FieldInfo s6elempw = new FieldInfo(64, 4);
            public static FieldInfo s6elempe = new FieldInfo(68, 4);
            public static FieldInfo s6elemrt = new FieldInfo(72, 4);
            public static FieldInfo s6entrrt = new FieldInfo(76, 4);
            public static FieldInfo s6entrct = new FieldInfo(80, 4);
            public static FieldInfo s6entrhi = new FieldInfo(84, 4);
            public static FieldInfo s6entrlo = new FieldInfo(88, 4);
            public static FieldInfo s6entrmx = new FieldInfo(92, 4);
            public static FieldInfo s6elemct = new FieldInfo(96, 4);
            public static FieldInfo s6elemhi = new FieldInfo(100, 4);
            public static FieldInfo s6elemlo = new FieldInfo(104, 4);
            public static FieldInfo s6elemmx = new FieldInfo(108, 4);
            public static FieldInfo s6usedct = new FieldInfo(112, 4);
            public static FieldInfo s6usedhi = new FieldInfo(116, 4);
            public static FieldInfo s6freect = new FieldInfo(120, 4);
            public static FieldInfo s6freehi = new FieldInfo(124, 4);
            public static FieldInfo s6indxct = new FieldInfo(128, 4);
            public static FieldInfo s6indxhi = new FieldInfo(132, 4);
            public static FieldInfo s6applct = new FieldInfo(136, 4);
            public static FieldInfo s6applhi = new FieldInfo(140, 4);
            public static FieldInfo s6uowlct = new FieldInfo(144, 4);
            public static FieldInfo s6uowlhi = new FieldInfo(148, 4);
            public static FieldInfo s6rdict = new FieldInfo(152, 4);
            public static FieldInfo s6wrict = new FieldInfo(156, 4);
            public static FieldInfo s6rwict = new FieldInfo(160, 4);
            public static FieldInfo s6dlict = new FieldInfo(164, 4);
            public static FieldInfo s6crlct = new FieldInfo(168, 4);
            public static FieldInfo s6mdlct = new FieldInfo(172, 4);
            public static FieldInfo s6dllct = new FieldInfo(176, 4);
            public static FieldInfo s6rddct = new FieldInfo(180, 4);
            public static FieldInfo s6wrdct = new FieldInfo(184, 4);
            public static FieldInfo s6rwdct = new FieldInfo(188, 4);
            public static FieldInfo s6dldct = new FieldInfo(192, 4);
            public static FieldInfo s6inlct = new FieldInfo(196, 4);
            public static FieldInfo s6rdmct = new FieldInfo(200, 4);
            public static FieldInfo s6wrmct = new FieldInfo(204, 4);
            public static FieldInfo s6rduct = new FieldInfo(208, 4);
            public static FieldInfo s6wruct = new FieldInfo(212, 4);
            public static FieldInfo s6rwuct = new FieldInfo(216, 4);
            public static FieldInfo s6dluct = new FieldInfo(220, 4);
            public static FieldInfo s6rdact = new FieldInfo(224, 4);
            public static FieldInfo s6wract = new FieldInfo(228, 4);
            public static FieldInfo s6rwact = new FieldInfo(232, 4);
            public static FieldInfo s6dlact = new FieldInfo(236, 4);
            public static FieldInfo s6rrlct = new FieldInfo(240, 4);
            public static FieldInfo s6asyct = new FieldInfo(244, 4);
            /// <summary>
            /// The nine counters s6rsp1ct to s6rsp9ct occupy bytes 248 to 283, the last 36 bytes of
            /// the 284-byte layout.
            /// </summary>
            public static FieldInfo s6rsp1ct = new FieldInfo(248, 4);
            public static FieldInfo s6rsp2ct = new FieldInfo(252, 4);
            public static FieldInfo s6rsp3ct = new FieldInfo(256, 4);
            public static FieldInfo s6rsp4ct = new FieldInfo(260, 4);
            public static FieldInfo s6rsp5ct = new FieldInfo(264, 4);
            public static FieldInfo s6rsp6ct = new FieldInfo(268, 4);
            public static FieldInfo s6rsp7ct = new FieldInfo(272, 4);
            public static FieldInfo s6rsp8ct = new FieldInfo(276, 4);
            public static FieldInfo s6rsp9ct = new FieldInfo(280, 4);
        }

        /// <summary>
        /// Nothing is cached, so every property access decodes the bytes again. The one- and
        /// two-byte integer fields come back as int?, the four-byte fields as uint?.
        /// </summary>
        public int? s6len { get { return ConvertUnsignedBinary2(data, 0); } }
        public int? s6id { get { return ConvertUnsignedBinary2(data, 2); } }
        public int? s6dvers { get { return ConvertUnsignedBinary1(data, 4); } }
        /// <summary>
        /// ConvertEbcdic takes an explicit byte count. s6name therefore reads 16 bytes, while
        /// s6pref and s6pool each read 8 of those same bytes.
        /// </summary>
        public String s6name { get { return ConvertEbcdic(data, 8, 16); } }
        public String s6pref { get { return ConvertEbcdic(data, 8, 8); } }
        public String s6pool { get { return ConvertEbcdic(data, 16, 8); } }
        public String s6cnname { get { return ConvertEbcdic(data, 24, 16); } }
        public String s6cnpref { get { return ConvertEbcdic(data, 24, 8); } }
        public String s6cnsysn { get { return ConvertEbcdic(data, 32, 8); } }
        /// <summary>
        /// ConvertUnsignedBinary4 takes only an offset and always reads a fixed four-byte width.
        /// The literal offsets from here down must match the Field table entry of the same name.
        /// </summary>
        public uint? s6size { get { return ConvertUnsignedBinary4(data, 40); } }
        public uint? s6sizemx { get { return ConvertUnsignedBinary4(data, 44); } }
        public uint? s6hdrs { get { return ConvertUnsignedBinary4(data, 48); } }
        public uint? s6hdrsct { get { return ConvertUnsignedBinary4(data, 52); } }
        public uint? s6hdrstd { get { return ConvertUnsignedBinary4(data, 56); } }
        public uint? s6elemln { get { return ConvertUnsignedBinary4(data, 60); } }
        public uint? s6elempw { get { return ConvertUnsignedBinary4(data, 64); } }
        public uint? s6elempe { get { return ConvertUnsignedBinary4(data, 68); } }
        public uint? s6elemrt { get { return ConvertUnsignedBinary4(data, 72); } }
        public uint? s6entrrt { get { return ConvertUnsignedBinary4(data, 76); } }
        public uint? s6entrct { get { return ConvertUnsignedBinary4(data, 80); } }
        public uint? s6entrhi { get { return ConvertUnsignedBinary4(data, 84); } }
        public uint? s6entrlo { get { return ConvertUnsignedBinary4(data, 88); } }
        public uint? s6entrmx { get { return ConvertUnsignedBinary4(data, 92); } }
        public uint? s6elemct { get { return ConvertUnsignedBinary4(data, 96); } }
        public uint? s6elemhi { get { return ConvertUnsignedBinary4(data, 100); } }
        public uint? s6elemlo { get { return ConvertUnsignedBinary4(data, 104); } }
        public uint? s6elemmx { get { return ConvertUnsignedBinary4(data, 108); } }
        public uint? s6usedct { get { return ConvertUnsignedBinary4(data, 112); } }
        public uint? s6usedhi { get { return ConvertUnsignedBinary4(data, 116); } }
        public uint? s6freect { get { return ConvertUnsignedBinary4(data, 120); } }
        public uint? s6freehi { get { return ConvertUnsignedBinary4(data, 124); } }
        public uint? s6indxct { get { return ConvertUnsignedBinary4(data, 128); } }
        public uint? s6indxhi { get { return ConvertUnsignedBinary4(data, 132); } }
        public uint? s6applct { get { return ConvertUnsignedBinary4(data, 136); } }
        public uint? s6applhi { get { return ConvertUnsignedBinary4(data, 140); } }
        public uint? s6uowlct { get { return ConvertUnsignedBinary4(data, 144); } }
        public uint? s6uowlhi { get { return ConvertUnsignedBinary4(data, 148); } }
        public uint? s6rdict { get { return ConvertUnsignedBinary4(data, 152); } }
        public uint? s6wrict { get { return ConvertUnsignedBinary4(data, 156); } }
        public uint? s6rwict { get { return ConvertUnsignedBinary4(data, 160); } }
        public uint? s6dlict { get { return ConvertUnsignedBinary4(data, 164); } }
        public uint? s6crlct { get { return ConvertUnsignedBinary4(data, 168); } }
        public uint? s6mdlct { get { return ConvertUnsignedBinary4(data, 172); } }
        public uint? s6dllct { get { return ConvertUnsignedBinary4(data, 176); } }
        public uint? s6rddct { get { return ConvertUnsignedBinary4(data, 180); } }
        public uint? s6wrdct { get { return ConvertUnsignedBinary4(data, 184); } }
        public uint? s6rwdct { get { return ConvertUnsignedBinary4(data, 188); } }
        public uint? s6dldct { get { return ConvertUnsignedBinary4(data, 192); } }
        public uint? s6inlct { get { return ConvertUnsignedBinary4(data, 196); } }
        public uint? s6rdmct { get { return ConvertUnsignedBinary4(data, 200); } }
        public uint? s6wrmct { get { return ConvertUnsignedBinary4(data, 204); } }
        public uint? s6rduct { get { return ConvertUnsignedBinary4(data, 208); } }
        public uint? s6wruct { get { return ConvertUnsignedBinary4(data, 212); } }
        public uint? s6rwuct { get { return ConvertUnsignedBinary4(data, 216); } }
        public uint? s6dluct { get { return ConvertUnsignedBinary4(data, 220); } }
        public uint? s6rdact { get { return ConvertUnsignedBinary4(data, 224); } }
        public uint? s6wract { get { return ConvertUnsignedBinary4(data, 228); } }
        public uint? s6rwact { get { return ConvertUnsignedBinary4(data, 232); } }
        public uint? s6dlact { get { return ConvertUnsignedBinary4(data, 236); } }
        public uint? s6rrlct { get { return ConvertUnsignedBinary4(data, 240); } }
        public uint? s6asyct { get { return ConvertUnsignedBinary4(data, 244); } }
        public uint? s6rsp1ct { get { return ConvertUnsignedBinary4(data, 248); } }
        public uint? s6rsp2ct { get { return ConvertUnsignedBinary4(data, 252); } }
        public uint? s6rsp3ct { get { return ConvertUnsignedBinary4(data, 256); } }
        public uint? s6rsp4ct { get { return ConvertUnsignedBinary4(data, 260); } }
        public uint? s6rsp5ct { get { return ConvertUnsignedBinary4(data, 264); } }
        public uint? s6rsp6ct { get { return ConvertUnsignedBinary4(data, 268); } }
        public uint? s6rsp7ct { get { return ConvertUnsignedBinary4(data, 272); } }
        public uint? s6rsp8ct { get { return ConvertUnsignedBinary4(data, 276); } }
        public uint? s6rsp9ct { get { return ConvertUnsignedBinary4(data, 280); } }

        /// <summary>
        /// The constructor is private, so create is the only way to build an instance. The buffer,
        /// offset and length go to SmfData unchanged.
        /// </summary>
        private CfListStructureStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        /// <summary>
        /// create adds no checks before constructing the object. It does not compare the length
        /// with S6CLEN or the id field with S6IDE.
        /// </summary>
        public static CfListStructureStatistics create(byte[] Data, int offset, int length)
        {
            return new CfListStructureStatistics(Data, offset, length);
        }
    }
}
