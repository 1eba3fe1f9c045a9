/*
 * Decodes one fixed-layout section of a record held in a byte array into nullable values, using
 * NodaTime types for a point in time and for durations. create calls a private constructor that
 * hands the buffer, start offset and length to SmfData. Each property reads the bytes named by its
 * entry in the nested Field class on every get, with no cached state. Several fields can be read
 * in more than one form: r724ptm as a LocalDateTime or as its raw UInt64, and five eight-byte
 * fields as a Duration, as seconds derived from that Duration, or as the raw double.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype4
{
    /// <summary>
    /// Gets the data buffer and every Convert and decode helper used below from SmfData; none of
    /// them is declared here.
    /// </summary>
    public class ServiceClassPeriodDataSection : SmfData
    {
        /// <summary>
        /// Private, so instances come only from create. All setup is done by the SmfData
        /// constructor.
        /// </summary>
        private ServiceClassPeriodDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Eight bytes at offset 0, decoded as EBCDIC text.
        /// </summary>
        public string r724pnam { get { return ConvertEbcdic(data, Field.r724pnam); } }
        /// <summary>
        /// Decodes the eight bytes at offset 8 into a NodaTime LocalDateTime, which carries no time
        /// zone or offset. r724ptmRawValue reads the same bytes as a plain UInt64 with no time
        /// conversion.
        /// </summary>
        public LocalDateTime? r724ptm { get { return Binary8xStckLocalTime(data, Field.r724ptm); } }
        public UInt64? r724ptmRawValue { get { return ConvertUnsignedBinary8(data, Field.r724ptm); } }
        /// <summary>
        /// Another eight-byte EBCDIC string, at offset 16.
        /// </summary>
        public string r724lcnm { get { return ConvertEbcdic(data, Field.r724lcnm); } }
        /// <summary>
        /// One unsigned byte at offset 24. Bytes 25 to 27 are in no field, so r724user begins at
        /// 28.
        /// </summary>
        public int? r724perNum { get { return ConvertUnsignedBinary1(data, Field.r724perNum); } }
        /// <summary>
        /// First of twenty-seven four-byte unsigned fields, running r724user through r724psct and
        /// covering bytes 28 to 135 (28 + 27 × 4 = 136). Each is decoded on its own call.
        /// </summary>
        public UInt32? r724user { get { return ConvertUnsignedBinary4(data, Field.r724user); } }
        public UInt32? r724actv { get { return ConvertUnsignedBinary4(data, Field.r724actv); } }
        public UInt32? r724acts { get { return ConvertUnsignedBinary4(data, Field.r724acts); } }
        public UInt32? r724idls { get { return ConvertUnsignedBinary4(data, Field.r724idls); } }
        public UInt32? r724page { get { return ConvertUnsignedBinary4(data, Field.r724page); } }
        public UInt32? r724swap { get { return ConvertUnsignedBinary4(data, Field.r724swap); } }
        public UInt32? r724outr { get { return ConvertUnsignedBinary4(data, Field.r724outr); } }
        public UInt32? r724pgin { get { return ConvertUnsignedBinary4(data, Field.r724pgin); } }
        public UInt32? r724divs { get { return ConvertUnsignedBinary4(data, Field.r724divs); } }
        public UInt32? r724lssa { get { return ConvertUnsignedBinary4(data, Field.r724lssa); } }
        public UInt32? r724pssa { get { return ConvertUnsignedBinary4(data, Field.r724pssa); } }
        public UInt32? r724upro { get { return ConvertUnsignedBinary4(data, Field.r724upro); } }
        public UInt32? r724udev { get { return ConvertUnsignedBinary4(data, Field.r724udev); } }
        public UInt32? r724dpro { get { return ConvertUnsignedBinary4(data, Field.r724dpro); } }
        public UInt32? r724ddev { get { return ConvertUnsignedBinary4(data, Field.r724ddev); } }
        public UInt32? r724dsto { get { return ConvertUnsignedBinary4(data, Field.r724dsto); } }
        public UInt32? r724djes { get { return ConvertUnsignedBinary4(data, Field.r724djes); } }
        public UInt32? r724dhsm { get { return ConvertUnsignedBinary4(data, Field.r724dhsm); } }
        public UInt32? r724dxcf { get { return ConvertUnsignedBinary4(data, Field.r724dxcf); } }
        public UInt32? r724denq { get { return ConvertUnsignedBinary4(data, Field.r724denq); } }
        public UInt32? r724dmnt { get { return ConvertUnsignedBinary4(data, Field.r724dmnt); } }
        public UInt32? r724dmsg { get { return ConvertUnsignedBinary4(data, Field.r724dmsg); } }
        public UInt32? r724unkn { get { return ConvertUnsignedBinary4(data, Field.r724unkn); } }
        public UInt32? r724vald { get { return ConvertUnsignedBinary4(data, Field.r724vald); } }
        public UInt32? r724lsct { get { return ConvertUnsignedBinary4(data, Field.r724lsct); } }
        public UInt32? r724esct { get { return ConvertUnsignedBinary4(data, Field.r724esct); } }
        public UInt32? r724psct { get { return ConvertUnsignedBinary4(data, Field.r724psct); } }
        /// <summary>
        /// From offset 136 onward every field is eight bytes wide and is read by ConvertLongFPHex
        /// into a double?, unless it also has a Duration form.
        /// </summary>
        public double? r724actf { get { return ConvertLongFPHex(data, Field.r724actf); } }
        public double? r724idle { get { return ConvertLongFPHex(data, Field.r724idle); } }
        public double? r724slot { get { return ConvertLongFPHex(data, Field.r724slot); } }
        public double? r724div { get { return ConvertLongFPHex(data, Field.r724div); } }
        public double? r724fix { get { return ConvertLongFPHex(data, Field.r724fix); } }
        public double? r724lscf { get { return ConvertLongFPHex(data, Field.r724lscf); } }
        public double? r724lsef { get { return ConvertLongFPHex(data, Field.r724lsef); } }
        public double? r724psef { get { return ConvertLongFPHex(data, Field.r724psef); } }
        /// <summary>
        /// Three views of the bytes at offset 200. The Duration comes from LongFpHex_US.
        /// r724vectSeconds passes that Duration to ToSeconds. r724vectRawValue uses
        /// ConvertLongFPHex with no unit conversion. Reading the Seconds property decodes the field
        /// again through r724vect, and a null Duration is passed to ToSeconds unchanged.
        /// </summary>
        public Duration? r724vect { get { return LongFpHex_US(data, Field.r724vect); } }
        public double? r724vectSeconds { get { return ToSeconds(r724vect); } }
        public double? r724vectRawValue { get { return ConvertLongFPHex(data, Field.r724vect); } }
        /// <summary>
        /// r724et at offset 208 and r724qt at offset 216 follow the same three-view pattern as
        /// r724vect. All three views of a field read the same eight bytes, so changing its Field
        /// entry changes every view.
        /// </summary>
        public Duration? r724et { get { return LongFpHex_US(data, Field.r724et); } }
        public double? r724etSeconds { get { return ToSeconds(r724et); } }
        public double? r724etRawValue { get { return ConvertLongFPHex(data, Field.r724et); } }
        public Duration? r724qt { get { return LongFpHex_US(data, Field.r724qt); } }
        public double? r724qtSeconds { get { return ToSeconds(r724qt); } }
        public double? r724qtRawValue { get { return ConvertLongFPHex(data, Field.r724qt); } }
        /// <summary>
        /// Plain doubles from offset 224 to 263; these fields have no Duration or seconds form.
        /// </summary>
        public double? r724end { get { return ConvertLongFPHex(data, Field.r724end); } }
        public double? r724tsv { get { return ConvertLongFPHex(data, Field.r724tsv); } }
        public double? r724vin { get { return ConvertLongFPHex(data, Field.r724vin); } }
        public double? r724vlc { get { return ConvertLongFPHex(data, Field.r724vlc); } }
        public double? r724gpi { get { return ConvertLongFPHex(data, Field.r724gpi); } }
        /// <summary>
        /// r724etx at offset 264 and r724qtx at offset 272 repeat the Duration, seconds and raw
        /// trio. r724qtx ends at byte 280, the end of the table.
        /// </summary>
        public Duration? r724etx { get { return LongFpHex_US(data, Field.r724etx); } }
        public double? r724etxSeconds { get { return ToSeconds(r724etx); } }
        public double? r724etxRawValue { get { return ConvertLongFPHex(data, Field.r724etx); } }
        public Duration? r724qtx { get { return LongFpHex_US(data, Field.r724qtx); } }
        public double? r724qtxSeconds { get { return ToSeconds(r724qtx); } }
        public double? r724qtxRawValue { get { return ConvertLongFPHex(data, Field.r724qtx); } }

        /// <summary>
        /// The public entry point for building a section. It forwards its arguments unchanged to
        /// the private constructor.
        /// </summary>
        public static ServiceClassPeriodDataSection create(byte[] Data, int offset, int length)
        {
            return new ServiceClassPeriodDataSection(Data, offset, length);
        }

        /// <summary>
        /// Maps each property to a FieldInfo of (offset, length) in bytes, with offsets starting at
        /// 0. The section's start within Data is passed separately to create. The table covers
        /// bytes 0 to 279, with unmapped bytes only at 25 to 27.
        /// </summary>
        static internal class Field
        {
            public static FieldInfo r724pnam = new FieldInfo(  0,  8);
            public static FieldInfo r724ptm  = new FieldInfo(  8,  8);
            public static FieldInfo r724lcnm = new FieldInfo( 16,  8);
            /// <summary>
            /// Length 1, then a gap up to 28, where r724user begins.
            /// </summary>
            public static FieldInfo r724perNum=new FieldInfo( 24,  1);
            public static FieldInfo r724user = new FieldInfo( 28,  4);
            public static FieldInfo r724actv = new FieldInfo( 32,  4);
            public static FieldInfo r724acts = new FieldInfo( 36,  4);
            public static FieldInfo r724idls = new FieldInfo( 40,  4);
            public static FieldInfo r724page = new FieldInfo( 44,  4);
            public static FieldInfo r724swap = new FieldInfo( 48,  4);
            public static FieldInfo r724outr = new FieldInfo( 52,  4);
            public static FieldInfo r724pgin = new FieldInfo( 56,  4);
            public static FieldInfo r724divs = new FieldInfo( 60,  4);
            public static FieldInfo r724lssa = new FieldInfo( 64,  4);
            public static FieldInfo r724pssa = new FieldInfo( 68,  4);
            public static FieldInfo r724upro = new FieldInfo( 72,  4);
            public static FieldInfo r724udev = new FieldInfo( 76,  4);
            public static FieldInfo r724dpro = new FieldInfo( 80,  4);
            public static FieldInfo r724ddev = new FieldInfo( 84,  4);
            public static FieldInfo r724dsto = new FieldInfo( 88,  4);
            public static FieldInfo r724djes = new FieldInfo( 92,  4);
            public static FieldInfo r724dhsm = new FieldInfo( 96,  4);
            public static FieldInfo r724dxcf = new FieldInfo(100,  4);
            public static FieldInfo r724denq = new FieldInfo(104,  4);
            public static FieldInfo r724dmnt = new FieldInfo(108,  4);
            public static FieldInfo r724dmsg = new FieldInfo(112,  4);
            public static FieldInfo r724unkn = new FieldInfo(116,  4);
            public static FieldInfo r724vald = new FieldInfo(120,  4);
            public static FieldInfo r724lsct = new FieldInfo(124,  4);
            public static FieldInfo r724esct = new FieldInfo(128,  4);
            public static FieldInfo r724psct = new FieldInfo(132,  4);
            /// <summary>
            /// First of eighteen eight-byte entries, from 136 to 279 (136 + 18 × 8 = 280), packed
            /// with no gaps between them.
            /// </summary>
            public static FieldInfo r724actf = new FieldInfo(136,  8);
            public static FieldInfo r724idle = new FieldInfo(144,  8);
            public static FieldInfo r724slot = new FieldInfo(152,  8);
            public static FieldInfo r724div  = new FieldInfo(160,  8);
            public static FieldInfo r724fix  = new FieldInfo(168,  8);
            public static FieldInfo r724lscf = new FieldInfo(176,  8);
            public static FieldInfo r724lsef = new FieldInfo(184,  8);
            public static FieldInfo r724psef = new FieldInfo(192,  8);
            /// <summary>
            /// r724vect, r724et and r724qt are each read by three properties, so their offsets here
            /// control the Duration, seconds and raw values together.
            /// </summary>
            public static FieldInfo r724vect = new FieldInfo(200,  8);
            public static FieldInfo r724et   = new FieldInfo(208,  8);
            public static FieldInfo r724qt   = new FieldInfo(216,  8);
            public static FieldInfo r724end  = new FieldInfo(224,  8);
            public static FieldInfo r724tsv  = new FieldInfo(232,  8);
            public static FieldInfo r724vin  = new FieldInfo(240,  8);
            public static FieldInfo r724vlc  = new FieldInfo(248,  8);
            public static FieldInfo r724gpi  = new FieldInfo(256,  8);
            /// <summary>
            /// r724etx and r724qtx are likewise read three ways each, and r724qtx is the entry that
            /// ends the section at byte 280.
            /// </summary>
            public static FieldInfo r724etx  = new FieldInfo(264,  8);
            public static FieldInfo r724qtx  = new FieldInfo(272,  8);
        }
    }
}
