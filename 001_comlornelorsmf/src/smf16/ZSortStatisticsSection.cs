using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf16
{
    /// <summary>
    /// ZSort statistics section located by the icezsrt offset triplet of the type 16 header.
    /// </summary>
    public class ZSortStatisticsSection : SmfData
    {
        #region constructors
        private ZSortStatisticsSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        #endregion constructors

        internal static class Field
        {
            public static FieldInfo icezsflg = new FieldInfo(0, 1);           //   1		Flags	N	B*1 	1	0	
            /// <summary>
            /// Fields named ph3 and tc3 sit at offsets 8 and 16 although their comments say phase
            /// 2; names are kept as they are.
            /// </summary>
            public static FieldInfo icezsph1 = new FieldInfo(4, 4);           //   5		Phase 1 elapsed time	A	B*4 	0.01	0	
            public static FieldInfo icezsph3 = new FieldInfo(8, 4);           //   9		Phase 2 elapsed time	A	B*4 	0.01	0	
            public static FieldInfo icezstc1 = new FieldInfo(12, 4);          //   13		Phase 1 elapsed time	A	B*4 	0.01	0	
            public static FieldInfo icezstc3 = new FieldInfo(16, 4);          //   17		Phase 2 elapsed time	A	B*4 	0.01	0	
            /// <summary>
            /// 400 bytes of diagnostic data are returned raw, not as text, and are followed at
            /// offset 444 by their version byte.
            /// </summary>
            public static FieldInfo icezsdia = new FieldInfo(44, 400);        //   45		Area for disast diagnose info	A	C 	400		
            public static FieldInfo icezsdiv = new FieldInfo(444, 1);         //   445		Version of disast diagnose info	A	B*1 	1	0	
        }

        public const UInt32 ICEZSINF = 0x80; // 128 - 0x80

        #region Data
        public Int32? icezsflg { get { return data.ConvertUnsignedBinary1(Field.icezsflg.offset); } }          //   1		Flags	N	B*1 	1	0
        public bool? icezsinf { get { return icezsflg.HasValue ? (bool?)data.ConvertFlag(icezsflg.Value, ICEZSINF) : null; } }       //   1	0	SORT had diagnostic error
        /// <summary>
        /// Durations in hundredths of a second; a raw value of 150 gives 1.5 seconds, returned by
        /// the matching Seconds accessor.
        /// </summary>
        public Duration? icezsph1 { get { return data.Binary4x100S(Field.icezsph1.offset); } }                //   5		Phase 1 elapsed time	A	B*4 	0.01	0	TIME
        public double? icezsph1Seconds { get { return icezsph1.ToSeconds(); } }
        public UInt32? icezsph1RawValue { get { return data.ConvertUnsignedBinary4(Field.icezsph1.offset); } }
        public Duration? icezsph3 { get { return data.Binary4x100S(Field.icezsph3.offset); } }                //   9		Phase 2 elapsed time	A	B*4 	0.01	0	TIME
        public double? icezsph3Seconds { get { return icezsph3.ToSeconds(); } }
        public UInt32? icezsph3RawValue { get { return data.ConvertUnsignedBinary4(Field.icezsph3.offset); } }
        public Duration? icezstc1 { get { return data.Binary4x100S(Field.icezstc1.offset); } }                //   13		Phase 1 elapsed time	A	B*4 	0.01	0	TIME
        public double? icezstc1Seconds { get { return icezstc1.ToSeconds(); } }
        public UInt32? icezstc1RawValue { get { return data.ConvertUnsignedBinary4(Field.icezstc1.offset); } }
        public Duration? icezstc3 { get { return data.Binary4x100S(Field.icezstc3.offset); } }                //   17		Phase 2 elapsed time	A	B*4 	0.01	0	TIME
        public double? icezstc3Seconds { get { return icezstc3.ToSeconds(); } }
        public UInt32? icezstc3RawValue { get { return data.ConvertUnsignedBinary4(Field.icezstc3.offset); } }

        public byte[] icezsdia { get { return data.ConvertData(Field.icezsdia.offset, 400); } }           //   45		words[1]Area for disast diagnose info	A	C 	400		
        public Int32? icezsdiv { get { return data.ConvertUnsignedBinary1(Field.icezsdiv.offset); } }          //   445		words[114]Version of disast diagnose info	A	B*1 	1	0	
        #endregion Data

        // for Activator
        public static ZSortStatisticsSection create(byte[] Data, int offset, int length)
        {
            return new ZSortStatisticsSection(Data, offset, length);
        }
    }
}
