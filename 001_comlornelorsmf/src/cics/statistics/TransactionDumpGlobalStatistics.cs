/*
 * Wraps one transaction dump global statistics section and exposes each field as a typed property
 * read at a fixed byte offset from the inherited data. The Field table records the same offsets
 * and widths that the getters hard-code, so a layout change must update both. The constructor is
 * private, so instances come only from create.
 */
namespace com.lornelor.smf.cics.statistics
{
    using System;
    using byte1 = System.SByte;
    using unsignedbyte = System.Byte;
    using halfword = System.Int16;
    using unsignedhalfword = System.UInt16;
    using fullword = System.Int32; 
    using unsignedfullword = System.UInt32; 
    using doubleword = System.Int64;
    using NodaTime;
    using com.lornelor.common;

    // <summary>Transaction Dump global statistics</summary>
    public class TransactionDumpGlobalStatistics : SmfData
    {
        // Subtype 87
        public const uint TDGIDE = 87; // 1 B'01010111' TDGIDE, '57'x REL/6&7 TRANSACTION DUMP GLOBAL STATISTICS DSECT
        // Version 1
        public const uint TDGVERS = 1;
        // length
        public const uint TDGCLEN = 16;

        // Offsets of fields in the static portion of the section.
        internal static class Field
        {
            /// <summary>
            /// Bytes 5 to 7 are skipped, so both counters start at 8 and the section ends at byte
            /// 16, matching TDGCLEN.
            /// </summary>
            public static FieldInfo tdglen = new FieldInfo(0, 2);
            public static FieldInfo tdgid = new FieldInfo(2, 2);
            public static FieldInfo tdgdvers = new FieldInfo(4, 1);
            public static FieldInfo transDumpTaken = new FieldInfo(8, 4);
            public static FieldInfo transDumpSupp = new FieldInfo(12, 4);
        }

        private TransactionDumpGlobalStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // <summary>TDGLEN - Structure length</summary>
        public int? tdglen
        {
            get
            {
                // Read as an unsigned 2-byte value, so a section of TDGCLEN bytes returns 16 here.
                return ConvertUnsignedBinary2(data, 0);  // halfword
            }
        }

        // <summary>TDGID - Self-defining section ID</summary>
        public int? tdgid
        {
            get
            {
                return ConvertUnsignedBinary2(data, 2);  // halfword
            }
        }

        // <summary>TDGDVERS - Mapping version number</summary>
        public int? tdgdvers
        {
            get
            {
                // The byte is read as unsigned despite the byte1 alias, so values run from 0 to
                // 255.
                return ConvertUnsignedBinary1(data, 4);  // byte1
            }
        }

        // <summary>TDG_Trans_Dump_Taken</summary>
        public uint? transDumpTaken
        {
            get
            {
                // Both counters are unsigned 4-byte reads, so they range from 0 to 4294967295 and
                // never turn negative.
                return ConvertUnsignedBinary4(data, 8);
            }
        }

        // <summary>TDG_Trans_Dump_Supp</summary>
        public uint? transDumpSupp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 12);
            }
        }

        public static TransactionDumpGlobalStatistics create(Byte[] Data, int offset, int length)
        {
            return new TransactionDumpGlobalStatistics(Data, offset, length);
        }
    }
}
