/*
 * Decodes one fixed-layout binary record from a byte array, in the same way as the group record.
 * Each property decodes its field on demand through an MfData helper at the offset in the nested
 * Field table. Bytes 0 to 39 have the same layout as the group record. The interval version then
 * inserts two more time and date pairs at offsets 40 to 55, which pushes every later field 16
 * bytes further on. It ends with a signature whose length is read from the record.
 */
using System;
using com.lornelor.common;
using static com.lornelor.common.MfData;

namespace com.lornelor.smf.smf2
{
    public class Smf2IntervalRecord: SmfData
    {
        /// <summary>
        /// Private so creation goes through create; the arguments go unchanged to the SmfData base.
        /// </summary>
        private Smf2IntervalRecord(byte[] Data, int offset, int length): base(Data, offset, length) { }

        public Nullable<int> smf2ilen { get { return ConvertUnsignedBinary2(data, Field.smf2ilen.Offset); } }
        public Nullable<int> smf2iseg { get { return ConvertUnsignedBinary2(data, Field.smf2iseg.Offset); } }
        public Nullable<int> smf2iflg { get { return ConvertUnsignedBinary1(data, Field.smf2iflg.Offset); } }
        public Nullable<int> smf2irty { get { return ConvertUnsignedBinary1(data, Field.smf2irty.Offset); } }
        public Nullable<NodaTime.LocalTime> smf2itme { get { return Binary4x100STime(data, Field.smf2itme.Offset); } }
        public Nullable<UInt32> smf2itmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf2itme.Offset); } }
        public Nullable<NodaTime.LocalDate> smf2idte { get { return SMFDate(data, Field.smf2idte.Offset); } }
        public Nullable<int> smf2idteRawValue { get { return ConvertPacked4(data, Field.smf2idte.Offset); } }
        public string smf2isid { get { return ConvertEbcdic(data, Field.smf2isid.Offset, Field.smf2isid.Length); } }
        public string smf2iwid { get { return ConvertEbcdic(data, Field.smf2iwid.Offset, Field.smf2iwid.Length); } }
        public Nullable<int> smf2istp { get { return ConvertUnsignedBinary2(data, Field.smf2istp.Offset); } }
        public string smf2irsid { get { return ConvertEbcdic(data, Field.smf2irsid.Offset, Field.smf2irsid.Length); } }
        public Nullable<int> smf2iflg2 { get { return ConvertUnsignedBinary1(data, Field.smf2iflg2.Offset); } }
        public Nullable<int> smf2irtype { get { return ConvertUnsignedBinary1(data, Field.smf2irtype.Offset); } }
        public Nullable<int> smf2istype { get { return ConvertUnsignedBinary2(data, Field.smf2istype.Offset); } }
        /// <summary>
        /// Each time/date pair has a RawValue twin that reads the same four bytes undecoded:
        /// ConvertUnsignedBinary4 for the time and ConvertPacked4 for the date.
        /// </summary>
        public Nullable<NodaTime.LocalTime> smf2iftme { get { return Binary4x100STime(data, Field.smf2iftme.Offset); } }
        public Nullable<UInt32> smf2iftmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf2iftme.Offset); } }
        public Nullable<NodaTime.LocalDate> smf2ifdte { get { return SMFDate(data, Field.smf2ifdte.Offset); } }
        public Nullable<int> smf2ifdteRawValue { get { return ConvertPacked4(data, Field.smf2ifdte.Offset); } }
        /// <summary>
        /// The pair at offsets 40 and 44 has no counterpart in the group record; it is what shifts
        /// the later fields.
        /// </summary>
        public Nullable<NodaTime.LocalTime> smf2iltme { get { return Binary4x100STime(data, Field.smf2iltme.Offset); } }
        public Nullable<UInt32> smf2iltmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf2iltme.Offset); } }
        public Nullable<NodaTime.LocalDate> smf2ildte { get { return SMFDate(data, Field.smf2ildte.Offset); } }
        public Nullable<int> smf2ildteRawValue { get { return ConvertPacked4(data, Field.smf2ildte.Offset); } }
        /// <summary>
        /// The second added pair sits at offsets 48 and 52, directly after the first.
        /// </summary>
        public Nullable<NodaTime.LocalTime> smf2intme { get { return Binary4x100STime(data, Field.smf2intme.Offset); } }
        public Nullable<UInt32> smf2intmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf2intme.Offset); } }
        public Nullable<NodaTime.LocalDate> smf2indte { get { return SMFDate(data, Field.smf2indte.Offset); } }
        public Nullable<int> smf2indteRawValue { get { return ConvertPacked4(data, Field.smf2indte.Offset); } }
        /// <summary>
        /// The count sits at 56 here, against 40 in the group record: the 16-byte shift from the
        /// two added pairs.
        /// </summary>
        public Nullable<UInt32> smf2icnt { get { return ConvertUnsignedBinary4(data, Field.smf2icnt.Offset); }  }
        public Nullable<int> smf2ihashmeth { get { return ConvertUnsignedBinary1(data, Field.smf2ihashmeth.Offset); }  }
        public Nullable<int> smf2isigtype { get { return ConvertUnsignedBinary1(data, Field.smf2isigtype.Offset); }  }
        public string smf2itokenname { get { return ConvertEbcdic(data, Field.smf2itokenname.Offset, Field.smf2itokenname.Length); }  }
        public Nullable<int> smf2irtypx { get { return ConvertUnsignedBinary2(data, Field.smf2irtypx.Offset); }  }
        /// <summary>
        /// Read as signed, and used as the byte count for smf2isig, so changing its width or offset
        /// moves the signature too.
        /// </summary>
        public Nullable<int> smf2isiglen { get { return ConvertSignedBinary4(data, Field.smf2isiglen.Offset); }  }
        /// <summary>
        /// The length comes from smf2isiglen, not the table. The bytes start at 100, right after
        /// the four-byte count at 96, so a count of 32 spans offsets 100 to 131.
        /// </summary>
        public byte[] smf2isig { get { return ConvertData(data, Field.smf2isig.Offset, this.smf2isiglen); }  }


        /// <summary>
        /// The only way to get an instance from outside the class; it adds no argument checks of
        /// its own.
        /// </summary>
        public static Smf2IntervalRecord create(byte[] Data, int offset, int length)
        {
            return new Smf2IntervalRecord(Data, offset, length);
        }

        /// <summary>
        /// Entries are contiguous: each offset equals the previous offset plus the previous length,
        /// for example 62 + 32 = 94 for smf2irtypx.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf2ilen = new FieldInfo(0,2);
            public static FieldInfo smf2iseg = new FieldInfo(2,2);
            public static FieldInfo smf2iflg = new FieldInfo(4,1);
            public static FieldInfo smf2irty = new FieldInfo(5,1);
            public static FieldInfo smf2itme = new FieldInfo(6,4);
            public static FieldInfo smf2idte = new FieldInfo(10,4);
            public static FieldInfo smf2isid = new FieldInfo(14,4);
            public static FieldInfo smf2iwid = new FieldInfo(18,4);
            public static FieldInfo smf2istp = new FieldInfo(22,2);
            public static FieldInfo smf2irsid = new FieldInfo(24,4);
            public static FieldInfo smf2iflg2 = new FieldInfo(28,1);
            public static FieldInfo smf2irtype = new FieldInfo(29,1);
            public static FieldInfo smf2istype = new FieldInfo(30,2);
            public static FieldInfo smf2iftme = new FieldInfo(32,4);
            public static FieldInfo smf2ifdte = new FieldInfo(36,4);
            public static FieldInfo smf2iltme = new FieldInfo(40,4);
            public static FieldInfo smf2ildte = new FieldInfo(44,4);
            public static FieldInfo smf2intme = new FieldInfo(48,4);
            public static FieldInfo smf2indte = new FieldInfo(52,4);
            public static FieldInfo smf2icnt = new FieldInfo(56,4);
            public static FieldInfo smf2ihashmeth = new FieldInfo(60,1);
            public static FieldInfo smf2isigtype = new FieldInfo(61,1);
            /// <summary>
            /// This 32-byte text field runs from 62 to 93 and is decoded with an explicit length,
            /// unlike the binary fields.
            /// </summary>
            public static FieldInfo smf2itokenname = new FieldInfo(62,32);
            public static FieldInfo smf2irtypx = new FieldInfo(94,2);
            public static FieldInfo smf2isiglen = new FieldInfo(96,4);
            /// <summary>
            /// The 0 length is not used; smf2isig reads its length from offset 96.
            /// </summary>
            public static FieldInfo smf2isig = new FieldInfo(100,0);
            
        }
    }
}
