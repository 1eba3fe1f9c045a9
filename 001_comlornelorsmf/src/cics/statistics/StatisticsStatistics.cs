/*
 * Decodes the section whose id is STGIDE, which carries the same 66 as Stid.STIST. It exposes
 * counters, two timestamps, an interval and a time of day as properties that convert bytes at
 * fixed offsets on each read. As in the other section classes, create is the only route to an
 * instance, and Field repeats the offsets that the getters use as literals.
 */
using System.Numerics;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
 	public class StatisticsStatistics : SmfData
	{
		public const uint STGIDE = 66; 
		public const uint STGVERS = 1;   
		/// <summary>
		/// Expected section length: the last field, stgstrcd at 86, is one byte long, so the mapped
		/// layout ends at 87 and byte 87 is the remaining byte up to 88.
		/// </summary>
		public const uint STGCLEN = 88;   
		
		StatisticsStatistics (byte[] Data, int offset, int length) : base (Data, offset, length)
		{
		}

        internal static class Field
        {
		    public static FieldInfo stglen = new FieldInfo(0,2);
		    public static FieldInfo stgid = new FieldInfo(2,2);
		    public static FieldInfo stgdvers = new FieldInfo(4,1);
		    public static FieldInfo stgnc = new FieldInfo(8,4);
		    public static FieldInfo stgsmfw = new FieldInfo(12,4);
		    public static FieldInfo stgldw = new FieldInfo(16,4);
		    public static FieldInfo stgsmfs = new FieldInfo(24,4);
		    public static FieldInfo stgsmfe = new FieldInfo(28,4);
		    public static FieldInfo stgintr = new FieldInfo(32,4);
		    public static FieldInfo stgeodr = new FieldInfo(36,4);
		    public static FieldInfo stgussr = new FieldInfo(40,4);
		    public static FieldInfo stgreqr = new FieldInfo(44,4);
		    public static FieldInfo stgrrtr = new FieldInfo(48,4);
		    public static FieldInfo stgcstrt = new FieldInfo(56,8);
		    public static FieldInfo stglrt = new FieldInfo(64,8);
		    public static FieldInfo stgintvl = new FieldInfo(72,8);
		    public static FieldInfo stgeodt = new FieldInfo(80,6);
		    public static FieldInfo stgstrcd = new FieldInfo(86,1);
      }
        public int? stglen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
		public int? stgid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
		public int? stgdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
		public uint? stgnc { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
		public uint? stgsmfw { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
		public uint? stgldw { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
		public uint? stgsmfs { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
		public uint? stgsmfe { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
		public uint? stgintr { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
		public uint? stgeodr { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
		public uint? stgussr { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
		public uint? stgreqr { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
		public uint? stgrrtr { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
		public ZonedDateTime? stgcstrt { get { return MfData.Binary8xStckTime(data, 56); } }
		public ulong? stgcstrtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 56); } }
		public ZonedDateTime? stglrt { get { return MfData.Binary8xStckTime(data, 64); } }
		public ulong? stglrtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 64); } }
		/// <summary>
		/// The interval has three views. stgintvl converts the 8 bytes at 72 to a Duration.
		/// stgintvlSeconds passes that Duration through MfData.ToSeconds rather than rereading the
		/// bytes. stgintvlRawValue gives the same bytes as a signed number, unlike the unsigned raw
		/// values of the timestamps.
		/// </summary>
		public Duration? stgintvl { get { return MfData.Binary8StckInterval(data, 72); } }
		public double? stgintvlSeconds { get { return MfData.ToSeconds(stgintvl); } }
		public long? stgintvlRawValue { get { return MfData.ConvertSignedBinary8(data, 72); } }
		/// <summary>
		/// Converts the six bytes at 80 to a LocalTime; stgeodtRawValue returns the same six bytes
		/// as EBCDIC text, so the stored characters can be seen whatever the conversion gives.
		/// </summary>
		public LocalTime? stgeodt { get { return MfData.EBCDIC6hhmmss(data, 80); } }
		public string stgeodtRawValue { get { return MfData.ConvertEbcdic(data, 80, 6); } }
		public int? stgstrcd { get { return MfData.ConvertUnsignedBinary1(data, 86); } }

        public static StatisticsStatistics create(byte[] Data, int offset, int length)
        {
            return new StatisticsStatistics(Data, offset, length);
        }
	}			

}
