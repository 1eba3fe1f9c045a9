/*
 * Exposes ten 8-byte fields laid end to end from offset 4 to 84 of an SmfData buffer, decoding
 * each on every read through MfData; bytes 0 to 3 have no property here. Three of the fields, at
 * offsets 4, 20 and 52, are timestamps offered twice, once converted to a ZonedDateTime and once
 * as the raw unsigned 8-byte value, both reading the same bytes. The other seven are 8-character
 * EBCDIC strings, and instances come only from create.
 */
using NodaTime;
using com.lornelor.common;
using System.Numerics;

namespace com.lornelor.smf.smf90
{
    public class ModifyWlmSection : SmfData
    {
        /// <summary>
        /// Offsets and lengths matching the getters; each field starts 8 bytes after the previous
        /// one, so the last, smf90mou at 76, ends at 84.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90mtd = new FieldInfo(4, 8);
            public static FieldInfo smf90nsp = new FieldInfo(12, 8);
            public static FieldInfo smf90tpa = new FieldInfo(20, 8);
            public static FieldInfo smf90ipu = new FieldInfo(28, 8);
            public static FieldInfo smf90sna = new FieldInfo(36, 8);
            public static FieldInfo smf9025n = new FieldInfo(44, 8);
            public static FieldInfo smf9025t = new FieldInfo(52, 8);
            public static FieldInfo smf9025u = new FieldInfo(60, 8);
            public static FieldInfo smf9025s = new FieldInfo(68, 8);
            public static FieldInfo smf90mou = new FieldInfo(76, 8);
        }

        public ZonedDateTime? smf90mtd
        {
            get
            {
                return MfData.Binary8xStckTime(data, 4);
            }
        }
        /// <summary>
        /// Raw counterpart of smf90mtd over the same bytes at offset 4, letting a caller compare
        /// the decoded time with the stored value.
        /// </summary>
        public ulong? smf90mtdRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 4);
            }
        }
        public string smf90nsp
        {
            get
            {
                return MfData.ConvertEbcdic(data, 12, 8);
            }
        }
        public ZonedDateTime? smf90tpa
        {
            get
            {
                return MfData.Binary8xStckTime(data, 20);
            }
        }
        /// <summary>
        /// Same pairing as smf90mtdRawValue, over the 8 bytes at offset 20 that smf90tpa converts.
        /// </summary>
        public ulong? smf90tpaRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 20);
            }
        }
        public string smf90ipu
        {
            get
            {
                return MfData.ConvertEbcdic(data, 28, 8);
            }
        }
        public string smf90sna
        {
            get
            {
                return MfData.ConvertEbcdic(data, 36, 8);
            }
        }
        public string smf9025n
        {
            get
            {
                return MfData.ConvertEbcdic(data, 44, 8);
            }
        }
        public ZonedDateTime? smf9025t
        {
            get
            {
                return MfData.Binary8xStckTime(data, 52);
            }
        }
        /// <summary>
        /// Same pairing again, over the 8 bytes at offset 52 that smf9025t converts.
        /// </summary>
        public ulong? smf9025tRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 52);
            }
        }
        public string smf9025u
        {
            get
            {
                return MfData.ConvertEbcdic(data, 60, 8);
            }
        }
        public string smf9025s
        {
            get
            {
                return MfData.ConvertEbcdic(data, 68, 8);
            }
        }
        public string smf90mou
        {
            get
            {
                return MfData.ConvertEbcdic(data, 76, 8);
            }
        }

        /// <summary>
        /// Private; create forwards the buffer, offset and length here, and they pass to SmfData
        /// unchanged.
        /// </summary>
        private ModifyWlmSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static ModifyWlmSection create(byte[] Data, int offset, int length)
        {
            return new ModifyWlmSection(Data, offset, length);
        }
    }
}
