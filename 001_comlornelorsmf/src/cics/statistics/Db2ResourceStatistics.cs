/*
 * Gives typed, read-only access to one fixed-layout binary statistics record held in a byte
 * buffer, with no parsing done up front. Each property decodes its own bytes on every read by
 * calling a converter on the inherited data accessor with a fixed offset and width. One-byte and
 * two-byte code fields come in two forms: one mapped to an enum through a lookup class, and one
 * with the raw integer. The nested Field class repeats each offset and width as FieldInfo, so
 * changing a position means editing both the getter and its Field entry.
 */
using System;
using System.Numerics;

using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
	public class Db2ResourceStatistics : SmfData
	{
		
		/// <summary>
		/// Constants for the record's identifier, layout version, and full length, plus the two
		/// values the sharelocks byte can hold; no property here checks d2rid or d2rdvers against
		/// them.
		/// </summary>
		public const uint D2RIDE = 103;
		public const uint D2RVERS = 1;
		/// <summary>
		/// The record is 204 bytes long, while the last mapped field ends at 200 (offset 192 plus 8
		/// bytes).
		/// </summary>
		public const uint D2R_LENGTH = 204;
		public const uint D2R_SHARELOCKS_YES = 1;
		public const uint D2R_SHARELOCKS_NO = 2;

		/// <summary>
		/// Private, so instances come only from create; the buffer, offset and length go unchanged
		/// to SmfData.
		/// </summary>
		private Db2ResourceStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) {}


		/// <summary>
		/// The header is a 2-byte length at 0, a 2-byte identifier at 2 and a 1-byte version at 4;
		/// bytes 5 to 7 are not read.
		/// </summary>
		public Int32? d2rlen { get { return data.ConvertUnsignedBinary2(0); } }

		public Int32? d2rid { get { return data.ConvertUnsignedBinary2(2); } }

		public Int32? d2rdvers { get { return data.ConvertUnsignedBinary1(4); } }

		/// <summary>
		/// Name fields are 8-byte EBCDIC runs placed back to back at 8, 16, 24 and 32, each decoded
		/// on every read.
		/// </summary>
		public string d2rDb2entryName { get { return data.ConvertEbcdic(8,8); } }

		public string d2rPlanName { get { return data.ConvertEbcdic(16,8); } }

		public string d2rPlanexitName { get { return data.ConvertEbcdic(24,8); } }

		public string d2rAuthid { get { return data.ConvertEbcdic(32,8); } }

		/// <summary>
		/// The enum form reads the same byte as d2rAuthtypeRawValue and hands it to
		/// D2rAuthtypes.value for mapping, so a byte with no matching member shows up only through
		/// the raw property.
		/// </summary>
		public com.lornelor.smf.cics.statistics.values.D2rAuthtype? d2rAuthtype
		{
			get 
			{ 
				var rawValue = data.ConvertUnsignedBinary1(40);
				return com.lornelor.smf.cics.statistics.values.D2rAuthtypes.value(rawValue);
			}
		}
		/// <summary>
		/// Returns the undecoded byte at offset 40 so callers still get the number when the enum
		/// lookup cannot map it.
		/// </summary>
		public Int32? d2rAuthtypeRawValue { get { return data.ConvertUnsignedBinary1(40); } }


		public com.lornelor.smf.cics.statistics.values.D2rAccountrec? d2rAccountrec
		{
			get 
			{ 
				var rawValue = data.ConvertUnsignedBinary1(41);
				return com.lornelor.smf.cics.statistics.values.D2rAccountrecs.value(rawValue);
			}
		}
		public Int32? d2rAccountrecRawValue { get { return data.ConvertUnsignedBinary1(41); } }


		public com.lornelor.smf.cics.statistics.values.Threadwait? d2rThreadwait
		{
			get 
			{ 
				var rawValue = data.ConvertUnsignedBinary1(42);
				return com.lornelor.smf.cics.statistics.values.Threadwaits.value(rawValue);
			}
		}
		public Int32? d2rThreadwaitRawValue { get { return data.ConvertUnsignedBinary1(42); } }


		public com.lornelor.smf.cics.statistics.values.D2rPriority? d2rPriority
		{
			get 
			{ 
				var rawValue = data.ConvertUnsignedBinary1(43);
				return com.lornelor.smf.cics.statistics.values.D2rPrioritys.value(rawValue);
			}
		}
		public Int32? d2rPriorityRawValue { get { return data.ConvertUnsignedBinary1(43); } }

		/// <summary>
		/// From offset 44 the counters are 4-byte unsigned values with a 4-byte stride, for example
		/// d2rSignons at 48 and d2rReuselimitCount at 128, and each is returned as UInt32?.
		/// </summary>
		public UInt32? d2rCalls { get { return data.ConvertUnsignedBinary4(44); } }

		public UInt32? d2rSignons { get { return data.ConvertUnsignedBinary4(48); } }

		public UInt32? d2rCommits { get { return data.ConvertUnsignedBinary4(52); } }

		public UInt32? d2rAborts { get { return data.ConvertUnsignedBinary4(56); } }

		public UInt32? d2rSinglePhase { get { return data.ConvertUnsignedBinary4(60); } }

		public UInt32? d2rThreadReuse { get { return data.ConvertUnsignedBinary4(64); } }

		public UInt32? d2rThreadTerm { get { return data.ConvertUnsignedBinary4(68); } }

		public UInt32? d2rThreadWaitOrOverfl { get { return data.ConvertUnsignedBinary4(72); } }

		public UInt32? d2rThreadLimit { get { return data.ConvertUnsignedBinary4(76); } }

		public UInt32? d2rThreadCurrent { get { return data.ConvertUnsignedBinary4(80); } }

		public UInt32? d2rThreadHwm { get { return data.ConvertUnsignedBinary4(84); } }

		public UInt32? d2rPthreadLimit { get { return data.ConvertUnsignedBinary4(88); } }

		public UInt32? d2rPthreadCurrent { get { return data.ConvertUnsignedBinary4(92); } }

		public UInt32? d2rPthreadHwm { get { return data.ConvertUnsignedBinary4(96); } }

		public UInt32? d2rTaskCurrent { get { return data.ConvertUnsignedBinary4(100); } }

		public UInt32? d2rTaskHwm { get { return data.ConvertUnsignedBinary4(104); } }

		public UInt32? d2rTaskTotal { get { return data.ConvertUnsignedBinary4(108); } }

		public UInt32? d2rReadyqCurrent { get { return data.ConvertUnsignedBinary4(112); } }

		public UInt32? d2rReadyqHwm { get { return data.ConvertUnsignedBinary4(116); } }

		public UInt32? d2rPartialSignons { get { return data.ConvertUnsignedBinary4(120); } }

		public UInt32? d2rThreadCreate { get { return data.ConvertUnsignedBinary4(124); } }

		public UInt32? d2rReuselimitCount { get { return data.ConvertUnsignedBinary4(128); } }


		/// <summary>
		/// Returned as a plain integer rather than an enum; compare it with D2R_SHARELOCKS_YES or
		/// D2R_SHARELOCKS_NO, or use d2rSharelocksYes.
		/// </summary>
		public Int32? d2rSharelocks { get { return data.ConvertUnsignedBinary1(132); } }

		public string d2rDefineSource { get { return data.ConvertEbcdic(156,8); } }
		/// <summary>
		/// The same 8 bytes at offset 164 are read two ways: converted to a LocalDateTime here, and
		/// as an unsigned 64-bit integer by d2rChangeTimeRawValue.
		/// </summary>
		public LocalDateTime? d2rChangeTime { get { return data.Binary8xStckLocalTime(164); } }
		public UInt64? d2rChangeTimeRawValue { get { return data.ConvertUnsignedBinary8(164); } }

		public string d2rChangeUserid { get { return data.ConvertEbcdic(172,8); } }

		public com.lornelor.smf.cics.statistics.values.D2rChangeAgent? d2rChangeAgent
		{
			get 
			{ 
				// Unlike the one-byte codes above, the agent codes are 2 bytes wide, at 180 and
				// 182.
				var rawValue = data.ConvertUnsignedBinary2(180);
				return com.lornelor.smf.cics.statistics.values.D2rChangeAgents.value(rawValue);
			}
		}
		public Int32? d2rChangeAgentRawValue { get { return data.ConvertUnsignedBinary2(180); } }


		public com.lornelor.smf.cics.statistics.values.D2rInstallAgent? d2rInstallAgent
		{
			get 
			{ 
				var rawValue = data.ConvertUnsignedBinary2(182);
				return com.lornelor.smf.cics.statistics.values.D2rInstallAgents.value(rawValue);
			}
		}
		public Int32? d2rInstallAgentRawValue { get { return data.ConvertUnsignedBinary2(182); } }

		/// <summary>
		/// The install time follows the same pattern as the change time, with 8 bytes at 184 read
		/// as both a LocalDateTime and a raw UInt64.
		/// </summary>
		public LocalDateTime? d2rInstallTime { get { return data.Binary8xStckLocalTime(184); } }
		public UInt64? d2rInstallTimeRawValue { get { return data.ConvertUnsignedBinary8(184); } }

		public string d2rInstallUserid { get { return data.ConvertEbcdic(192,8); } }


		/// <summary>
		/// Null when the sharelocks byte cannot be read; otherwise it passes that byte and the
		/// literal 1, which equals D2R_SHARELOCKS_YES, to ConvertEquateValue. There is no matching
		/// property for D2R_SHARELOCKS_NO.
		/// </summary>
		public bool? d2rSharelocksYes
		{
			get
			{
				if (d2rSharelocks == null) { return null; }
				return data.ConvertEquateValue(d2rSharelocks.Value, 1);
			}
		}
		
		/// <summary>
		/// The only way to build an instance; it just forwards its arguments to the private
		/// constructor.
		/// </summary>
		public static Db2ResourceStatistics create(byte[] Data, int offset, int length) 
		{
			return new Db2ResourceStatistics(Data, offset, length);
		}
		
		/// <summary>
		/// Offset and width pairs for each mapped field, for example d2rChangeTime as (164, 8),
		/// which must stay in step with the getters above.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo d2rlen = new FieldInfo(0, 2);
			public static FieldInfo d2rid = new FieldInfo(2, 2);
			public static FieldInfo d2rdvers = new FieldInfo(4, 1);
			public static FieldInfo d2rDb2entryName = new FieldInfo(8, 8);
			public static FieldInfo d2rPlanName = new FieldInfo(16, 8);
			public static FieldInfo d2rPlanexitName = new FieldInfo(24, 8);
			public static FieldInfo d2rAuthid = new FieldInfo(32, 8);
			public static FieldInfo d2rAuthtype = new FieldInfo(40, 1);
			public static FieldInfo d2rAccountrec = new FieldInfo(41, 1);
			public static FieldInfo d2rThreadwait = new FieldInfo(42, 1);
			public static FieldInfo d2rPriority = new FieldInfo(43, 1);
			public static FieldInfo d2rCalls = new FieldInfo(44, 4);
			public static FieldInfo d2rSignons = new FieldInfo(48, 4);
			public static FieldInfo d2rCommits = new FieldInfo(52, 4);
			public static FieldInfo d2rAborts = new FieldInfo(56, 4);
			public static FieldInfo d2rSinglePhase = new FieldInfo(60, 4);
			public static FieldInfo d2rThreadReuse = new FieldInfo(64, 4);
			public static FieldInfo d2rThreadTerm = new FieldInfo(68, 4);
			public static FieldInfo d2rThreadWaitOrOverfl = new FieldInfo(72, 4);
			public static FieldInfo d2rThreadLimit = new FieldInfo(76, 4);
			public static FieldInfo d2rThreadCurrent = new FieldInfo(80, 4);
			public static FieldInfo d2rThreadHwm = new FieldInfo(84, 4);
			public static FieldInfo d2rPthreadLimit = new FieldInfo(88, 4);
			public static FieldInfo d2rPthreadCurrent = new FieldInfo(92, 4);
			public static FieldInfo d2rPthreadHwm = new FieldInfo(96, 4);
			public static FieldInfo d2rTaskCurrent = new FieldInfo(100, 4);
			public static FieldInfo d2rTaskHwm = new FieldInfo(104, 4);
			public static FieldInfo d2rTaskTotal = new FieldInfo(108, 4);
			public static FieldInfo d2rReadyqCurrent = new FieldInfo(112, 4);
			public static FieldInfo d2rReadyqHwm = new FieldInfo(116, 4);
			public static FieldInfo d2rPartialSignons = new FieldInfo(120, 4);
			public static FieldInfo d2rThreadCreate = new FieldInfo(124, 4);
			public static FieldInfo d2rReuselimitCount = new FieldInfo(128, 4);
			public static FieldInfo d2rSharelocks = new FieldInfo(132, 1);
			public static FieldInfo d2rDefineSource = new FieldInfo(156, 8);
			public static FieldInfo d2rChangeTime = new FieldInfo(164, 8);
			public static FieldInfo d2rChangeUserid = new FieldInfo(172, 8);
			public static FieldInfo d2rChangeAgent = new FieldInfo(180, 2);
			public static FieldInfo d2rInstallAgent = new FieldInfo(182, 2);
			public static FieldInfo d2rInstallTime = new FieldInfo(184, 8);
			public static FieldInfo d2rInstallUserid = new FieldInfo(192, 8);
		}
	}
}
