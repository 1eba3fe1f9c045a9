/*
 * Exposes a fixed 48-byte layout from the base-class data buffer as typed properties. The layout
 * holds two 8-byte fields at offsets 0 and 8, six 4-byte unsigned fields from 16 to 36, and an
 * 8-byte unsigned field at 40. Each getter decodes its bytes again on every call through an
 * SmfData helper and keeps no state of its own.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    public class MUnMap : SmfData
    {
        /// <summary>
        /// Offset and width table matching the getters; the getters use their own literal offsets
        /// rather than these entries, so a layout change must be made in both places.
        /// </summary>
        static internal class Field
        {
            public static FieldInfo smf92muto = new FieldInfo(0, 8);
            public static FieldInfo smf92mutc = new FieldInfo(8, 8);
            public static FieldInfo smf92musz = new FieldInfo(16, 4);
            public static FieldInfo smf92mutk = new FieldInfo(20, 4);
            public static FieldInfo smf92muin = new FieldInfo(24, 4);
            public static FieldInfo smf92mudn = new FieldInfo(28, 4);
            public static FieldInfo smf92muir = new FieldInfo(32, 4);
            public static FieldInfo smf92muiw = new FieldInfo(36, 4);
            public static FieldInfo smf92mulsz = new FieldInfo(40, 8);
        }

        private MUnMap(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Each 8-byte field at 0 and 8 is exposed twice from the same bytes: once decoded by
        /// Binary8xStckTime into a ZonedDateTime, and once as the unsigned 64-bit RawValue.
        /// </summary>
        public ZonedDateTime? smf92muto
        {
            get { return Binary8xStckTime(data, 0); }
        }
        public ulong? smf92mutoRawValue
        {
            get { return ConvertUnsignedBinary8(data, 0); }
        }
        public ZonedDateTime? smf92mutc
        {
            get { return Binary8xStckTime(data, 8); }
        }
        public ulong? smf92mutcRawValue
        {
            get { return ConvertUnsignedBinary8(data, 8); }
        }
        public uint? smf92musz
        {
            get { return ConvertUnsignedBinary4(data, 16); }
        }
        public uint? smf92mutk
        {
            get { return ConvertUnsignedBinary4(data, 20); }
        }
        public uint? smf92muin
        {
            get { return ConvertUnsignedBinary4(data, 24); }
        }
        public uint? smf92mudn
        {
            get { return ConvertUnsignedBinary4(data, 28); }
        }
        public uint? smf92muir
        {
            get { return ConvertUnsignedBinary4(data, 32); }
        }
        public uint? smf92muiw
        {
            get { return ConvertUnsignedBinary4(data, 36); }
        }
        /// <summary>
        /// Last field, bytes 40 to 47, so the whole layout spans 48 bytes.
        /// </summary>
        public ulong? smf92mulsz
        {
            get { return ConvertUnsignedBinary8(data, 40); }
        }

        /// <summary>
        /// Only way to build an instance, since the constructor is private; the arguments go
        /// unchanged to SmfData.
        /// </summary>
        public static MUnMap create(byte[] Data, int offset, int length)
        {
            return new MUnMap(Data, offset, length);
        }
    }
}
