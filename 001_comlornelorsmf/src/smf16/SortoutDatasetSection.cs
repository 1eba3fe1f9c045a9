using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf16
{
    /// <summary>
    /// One SORTOUT dataset entry inside a type 16 record; offsets are relative to the entry start.
    /// </summary>
    public class SortoutDatasetSection : SmfData
    {
        #region constructors
        private SortoutDatasetSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        #endregion constructors

        /// <summary>
        /// Gaps at offsets 4-7, 32-33, 36-37 and 98-99 are left unmapped, so each field keeps its
        /// own position rather than following on.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo iceotfl1 = new FieldInfo(0, 1);           //   1	Flag byte 1	N	B*1 	1	0	
            public static FieldInfo iceotamb = new FieldInfo(1, 1);           //   2	Amblist flags	N	B*1 	1	0	
            public static FieldInfo iceottyp = new FieldInfo(2, 1);           //   3	Dataset type flags	A	B*1 	1	0	
            public static FieldInfo iceotrcf = new FieldInfo(3, 1);           //   4	Record format	A	B*1 	1	0	
            public static FieldInfo iceotbyt = new FieldInfo(8, 8);           //   9	Bytes	N	I*8 	0		
            public static FieldInfo iceotrec = new FieldInfo(16, 8);          //   17	Records	N	I*8 	0		
            public static FieldInfo iceotamc = new FieldInfo(24, 8);          //   25	Amblist count	N	I*8 	0		
            public static FieldInfo iceotlrl = new FieldInfo(34, 2);          //   35	Logical rec length	N	I*2 	0		
            public static FieldInfo iceotbkz = new FieldInfo(38, 2);          //   39	Blocksize	N	I*2 	0		
            public static FieldInfo iceotddn = new FieldInfo(40, 8);          //   41	ddname	N	C 	8		
            public static FieldInfo iceotnam = new FieldInfo(48, 44);         //   49	dataset name	A	C 	44		
            public static FieldInfo iceotvol = new FieldInfo(92, 6);          //   93	uvolser	N	C 	6		
            public static FieldInfo iceotbkf = new FieldInfo(100, 4);         //   101	Block length	N	I*4 	0		
        }

        /// <summary>
        /// Three groups of masks, one per flag byte: ICEOTPIP..ICEOTHFS for iceotfl1,
        /// ICEOTEXP..ICEOTBSM for iceotamb, ICEOTTAP..ICEOTSPD for iceottyp. The same values
        /// repeat, so a mask must be applied only to its own byte.
        /// </summary>
        public const UInt32 ICEOTPIP = 0x80; // 128 - 0x80
        public const UInt32 ICEOTSTR = 0x40; //  64 - 0x40
        public const UInt32 ICEOTCPR = 0x20; //  32 - 0x20
        public const UInt32 ICEOTEA = 0x10;  //  16 - 0x10
        public const UInt32 ICEOTHFS = 0x08; //   8 - 0x08
        public const UInt32 ICEOTEXP = 0x80; // 128 - 0x80
        public const UInt32 ICEOTVSM = 0x40; //  64 - 0x40
        public const UInt32 ICEOTBSM = 0x20; //  32 - 0x20
        public const UInt32 ICEOTTAP = 0x80; // 128 - 0x80
        public const UInt32 ICEOTDAS = 0x40; //  64 - 0x40
        public const UInt32 ICEOTSPD = 0x20; //  32 - 0x20
        /// <summary>
        /// 104 is one past the last mapped byte: iceotbkf at offset 100 plus its length 4.
        /// </summary>
        public const UInt32 ICEOTEND = 104;

        #region Data
        public Int32? iceotfl1 { get { return data.ConvertUnsignedBinary1(Field.iceotfl1.offset); } }           //   1	[1]	Flag byte 1	N	B*1 	1	0
        public bool? iceotpip { get { return iceotfl1.HasValue ? (bool?)data.ConvertFlag(iceotfl1.Value, ICEOTPIP) : null; } }     //   1	0	Entry contains change only (OR)
        public bool? iceotstr { get { return iceotfl1.HasValue ? (bool?)data.ConvertFlag(iceotfl1.Value, ICEOTSTR) : null; } }    	//   1	1	SORTOUT input dataset is striped
        public bool? iceotcpr { get { return iceotfl1.HasValue ? (bool?)data.ConvertFlag(iceotfl1.Value, ICEOTCPR) : null; } }    	//   1	2	SORTOUT input dataset is compressed
        public bool? iceotea { get { return iceotfl1.HasValue ? (bool?)data.ConvertFlag(iceotfl1.Value, ICEOTEA) : null; } }    	//   1	3
        public bool? iceothfs { get { return iceotfl1.HasValue ? (bool?)data.ConvertFlag(iceotfl1.Value, ICEOTHFS) : null; } }     //   1	4	SORTOUT input dataset is on an HFS file
        public Int32? iceotamb { get { return data.ConvertUnsignedBinary1(Field.iceotamb.offset); } }          //   2	[1]	Amblist flags	N	B*1 	1	0
        public bool? iceotexp { get { return iceotamb.HasValue ? (bool?)data.ConvertFlag(iceotamb.Value, ICEOTEXP) : null; } }     //   2	0	Amblists are expanded before writing to datasets
        public bool? iceotvsm { get { return iceotamb.HasValue ? (bool?)data.ConvertFlag(iceotamb.Value, ICEOTVSM) : null; } }     //   2	1	Amblist data contains virtual storage addresses
        public bool? iceotbsm { get { return iceotamb.HasValue ? (bool?)data.ConvertFlag(iceotamb.Value, ICEOTBSM) : null; } }     //   2	2	Amblist data contains 24-bit addresses
        public Int32? iceottyp { get { return data.ConvertUnsignedBinary1(Field.iceottyp.offset); } }          //   3	[1]	Dataset type flags	A	B*1 	1	0
        public bool? iceottap { get { return iceottyp.HasValue ? (bool?)data.ConvertFlag(iceottyp.Value, ICEOTTAP) : null; } }     //   3	0	Dataset resides on tape volume
        public bool? iceotdas { get { return iceottyp.HasValue ? (bool?)data.ConvertFlag(iceottyp.Value, ICEOTDAS) : null; } }     //   3	1	Dataset resides on DASD volume
        public bool? iceotspd { get { return iceottyp.HasValue ? (bool?)data.ConvertFlag(iceottyp.Value, ICEOTSPD) : null; } }     //   3	2
        /// <summary>
        /// Record format is returned as the whole byte; no bit accessors are defined for it.
        /// </summary>
        public Int32? iceotrcf { get { return data.ConvertUnsignedBinary1(Field.iceotrcf.offset); } }          //   4		Record format	A	B*1 	1	0

        /// <summary>
        /// Byte and record counts use 8 bytes unsigned, so they are returned as UInt64 rather than
        /// narrowed.
        /// </summary>
        public UInt64? iceotbyt { get { return data.ConvertUnsignedBinary8(Field.iceotbyt.offset); } }           //   9	words[1]	Bytes	N	I*8 	0		

        public UInt64? iceotrec { get { return data.ConvertUnsignedBinary8(Field.iceotrec.offset); } }           //   17	words[2]	Records	N	I*8 	0		

        public UInt64? iceotamc { get { return data.ConvertUnsignedBinary8(Field.iceotamc.offset); } }           //   25	words[3]	Amblist count	N	I*8 	0		

        public Int32? iceotlrl { get { return data.ConvertUnsignedBinary2(Field.iceotlrl.offset); } }            //   35	words[4]	Logical rec length	N	I*2 	0		

        public Int32? iceotbkz { get { return data.ConvertUnsignedBinary2(Field.iceotbkz.offset); } }            //   39	words[4]	Blocksize	N	I*2 	0		

        public string iceotddn { get { return data.ConvertEbcdic(Field.iceotddn.offset, 8); } }             //   41	words[5]	ddname	N	C 	8		

        public string iceotnam { get { return data.ConvertEbcdic(Field.iceotnam.offset, 44); } }           //   49	words[6]	dataset name	A	C 	44		
        public string iceotvol { get { return data.ConvertEbcdic(Field.iceotvol.offset, 6); } }             //   93	words[12]	uvolser	N	C 	6		

        public UInt32? iceotbkf { get { return data.ConvertUnsignedBinary4(Field.iceotbkf.offset); } }           //   101	words[13]	Block length	N	I*4 	0		
        #endregion Data

        // for Activator
        public static SortoutDatasetSection create(byte[] Data, int offset, int length)
        {
            return new SortoutDatasetSection(Data, offset, length);
        }
    }
}
