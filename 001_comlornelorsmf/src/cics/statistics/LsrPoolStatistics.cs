/*
 * Reads the fields of an LSR pool statistics record: LsrPoolStatistics decodes the fixed part and
 * LsrPoolStatisticsEntry decodes one buffer-size entry. Both classes keep their constructors
 * private, so instances come only from the static create factories, which hand the buffer, offset
 * and length to the SmfData base. Each getter decodes one fixed offset of the base's data through
 * a width-specific converter. The nested Field classes repeat every offset with its byte width, so
 * a getter and its Field entry must be changed together. Neither class works out where an entry
 * starts; the caller supplies that offset.
 */
using System;
using System.Numerics;

using com.lornelor.common;
using NodaTime;
/*
 * CICS statistics for LSR Pool Global Statistics Control Interval
 * This object maps to a complete LSR Pool Global Statistics Control Interval
 * https://www-01.ibm.com/support/knowledgecenter/SSGMCP_5.3.0/com.ibm.cics.ts.performance.doc/topics/dfhd2cr.html#a08
 * https://www-01.ibm.com/support/knowledgecenter/SSGMCP_5.3.0/com.ibm.cics.ts.performance.doc/topics/dfhd2gs.html#Field_A08BLEN
 * 
 * This class provides properties to get fields from the Control Interval
 */

namespace com.lornelor.smf.cics.statistics
{
    public class LsrPoolStatistics : SmfData
    {
      public const UInt32 A08IDR = 39;                    // Statistics recording 
      public const UInt32 A08VERS = 1;                    // Current version 1 (1 byte)
      /// <summary>
      /// Mask for the high bit of the one-byte flag field; a08idsep tests a08flags against it.
      /// </summary>
      public const uint A08IDSEP = 0x80;

      /// <summary>
      /// With A08BLEN at 40 bytes, eleven entries come to 440 bytes.
      /// </summary>
      public const uint A08NBS = 11; // Number of Buffer Size ranges
      /// <summary>
      /// Matches the end of the last fixed field read: a08tocwfIndx at offset 136 plus 4 bytes
      /// gives 140.
      /// </summary>
      public const uint A08CLEN = 140; // CI length of the fixed part


      /// <summary>
      /// Private, so callers must go through create; the arguments reach SmfData unchanged.
      /// </summary>
      private LsrPoolStatistics(byte[] Data, int offset, int length)
        : base(Data, offset, length)
      { }

      /// <summary>
      /// Offsets match the Field table below; two-byte and one-byte fields come back as int?,
      /// four-byte fields as uint?.
      /// </summary>
      public int? a08len { get { return ConvertUnsignedBinary2(data, 0); } }
      public int? a08id { get { return ConvertUnsignedBinary2(data, 2); } }
      public int? a08dvers { get { return ConvertUnsignedBinary1(data, 4); } }
      /// <summary>
      /// The offset jumps from 4 to 8, so bytes 5 to 7 are not read by any getter.
      /// </summary>
      public int? a08srpid { get { return ConvertUnsignedBinary1(data, 8); } }
      public int? a08flags { get { return ConvertUnsignedBinary1(data, 9); } }
     
     /// <summary>
     /// Returns null when the flag byte can't be read; otherwise ConvertFlag gets the byte widened
     /// to long with the 0x80 mask. The cast to bool? gives the conditional a type that can also
     /// hold null.
     /// </summary>
     public bool? a08idsep
       {
         get
         {
           return a08flags == null ? null : (bool?)ConvertFlag(data, (long)a08flags, A08IDSEP);

         }
       }

     /// <summary>
     /// Bytes 10 and 11 are skipped. Each timestamp is exposed twice: decoded by a Binary8xStck
     /// helper and as the raw 8-byte unsigned value. The a08l* pair decode to NodaTime
     /// LocalDateTime and the a08g* pair to ZonedDateTime.
     /// </summary>
     public LocalDateTime? a08lbkcd { get { return Binary8xStckLocalTime(data, 12); } }
      public ulong? a08lbkcdRawValue { get { return ConvertUnsignedBinary8(data, 12); } }
      public LocalDateTime? a08lbkdd { get { return Binary8xStckLocalTime(data, 20); } }
      public ulong? a08lbkddRawValue { get { return ConvertUnsignedBinary8(data, 20); } }
      public ZonedDateTime? a08gbkcd { get { return Binary8xStckTime(data, 28); } }
      public ulong? a08gbkcdRawValue { get { return ConvertUnsignedBinary8(data, 28); } }
      public ZonedDateTime? a08gbkdd { get { return Binary8xStckTime(data, 36); } }
      public ulong? a08gbkddRawValue { get { return ConvertUnsignedBinary8(data, 36); } }
      public int? a08bkkyl { get { return ConvertUnsignedBinary2(data, 44); } }
      public int? a08bkstn { get { return ConvertUnsignedBinary2(data, 46); } }
      public int? a08bkhsw { get { return ConvertUnsignedBinary2(data, 48); } }
      /// <summary>
      /// Bytes 50 and 51, between a08bkhsw at 48 and this field at 52, are not read.
      /// </summary>
      public uint? a08bktsw { get { return ConvertUnsignedBinary4(data, 52); } }
      public int? a08bkhas { get { return ConvertUnsignedBinary2(data, 56); } }
      /// <summary>
      /// From offset 60 to 136 there are twenty four-byte counters: ten Data fields followed by ten
      /// Indx fields in the same order.
      /// </summary>
      public uint? a08tobfnData { get { return ConvertUnsignedBinary4(data, 60); } }
      public uint? a08tohbnData { get { return ConvertUnsignedBinary4(data, 64); } }
      public uint? a08tobffData { get { return ConvertUnsignedBinary4(data, 68); } }
      public uint? a08tofrdData { get { return ConvertUnsignedBinary4(data, 72); } }
      public uint? a08touiwData { get { return ConvertUnsignedBinary4(data, 76); } }
      public uint? a08tonuwData { get { return ConvertUnsignedBinary4(data, 80); } }
      public uint? a08tocrsData { get { return ConvertUnsignedBinary4(data, 84); } }
      public uint? a08tocwsData { get { return ConvertUnsignedBinary4(data, 88); } }
      public uint? a08tocrfData { get { return ConvertUnsignedBinary4(data, 92); } }
      public uint? a08tocwfData { get { return ConvertUnsignedBinary4(data, 96); } }
      /// <summary>
      /// Each Indx counter sits 40 bytes after its Data counterpart, for example a08tobfnData at 60
      /// and a08tobfnIndx at 100.
      /// </summary>
      public uint? a08tobfnIndx { get { return ConvertUnsignedBinary4(data, 100); } }
      public uint? a08tohbnIndx { get { return ConvertUnsignedBinary4(data, 104); } }
      public uint? a08tobffIndx { get { return ConvertUnsignedBinary4(data, 108); } }
      public uint? a08tofrdIndx { get { return ConvertUnsignedBinary4(data, 112); } }
      public uint? a08touiwIndx { get { return ConvertUnsignedBinary4(data, 116); } }
      public uint? a08tonuwIndx { get { return ConvertUnsignedBinary4(data, 120); } }
      public uint? a08tocrsIndx { get { return ConvertUnsignedBinary4(data, 124); } }
      public uint? a08tocwsIndx { get { return ConvertUnsignedBinary4(data, 128); } }
      public uint? a08tocrfIndx { get { return ConvertUnsignedBinary4(data, 132); } }
      public uint? a08tocwfIndx { get { return ConvertUnsignedBinary4(data, 136); } }
      /// <summary>
      /// Internal (offset, length) pairs that mirror the getters above. The widths match the
      /// converter each getter uses: 1, 2, 4, or 8 for timestamps.
      /// </summary>
      internal static class Field
      {
        public static com.lornelor.common.FieldInfo a08len = new com.lornelor.common.FieldInfo(0, 2);
        public static com.lornelor.common.FieldInfo a08id = new com.lornelor.common.FieldInfo(2, 2);
        public static com.lornelor.common.FieldInfo a08dvers = new com.lornelor.common.FieldInfo(4, 1);
        public static com.lornelor.common.FieldInfo a08srpid = new com.lornelor.common.FieldInfo(8, 1);
        public static com.lornelor.common.FieldInfo a08flags = new com.lornelor.common.FieldInfo(9, 1);
        public static com.lornelor.common.FieldInfo a08lbkcd = new com.lornelor.common.FieldInfo(12, 8);
        public static com.lornelor.common.FieldInfo a08lbkdd = new com.lornelor.common.FieldInfo(20, 8);
        public static com.lornelor.common.FieldInfo a08gbkcd = new com.lornelor.common.FieldInfo(28, 8);
        public static com.lornelor.common.FieldInfo a08gbkdd = new com.lornelor.common.FieldInfo(36, 8);
        public static com.lornelor.common.FieldInfo a08bkkyl = new com.lornelor.common.FieldInfo(44, 2);
        public static com.lornelor.common.FieldInfo a08bkstn = new com.lornelor.common.FieldInfo(46, 2);
        public static com.lornelor.common.FieldInfo a08bkhsw = new com.lornelor.common.FieldInfo(48,2 );
        public static com.lornelor.common.FieldInfo a08bktsw = new com.lornelor.common.FieldInfo(52,4 );
        public static com.lornelor.common.FieldInfo a08bkhas = new com.lornelor.common.FieldInfo(56,2 );
        public static com.lornelor.common.FieldInfo a08tobfnData = new com.lornelor.common.FieldInfo(60,4 );
        public static com.lornelor.common.FieldInfo a08tohbnData = new com.lornelor.common.FieldInfo(64,4 );
        public static com.lornelor.common.FieldInfo a08tobffData = new com.lornelor.common.FieldInfo(68,4 );
        public static com.lornelor.common.FieldInfo a08tofrdData = new com.lornelor.common.FieldInfo(72,4 );
        public static com.lornelor.common.FieldInfo a08touiwData = new com.lornelor.common.FieldInfo(76,4 );
        public static com.lornelor.common.FieldInfo a08tonuwData = new com.lornelor.common.FieldInfo(80,4 );
        public static com.lornelor.common.FieldInfo a08tocrsData = new com.lornelor.common.FieldInfo(84,4 );
        public static com.lornelor.common.FieldInfo a08tocwsData = new com.lornelor.common.FieldInfo(88,4 );
        public static com.lornelor.common.FieldInfo a08tocrfData = new com.lornelor.common.FieldInfo(92,4 );
        public static com.lornelor.common.FieldInfo a08tocwfData = new com.lornelor.common.FieldInfo(96,4 );
        public static com.lornelor.common.FieldInfo a08tobfnIndx = new com.lornelor.common.FieldInfo(100,4 );
        public static com.lornelor.common.FieldInfo a08tohbnIndx = new com.lornelor.common.FieldInfo(104,4 );
        public static com.lornelor.common.FieldInfo a08tobffIndx = new com.lornelor.common.FieldInfo(108,4 );
        public static com.lornelor.common.FieldInfo a08tofrdIndx = new com.lornelor.common.FieldInfo(112,4 );
        public static com.lornelor.common.FieldInfo a08touiwIndx = new com.lornelor.common.FieldInfo(116,4 );
        public static com.lornelor.common.FieldInfo a08tonuwIndx = new com.lornelor.common.FieldInfo(120,4 );
        public static com.lornelor.common.FieldInfo a08tocrsIndx = new com.lornelor.common.FieldInfo(124,4 );
        public static com.lornelor.common.FieldInfo a08tocwsIndx = new com.lornelor.common.FieldInfo(128,4 );
        public static com.lornelor.common.FieldInfo a08tocrfIndx = new com.lornelor.common.FieldInfo(132,4 );
        public static com.lornelor.common.FieldInfo a08tocwfIndx = new com.lornelor.common.FieldInfo(136,4 );
      }
      /// <summary>
      /// The only public way to build the object; passes the arguments straight to the private
      /// constructor.
      /// </summary>
      public static LsrPoolStatistics create(byte[] Data, int offset, int length)
      { return new LsrPoolStatistics(Data, offset, length); }
      }

 /*
     * LSR Pool Statistics Data Entries
     * https://www-01.ibm.com/support/knowledgecenter/SSGMCP_5.3.0/com.ibm.cics.ts.performance.doc/topics/dfhd2bg.html#bx3689cd__a08bksz
     * 
     * This is either data or index buffers of a specific buffer size
     */
      public class LsrPoolStatisticsEntry : SmfData
      {
         /// <summary>
         /// Sums the entry's field widths: two 2-byte fields plus nine 4-byte fields give 40. That
         /// matches the end of a08bkcwf at offset 36 plus 4 bytes.
         /// </summary>
         public const uint A08BLEN = (2 + 2 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4); // LSR Pool Statistics Data Entries Length
        
         /// <summary>
         /// Private for the same reason as in LsrPoolStatistics: instances come only from create.
         /// </summary>
         private LsrPoolStatisticsEntry(byte[] Data, int offset, int length)
          : base(Data, offset, length)
         { }

   /// <summary>
   /// Offsets count from the start of this entry's own data and run without gaps. The first two
   /// fields are two bytes wide and return int?; the rest are four bytes wide and return uint?.
   /// </summary>
   public int? a08bkbsz { get { return ConvertUnsignedBinary2(data, 0); } }
   public int? a08bkbfn { get { return ConvertUnsignedBinary2(data, 2); } }
   public uint? a08bkhbn { get { return ConvertUnsignedBinary4(data, 4); } }
   public uint? a08bkbff { get { return ConvertUnsignedBinary4(data, 8); } }
   public uint? a08bkfrd { get { return ConvertUnsignedBinary4(data, 12); } }
   public uint? a08bkuiw { get { return ConvertUnsignedBinary4(data, 16); } }
   public uint? a08bknuw { get { return ConvertUnsignedBinary4(data, 20); } }
   public uint? a08bkcrs { get { return ConvertUnsignedBinary4(data, 24); } }
   public uint? a08bkcws { get { return ConvertUnsignedBinary4(data, 28); } }
   public uint? a08bkcrf { get { return ConvertUnsignedBinary4(data, 32); } }
   public uint? a08bkcwf { get { return ConvertUnsignedBinary4(data, 36); } }
   

       /// <summary>
       /// Mirrors the entry getters; the widths here add up to A08BLEN, so a new field needs a
       /// getter, an entry here and a change to that sum.
       /// </summary>
       internal static class Field
       {
     public static com.lornelor.common.FieldInfo a08bkbsz = new com.lornelor.common.FieldInfo(0, 2);
     public static com.lornelor.common.FieldInfo a08bkbfn = new com.lornelor.common.FieldInfo(2, 2);
     public static com.lornelor.common.FieldInfo a08bkhbn = new com.lornelor.common.FieldInfo(4, 4);
     public static com.lornelor.common.FieldInfo a08bkbff = new com.lornelor.common.FieldInfo(8, 4);
     public static com.lornelor.common.FieldInfo a08bkfrd = new com.lornelor.common.FieldInfo(12, 4);
     public static com.lornelor.common.FieldInfo a08bkuiw = new com.lornelor.common.FieldInfo(16, 4);
     public static com.lornelor.common.FieldInfo a08bknuw = new com.lornelor.common.FieldInfo(20, 4);
     public static com.lornelor.common.FieldInfo a08bkcrs = new com.lornelor.common.FieldInfo(24, 4);
     public static com.lornelor.common.FieldInfo a08bkcws = new com.lornelor.common.FieldInfo(28, 4);
    public static com.lornelor.common.FieldInfo a08bkcrf = new com.lornelor.common.FieldInfo(32, 4);
    public static com.lornelor.common.FieldInfo a08bkcwf = new com.lornelor.common.FieldInfo(36, 4);
       }

        /// <summary>
        /// Factory for one entry; the caller supplies the offset of each entry, for example A08BLEN
        /// bytes apart if the entries are packed back to back.
        /// </summary>
        public static LsrPoolStatisticsEntry create(byte[] Data, int offset, int length) { return new LsrPoolStatisticsEntry(Data, offset, length); }
      }
    }
