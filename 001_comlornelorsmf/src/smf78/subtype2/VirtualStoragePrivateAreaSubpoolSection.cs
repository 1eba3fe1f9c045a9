using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf78.subtype2
{
    /// <summary>
    /// Virtual Storage and Private Area Subpool Data Section (R782SPD)
    /// </summary>
    /// <remarks>
    /// This section is optional
    /// </remarks>
    public class VirtualStoragePrivateAreaSubpoolSection : SmfData
    {

        /// <summary>
        /// Called by the static create(byte[],int,int) method
        /// </summary>
        /// <param name="Data">Byte array containing the data</param>
        /// <param name="offset">Start of data</param>
        /// <param name="length">Length of data</param>
        private VirtualStoragePrivateAreaSubpoolSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Reads the 20-byte block at offset 4 through the Field table. That table must agree with
        /// the literal offsets in _R782SPD.
        /// </summary>
        public Mixed1 r782spd { get { return Mixed1.create(data, Field._R782SPD.offset, Field._R782SPD.length); } }
        /// <summary>
        /// A two-byte unsigned value at the start of the section. Bytes 2 and 3 are not exposed.
        /// </summary>
        public Nullable<Int32> r782spn { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public byte[] _R782SPD { get { return MfData.ConvertData(data, 4, 20); } }

        /// <summary>
        /// Creates a section over the given data
        /// </summary>
        /// <param name="Data">Byte array containing the data</param>
        /// <param name="offset">Start of data</param>
        /// <param name="length">Length of data</param>
        public static VirtualStoragePrivateAreaSubpoolSection create(byte[] Data, int offset, int length)
        {
            // The only way to build a section, because the constructor is private.
            return new VirtualStoragePrivateAreaSubpoolSection(Data, offset, length);
        }

        /// <summary>
        /// Offsets and lengths used by r782spd. Keep them in line with the properties.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r782spn = new FieldInfo(0, 2);
            public static FieldInfo _R782SPD = new FieldInfo(4, 20);
        }
    }
}
