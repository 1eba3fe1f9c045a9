using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf16
{
    /// <summary>
    /// Typed view over one SMF type 16 header section; every field offset below is relative to the
    /// section start passed to the constructor, not to the start of the whole record.
    /// </summary>
    public class Smf16Record : SmfData
    {
        #region constructors
        /// <summary>
        /// Private so instances come only through create, which the Activator-based loader calls by
        /// name.
        /// </summary>
        private Smf16Record(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        #endregion constructors

        /// <summary>
        /// Offsets are zero-based while the trailing comments give one-based byte positions, so
        /// offset 0 length 4 is bytes 1-4.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo icerdw = new FieldInfo(0, 4);             // 1-4	Section length*
            public static FieldInfo icesind = new FieldInfo(4, 1);            // 5-5	Subtype indicators*
            public static FieldInfo icertyp = new FieldInfo(5, 1);            // 6-6	reason indicator

            public static FieldInfo icebtime = new FieldInfo(6, 4);           // 7-10	Start of job/step/TSO session*	
            public static FieldInfo icebdate = new FieldInfo(10, 4);          // 11-14	Start of job/step/TSO session	

            public static FieldInfo icesid = new FieldInfo(14, 4);            // 15-18	System ID*	
            public static FieldInfo icejobnm = new FieldInfo(18, 8);          // 19-26	Job/started task/TSO session name*	

            public static FieldInfo icerst = new FieldInfo(26, 4);            // 27-30	End of intermediate interval time*	
            public static FieldInfo icerds = new FieldInfo(30, 4);            // 31-34	End of intermediate interval date	

            public static FieldInfo iceuif = new FieldInfo(34, 8);            // 35-42	User identification field	
            /// <summary>
            /// Byte 44 (offset 43) is skipped, so the TSO session number starts at offset 44 rather
            /// than directly after the step number.
            /// </summary>
            public static FieldInfo icestn = new FieldInfo(42, 1);            // 43-43	Step number within job	
            public static FieldInfo icetrn = new FieldInfo(44, 2);            // 45-46	TSO session number	

            public static FieldInfo icesubid = new FieldInfo(46, 4);          // 47-50	Subsystem ID*	
            public static FieldInfo icersub = new FieldInfo(50, 2);           // 51-52	Release level of the SMF record*	

            /// <summary>
            /// Each section is described by an offset, length and count triplet: a 4-byte offset
            /// followed by two 2-byte values, 8 bytes in all.
            /// </summary>
            public static FieldInfo iceprod = new FieldInfo(52, 4);           // 53-56	Product data offset	
            public static FieldInfo iceprodl = new FieldInfo(56, 2);          //  57-58	Product data length	
            public static FieldInfo iceprodn = new FieldInfo(58, 2);          //  59-60	Product data count	

            public static FieldInfo icedata = new FieldInfo(60, 4);           //  61-64	Repeated data section data offset	
            public static FieldInfo icedatal = new FieldInfo(64, 2);          //  65-66	Repeated data section data length	
            public static FieldInfo icedatan = new FieldInfo(66, 2);          //  67-68	Repeated data section data count	

            public static FieldInfo icestat = new FieldInfo(68, 4);           // 69-72	Statistics section data offset	
            public static FieldInfo icestatl = new FieldInfo(72, 2);          //  73-74	Statistics section data length	
            public static FieldInfo icestatn = new FieldInfo(74, 2);          //  75-76	Statistics section data count	

            public static FieldInfo iceinds = new FieldInfo(76, 4);           //  77-80	Indicator section data offset	
            public static FieldInfo iceindsl = new FieldInfo(80, 2);          //  81-82	Indicator section data length	
            public static FieldInfo iceindsn = new FieldInfo(82, 2);          //  83-84	Indicator section data count	

            public static FieldInfo iceotds = new FieldInfo(84, 4);           // 85-88	OTDS/file section data offset	
            public static FieldInfo iceotdsl = new FieldInfo(88, 2);          //  89-90	OTDS/file section data length	
            public static FieldInfo iceotdsn = new FieldInfo(90, 2);          //  91-92	OTDS/file section data count	

            public static FieldInfo iceofds = new FieldInfo(92, 4);           // 93-96	Overflow extension data offset	
            public static FieldInfo iceofdsl = new FieldInfo(96, 2);          //  97-98	Overflow extension data length	
            public static FieldInfo iceofdsn = new FieldInfo(98, 2);          //  99-100	Overflow extension data count	

            public static FieldInfo icehdrln = new FieldInfo(100, 2);         // 101-102	Subsystem defined header section length	
            public static FieldInfo icespgn = new FieldInfo(102, 2);          // 103-104	Subsystem defined header section number	

            public static FieldInfo iceuser = new FieldInfo(104, 8);          // 105-112	User field	
            public static FieldInfo icegroup = new FieldInfo(112, 8);         // 113-120	Group name of USERID*	

            /// <summary>
            /// Offsets 120-127 are not mapped, so the ZSort triplet starts at 128 rather than
            /// following the group name.
            /// </summary>
            public static FieldInfo icezsrt = new FieldInfo(128, 4);          // 129-132	ZSort statistics section offset	
            public static FieldInfo icezsrtl = new FieldInfo(132, 2);         // 133-134	ZSort statistics section length	
            public static FieldInfo icezsrtn = new FieldInfo(134, 2);         // 135-136	ZSort statistics section count	
        }
        #region Data
        public UInt32? icerdw { get { return data.ConvertUnsignedBinary4(Field.icerdw.offset); } }               // 1-4	Word 1	Section length	A	I*4	1	0	
        public Int32? icesind { get { return data.ConvertUnsignedBinary1(Field.icesind.offset); } }              // 5	Byte 1	Subtype indicators	A	C	1	0	
        /// <summary>
        /// The flag accessors return null when the indicator byte could not be read, so null means
        /// "unknown", not "flag clear".
        /// </summary>
        public bool? icesubsy { get { return icesind.HasValue ? (bool?)data.ConvertFlag(icesind.Value, ICESUBSY) : null; } }     // 5	Subsystem
        public bool? icemvses { get { return icesind.HasValue ? (bool?)data.ConvertFlag(icesind.Value, ICEMVSES) : null; } }   // 5	MVS Sort-ESA
        public bool? icemvsxa { get { return icesind.HasValue ? (bool?)data.ConvertFlag(icesind.Value, ICEMVSXA) : null; } }   // 5	MVS-XA
        public bool? icemvs37 { get { return icesind.HasValue ? (bool?)data.ConvertFlag(icesind.Value, ICEMVS37) : null; } }   // 5	MVS/370
        /// <summary>
        /// Bit masks tested against the single byte at offset 4; 0x01, 0x10, 0x20 and 0x40 have no
        /// accessor here.
        /// </summary>
        public const UInt32 ICESUBSY = 0x80; // 128 - 0x80
        public const UInt32 ICEMVSES = 0x08; //   8 - 0x08
        public const UInt32 ICEMVSXA = 0x04; //   4 - 0x04
        public const UInt32 ICEMVS37 = 0x02; //   2 - 0x02

        /// <summary>
        /// The reason indicator is a whole-byte code compared against ICERSUBS/ICERSUBF/ICERSUBU,
        /// not a set of bit flags.
        /// </summary>
        public Int32? icertyp { get { return data.ConvertUnsignedBinary1(Field.icertyp.offset); } }              // 6	Byte 1	Reason indicator	A	C	1	0	
        public const UInt32 ICERSUBS = 0x0001; // normal subsystem end. 
        public const UInt32 ICERSUBF = 0x0002; // subsystem failure end 
        public const UInt32 ICERSUBU = 0x0003; // user completion exit value end

        /// <summary>
        /// Stored as hundredths of a second since midnight; a raw value of 360000 gives 01:00:00.
        /// The raw accessor exposes the undecoded count.
        /// </summary>
        public LocalTime? icebtime { get { return data.Binary4x100STime(Field.icebtime.offset); } }                // 7-10	words[	2]	Start of job/step/TSO session	A	B*4	0.01	0	TIME
        public UInt32? icebtimeRawValue { get { return data.ConvertUnsignedBinary4(Field.icebtime.offset); } }
        /// <summary>
        /// Packed-decimal date in 0cyydddF form; the raw accessor returns the packed number so an
        /// undecodable date can still be inspected.
        /// </summary>
        public LocalDate? icebdate { get { return data.SMFDate(Field.icebdate.offset); } }   // 11-14	[1]	Start of job/step/TSO session	A	P'0cyydddF'     	0	DATE
        public Int32? icebdateRawValue { get { return data.ConvertPacked4(Field.icebdate.offset); } }


        public string icesid { get { return data.ConvertEbcdic(Field.icesid.offset, 4); } }               // 15-18	other[	1]	System ID	A	C	4		
        public string icejobnm { get { return data.ConvertEbcdic(Field.icejobnm.offset, 8); } }            // 19-26	words[	3]	Job/started task/TSO session name	A	C	8		

        public LocalTime? icerst { get { return data.Binary4x100STime(Field.icerst.offset); } }                // 27-30	words[	4]	End of intermediate interval time	A	B*4	0.01	0	TIME
        public UInt32? icerstRawValue { get { return data.ConvertUnsignedBinary4(Field.icerst.offset); } }
        public LocalDate? icerds { get { return data.SMFDate(Field.icerds.offset); } }   // 31-34	[3]	End of intermediate interval date	A	P'0cyydddF'	0	DATE
        public Int32? icerdsRawValue { get { return data.ConvertPacked4(Field.icerds.offset); } }


        public string iceuif { get { return data.ConvertEbcdic(Field.iceuif.offset, 8); } }             // 35-42	words[	4]	User identification field	A	C	8		
        public Int32? icestn { get { return data.ConvertUnsignedBinary1(Field.icestn.offset); } }            // 43	Step number within job	N	C	1		
        public Int32? icetrn { get { return data.ConvertUnsignedBinary2(Field.icetrn.offset); } }            // 45-46	TSO session number	A	I*2	2	0	

        public string icesubid { get { return data.ConvertEbcdic(Field.icesubid.offset, 4); } }           // 47-50	words[	6]	Subsystem ID	A	C	4		
        public Int32? icersub { get { return data.ConvertUnsignedBinary2(Field.icersub.offset); } }            // 51-52	words[	6]	Release level of the SMF record	A	I*2	2	0	

        /// <summary>
        /// Section offsets are read as signed while lengths and counts are read as unsigned, so a
        /// high-bit offset comes back negative.
        /// </summary>
        public Int32? iceprod { get { return data.ConvertSignedBinary4(Field.iceprod.offset); } }             // 53-56	words[	7]	Product data offset	N	I*4	0	
        public Int32? iceprodl { get { return data.ConvertUnsignedBinary2(Field.iceprodl.offset); } }            // 57-58	words[	7]	Product data length	N	I*2	0	
        public Int32? iceprodn { get { return data.ConvertUnsignedBinary2(Field.iceprodn.offset); } }            // 59-60	words[	7]	Product data count	N	I*2	0	

        public Int32? icedata { get { return data.ConvertSignedBinary4(Field.icedata.offset); } }             // 61-64	words[	8]	Repeated data section data offset	N	I*4	0	
        public Int32? icedatal { get { return data.ConvertUnsignedBinary2(Field.icedatal.offset); } }            // 65-66	words[	8]	Repeated data section data length	N	I*2	0	
        public Int32? icedatan { get { return data.ConvertUnsignedBinary2(Field.icedatan.offset); } }            // 67-68	words[	8]	Repeated data section data count	N	I*2	0	

        public Int32? icestat { get { return data.ConvertSignedBinary4(Field.icestat.offset); } }             // 69-72	words[	9]	Statistics section data offset	N	I*4	0	
        public Int32? icestatl { get { return data.ConvertUnsignedBinary2(Field.icestatl.offset); } }            // 73-74	words[	9]	Statistics section data length	N	I*2	0	
        public Int32? icestatn { get { return data.ConvertUnsignedBinary2(Field.icestatn.offset); } }            // 75-76	words[	9]	Statistics section data count	N	I*2	0	

        public Int32? iceinds { get { return data.ConvertSignedBinary4(Field.iceinds.offset); } }             // 77-80	words[	10]	Indicator section data offset	N	I*4	0	
        public Int32? iceindsl { get { return data.ConvertUnsignedBinary2(Field.iceindsl.offset); } }            // 81-82	words[	10]	Indicator section data length	N	I*2	0	
        public Int32? iceindsn { get { return data.ConvertUnsignedBinary2(Field.iceindsn.offset); } }            // 83-84	words[	10]	Indicator section data count	N	I*2	0	

        public Int32? iceotds { get { return data.ConvertSignedBinary4(Field.iceotds.offset); } }             // 85-88	words[	11]	OTDS/file section data offset	N	I*4	0	
        public Int32? iceotdsl { get { return data.ConvertUnsignedBinary2(Field.iceotdsl.offset); } }            // 89-90	words[	11]	OTDS/file section data length	N	I*2	0	
        public Int32? iceotdsn { get { return data.ConvertUnsignedBinary2(Field.iceotdsn.offset); } }            // 91-92	words[	11]	OTDS/file section data count	N	I*2	0	

        public Int32? iceofds { get { return data.ConvertSignedBinary4(Field.iceofds.offset); } }             // 93-96	words[	12]	Overflow extension data offset	N	I*4	0	
        public Int32? iceofdsl { get { return data.ConvertUnsignedBinary2(Field.iceofdsl.offset); } }            // 97-98	words[	12]	Overflow extension data length	N	I*2	0	
        public Int32? iceofdsn { get { return data.ConvertUnsignedBinary2(Field.iceofdsn.offset); } }            // 99-100	words[	12]	Overflow extension data count	N	I*2	0	

        public Int32? icehdrln { get { return data.ConvertUnsignedBinary2(Field.icehdrln.offset); } }            // 101-102	words[	13]Subsystem defined header section length	N	I*2	0	
        public Int32? icespgn { get { return data.ConvertUnsignedBinary2(Field.icespgn.offset); } }            // 103-104	words[	13]Subsystem defined header section number	N	I*2	0	

        public string iceuser { get { return data.ConvertEbcdic(Field.iceuser.offset, 8); } }             // 105-112	words[	14]	User field	A	C	8	
        public string icegroup { get { return data.ConvertEbcdic(Field.icegroup.offset, 8); } }            // 113-120	words[	15]Group name of USERID	N	C	8	

        /// <summary>
        /// Offset, length and count of the ZSort statistics section, which ZSortStatisticsSection
        /// decodes.
        /// </summary>
        public Int32? icezsrt { get { return data.ConvertSignedBinary4(Field.icezsrt.offset); } }             // 129-132	ZSort statistics section offset	N	I*4	0		
        public Int32? icezsrtl { get { return data.ConvertUnsignedBinary2(Field.icezsrtl.offset); } }            // 133-134	ZSort statistics section length	N	I*2	0		
        public Int32? icezsrtn { get { return data.ConvertUnsignedBinary2(Field.icezsrtn.offset); } }            // 135-136	ZSort statistics section count	N	I*2	0		
        #endregion Data


        // for Activator
        public static Smf16Record create(byte[] Data, int offset, int length)
        {
            return new Smf16Record(Data, offset, length);
        }
    }
}
