using System;
using System.Collections.Generic;
using System.Linq;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf17
{
    /// <summary>
    /// SMF type 17 record; unlike the type 16 sections, offsets are from the start of the record
    /// data passed to the base class.
    /// </summary>
    public class Smf17Record : SmfRecord
    {
        /// <summary>
        /// Each volume entry is 8 bytes; Volumes hard-codes the same width.
        /// </summary>
        public const int SMF17LNV = 8;      // length of volser entry

        // base constructor
        public Smf17Record(byte[] data) : base(data)
        {
        }

        // copy constructor
        public Smf17Record(SmfRecord record) : base(record)
        {

        }

        // constructor used by activator to create new Smf17 records
        public static Smf17Record Create(byte[] data)
        {
            return new Smf17Record(data);
        }


        // extract entries for each volume as a list
        public List<Volume> Volumes()
        {
            List<Volume> volumes = new List<Volume>();
            // smf17nvl.Value throws if the count could not be read; a count of zero returns an
            // empty list. With at most 255 volumes, the last entry ends at 92 + 255 * 8 = 2132.
            for (int i = 0; i < smf17nvl.Value; i++)
            {
                // Entries start right after the count byte: entry i is at 91 + 1 + i * 8, so the
                // first one is at 92 and the second at 100.
                volumes.Add(Volume.create(data, Field.smf17nvl.offset + Field.smf17nvl.length + (i * 8), 8));
            }
            return volumes;
        }

        internal static class Field
        {
            // SMF17RTY DATA SEGMENT  - Record Header
            public static FieldInfo smf17len = new FieldInfo(0, 2);       // SMF17LEN EQU 0,2 Length of the SMF type 17 record
            public static FieldInfo smf17seg = new FieldInfo(2, 2);       // SMF17SEG EQU 2,2 Segment descriptor
            public static FieldInfo smf17flg = new FieldInfo(4, 1);       // SMF17FLG EQU 4,1 System indicator Header flags
            public static FieldInfo smf17rty = new FieldInfo(5, 1);       // SMF17RTY EQU 5,1 Record type
            public static FieldInfo smf17tme = new FieldInfo(6, 4);       // SMF17TME EQU 6,4 Time since midnight, in hundredths of a second, that the record was moved into the SMF buffer
            public static FieldInfo smf17dte = new FieldInfo(10, 4);      // SMF17DTE EQU 10,4 Date that the record was moved into the SMF buffer
            public static FieldInfo smf17sid = new FieldInfo(14, 4);      // SMF17SID EQU 14,4 System identification from the SID parameter
            public static FieldInfo smf17jbn = new FieldInfo(18, 8);      // SMF17JBN EQU 18,8 Job, step, or user identification

            // SMF17SBS DATA SEGMENT  – Subsystem Indentification
            public static FieldInfo smf17rst = new FieldInfo(26, 4);      // SMF17RST EQU 26,4 End of typical time interval
            public static FieldInfo smf17rsd = new FieldInfo(30, 4);      // SMF17RSD EQU 30,4 End of typical time interval date
            public static FieldInfo smf17uid = new FieldInfo(34, 8);      // SMF17UID EQU 34,8 User profile identification (USERID)
            public static FieldInfo smf17rin = new FieldInfo(42, 2);      // SMF17RIN EQU 42,2 TSO user-entered job number
            public static FieldInfo smf17dsn = new FieldInfo(44, 44);     // SMF17DSN EQU 44,44 Header-entry dataset name
            // Unnamed                        88,
            public static FieldInfo smf17nvl = new FieldInfo(91, 1);      // SMF17NVL EQU 91,1 Number of volumes for this dataset
        }

        #region Data
        public Int32? smf17len { get { return data.ConvertUnsignedBinary2(Field.smf17len.offset); } }       // 1-2	halfwords[	1]	SMF17LEN	Length of the SMF type 17 record	N	I*2	0	
        public Int32? smf17seg { get { return data.ConvertUnsignedBinary2(Field.smf17seg.offset); } }       // 3-4	halfwords[	2]	SMF17SEG	Segment descriptor	N	I*2	0	
        public Int32? smf17flg { get { return data.ConvertUnsignedBinary1(Field.smf17flg.offset); } }       // 5	[4]	SMF17FLG	System indicator Header flags	A	B*1	1	0
        public Int32? smf17rty { get { return data.ConvertUnsignedBinary1(Field.smf17rty.offset); } }       // 6	[5]	SMF17RTY	Record type	A	B*1	1		

        /// <summary>
        /// Hundredths of a second since midnight, converted to a time of day; 4500 gives 00:00:45.
        /// </summary>
        public LocalTime? smf17tme { get { return data.Binary4x100STime(Field.smf17tme.offset); } }       // 7-10	words[	2]	SMF17TME	Time since midnight, in hundredths of a second, that the record was moved into the SMF buffer	A	B*4	0.01	0	TIME
        public UInt32? smf17tmeRawValue { get { return data.ConvertUnsignedBinary4(Field.smf17tme.offset); } }
        public LocalDate? smf17dte { get { return data.SMFDate(Field.smf17dte.offset); } }      // 11-14	[2]	SMF17DTE	Date that the record was moved into the SMF buffer	A	P'0cyydddF'	0	DATE
        public Int32? smf17dteRawValue { get { return data.ConvertPacked4(Field.smf17dte.offset); } }

        public string smf17sid { get { return data.ConvertEbcdic(Field.smf17sid.offset, 4); } }      // 15-18	other[	1]	SMF17SID	System identification from the SID parameter	A	C	4	
        public string smf17jbn { get { return data.ConvertEbcdic(Field.smf17jbn.offset, 8); } }      // 19-26	words[	3]	SMF17JBN	Job, step, or user identification	A	C	8	

        public LocalTime? smf17rst { get { return data.Binary4x100STime(Field.smf17rst.offset); } }       // 27-30	words[	4]	SMF17RST	End of typical time interval	A	B*4	0.01	0	TIME
        public UInt32? smf17rstRawValue { get { return data.ConvertUnsignedBinary4(Field.smf17rst.offset); } }
        public LocalDate? smf17rsd { get { return data.SMFDate(Field.smf17rsd.offset); } }      // 31-34	[4]	SMF17RSD	End of typical time interval date	A	P'0cyydddF'	0	DATE
        public Int32? smf17rsdRawValue { get { return data.ConvertPacked4(Field.smf17rsd.offset); } }
        public string smf17uid { get { return data.ConvertEbcdic(Field.smf17uid.offset, 8); } }       // 35-42	[4]	SMF17UID	User profile identification (USERID)	A	C	8	

        public Int32? smf17rin { get { return data.ConvertUnsignedBinary2(Field.smf17rin.offset); } }       // 43-44	[4]	SMF17RIN	TSO user-entered job number

        public string smf17dsn { get { return data.ConvertEbcdic(Field.smf17dsn.offset, 44); } }      // 45-88	words[	6]	SMF17DSN	Header-entry dataset name	A	C	44
        public Int32? smf17nvl { get { return data.ConvertUnsignedBinary1(Field.smf17nvl.offset); } }       // 92	[23]	SMF17NVL	Number of volumes for this dataset	A	B*1	1	0	
        #endregion Data

    }
}
