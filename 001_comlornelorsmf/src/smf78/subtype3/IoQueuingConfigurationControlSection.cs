/*
 * Typed, read-only view of a small fixed-layout section, built through create and read property by
 * property from the inherited data buffer with MfData converters at fixed offsets, so each read
 * decodes the bytes again and the properties need no set call order.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf78.subtype3
{
    /*
     * Mapping of: I/O Queuing Configuration Control Section
     */
    public class IoQueuingConfigurationControlSection : SmfData
    {
        // flags
        public const uint R783CHPN = 0b00001000;
        /// <summary>
        /// Offsets and lengths per field; the getters repeat these offsets as literals. Bytes 12 to
        /// 14 are not mapped, and r783amgc is a single byte at 15, directly before the four-byte
        /// r783amgs at 16.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r783id1 = new FieldInfo(offset:0, length: 2);
            public static FieldInfo r783ntr = new FieldInfo(offset:2, length: 2);
            public static FieldInfo r783cpds= new FieldInfo(offset:4, length: 4);
            public static FieldInfo r783cpdl= new FieldInfo(offset: 8, length: 2);
            public static FieldInfo r783cpdn= new FieldInfo(offset: 10, length: 2);
            public static FieldInfo r783amgc= new FieldInfo(offset: 15, length: 1);
            public static FieldInfo r783amgs= new FieldInfo(offset: 16, length: 4);
        }

        private IoQueuingConfigurationControlSection(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        public int? r783id1
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        public int? r783ntr
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }

        /// <summary>
        /// Signed 4-byte read into int?, whereas r783amgs at 16 is read unsigned into uint?.
        /// </summary>
        public int? r783cpds
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 4);
            }
        }

        public int? r783cpdl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 8);
            }
        } 
        
        public int? r783cpdn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 10);
            }
        }

        public int? r783amgc
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 15);
            }
        }

        public uint? r783amgs
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 16);
            }
        }

        /// <summary>
        /// The only way to create an instance, since the constructor is private; the arguments go
        /// straight through to the SmfData base.
        /// </summary>
        public static IoQueuingConfigurationControlSection create(byte[] Data, int offset, int length)
        {
            return new IoQueuingConfigurationControlSection(Data, offset, length);
        }
    }
}
