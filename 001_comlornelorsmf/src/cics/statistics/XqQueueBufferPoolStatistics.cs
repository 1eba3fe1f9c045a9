/*
 * Reads a second fixed-layout binary record section through SmfData, built only through its static
 * create factory. It shares the header pattern of the other statistics section: a two-byte length,
 * a two-byte id and a one-byte version. After the header, it reads a run of four-byte unsigned
 * counters, each decoded at a fixed offset from the inherited data when its property is read. The
 * nested Field table repeats every offset and width so that code elsewhere in the assembly can use
 * the layout.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    // https://www.ibm.com/docs/en/cics-ts/6.1?topic=formats-buffer-pool-statistics-subtype-2-s2
    public class XqQueueBufferPoolStatistics : SmfData
    {
        public const UInt32 S2IDE = 122;
        public const UInt32 S2VERS = 1;
        /// <summary>
        /// Equals the end of the last field: s2bfpnos starts at 84 and is 4 bytes long, ending at
        /// 88.
        /// </summary>
        public const UInt32 S2CLEN = 88;

        /// <summary>
        /// Private, so create is the entry point from outside. The byte range is handed to SmfData
        /// unchecked.
        /// </summary>
        private XqQueueBufferPoolStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Offsets are relative to the inherited data. Two unsigned bytes give at most 65535, which
        /// fits in Int32?.
        /// </summary>
        public Int32? s2len
        {
            get { return ConvertUnsignedBinary2(data, 0); }
        }

        public Int32? s2id
        {
            get { return ConvertUnsignedBinary2(data, 2); }
        }

        /// <summary>
        /// One byte at offset 4. Bytes 5 to 7 are not read by any property.
        /// </summary>
        public Int32? s2dvers
        {
            get { return ConvertUnsignedBinary1(data, 4); }
        }

        /// <summary>
        /// The first of 20 contiguous four-byte unsigned counters. The field at position i
        /// (counting from 0) is at 8 + 4i, so the last one is at 8 + 4 × 19 = 84.
        /// </summary>
        public UInt32? s2bfqty
        {
            get { return ConvertUnsignedBinary4(data, 8); }
        }

        public UInt32? s2bfenth
        {
            get { return ConvertUnsignedBinary4(data, 12); }
        }

        public UInt32? s2bfacts
        {
            get { return ConvertUnsignedBinary4(data, 16); }
        }

        public UInt32? s2bflrus
        {
            get { return ConvertUnsignedBinary4(data, 20); }
        }

        public UInt32? s2bfemps
        {
            get { return ConvertUnsignedBinary4(data, 24); }
        }

        public UInt32? s2bfpwts
        {
            get { return ConvertUnsignedBinary4(data, 28); }
        }

        public UInt32? s2bfgets
        {
            get { return ConvertUnsignedBinary4(data, 32); }
        }

        public UInt32? s2bfhits
        {
            get { return ConvertUnsignedBinary4(data, 36); }
        }

        public UInt32? s2bfgfrs
        {
            get { return ConvertUnsignedBinary4(data, 40); }
        }

        public UInt32? s2bfgnws
        {
            get { return ConvertUnsignedBinary4(data, 44); }
        }

        public UInt32? s2bfglrs
        {
            get { return ConvertUnsignedBinary4(data, 48); }
        }

        public UInt32? s2bflwts
        {
            get { return ConvertUnsignedBinary4(data, 52); }
        }

        public UInt32? s2bfgnbs
        {
            get { return ConvertUnsignedBinary4(data, 56); }
        }

        public UInt32? s2bfputs
        {
            get { return ConvertUnsignedBinary4(data, 60); }
        }

        public UInt32? s2bfkeps
        {
            get { return ConvertUnsignedBinary4(data, 64); }
        }

        public UInt32? s2bffres
        {
            get { return ConvertUnsignedBinary4(data, 68); }
        }

        public UInt32? s2bffnos
        {
            get { return ConvertUnsignedBinary4(data, 72); }
        }

        public UInt32? s2bfpurs
        {
            get { return ConvertUnsignedBinary4(data, 76); }
        }

        public UInt32? s2bfpnfs
        {
            get { return ConvertUnsignedBinary4(data, 80); }
        }

        public UInt32? s2bfpnos
        {
            get { return ConvertUnsignedBinary4(data, 84); }
        }

        /// <summary>
        /// Passes the arguments unchanged to the private constructor.
        /// </summary>
        public static XqQueueBufferPoolStatistics create(byte[] Data, int offset, int length)
        {
            return new XqQueueBufferPoolStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offsets and widths here must match the numbers hard-coded in the getters above, because
        /// nothing ties the two together.
        /// </summary>
        internal static class Field 
        {
            public static FieldInfo s2len = new FieldInfo(0, 2);
            public static FieldInfo s2id = new FieldInfo(2, 2);
            public static FieldInfo s2dvers = new FieldInfo(4, 1);
            public static FieldInfo s2bfqty = new FieldInfo(8, 4);
            public static FieldInfo s2bfenth = new FieldInfo(12, 4);
            public static FieldInfo s2bfacts = new FieldInfo(16, 4);
            public static FieldInfo s2bflrus = new FieldInfo(20, 4);
            public static FieldInfo s2bfemps = new FieldInfo(24, 4);
            public static FieldInfo s2bfpwts = new FieldInfo(28, 4);
            public static FieldInfo s2bfgets = new FieldInfo(32, 4);
            public static FieldInfo s2bfhits = new FieldInfo(36, 4);
            public static FieldInfo s2bfgfrs = new FieldInfo(40, 4);
            public static FieldInfo s2bfgnws = new FieldInfo(44, 4);
            public static FieldInfo s2bfglrs = new FieldInfo(48, 4);
            public static FieldInfo s2bflwts = new FieldInfo(52, 4);
            public static FieldInfo s2bfgnbs = new FieldInfo(56, 4);
            public static FieldInfo s2bfputs = new FieldInfo(60, 4);
            public static FieldInfo s2bfkeps = new FieldInfo(64, 4);
            public static FieldInfo s2bffres = new FieldInfo(68, 4);
            public static FieldInfo s2bffnos = new FieldInfo(72, 4);
            public static FieldInfo s2bfpurs = new FieldInfo(76, 4);
            public static FieldInfo s2bfpnfs = new FieldInfo(80, 4);
            public static FieldInfo s2bfpnos = new FieldInfo(84, 4);
        }
    }
}
