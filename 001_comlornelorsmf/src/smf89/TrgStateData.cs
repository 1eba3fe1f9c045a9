/*
 * Reads one fixed-layout section in the smf89 namespace through named properties. The private
 * constructor hands the byte range to SmfData, and the static create factory is the only way to
 * build an instance. Each property decodes its bytes from the inherited data on every read: it
 * passes the Field table's offset, and the length for strings, to an MfData converter. Nothing is
 * cached, so the buffer must not change while the object is in use.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf89
{
    public class TrgStateData : SmfData
    {
        private TrgStateData(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {

        }

        /// <summary>
        /// Offsets and lengths are in bytes. smf89t2trgProdInfo covers bytes 0 to 61, the same span
        /// as the seven fields after it (16+16+16+2+2+2+8 = 62), so it returns them joined as one
        /// string. Bytes 62 and 63 belong to no field, and smf89t2trgName starts at 64.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf89t2trgProdInfo = new FieldInfo(0, 62);
            public static FieldInfo smf89t2trgProdOwner = new FieldInfo(0, 16);
            public static FieldInfo smf89t2trgProdName = new FieldInfo(16, 16);
            public static FieldInfo smf89t2trgFeatureName = new FieldInfo(32, 16);
            public static FieldInfo smf89t2trgProdVers = new FieldInfo(48, 2);
            public static FieldInfo smf89t2trgProdRel = new FieldInfo(50, 2);
            public static FieldInfo smf89t2trgProdMod = new FieldInfo(52, 2);
            public static FieldInfo smf89t2trgProdId = new FieldInfo(54, 8);
            public static FieldInfo smf89t2trgName = new FieldInfo(64, 8);
            /// <summary>
            /// Read as a 4-byte unsigned binary value at offset 72. Only the offset reaches the
            /// converter, so the FieldInfo length of 4 is not used in the read.
            /// </summary>
            public static FieldInfo smf89t2trgNumInstances = new FieldInfo(72, 4);
        }

        public string smf89t2trgProdInfo { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgProdInfo.offset, Field.smf89t2trgProdInfo.length); } }
        public string smf89t2trgProdOwner { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgProdOwner.offset, Field.smf89t2trgProdOwner.length); } }
        public string smf89t2trgProdName { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgProdName.offset, Field.smf89t2trgProdName.length); } }
        public string smf89t2trgFeatureName { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgFeatureName.offset, Field.smf89t2trgFeatureName.length); } }
        public string smf89t2trgProdVers { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgProdVers.offset, Field.smf89t2trgProdVers.length); } }
        public string smf89t2trgProdRel { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgProdRel.offset, Field.smf89t2trgProdRel.length); } }
        public string smf89t2trgProdMod { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgProdMod.offset, Field.smf89t2trgProdMod.length); } }
        public string smf89t2trgProdId { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgProdId.offset, Field.smf89t2trgProdId.length); } }
        public string smf89t2trgName { get { return MfData.ConvertEbcdic(data, Field.smf89t2trgName.offset, Field.smf89t2trgName.length); } }
        public uint? smf89t2trgNumInstances { get { return MfData.ConvertUnsignedBinary4(data, Field.smf89t2trgNumInstances.offset); } }
        #region Static methods

        /// <summary>
        /// Stores the given range without checking it against the layout, which ends at byte 75.
        /// All decoding happens later, in the property getters.
        /// </summary>
        public static TrgStateData create(byte[] Data, int offset, int length)
        {
            return new TrgStateData(Data, offset, length);
        }

        #endregion

    }
}
