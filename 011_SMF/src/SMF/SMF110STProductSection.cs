/*
 * Exposes product-section fields read from a byte array at fixed offsets. Text fields are decoded
 * on first read and kept in backing fields, while doubleword fields are read again on every
 * access. Derived properties turn the CST clock into ticks and a DateTime, RSD into a date, and
 * RST into ticks, a TimeSpan and seconds. A field that the array is too short to hold yields null,
 * or a default for the non-nullable DateTime and TimeSpan properties.
 */
using System;
using SMF;


namespace SMF
{
	public partial class SMF110STProductSection : SMFSection
	{
		private string _SMFSTPRN;
		[Field(Offset = 2)]
		public virtual string SMFSTPRN
		{
			get
			{
				// Decodes once and caches. Null also marks "not yet decoded", so when the array is
				// shorter than 10 bytes or byte 2 is zero the property returns null and repeats
				// the test on each call.
				if (_SMFSTPRN == null && data.Length >= 10 && data[2] != (byte)0) return _SMFSTPRN = EbcdicNameDecoder.ToString(data, 2);
				return _SMFSTPRN;
			}
		}

		private string _SMFSTSPN;
		[Field(Offset = 10)]
		public virtual string SMFSTSPN
		{
			get
			{
				// Same lazy pattern as SMFSTPRN, needing bytes 10..17.
				if (_SMFSTSPN == null && data.Length >= 18 && data[10] != (byte)0) return _SMFSTSPN = EbcdicNameDecoder.ToString(data, 10);
				return _SMFSTSPN;
			}
		}

		private string _SMFSTDID;
		[Field(Offset = 28)]
		public virtual string SMFSTDID
		{
			get
			{
				// Uses the plain decoder and only needs bytes 28..29 present.
				if (_SMFSTDID == null && data.Length >= 30 && data[28] != (byte)0) return _SMFSTDID = EbcdicDecoder.ToString(data, 28);
				return _SMFSTDID;
			}
		}

		private string _SMFSTRQT;
		[Field(Offset = 30)]
		public virtual string SMFSTRQT
		{
			get
			{
				// The cached reader reads from offset 30 until a byte not above 0x3F or the array
				// end, so equal codes across records share one string instance.
				if (_SMFSTRQT == null && data.Length >= 33 && data[30] != (byte)0) return _SMFSTRQT = CachedStringHolder2.ToString(data, 30);
				return _SMFSTRQT;
			}
		}

		private string _SMFSTICD;
		[Field(Offset = 33)]
		public virtual string SMFSTICD
		{
			get
			{
				// Same cached decoding as SMFSTRQT, starting at offset 33.
				if (_SMFSTICD == null && data.Length >= 36 && data[33] != (byte)0) return _SMFSTICD = CachedStringHolder2.ToString(data, 33);
				return _SMFSTICD;
			}
		}

		[Field(Offset = 60)]
		public ulong? SMFSTRTK
		{
			get
			{
				// Needs all 8 bytes 60..67; no value is cached, so each access reads the
				// doubleword again.
				return (data.Length >= 68
					? (ulong?)doubleword.to_int64(data, 60)
					: (ulong?)null);
			}
		}

		[Field(Offset = 74)]
		public ulong? SMFSTCST
		{
			get
			{
				return (data.Length >= 82
					? (ulong?)doubleword.to_int64(data, 74)
					: (ulong?)null);
			}
		}
		/// <summary>
		/// Returns CST TOD clock converted to windows ticks/100 nano seconds since 0001-01-01 00:00:00
		/// </summary>
		public ulong? SMFSTCST_Ticks
		{
			get
			{
				ulong? _Value = null;
				var tod = (data.Length >= 82
					? (ulong?)doubleword.to_int64(data, 74)
					: (ulong?)null);
				// StckConverter does the conversion. The result stays null when bytes 74..81 are
				// missing.
				if (tod.HasValue) _Value = StckConverter.ToTimeTicks(tod.Value);

				return _Value;
			}
		}
		/// <summary>
		/// Returns CST TOD clock converted to windows DateTime since 0001-01-01 00:00:00
		/// </summary>
		/// <value></value>
		[Field(74.1)]
		[ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
		public DateTime SMFSTCST_Time
		{
			get
			{
				// Returns DateTime.MinValue rather than null for a short record. The tod check
				// ensures SMFSTCST_Ticks has a value before .Value is read.
				DateTime _Value = DateTime.MinValue;
				var tod = (data.Length >= 82
					? (ulong?)doubleword.to_int64(data, 74)
					: (ulong?)null);
				if (tod.HasValue)
				{
					var ticks = SMFSTCST_Ticks;
					_Value = new DateTime((long)ticks.Value);
				}
				return _Value;
			}
		}

		private string _SMFSTJBN;
		[Field(Offset = 82)]
		public virtual string SMFSTJBN
		{
			get
			{
				if (_SMFSTJBN == null && data.Length >= 90 && data[82] != (byte)0) return _SMFSTJBN = EbcdicNameDecoder.ToString(data, 82);
				return _SMFSTJBN;
			}
		}

		private int? _SMFSTRSD;

		/// <summary>
		/// Returns RSD DAte converted as windows DateTime
		/// </summary>
		[Field(90.1, Format = "d")]
		[ExcelFormat("yyyy-mm-dd")]
		public DateTime? SMFSTRSD_Date
		{
			get
			{
				DateTime? _Value = null;
				// RSD is passed to SMFDateTime.ToDateTime with a zero time argument, so only the
				// date part comes from the record.
				if (this.SMFSTRSD!=null) _Value = SMFDateTime.ToDateTime((uint)this.SMFSTRSD, 0);
				return _Value;
			}
		}		/// <summary>
		/// Returns RST converted to windows ticks/100 nano seconds
		/// </summary>
		public ulong? SMFSTRST_Ticks
		{
			get
			{
				ulong? _Value = null;
				// 100000 ticks is 0.01 s, so RST counts hundredths of a second: a value of 150
				// gives 15,000,000 ticks, which is 1.5 seconds.
				if (this.SMFSTRST != null) _Value = (ulong)this.SMFSTRST * 100000; // convert to 100 nano second ticks
				return _Value;
			}
		}
		/// <summary>
		/// Returns RST converted to a TimeSpan for enabling the configuration in String.Format/ToExcel Display of the written value
		/// </summary>
		/// <value></value>
		[Field(94.2)]
		[System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMFSTRST_TimeSpan
		{
			get
			{
				// A zero duration stands in for an absent RST, so formatting always has a value.
				TimeSpan _Value = new TimeSpan(0L);
				if (this.SMFSTRST != null)
				{
					ulong? ticks = null;
					if (this.SMFSTRST != null) ticks = (ulong)this.SMFSTRST * 100000; // convert to 100 nano second ticks
					_Value = new TimeSpan((long)ticks.Value);
				}
				return _Value;
			}
		}
		/// <summary>
		/// Returns RST converted to total number of seconds as a double
		/// </summary>
		[Field(94.1)]
		public double? SMFSTRST_Seconds
		{
			get
			{
				double? _Value = null;
				if (this.SMFSTRST != null)
				{
					TimeSpan x = this.SMFSTRST_TimeSpan;
					// Derived from the TimeSpan, so an RST of 150 gives 1.5.
					_Value = x.TotalSeconds;
				}
				return _Value;
			}
		}


		private string _SMFSTUIF;
		[Field(Offset = 98)]
		public virtual string SMFSTUIF
		{
			get
			{
				// Same lazy pattern, needing bytes 98..105.
				if (_SMFSTUIF == null && data.Length >= 106 && data[98] != (byte)0) return _SMFSTUIF = EbcdicNameDecoder.ToString(data, 98);
				return _SMFSTUIF;
			}
		}


		private string _SMFSTPDN;
		[Field(Offset = 106)]
		public virtual string SMFSTPDN
		{
			get
			{
				// Same lazy pattern, needing bytes 106..113.
				if (_SMFSTPDN == null && data.Length >= 114 && data[106] != (byte)0) return _SMFSTPDN = EbcdicNameDecoder.ToString(data, 106);
				return _SMFSTPDN;
			}
		}
	}
}
