/*
 * Reads a CICS clock of 8 or 12 bytes: the leading bytes hold the time, followed by a one-byte
 * flags field and a three-byte count. The length given to create picks the time format, and clocks
 * are ordered by their time.
 */
using System;

using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
	class CicsClock : SmfData, IComparable, IComparable<CicsClock>
	{
		int length;

		private CicsClock(byte[] Data, int offset, int length) : base(Data, offset, length) 
		{
			this.length = length;
		}

		public Duration? timer()
		{
			switch(length)
			{
				case 8: return MfData.Binary4_16_US(data, 0); // Clock is 8 bytes of 16 micro second increments
				case 12: return MfData.Binary8StckInterval(data,0); // Clock is 12 bytes of standard STCK format time
				default: throw new ArgumentException(string.Format("Unrecognized Clock length: {0}" , length));
			}
		}
		public double? timerSeconds()
		{
			return MfData.ToSeconds(timer());
		}
		/// <summary>
		/// For an 8-byte clock, flags is at offset 4 and count at 5; for a 12-byte clock they are
		/// at 8 and 9.
		/// </summary>
		public int? flags()
		{
			return MfData.ConvertUnsignedBinary1(data, length-4);
		}
		public int? count()
		{
			return MfData.ConvertUnsignedBinary3(data, length-3);
		}


		public static CicsClock create(byte[] Data, int offset, int length)
		{
			return new CicsClock(Data, offset, length); ;
		}

		public int CompareTo(object obj)
		{
			CicsClock other = (CicsClock)obj;
			return CompareTo(other);
		}

		public int CompareTo(CicsClock other)
		{
			return this.timer().Value.CompareTo(other.timer().Value);
		}

	}
}
