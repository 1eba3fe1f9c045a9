/*
 * Decodes one fixed-layout binary record held in a byte array. Each property decodes its own field
 * on every access, using the offset (and, for text, the length) from the nested Field table with a
 * conversion helper from MfData; nothing is parsed up front or cached. Instances come only from
 * create, because the constructor is private. The table and the properties must stay in step,
 * since a property reads whatever bytes sit at its table entry.
 */
using System;
using com.lornelor.common;
using static com.lornelor.common.MfData;

namespace com.lornelor.smf.smf2
{
    public class Smf2GroupRecord: SmfData
    {
        /// <summary>
        /// Private so callers must use create; the buffer, offset and length are passed unchanged
        /// to the SmfData base.
        /// </summary>
        private Smf2GroupRecord(byte[] Data, int offset, int length): base(Data, offset, length) { }

        public Nullable<int> smf2glen { get { return ConvertUnsignedBinary2(data, Field.smf2glen.Offset); } }
        public Nullable<int> smf2gseg { get { return ConvertUnsignedBinary2(data, Field.smf2gseg.Offset); } }
        public Nullable<int> smf2gflg { get { return ConvertUnsignedBinary1(data, Field.smf2gflg.Offset); } }
        public Nullable<int> smf2grty { get { return ConvertUnsignedBinary1(data, Field.smf2grty.Offset); } }
        /// <summary>
        /// The four bytes at offset 6 are exposed twice: decoded as a time here, and as the plain
        /// unsigned number in smf2gtmeRawValue, so the stored value stays visible.
        /// </summary>
        public Nullable<NodaTime.LocalTime> smf2gtme { get { return Binary4x100STime(data, Field.smf2gtme.Offset); } }
        public Nullable<UInt32> smf2gtmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf2gtme.Offset); } }
        /// <summary>
        /// Offset 10 is likewise read once as a date and once through ConvertPacked4 as a number;
        /// the pairs at offsets 32 and 36 follow the same pattern.
        /// </summary>
        public Nullable<NodaTime.LocalDate> smf2gdte { get { return SMFDate(data, Field.smf2gdte.Offset); } }
        public Nullable<int> smf2gdteRawValue { get { return ConvertPacked4(data, Field.smf2gdte.Offset); } }
        public string smf2gsid { get { return ConvertEbcdic(data, Field.smf2gsid.Offset, Field.smf2gsid.Length); } }
        public string smf2gwid { get { return ConvertEbcdic(data, Field.smf2gwid.Offset, Field.smf2gwid.Length); } }
        public Nullable<int> smf2gstp { get { return ConvertUnsignedBinary2(data, Field.smf2gstp.Offset); } }
        public string smf2grsid { get { return ConvertEbcdic(data, Field.smf2grsid.Offset, Field.smf2grsid.Length); } }
        public Nullable<int> smf2gflg2 { get { return ConvertUnsignedBinary1(data, Field.smf2gflg2.Offset); } }
        public Nullable<int> smf2grtype { get { return ConvertUnsignedBinary1(data, Field.smf2grtype.Offset); } }
        public Nullable<int> smf2gstype { get { return ConvertUnsignedBinary2(data, Field.smf2gstype.Offset); } }
        public Nullable<NodaTime.LocalTime> smf2gftme { get { return Binary4x100STime(data, Field.smf2gftme.Offset); } }
        public Nullable<UInt32> smf2gftmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf2gftme.Offset); } }
        public Nullable<NodaTime.LocalDate> smf2gfdte { get { return SMFDate(data, Field.smf2gfdte.Offset); } }
        public Nullable<int> smf2gfdteRawValue { get { return ConvertPacked4(data, Field.smf2gfdte.Offset); } }
        public Nullable<UInt32> smf2gcnt { get { return ConvertUnsignedBinary4(data, Field.smf2gcnt.Offset); }  }
        public Nullable<int> smf2ghashmeth { get { return ConvertUnsignedBinary1(data, Field.smf2ghashmeth.Offset); }  }
        public Nullable<int> smf2gsigtype { get { return ConvertUnsignedBinary1(data, Field.smf2gsigtype.Offset); }  }
        public string smf2gtokenname { get { return ConvertEbcdic(data, Field.smf2gtokenname.Offset, Field.smf2gtokenname.Length); }  }
        public Nullable<int> smf2grtypx { get { return ConvertUnsignedBinary2(data, Field.smf2grtypx.Offset); }  }
        /// <summary>
        /// This is the only signed binary read, and its value is the byte count that smf2gsig
        /// passes to ConvertData.
        /// </summary>
        public Nullable<int> smf2gsiglen { get { return ConvertSignedBinary4(data, Field.smf2gsiglen.Offset); }  }
        /// <summary>
        /// The length comes from smf2gsiglen, not from the Field table. The bytes start at 84,
        /// right after the four-byte count at 80, so a count of 20 covers offsets 84 to 103.
        /// </summary>
        public byte[] smf2gsig { get { return ConvertData(data, Field.smf2gsig.Offset, this.smf2gsiglen); }  }


        public static Smf2GroupRecord create(byte[] Data, int offset, int length)
        {
            return new Smf2GroupRecord(Data, offset, length);
        }

        /// <summary>
        /// Fields are packed back to back: each offset is the previous offset plus the previous
        /// length, for example 46 + 32 = 78 for smf2grtypx. Resizing or inserting a field means
        /// shifting every entry after it.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf2glen = new FieldInfo(0,2);
            public static FieldInfo smf2gseg = new FieldInfo(2,2);
            public static FieldInfo smf2gflg = new FieldInfo(4,1);
            public static FieldInfo smf2grty = new FieldInfo(5,1);
            public static FieldInfo smf2gtme = new FieldInfo(6,4);
            public static FieldInfo smf2gdte = new FieldInfo(10,4);
            public static FieldInfo smf2gsid = new FieldInfo(14,4);
            public static FieldInfo smf2gwid = new FieldInfo(18,4);
            public static FieldInfo smf2gstp = new FieldInfo(22,2);
            public static FieldInfo smf2grsid = new FieldInfo(24,4);
            public static FieldInfo smf2gflg2 = new FieldInfo(28,1);
            public static FieldInfo smf2grtype = new FieldInfo(29,1);
            public static FieldInfo smf2gstype = new FieldInfo(30,2);
            public static FieldInfo smf2gftme = new FieldInfo(32,4);
            public static FieldInfo smf2gfdte = new FieldInfo(36,4);
            public static FieldInfo smf2gcnt = new FieldInfo(40,4);
            public static FieldInfo smf2ghashmeth = new FieldInfo(44,1);
            public static FieldInfo smf2gsigtype = new FieldInfo(45,1);
            public static FieldInfo smf2gtokenname = new FieldInfo(46,32);
            public static FieldInfo smf2grtypx = new FieldInfo(78,2);
            public static FieldInfo smf2gsiglen = new FieldInfo(80,4);
            /// <summary>
            /// The 0 length here is not read; smf2gsig takes its length from the record itself.
            /// </summary>
            public static FieldInfo smf2gsig = new FieldInfo(84,0);
            
        }
    }
}
