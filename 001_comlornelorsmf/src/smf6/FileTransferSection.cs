/*
 * Decodes a block that mixes fixed binary fields, IPv4 and IPv6 addresses, and three
 * variable-length EBCDIC strings, each preceded by its own two-byte length. Several properties
 * give different views of the same bytes. The IPv4 address is also exposed as a raw number and as
 * four single bytes, and the eight-byte count at 48 is also split into two four-byte halves.
 * Before decoding, each string getter checks the buffer length against its stored length and
 * returns null when the string would not fit.
 */
using System.Net;
using NodaTime;
using NodaTime.TimeZones;
using com.lornelor.common;

namespace com.lornelor.smf.smf6
{
    public class FileTransferSection : SmfData
    {
        /// <summary>
        /// Small sequential values rather than single-bit masks like those in the other sections.
        /// </summary>
        public const uint SMF6FTL1 = 1;
        public const uint SMF6FTL2 = 2;
        public const uint SMF6FTL3 = 3;

        internal static class Field
        {
            public static FieldInfo smf6ln6 = new FieldInfo(0, 2);
            public static FieldInfo smf6byte = new FieldInfo(2, 4);
            /// <summary>
            /// smf6ipv4 and smf6ip1 through smf6ip4 cover the same four bytes, 6 to 9.
            /// </summary>
            public static FieldInfo smf6ipv4 = new FieldInfo(6, 4);
            public static FieldInfo smf6ip1 = new FieldInfo(6, 1);
            public static FieldInfo smf6ip2 = new FieldInfo(7, 1);
            public static FieldInfo smf6ip3 = new FieldInfo(8, 1);
            public static FieldInfo smf6ip4 = new FieldInfo(9, 1);
            public static FieldInfo smf6ftl = new FieldInfo(10, 1);
            public static FieldInfo smf6port = new FieldInfo(12, 2);
            public static FieldInfo smf6pqln = new FieldInfo(22, 2);
            /// <summary>
            /// A length of 0 marks a variable-length string whose size comes from the length field
            /// just before it.
            /// </summary>
            public static FieldInfo smf6prtq = new FieldInfo(24, 0);
            public static FieldInfo smf6bytd = new FieldInfo(48, 8);
            public static FieldInfo smf6hwrd = new FieldInfo(48, 4);
            public static FieldInfo smf6lwrd = new FieldInfo(52, 4);
            public static FieldInfo smf6ipv6 = new FieldInfo(56, 16);
            public static FieldInfo smf6uril = new FieldInfo(72, 2);
            public static FieldInfo smf6uri = new FieldInfo(74, 0);
            /// <summary>
            /// smf6acct sits at the fixed offset 332 whatever smf6uril holds, so a longer or
            /// shorter URI never moves it.
            /// </summary>
            public static FieldInfo smf6actl = new FieldInfo(332, 2);
            public static FieldInfo smf6acct = new FieldInfo(334, 0);
        }

        private FileTransferSection(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        { }

        public int? smf6ln6 { get { return ConvertUnsignedBinary2(data, 0); } }
        public uint? smf6byte { get { return ConvertUnsignedBinary4(data, 2); } }
        public IPAddress smf6ipv4 { get { return ConvertInetV4Address(data, 6); } }
        /// <summary>
        /// Reads the same four bytes as smf6ipv4 and returns them as one unsigned number.
        /// </summary>
        public uint? smf6ipv4RawValue { get { return ConvertUnsignedBinary4(data, 6, 4); } }
        public int? smf6ip1 { get { return ConvertUnsignedBinary1(data, 6); } }
        public int? smf6ip2 { get { return ConvertUnsignedBinary1(data, 7); } }
        public int? smf6ip3 { get { return ConvertUnsignedBinary1(data, 8); } }
        public int? smf6ip4 { get { return ConvertUnsignedBinary1(data, 9); } }
        public int? smf6ftl { get { return ConvertUnsignedBinary1(data, 10); } }
        public int? smf6port { get { return ConvertUnsignedBinary2(data, 12); } }
        public int? smf6pqln { get { return ConvertUnsignedBinary2(data, 22); } }
        /// <summary>
        /// If smf6pqln is null, the lifted addition and comparison yield false, so null is
        /// returned. With smf6pqln = 10, data.Length must be at least 34.
        /// </summary>
        public string smf6prtq { get { return data.Length >= 24 + smf6pqln ? ConvertEbcdic(data, 24, smf6pqln) : null; } }
        /// <summary>
        /// Reads the same eight bytes as smf6hwrd (48 to 51) followed by smf6lwrd (52 to 55).
        /// </summary>
        public ulong? smf6bytd { get { return ConvertUnsignedBinary8(data, 48); } }
        public uint? smf6hwrd { get { return ConvertUnsignedBinary4(data, 48); } }
        public uint? smf6lwrd { get { return ConvertUnsignedBinary4(data, 52); } }
        public IPAddress smf6ipv6 { get { return ConvertInetV6Address(data, 56); } }
        public int? smf6uril { get { return ConvertUnsignedBinary2(data, 72); } }
        /// <summary>
        /// Same guard as smf6prtq: with smf6uril = 40, data.Length must be at least 114.
        /// </summary>
        public string smf6uri { get { return data.Length >= 74 + smf6uril ? ConvertEbcdic(data, 74, smf6uril) : null; } }
        public int? smf6actl { get { return ConvertUnsignedBinary2(data, 332); } }
        /// <summary>
        /// Same guard again: with smf6actl = 20, data.Length must be at least 354.
        /// </summary>
        public string smf6acct { get { return data.Length >= 334 + smf6actl ? ConvertEbcdic(data, 334, smf6actl) : null; } }

        public static FileTransferSection create(byte[] Data, int offset, int length)
        {
            return new FileTransferSection(Data, offset, length);
        }
    }
}
