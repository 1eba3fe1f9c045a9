/*
 * Decodes a 20-byte service class period entry: a 4-byte type word whose bits answer four flag
 * properties, a one-byte flag field, a one-byte unit code, and unsigned period, importance, value
 * and duration numbers. Flags test bit masks through ConvertFlag. The unit properties instead pass
 * the whole byte and one code each to ConvertEquateValue.
 */
using com.lornelor.common;

namespace com.lornelor.svpol
{
    public class ServiceClassPeriodInformation : SmfData
    {
        /// <summary>
        /// Bit masks tested against svpoltyp together with its 4-byte width; SVPOLTEW instead
        /// belongs to the one-byte svpoltfl field.
        /// </summary>
        public const uint SVPOLPRC = 128;
        public const uint SVPOLAVG = 64;
        public const uint SVPOLVEL = 32;
        public const uint SVPOLDSC = 16;
        public const uint SVPOLSTM = 8;
        public const uint SVPOLTEW = 128;
        /// <summary>
        /// Unit codes for svpolrtu, not masks: 3 equals 1 plus 2, so these values only make sense
        /// compared as whole numbers, which is why their getters call ConvertEquateValue.
        /// </summary>
        public const uint SVPOL_RTU_MS = 1;
        public const uint SVPOL_RTU_SECOND = 2;
        public const uint SVPOL_RTU_MINUTE = 3;
        public const uint SVPOL_RTU_HOUR = 4;

        private ServiceClassPeriodInformation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        internal static class Field
        {
            /// <summary>
            /// svpolimp ends at 10 and svpolval starts at 12, so bytes 10 and 11 are never read.
            /// </summary>
            public static FieldInfo svpoltyp = new FieldInfo(0, 4);
            public static FieldInfo svpoltfl = new FieldInfo(4, 1);
            public static FieldInfo svpolrtu = new FieldInfo(5, 1);
            public static FieldInfo svpolper = new FieldInfo(6, 2);
            public static FieldInfo svpolimp = new FieldInfo(8, 2);
            public static FieldInfo svpolval = new FieldInfo(12, 4);
            public static FieldInfo svpoldur = new FieldInfo(16, 4);
        }

        public uint? svpoltyp
        {
            get { return MfData.ConvertUnsignedBinary4(data, 0); }
        }
        /// <summary>
        /// Null when the type word cannot be decoded; otherwise the word, the mask and
        /// Field.svpoltyp.length go to ConvertFlag, as in the next three getters.
        /// </summary>
        public bool? svpolprc
        {
            get
            {
                if (svpoltyp == null) return null;
                else return MfData.ConvertFlag(data, svpoltyp.Value, SVPOLPRC, Field.svpoltyp.length);
            }
        }
        public bool? svpolavg
        {
            get
            {
                if (svpoltyp == null) return null;
                else return MfData.ConvertFlag(data, svpoltyp.Value, SVPOLAVG, Field.svpoltyp.length);
            }
        }
        public bool? svpolvel
        {
            get
            {
                if (svpoltyp == null) return null;
                else return MfData.ConvertFlag(data, svpoltyp.Value, SVPOLVEL, Field.svpoltyp.length);
            }
        }
        public bool? svpoldsc
        {
            get
            {
                if (svpoltyp == null) return null;
                else return MfData.ConvertFlag(data, svpoltyp.Value, SVPOLDSC, Field.svpoltyp.length);
            }
        }
        public int? svpoltfl
        {
            get { return MfData.ConvertUnsignedBinary1(data, 4); }
        }
        /// <summary>
        /// One-byte flag: the value is widened to long and tested with the overload that takes no
        /// length.
        /// </summary>
        public bool? svpoltew
        {
            get
            {
                if (svpoltfl == null) return null;
                else return MfData.ConvertFlag(data, (long)svpoltfl.Value, SVPOLTEW);
            }
        }
        public int? svpolrtu
        {
            get { return MfData.ConvertUnsignedBinary1(data, 5); }
        }
        /// <summary>
        /// Period and importance are both two-byte unsigned values, so they range from 0 to 65535
        /// despite the int? type.
        /// </summary>
        public int? svpolper
        {
            get { return MfData.ConvertUnsignedBinary2(data, 6); }
        }
        public int? svpolimp
        {
            get { return MfData.ConvertUnsignedBinary2(data, 8); }
        }
        public uint? svpolval
        {
            get { return MfData.ConvertUnsignedBinary4(data, 12); }
        }
        public uint? svpoldur
        {
            get { return MfData.ConvertUnsignedBinary4(data, 16); }
        }
        /// <summary>
        /// Each unit getter reads svpolrtu again and hands it with one code to ConvertEquateValue;
        /// a null byte makes all four unit properties null.
        /// </summary>
        public bool? svpolRtuMs
        {
            get
            {
                if (svpolrtu == null) return null;
                else return MfData.ConvertEquateValue(data, (long)svpolrtu.Value, SVPOL_RTU_MS);
            }
        }
        public bool? svpolRtuSecond
        {
            get
            {
                if (svpolrtu == null) return null;
                else return MfData.ConvertEquateValue(data, (long)svpolrtu.Value, SVPOL_RTU_SECOND);
            }
        }
        public bool? svpolRtuMinute
        {
            get
            {
                if (svpolrtu == null) return null;
                else return MfData.ConvertEquateValue(data, (long)svpolrtu.Value, SVPOL_RTU_MINUTE);
            }
        }
        public bool? svpolRtuHour
        {
            get
            {
                if (svpolrtu == null) return null;
                else return MfData.ConvertEquateValue(data, (long)svpolrtu.Value, SVPOL_RTU_HOUR);
            }
        }
        /// <summary>
        /// Only way to construct an instance; the private constructor forwards the arguments to
        /// SmfData.
        /// </summary>
        public static ServiceClassPeriodInformation create(byte[] Data, int offset, int length)
        {
            return new ServiceClassPeriodInformation(Data, offset, length);
        }
    }
}
