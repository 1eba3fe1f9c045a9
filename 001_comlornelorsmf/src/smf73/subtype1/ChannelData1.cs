/*
 * Reads two four-byte fields, smf73tut and smf73put, each in three forms: a Duration from
 * ShortFpHex_128_US, that Duration in seconds, and the raw short hex float from ConvertShortFPHex.
 * The Seconds getters call the Duration getters, so every read parses the bytes again. create is
 * the only way to build an instance.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf73.subtype1
{
    public class ChannelData1 : SmfData
    {
        internal static class Field
        {
            public static FieldInfo
                smf73tut = new FieldInfo(0, 4),
                smf73put = new FieldInfo(4, 4)
                ;
        }

        private ChannelData1(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Duration? smf73tut
        {
            get { return ShortFpHex_128_US(data, Field.smf73tut.startByte); }
        }
        public double? smf73tutSeconds
        {
            get { return smf73tut.ToSeconds(); }
        }
        public float? smf73tutRawValue
        {
            get { return ConvertShortFPHex(data, Field.smf73tut.startByte); }
        }

        public Duration? smf73put
        {
            get { return ShortFpHex_128_US(data, Field.smf73put.startByte); }
        }
        public double? smf73putSeconds
        {
            get { return smf73put.ToSeconds(); }
        }
        public float? smf73putRawValue
        {
            get { return ConvertShortFPHex(data, Field.smf73put.startByte); }
        }

        public static ChannelData1 create (byte[] Data, int offset, int length)
        {
            return new ChannelData1(Data, offset, length);
        }
    }
}
