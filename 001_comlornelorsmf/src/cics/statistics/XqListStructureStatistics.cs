/*
 * Reads named fields out of one fixed-layout binary record section held by the SmfData base class.
 * The section is produced through the static create factory, because the constructor is private.
 * Each property decodes its value only when it is read, at a fixed byte offset within the
 * inherited data. The decoders are ConvertUnsignedBinary1/2/4 for unsigned integers and
 * ConvertEbcdic for text. The nested Field table repeats each offset and width as FieldInfo
 * entries. Several text fields overlap: a 16-byte name and the two 8-byte halves it is made of.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    // https://www.ibm.com/docs/en/cics-ts/6.1?topic=formats-structure-statistics-subtype-1-s1
    public class XqListStructureStatistics : SmfData
    {
        public const UInt32 S1IDE = 121;
        public const UInt32 S1VERS = 1;
        /// <summary>
        /// S1CLEN matches the end of the last field in the layout: s1rsp9ct starts at 224 and is 4
        /// bytes long, so it ends at 228.
        /// </summary>
        public const UInt32 S1CLEN = 228;

        /// <summary>
        /// Private, so code outside this class builds instances through create. The byte array,
        /// offset and length go straight to SmfData, and no layout or size check is made here.
        /// </summary>
        private XqListStructureStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Offsets in these getters are counted from the start of the inherited data. A two-byte
        /// unsigned value is at most 65535, so it always fits the Int32? this returns.
        /// </summary>
        public Int32? s1len
        {
            get { return ConvertUnsignedBinary2(data, 0); }
        }
        public Int32? s1id
        {
            get { return ConvertUnsignedBinary2(data, 2); }
        }
        
        /// <summary>
        /// A single byte at offset 4. No property reads bytes 5 to 7, so the first text field
        /// starts at 8.
        /// </summary>
        public Int32? s1dvers
        {
            get { return ConvertUnsignedBinary1(data, 4); }
        }

        /// <summary>
        /// Covers bytes 8 to 23, which are the same bytes as s1pref (8 to 15) and s1pool (16 to 23)
        /// together. If the layout is changed, the three must stay consistent.
        /// </summary>
        public string s1name
        {
            get { return ConvertEbcdic(data, 8, 16); }
        }

        /// <summary>
        /// The first 8 bytes of the s1name range.
        /// </summary>
        public string s1pref
        {
            get { return ConvertEbcdic(data, 8, 8); }
        }

        /// <summary>
        /// The second 8 bytes of the s1name range, starting where s1pref ends.
        /// </summary>
        public string s1pool
        {
            get { return ConvertEbcdic(data, 16, 8); }
        }

        /// <summary>
        /// Same overlap pattern as s1name: bytes 24 to 39 are s1cnpref (24 to 31) followed by
        /// s1cnsysn (32 to 39).
        /// </summary>
        public string s1cnname
        {
            get { return ConvertEbcdic(data, 24, 16); }
        }

        public string s1cnpref
        {
            get { return ConvertEbcdic(data, 24, 8); }
        }

        public string s1cnsysn
        {
            get { return ConvertEbcdic(data, 32, 8); }
        }

        /// <summary>
        /// From offset 40 to the end, every field is a four-byte unsigned value placed directly
        /// after the previous one. UInt32? is used because such values can exceed Int32.MaxValue
        /// (2147483647).
        /// </summary>
        public UInt32? s1size
        {
            get { return ConvertUnsignedBinary4(data, 40); }
        }

        public UInt32? s1sizemx
        {
            get { return ConvertUnsignedBinary4(data, 44); }
        }

        public UInt32? s1hdrs
        {
            get { return ConvertUnsignedBinary4(data, 48); }
        }

        public UInt32? s1hdrsct
        {
            get { return ConvertUnsignedBinary4(data, 52); }
        }

        public UInt32? s1hdrsqd
        {
            get { return ConvertUnsignedBinary4(data, 56); }
        }

        public UInt32? s1elemln
        {
            get { return ConvertUnsignedBinary4(data, 60); }
        }

        public UInt32? s1elempw
        {
            get { return ConvertUnsignedBinary4(data, 64); }
        }

        public UInt32? s1elempe
        {
            get { return ConvertUnsignedBinary4(data, 68); }
        }

        public UInt32? s1elemrt
        {
            get { return ConvertUnsignedBinary4(data, 72); }
        }

        public UInt32? s1entrrt
        {
            get { return ConvertUnsignedBinary4(data, 76); }
        }

        public UInt32? s1entrct
        {
            get { return ConvertUnsignedBinary4(data, 80); }
        }

        public UInt32? s1entrhi
        {
            get { return ConvertUnsignedBinary4(data, 84); }
        }

        public UInt32? s1entrlo
        {
            get { return ConvertUnsignedBinary4(data, 88); }
        }

        public UInt32? s1entrmx
        {
            get { return ConvertUnsignedBinary4(data, 92); }
        }

        public UInt32? s1elemct
        {
            get { return ConvertUnsignedBinary4(data, 96); }
        }

        public UInt32? s1elemhi
        {
            get { return ConvertUnsignedBinary4(data, 100); }
        }

        public UInt32? s1elemlo
        {
            get { return ConvertUnsignedBinary4(data, 104); }
        }

        public UInt32? s1elemmx
        {
            get { return ConvertUnsignedBinary4(data, 108); }
        }

        public UInt32? s1usedct
        {
            get { return ConvertUnsignedBinary4(data, 112); }
        }

        public UInt32? s1usedhi
        {
            get { return ConvertUnsignedBinary4(data, 116); }
        }

        public UInt32? s1freect
        {
            get { return ConvertUnsignedBinary4(data, 120); }
        }

        public UInt32? s1freehi
        {
            get { return ConvertUnsignedBinary4(data, 124); }
        }

        public UInt32? s1indxct
        {
            get { return ConvertUnsignedBinary4(data, 128); }
        }

        public UInt32? s1indxhi
        {
            get { return ConvertUnsignedBinary4(data, 132); }
        }

        public UInt32? s1rdqct
        {
            get { return ConvertUnsignedBinary4(data, 136); }
        }

        public UInt32? s1wrqct
        {
            get { return ConvertUnsignedBinary4(data, 140); }
        }

        public UInt32? s1dlqct
        {
            get { return ConvertUnsignedBinary4(data, 144); }
        }

        public UInt32? s1crlct
        {
            get { return ConvertUnsignedBinary4(data, 148); }
        }

        public UInt32? s1dllct
        {
            get { return ConvertUnsignedBinary4(data, 152); }
        }

        public UInt32? s1rdlct
        {
            get { return ConvertUnsignedBinary4(data, 156); }
        }

        public UInt32? s1wrlct
        {
            get { return ConvertUnsignedBinary4(data, 160); }
        }

        public UInt32? s1rwlct
        {
            get { return ConvertUnsignedBinary4(data, 164); }
        }

        public UInt32? s1inqct
        {
            get { return ConvertUnsignedBinary4(data, 168); }
        }

        public UInt32? s1inlct
        {
            get { return ConvertUnsignedBinary4(data, 172); }
        }

        public UInt32? s1wract
        {
            get { return ConvertUnsignedBinary4(data, 176); }
        }

        public UInt32? s1rrqct
        {
            get { return ConvertUnsignedBinary4(data, 180); }
        }

        public UInt32? s1rrlct
        {
            get { return ConvertUnsignedBinary4(data, 184); }
        }

        public UInt32? s1asyct
        {
            get { return ConvertUnsignedBinary4(data, 188); }
        }

        /// <summary>
        /// The nine s1rspNct counters sit at 192 + 4 × (N − 1). For example, s1rsp5ct is at 192 +
        /// 16 = 208.
        /// </summary>
        public UInt32? s1rsp1ct
        {
            get { return ConvertUnsignedBinary4(data, 192); }
        }

        public UInt32? s1rsp2ct
        {
            get { return ConvertUnsignedBinary4(data, 196); }
        }

        public UInt32? s1rsp3ct
        {
            get { return ConvertUnsignedBinary4(data, 200); }
        }

        public UInt32? s1rsp4ct
        {
            get { return ConvertUnsignedBinary4(data, 204); }
        }

        public UInt32? s1rsp5ct
        {
            get { return ConvertUnsignedBinary4(data, 208); }
        }

        public UInt32? s1rsp6ct
        {
            get { return ConvertUnsignedBinary4(data, 212); }
        }

        public UInt32? s1rsp7ct
        {
            get { return ConvertUnsignedBinary4(data, 216); }
        }

        public UInt32? s1rsp8ct
        {
            get { return ConvertUnsignedBinary4(data, 220); }
        }

        public UInt32? s1rsp9ct
        {
            get { return ConvertUnsignedBinary4(data, 224); }
        }

        /// <summary>
        /// Public way to obtain an instance. The arguments are passed unchanged to the private
        /// constructor.
        /// </summary>
        public static XqListStructureStatistics create(byte[] Data, int offset, int length)
        {
            return new XqListStructureStatistics(Data, offset, length);
        }

        /// <summary>
        /// Lists each property's offset and width as FieldInfo(offset, length). The getters
        /// hard-code their offsets rather than reading them from here, so a change to the layout
        /// has to be made in both places.
        /// </summary>
        internal static class Field 
        {
            public static FieldInfo s1len = new FieldInfo(0, 2);
            public static FieldInfo s1id = new FieldInfo(2, 2);
            public static FieldInfo s1dvers = new FieldInfo(4, 1);
            /// <summary>
            /// Width 16 spans the s1pref and s1pool entries that follow, just as the s1name
            /// property does.
            /// </summary>
            public static FieldInfo s1name = new FieldInfo(8, 16);
            public static FieldInfo s1pref = new FieldInfo(8, 8);
            public static FieldInfo s1pool = new FieldInfo(16, 8);
            /// <summary>
            /// Width 16 spans s1cnpref and s1cnsysn.
            /// </summary>
            public static FieldInfo s1cnname = new FieldInfo(24, 16);
            public static FieldInfo s1cnpref = new FieldInfo(24, 8);
            public static FieldInfo s1cnsysn = new FieldInfo(32, 8);
            public static FieldInfo s1size = new FieldInfo(40, 4);
            public static FieldInfo s1sizemx = new FieldInfo(44, 4);
            public static FieldInfo s1hdrs = new FieldInfo(48, 4);
            public static FieldInfo s1hdrsct = new FieldInfo(52, 4);
            public static FieldInfo s1hdrsqd = new FieldInfo(56, 4);
            public static FieldInfo s1elemln = new FieldInfo(60, 4);
            public static FieldInfo s1elempw = new FieldInfo(64, 4);
            public static FieldInfo s1elempe = new FieldInfo(68, 4);
            public static FieldInfo s1elemrt = new FieldInfo(72, 4);
            public static FieldInfo s1entrrt = new FieldInfo(76, 4);
            public static FieldInfo s1entrct = new FieldInfo(80, 4);
            public static FieldInfo s1entrhi = new FieldInfo(84, 4);
            public static FieldInfo s1entrlo = new FieldInfo(88, 4);
            public static FieldInfo s1entrmx = new FieldInfo(92, 4);
            public static FieldInfo s1elemct = new FieldInfo(96, 4);
            public static FieldInfo s1elemhi = new FieldInfo(100, 4);
            public static FieldInfo s1elemlo = new FieldInfo(104, 4);
            public static FieldInfo s1elemmx = new FieldInfo(108, 4);
            public static FieldInfo s1usedct = new FieldInfo(112, 4);
            public static FieldInfo s1usedhi = new FieldInfo(116, 4);
            public static FieldInfo s1freect = new FieldInfo(120, 4);
            public static FieldInfo s1freehi = new FieldInfo(124, 4);
            public static FieldInfo s1indxct = new FieldInfo(128, 4);
            public static FieldInfo s1indxhi = new FieldInfo(132, 4);
            public static FieldInfo s1rdqct = new FieldInfo(136, 4);
            public static FieldInfo s1wrqct = new FieldInfo(140, 4);
            public static FieldInfo s1dlqct = new FieldInfo(144, 4);
            public static FieldInfo s1crlct = new FieldInfo(148, 4);
            public static FieldInfo s1dllct = new FieldInfo(152, 4);
            public static FieldInfo s1rdlct = new FieldInfo(156, 4);
            public static FieldInfo s1wrlct = new FieldInfo(160, 4);
            public static FieldInfo s1rwlct = new FieldInfo(164, 4);
            public static FieldInfo s1inqct = new FieldInfo(168, 4);
            public static FieldInfo s1inlct = new FieldInfo(172, 4);
            public static FieldInfo s1wract = new FieldInfo(176, 4);
            public static FieldInfo s1rrqct = new FieldInfo(180, 4);
            public static FieldInfo s1rrlct = new FieldInfo(184, 4);
            public static FieldInfo s1asyct = new FieldInfo(188, 4);
            public static FieldInfo s1rsp1ct = new FieldInfo(192, 4);
            public static FieldInfo s1rsp2ct = new FieldInfo(196, 4);
            public static FieldInfo s1rsp3ct = new FieldInfo(200, 4);
            public static FieldInfo s1rsp4ct = new FieldInfo(204, 4);
            public static FieldInfo s1rsp5ct = new FieldInfo(208, 4);
            public static FieldInfo s1rsp6ct = new FieldInfo(212, 4);
            public static FieldInfo s1rsp7ct = new FieldInfo(216, 4);
            public static FieldInfo s1rsp8ct = new FieldInfo(220, 4);
            public static FieldInfo s1rsp9ct = new FieldInfo(224, 4);
        }
    }
}
