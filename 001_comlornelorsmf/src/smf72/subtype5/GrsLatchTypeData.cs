/*
 * Reads one latch entry from a byte section, converting fixed offsets when each getter is called.
 * It has no 16-byte key, only one counter, a time at 48 and a 16-byte squared value at 56. The
 * time and squared value are each offered converted and as raw unsigned numbers from the same
 * bytes. Construction goes through create, and Field mirrors every getter's offset and width.
 */
using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype5
{
    public class GrsLatchTypeData : com.lornelor.common.SmfData
    {
        private GrsLatchTypeData(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// With no key field, the 8-byte EBCDIC name is the first thing read, at offset 0.
        /// </summary>
        public String r725lajn
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }

        public int? r725lasp
        {
            get { return MfData.ConvertUnsignedBinary1(data, 11); }
        }

        public int? r725laas
        {
            get { return MfData.ConvertUnsignedBinary2(data, 12); }
        }

        public long? r725last
        {
            get { return MfData.ConvertSignedBinary8(data, 16); }
        }

        public String r725lasn
        {
            get { return MfData.ConvertEbcdic(data, 24, 8); }
        }

        public int? r725laty
        {
            get { return MfData.ConvertUnsignedBinary1(data, 32); }
        }

        /// <summary>
        /// Only one counter sits here, at 40. As a result, the time moves up to 48 and the squared
        /// value to 56 compared with the enqueue section.
        /// </summary>
        public ulong? r725lasu
        {
            get { return MfData.ConvertUnsignedBinary8(data, 40); }
        }

        public Duration? r725lati
        {
            get { return MfData.Binary8MSSeconds(data, 48); }
        }
        public Double? r725latiSeconds
        {
            // Derived from r725lati, so it follows that property's offset 48 and conversion.
            get { return r725lati.ToSeconds(); }
        }
        public ulong? r725latiRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 48); }
        }

        /// <summary>
        /// Binary16MSSquared over bytes 56 to 71, returned as a Double. The section ends at byte
        /// 72.
        /// </summary>
        public Double? r725lasqSecondsSq
        {
            get { return MfData.Binary16MSSquared(data, 56); }
        }

        /// <summary>
        /// Reads the same 16 bytes as r725lasqSecondsSq, unconverted, as a BigInteger.
        /// </summary>
        public BigInteger? r725lasqRawValue
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 56, 16); }
        }

        /// <summary>
        /// One entry, r725lasq, covers both properties that read offset 56.
        /// </summary>
        new internal static class Field
        {
            public static com.lornelor.common.FieldInfo r725lajn = new com.lornelor.common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo r725lasp = new com.lornelor.common.FieldInfo(11, 1);
            public static com.lornelor.common.FieldInfo r725laas = new com.lornelor.common.FieldInfo(12, 2);
            public static com.lornelor.common.FieldInfo r725last = new com.lornelor.common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo r725lasn = new com.lornelor.common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo r725laty = new com.lornelor.common.FieldInfo(32, 1);
            public static com.lornelor.common.FieldInfo r725lasu = new com.lornelor.common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo r725lati = new com.lornelor.common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo r725lasq = new com.lornelor.common.FieldInfo(56, 16);
        }


        public static GrsLatchTypeData create(byte[] Data, int offset, int length)
        {
            return new GrsLatchTypeData(Data, offset, length);
        }
    }
}
