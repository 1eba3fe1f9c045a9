/*
 * Exposes a one-byte flag field at the start of its data, with three properties that test bits
 * 0x80, 0x40 and 0x20 of it. Instances come only from create, because the constructor is private.
 */
using com.lornelor.common;

namespace com.lornelor.svpol
{
    public class GpmpSettings : SmfData
    {
        public const uint SVPOLEAY = 0x80;
        public const uint SVPOLALS = 0x40;
        public const uint SVPOLALC = 0x20;

        private GpmpSettings(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? svpolefl => MfData.ConvertUnsignedBinary1(data, 0);

        /// <summary>
        /// Each flag is null when the flag byte is null; otherwise ConvertFlag receives the byte
        /// value and its mask.
        /// </summary>
        public bool? svpoleay => svpolefl == null ? null : (bool?)MfData.ConvertFlag(data, (long)svpolefl, SVPOLEAY);
        public bool? svpolals => svpolefl == null ? null : (bool?)MfData.ConvertFlag(data, (long)svpolefl, SVPOLALS);
        public bool? svpolalc => svpolefl == null ? null : (bool?)MfData.ConvertFlag(data, (long)svpolefl, SVPOLALC);

        public static GpmpSettings create(byte[] Data, int offset, int length)
        {
            return new GpmpSettings(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo svpolefl = new FieldInfo(0, 1);
        }
    }
}
