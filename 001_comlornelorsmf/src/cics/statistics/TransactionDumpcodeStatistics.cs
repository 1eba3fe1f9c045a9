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

    // <summary>Transaction Dump statistics based on dump code</summary>
    public class TransactionDumpcodeStatistics : SmfData
    {
        // Subtype 85
        public const uint TDRIDE = 85; // 1 B'01010101' TDRIDE, '55'x REL/6&7 TRANSACTION DUMP STATISTICS DSECT
        // Version 1
        public const uint TDRVERS = 1;
        // length
        public const uint TDRCLEN = 28;

        // Offsets of fields in the static portion of the section.
        internal static class Field
        {
            public static FieldInfo tdrlen = new FieldInfo(0, 2);
            public static FieldInfo tdrid = new FieldInfo(2, 2);
            public static FieldInfo tdrdvers = new FieldInfo(4, 1);
            /// <summary>
            /// The dump code is four EBCDIC characters at offset 8; bytes 5 to 7 are not mapped.
            /// </summary>
            public static FieldInfo tdrcode = new FieldInfo(8, 4);
            public static FieldInfo tdrstkn = new FieldInfo(12, 4);
            public static FieldInfo tdrssupr = new FieldInfo(16, 4);
            public static FieldInfo tdrttkn = new FieldInfo(20, 4);
            /// <summary>
            /// The last field ends at byte 28, which matches TDRCLEN.
            /// </summary>
            public static FieldInfo tdrtsupr = new FieldInfo(24, 4);
        }

        private TransactionDumpcodeStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // <summary>TDRLEN - Structure length</summary>
        public int? tdrlen
        {
            get
            {
                return ConvertUnsignedBinary2(data, 0);  // halfword
            }
        }

        // <summary>TDRID - Self-defining section ID</summary>
        public int? tdrid
        {
            get
            {
                return ConvertUnsignedBinary2(data, 2);  // halfword
            }
        }

        // <summary>TDRDVERS - Mapping version number</summary>
        public int? tdrdvers
        {
            get
            {
                // The trailing comment says byte1, but the value is read as an unsigned single
                // byte.
                return ConvertUnsignedBinary1(data, 4);  // byte1
            }
        }

        // <summary>TDRCODE - Dump code</summary>
        public string tdrcode
        {
            get
            {
                return ConvertEbcdic(data, 8, 4);
            }
        }

        // <summary>TDRSTKN - Count of transaction dumps taken</summary>
        public uint? tdrstkn
        {
            get
            {
                // The taken and suppressed counts come as two pairs: totals at 12 and 16, and
                // counts since the last RESETALL at 20 and 24.
                return ConvertUnsignedBinary4(data, 12);  // unsigned fullword
            }
        }

        // <summary>TDRSSUPR - Count of transaction dumps suppressed</summary>
        public uint? tdrssupr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 16);  // unsigned fullword
            }
        }

        // <summary>TDRTTKN - Count of transaction dumps taken since last RESETALL</summary>
        public uint? tdrttkn
        {
            get
            {
                return ConvertUnsignedBinary4(data, 20);  // unsigned fullword
            }
        }

        // <summary>TDRTSUPR - Count of transaction dumps suppressed since last RESETALL</summary>
        public uint? tdrtsupr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 24);  // unsigned fullword
            }
        }

        /// <summary>
        /// Factory used in place of the private constructor; each call wraps one dump code section.
        /// </summary>
        public static TransactionDumpcodeStatistics create(Byte[] Data, int offset, int length)
        {
            return new TransactionDumpcodeStatistics(Data, offset, length);
        }
    }
}
