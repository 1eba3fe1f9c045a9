/*
 * Reads a small identification section: a 16-byte EBCDIC string at offset 0, a 2-byte unsigned
 * value at 16 and a 4-byte unsigned value at 20. Each value is decoded through MfData on every
 * property get, and instances are built only through create.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf70.subtype1
{
    #region class CpuIdentificationSection
    public class CpuIdentificationSection : SmfData
    {
        #region internal properties
        internal static class Field
        {
            public static FieldInfo smf70cin = new FieldInfo(0, 16);
            /// <summary>
            /// smf70ctn ends at byte 17, so bytes 18 and 19, before smf70can at 20, are not exposed
            /// by any property.
            /// </summary>
            public static FieldInfo smf70ctn = new FieldInfo(16, 2);
            public static FieldInfo smf70can = new FieldInfo(20, 4);
        }
        #endregion

        #region constructor
        private CpuIdentificationSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion

        public string smf70cin { get { return MfData.ConvertEbcdic(data, Field.smf70cin.Offset, Field.smf70cin.Length); } }  // EBCDIC
        public int? smf70ctn { get { return MfData.ConvertUnsignedBinary2(data, Field.smf70ctn.Offset); } }  //  Binary 
        public UInt32? smf70can { get { return MfData.ConvertUnsignedBinary4(data, Field.smf70can.Offset); } }

        #region create
        /// <summary>
        /// Passes its arguments straight to the private constructor without checking them.
        /// </summary>
        public static CpuIdentificationSection create(byte[] Data, int offset, int length)
        {
            return new CpuIdentificationSection(Data, offset, length);
        }
        #endregion

    }
    #endregion
}
