/*
 * Exposes a section of six consecutive four-byte fields as nullable unsigned 32-bit values, each
 * read through MfData.ConvertUnsignedBinary4 at a fixed offset in the data buffer held by SmfData.
 * Instances come only from the static create method because the constructor is private.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf71.subtype1
{
    public class SwapPlacementSection : SmfData
    {
        /// <summary>
        /// Offset and length table for the properties below. The getters pass literal offsets
        /// rather than these entries, so moving a field means changing both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf71tot = new FieldInfo(
                offset: 0,
                length: 4);

            public static FieldInfo smf71axd = new FieldInfo(
                offset: 4,
                length: 4);

            public static FieldInfo smf71les = new FieldInfo(
                offset: 8,
                length: 4);

            public static FieldInfo smf71lax = new FieldInfo(
                offset: 12,
                length: 4);

            public static FieldInfo smf71esd = new FieldInfo(
                offset: 16,
                length: 4);

            public static FieldInfo smf71mig = new FieldInfo(
                offset: 20,
                length: 4);
        }

        /// <summary>
        /// Hands the buffer, offset and length unchanged to SmfData, with no checks here.
        /// </summary>
        private SwapPlacementSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public UInt32? smf71tot
        {
            get
            {
                // Reads bytes 0 to 3. Each later getter steps four bytes further, so smf71mig
                // reads bytes 20 to 23.
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }
        public UInt32? smf71axd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 4);
            }
        }
        public UInt32? smf71les
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }
        public UInt32? smf71lax
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }
        public UInt32? smf71esd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 16);
            }
        }
        public UInt32? smf71mig
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }
        /// <summary>
        /// Factory standing in for the private constructor; it adds no validation.
        /// </summary>
        public static SwapPlacementSection create(byte[] Data, int offset, int length)
        {
            return new SwapPlacementSection(Data, offset, length);
        }
    }
}
