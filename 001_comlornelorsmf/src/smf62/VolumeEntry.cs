/*
 * Reads one 10-byte entry of the volume array in an smf62 record: a 6-byte EBCDIC name at offset 0
 * and a 4-byte unsigned value at offset 6. VOLUMEENTRYLENGTH comes from the last field, 6 + 4 =
 * 10, and Smf62Record uses it as the stride between entries.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf62
{
    public class VolumeEntry: SmfData
    {
        public static readonly int VOLUMEENTRYLENGTH = Field.smf62dty.offset + Field.smf62dty.length;
        

        internal static class Field
        {
            public static readonly FieldInfo smf62vsr = new FieldInfo(0, 6);
            public static readonly FieldInfo smf62dty = new FieldInfo(6, 4);
        }

        private VolumeEntry(byte[] Data, int offset, int length)
            :base(Data, offset, length)
        {}

        public static VolumeEntry create(byte[] Data, int offset, int length)
        {
            return new VolumeEntry(Data, offset, length);
        }



        #region Data Conversion 
        public string smf62vsr { get { return MfData.ConvertEbcdic(data, Field.smf62vsr.offset, Field.smf62vsr.length); } }
        public uint? smf62dty { get { return MfData.ConvertUnsignedBinary4(data, Field.smf62dty.offset); } }
        #endregion
    }
}
