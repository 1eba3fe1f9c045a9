/*
 * Reads a 101-byte section from the SmfData buffer: a time text, a 65-byte reason text, a 20-byte
 * operator text, a binary time and a date. The time and date fields each have a typed getter and a
 * RawValue getter over the same bytes, so the stored content can still be reached when a
 * conversion fails.
 */
using NodaTime;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf90
{
    public class IplPromptSection : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf90dtm = new FieldInfo( 0,  8);
            public static FieldInfo smf90rsn = new FieldInfo( 8, 65);
            public static FieldInfo smf90opr = new FieldInfo(73, 20);
            public static FieldInfo smf90itm = new FieldInfo(93,  4);
            public static FieldInfo smf90dtt = new FieldInfo(97,  4);
        }

        //Private Constructor preventing incorrect instantiation
        private IplPromptSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)          // Call base class constructor
        { }

        #region Fields    

        public LocalTime? smf90dtm       { get { return data.EBCDIC8hh_mm_ss(0); } }
        public string    smf90dtmRawValue     { get { return data.ConvertEbcdic( 0,  8); } } // if you need something when Parse fails on smf90dtm, text can be extracted
        public string    smf90rsn { get { return data.ConvertEbcdic( 8, 65); } }
        public string    smf90opr { get { return data.ConvertEbcdic(73, 20); } }
        /// <summary>
        /// The raw value counts hundredths of a second, so 360000 stands for one hour, 01:00:00.
        /// </summary>
        public LocalTime? smf90itm   { get { return data.Binary4x100STime(93); } }
        public uint?     smf90itmRawValue      { get { return data.ConvertUnsignedBinary4(93); } }      // centiseconds
        public LocalDate? smf90dtt       { get { return data.SMFDate(97); } }
        /// <summary>
        /// This reads the same four bytes as smf90dtt but returns the packed number rather than a
        /// LocalDate.
        /// </summary>
        public int?      smf90dttRawValue      { get { return data.ConvertPacked4(97); } }
        #endregion

        public static IplPromptSection create(byte[] Data, int offset, int length)
        {
            return new IplPromptSection(Data, offset, length);
        }
    }
}
