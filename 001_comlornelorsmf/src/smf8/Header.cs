/*
 * Gives typed, read-only access to a fixed-layout record header whose bytes are held by the
 * SmfData base. Instances come only from the static create factory, because the constructor is
 * private. Each property decodes its own slice of data at a literal offset. Lengths, flags, type
 * and counters are read as unsigned binary. A time and a packed date each come with a raw-value
 * twin, and a four-character identifier is read as EBCDIC.
 */
namespace com.lornelor.smf.smf8
{
using System;
using com.lornelor.common;
using NodaTime;

public class Header : SmfData
    {
        public const UInt32 SMFRCD8 = 0x00;

        /// <summary>
        /// Offset and length table for the header; the getters below repeat the same offsets as
        /// literals, so a layout change must be made in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf8len = new FieldInfo(0, 2);
            public static FieldInfo smf8seg = new FieldInfo(2, 2);
            public static FieldInfo smf8flg = new FieldInfo(4, 1);
            public static FieldInfo smf8rty = new FieldInfo(5, 1);
            public static FieldInfo smf8tme = new FieldInfo(6, 4);
            public static FieldInfo smf8dte = new FieldInfo(10, 4);
            public static FieldInfo smf8sid = new FieldInfo(14, 4);
            public static FieldInfo smf8lenn = new FieldInfo(18, 2);
            public static FieldInfo smf8dut = new FieldInfo(20, 2);
            public static FieldInfo smf8cha = new FieldInfo(22, 2);
        }

        private Header(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public Int32? smf8len { get { return ConvertUnsignedBinary2(data, 0); } }
        public Int32? smf8seg { get { return ConvertUnsignedBinary2(data, 2); } }
        public Int32? smf8flg { get { return ConvertUnsignedBinary1(data, 4); } }
        public Int32? smf8rty { get { return ConvertUnsignedBinary1(data, 5); } }
        public LocalTime? smf8tme { get { return Binary4x100STime(data, 6); } }
        /// <summary>
        /// Same four bytes as smf8tme, left undecoded for callers that need the stored number.
        /// </summary>
        public UInt32? smf8tmeRawValue { get { return ConvertUnsignedBinary4(data, 6); } }
        public LocalDate? smf8dte { get { return SMFDate(data, 10); } }
        /// <summary>
        /// Same four packed bytes as smf8dte, returned as a number instead of a date.
        /// </summary>
        public Int32? smf8dteRawValue { get { return ConvertPacked4(data, 10); } }
        public String smf8sid { get { return ConvertEbcdic(data, 14, 4); } }
        public Int32? smf8lenn { get { return ConvertUnsignedBinary2(data, 18); } }
        public Int32? smf8dut { get { return ConvertUnsignedBinary2(data, 20); } }
        public Int32? smf8cha { get { return ConvertUnsignedBinary2(data, 22); } }

        public static Header create(byte[] Data, int offset, int length)
        {
            return new Header(Data, offset, length);
        }
    }
}
