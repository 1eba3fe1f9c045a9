/*
 * Exposes one fixed-layout DB2 global statistics record, held in an SMF byte buffer, as typed
 * read-only properties. Instances are built only through create, which hands the buffer, offset
 * and length to the SmfData base, and every getter then decodes its bytes on demand from the
 * inherited data through MfData helpers, so nothing is cached and each read reflects the buffer as
 * it is at that moment. The nested Field table records each field's offset and length, while the
 * getters repeat those offsets as literals. Values come back as unsigned binary integers, EBCDIC
 * text, NodaTime date-times, or enums with raw-value companions.
 */
using NodaTime;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
	{
	/// <summary>
	/// Wraps a single record and adds no state of its own; all storage is the buffer handed to
	/// SmfData.
	/// </summary>
	public class Db2GlobalStatistics : SmfData
		{
		/// <summary>
		/// None of these three constants is read inside this class. D2G_LENGTH is 364, while the
		/// last mapped field (offset 352, length 8) ends at byte 360.
		/// </summary>
		public const uint D2GIDE = 102;
		public const uint D2GVERS = 1;
		public const uint D2G_LENGTH = 364;
		/// <summary>
		/// Private so that create is the only way to build an instance.
		/// </summary>
		private Db2GlobalStatistics(byte[] Data, int offset, int length) :
			base(Data, offset, length)
			{
			}

		/// <summary>
		/// Forwards the buffer, offset and length unchanged to the SmfData base and adds no length
		/// or identity check here. For example, create(buf, 0, 364) hands those exact three
		/// arguments to the base constructor.
		/// </summary>
		public static Db2GlobalStatistics create(byte[] Data, int offset, int length)
			{
			return new Db2GlobalStatistics(Data, offset, length);
			}

		#region Fields
		/// <summary>
		/// Each FieldInfo pairs a byte offset with a byte length. The getters below hard-code the
		/// same offsets instead of reading them from this table, so moving a field means editing
		/// both places. Offsets are relative to the data the base class holds.
		/// </summary>
		internal static class Field
			{
			public static FieldInfo d2glen = new FieldInfo(0, 2);
			public static FieldInfo d2gid = new FieldInfo(2, 2);
			public static FieldInfo d2gdvers = new FieldInfo(4, 1);
			/// <summary>
			/// Bytes 5 to 7 after the one-byte version field belong to no field, so the connection
			/// name begins at 8.
			/// </summary>
			public static FieldInfo d2gDb2connName = new FieldInfo(8, 8);
			public static FieldInfo d2gDb2Id = new FieldInfo(16, 4);
			public static FieldInfo d2gDb2Release = new FieldInfo(20, 4);
			/// <summary>
			/// The four time fields are 8 bytes each and sit back to back, from 24 up to the end of
			/// byte 55.
			/// </summary>
			public static FieldInfo d2gConnectTimeGmt = new FieldInfo(24, 8);
			public static FieldInfo d2gConnectTimeLocal = new FieldInfo(32, 8);
			public static FieldInfo d2gDisconnectTimeGmt = new FieldInfo(40, 8);
			public static FieldInfo d2gDisconnectTimeLocal = new FieldInfo(48, 8);
			public static FieldInfo d2gTcbLimit = new FieldInfo(56, 4);
			public static FieldInfo d2gTcbCurrent = new FieldInfo(60, 4);
			public static FieldInfo d2gTcbHwm = new FieldInfo(64, 4);
			public static FieldInfo d2gTcbFree = new FieldInfo(68, 4);
			public static FieldInfo d2gTcbReadyqCurrent = new FieldInfo(72, 4);
			public static FieldInfo d2gTcbReadyqHwm = new FieldInfo(76, 4);
			public static FieldInfo d2gDb2GroupId = new FieldInfo(80, 4);
			/// <summary>
			/// Only byte 84 is mapped here, and bytes 85 to 87 are skipped so that the next 4-byte
			/// value starts at 88.
			/// </summary>
			public static FieldInfo d2gResyncmember = new FieldInfo(84, 1);
			public static FieldInfo d2gReuselimit = new FieldInfo(88, 4);
			public static FieldInfo d2gTcbProtectedCurrent = new FieldInfo(92, 4);
			/// <summary>
			/// Bytes 96 through 119 are not mapped, so the pool group starts at 120 after the
			/// protected TCB count ends at 95.
			/// </summary>
			public static FieldInfo d2gPoolPlanName = new FieldInfo(120, 8);
			public static FieldInfo d2gPoolPlanexitName = new FieldInfo(128, 8);
			public static FieldInfo d2gPoolAuthid = new FieldInfo(136, 8);
			/// <summary>
			/// Four one-byte codes fill 144 through 147, which keeps the 4-byte pool counters that
			/// follow aligned from 148.
			/// </summary>
			public static FieldInfo d2gPoolAuthtype = new FieldInfo(144, 1);
			public static FieldInfo d2gPoolAccountrec = new FieldInfo(145, 1);
			public static FieldInfo d2gPoolThreadwait = new FieldInfo(146, 1);
			public static FieldInfo d2gPoolPriority = new FieldInfo(147, 1);
			public static FieldInfo d2gPoolCalls = new FieldInfo(148, 4);
			public static FieldInfo d2gPoolSignons = new FieldInfo(152, 4);
			public static FieldInfo d2gPoolCommits = new FieldInfo(156, 4);
			public static FieldInfo d2gPoolAborts = new FieldInfo(160, 4);
			public static FieldInfo d2gPoolSinglePhase = new FieldInfo(164, 4);
			public static FieldInfo d2gPoolThreadReuse = new FieldInfo(168, 4);
			public static FieldInfo d2gPoolThreadTerm = new FieldInfo(172, 4);
			public static FieldInfo d2gPoolThreadWaits = new FieldInfo(176, 4);
			public static FieldInfo d2gPoolThreadLimit = new FieldInfo(180, 4);
			public static FieldInfo d2gPoolThreadCurrent = new FieldInfo(184, 4);
			public static FieldInfo d2gPoolThreadHwm = new FieldInfo(188, 4);
			public static FieldInfo d2gPoolTaskCurrent = new FieldInfo(192, 4);
			public static FieldInfo d2gPoolTaskHwm = new FieldInfo(196, 4);
			public static FieldInfo d2gPoolTaskTotal = new FieldInfo(200, 4);
			public static FieldInfo d2gPoolReadyqCurrent = new FieldInfo(204, 4);
			public static FieldInfo d2gPoolReadyqHwm = new FieldInfo(208, 4);
			public static FieldInfo d2gPoolPartialSignons = new FieldInfo(212, 4);
			public static FieldInfo d2gPoolThreadCreate = new FieldInfo(216, 4);
			public static FieldInfo d2gPoolReuselimitCount = new FieldInfo(220, 4);
			/// <summary>
			/// Bytes 224 through 239 are not mapped between the last pool counter and the command
			/// group.
			/// </summary>
			public static FieldInfo d2gComdAuthid = new FieldInfo(240, 8);
			public static FieldInfo d2gComdAuthtype = new FieldInfo(248, 1);
			/// <summary>
			/// The command group's one-byte auth type at 248 is followed by three unmapped bytes
			/// before its counters begin at 252.
			/// </summary>
			public static FieldInfo d2gComdCalls = new FieldInfo(252, 4);
			public static FieldInfo d2gComdSignons = new FieldInfo(256, 4);
			public static FieldInfo d2gComdThreadTerm = new FieldInfo(260, 4);
			public static FieldInfo d2gComdThreadOverf = new FieldInfo(264, 4);
			public static FieldInfo d2gComdThreadLimit = new FieldInfo(268, 4);
			public static FieldInfo d2gComdThreadCurrent = new FieldInfo(272, 4);
			public static FieldInfo d2gComdThreadHwm = new FieldInfo(276, 4);
			public static FieldInfo d2gComdThreadCreate = new FieldInfo(280, 4);
			/// <summary>
			/// Bytes 284 through 315 are not mapped, so the definition-audit fields begin at 316.
			/// </summary>
			public static FieldInfo d2gDb2connDefineSource = new FieldInfo(316, 8);
			public static FieldInfo d2gDb2connChangeTime = new FieldInfo(324, 8);
			public static FieldInfo d2gDb2connChangeUserid = new FieldInfo(332, 8);
			/// <summary>
			/// These two agent codes are 2 bytes wide, unlike the one-byte codes earlier in the
			/// record, and are read as such by their getters.
			/// </summary>
			public static FieldInfo d2gDb2connChangeAgent = new FieldInfo(340, 2);
			public static FieldInfo d2gDb2connInstallAgent = new FieldInfo(342, 2);
			public static FieldInfo d2gDb2connInstallTime = new FieldInfo(344, 8);
			public static FieldInfo d2gDb2connInstallUserid = new FieldInfo(352, 8);
			}
		#endregion

		#region field access

#region d2glen
		/// <summary>
		/// The literal offset in each getter must match the Field entry of the same name. Here
		/// offset 0 with 2 bytes agrees with Field.d2glen.
		/// </summary>
		public int? d2glen
			{
			get { return MfData.ConvertUnsignedBinary2(data, 0); }
			}
#endregion
#region d2gid
		public int? d2gid
			{
			get { return MfData.ConvertUnsignedBinary2(data, 2); }
			}
#endregion
#region d2gdvers
		public int? d2gdvers
			{
			// Reads only byte 4. The constant D2GVERS is not compared against this value here.
			get { return MfData.ConvertUnsignedBinary1(data, 4); }
			}
#endregion
#region d2gDb2connName
		/// <summary>
		/// Text fields are converted from EBCDIC at a fixed width of 8 or 4 bytes and returned as
		/// the converter gives them.
		/// </summary>
		public string d2gDb2connName
			{
			get { return MfData.ConvertEbcdic(data, 8, 8); }
			}
#endregion
#region d2gDb2Id
		public string d2gDb2Id
			{
			get { return MfData.ConvertEbcdic(data, 16, 4); }
			}
#endregion
#region d2gDb2Release
		public string d2gDb2Release
			{
			get { return MfData.ConvertEbcdic(data, 20, 4); }
			}
#endregion
#region d2gConnectTimeGmt
		/// <summary>
		/// Each time field has two getters over the same 8 bytes. This one decodes them to a
		/// ZonedDateTime, and the RawValue getter returns the undecoded bytes as an unsigned 64-bit
		/// integer.
		/// </summary>
		public ZonedDateTime? d2gConnectTimeGmt
			{
			get { return MfData.Binary8xStckTime(data, 24); }
			}
		public ulong? d2gConnectTimeGmtRawValue
			{
			get { return MfData.ConvertUnsignedBinary8(data, 24); }
			}
#endregion
#region d2gConnectTimeLocal
		/// <summary>
		/// The local-time fields decode through the local variant and yield a LocalDateTime with no
		/// zone attached.
		/// </summary>
		public LocalDateTime? d2gConnectTimeLocal
			{
			get { return MfData.Binary8xStckLocalTime(data, 32); }
			}
		public ulong? d2gConnectTimeLocalRawValue
			{
			get { return MfData.ConvertUnsignedBinary8(data, 32); }
			}
#endregion
#region d2gDisconnectTimeGmt
		public ZonedDateTime? d2gDisconnectTimeGmt
			{
			get { return MfData.Binary8xStckTime(data, 40); }
			}
		public ulong? d2gDisconnectTimeGmtRawValue
			{
			get { return MfData.ConvertUnsignedBinary8(data, 40); }
			}
#endregion
#region d2gDisconnectTimeLocal
		public LocalDateTime? d2gDisconnectTimeLocal
			{
			get { return MfData.Binary8xStckLocalTime(data, 48); }
			}
		public ulong? d2gDisconnectTimeLocalRawValue
			{
			get { return MfData.ConvertUnsignedBinary8(data, 48); }
			}
#endregion
#region d2gTcbLimit
		/// <summary>
		/// Counters and limits are 4-byte unsigned integers returned as uint?, so values above
		/// int.MaxValue are still representable.
		/// </summary>
		public uint? d2gTcbLimit
			{
			get { return MfData.ConvertUnsignedBinary4(data, 56); }
			}
#endregion
#region d2gTcbCurrent
		public uint? d2gTcbCurrent
			{
			get { return MfData.ConvertUnsignedBinary4(data, 60); }
			}
#endregion
#region d2gTcbHwm
		public uint? d2gTcbHwm
			{
			get { return MfData.ConvertUnsignedBinary4(data, 64); }
			}
#endregion
#region d2gTcbFree
		public uint? d2gTcbFree
			{
			get { return MfData.ConvertUnsignedBinary4(data, 68); }
			}
#endregion
#region d2gTcbReadyqCurrent
		public uint? d2gTcbReadyqCurrent
			{
			get { return MfData.ConvertUnsignedBinary4(data, 72); }
			}
#endregion
#region d2gTcbReadyqHwm
		public uint? d2gTcbReadyqHwm
			{
			get { return MfData.ConvertUnsignedBinary4(data, 76); }
			}
#endregion
#region d2gDb2GroupId
		public string d2gDb2GroupId
			{
			get { return MfData.ConvertEbcdic(data, 80, 4); }
			}
#endregion
#region d2gResyncmember
		/// <summary>
		/// Reads one unsigned byte and passes it, nullable included, to the D2gResyncMembers
		/// lookup, which returns the enum value.
		/// </summary>
		public D2gResyncMember? d2gResyncmember
			{
			get
				{
				int? value = MfData.ConvertUnsignedBinary1(data, 84);
				return D2gResyncMembers.value(value);
				}
			}
		/// <summary>
		/// Returns the same byte as the getter above but skips the lookup, giving the numeric code
		/// itself.
		/// </summary>
		public int? d2gResyncmemberRawValue
			{
			get
				{
				return MfData.ConvertUnsignedBinary1(data, 84);
				}
			}
#endregion
#region d2gReuselimit
		public uint? d2gReuselimit
			{
			get { return MfData.ConvertUnsignedBinary4(data, 88); }
			}
#endregion
#region d2gTcbProtectedCurrent
		public uint? d2gTcbProtectedCurrent
			{
			get { return MfData.ConvertUnsignedBinary4(data, 92); }
			}
#endregion
#region d2gPoolPlanName
		public string d2gPoolPlanName
			{
			get { return MfData.ConvertEbcdic(data, 120, 8); }
			}
#endregion
#region d2gPoolPlanexitName
		public string d2gPoolPlanexitName
			{
			get { return MfData.ConvertEbcdic(data, 128, 8); }
			}
#endregion
#region d2gPoolAuthid
		public string d2gPoolAuthid
			{
			get { return MfData.ConvertEbcdic(data, 136, 8); }
			}
#endregion
#region d2gPoolAuthtype
		/// <summary>
		/// Follows the same pattern: the byte at 144 is read as an integer and mapped by
		/// D2gPoolAuthtypes, and a raw companion below exposes the unmapped number.
		/// </summary>
		public D2gPoolAuthtype? d2gPoolAuthtype
			{
			get
				{
				int? value = MfData.ConvertUnsignedBinary1(data, 144);
				return D2gPoolAuthtypes.value(value);
				}
			}
		public int? d2gPoolAuthtypeRawValue
			{
			get
				{
				return MfData.ConvertUnsignedBinary1(data, 144);
				}
			}
#endregion
#region d2gPoolAccountrec
		public D2gPoolAccountrec? d2gPoolAccountrec
			{
			get
				{
				int? e = MfData.ConvertUnsignedBinary1(data, 145);
				return D2gPoolAccountrecs.value(e);
				}
			}
		public int? d2gPoolAccountrecRawValue
			{
			get
				{
				return MfData.ConvertUnsignedBinary1(data, 145);
				}
			}
#endregion
#region d2gPoolThreadwait
		/// <summary>
		/// Same pattern at byte 146, with Threadwaits doing the mapping.
		/// </summary>
		public Threadwait? d2gPoolThreadwait
			{
			get
				{
				int? e = MfData.ConvertUnsignedBinary1(data, 146);
				return Threadwaits.value(e);
				}
			}
		public int? d2gPoolThreadwaitRawValue
			{
			get
				{
				return MfData.ConvertUnsignedBinary1(data, 146);
				}
			}
#endregion
#region d2gPoolPriority
		/// <summary>
		/// Same pattern at byte 147, with D2gPoolPrioritys doing the mapping.
		/// </summary>
		public D2gPoolPriority? d2gPoolPriority
			{
			get
				{
				int? e = MfData.ConvertUnsignedBinary1(data, 147);
				return D2gPoolPrioritys.value(e);
				}
			}
		public int? d2gPoolPriorityRawValue
			{
			get
				{
				return MfData.ConvertUnsignedBinary1(data, 147);
				}
			}
#endregion
#region d2gPoolCalls
		public uint? d2gPoolCalls
			{
			get { return MfData.ConvertUnsignedBinary4(data, 148); }
			}
#endregion
#region d2gPoolSignons
		public uint? d2gPoolSignons
			{
			get { return MfData.ConvertUnsignedBinary4(data, 152); }
			}
#endregion
#region d2gPoolCommits
		public uint? d2gPoolCommits
			{
			get { return MfData.ConvertUnsignedBinary4(data, 156); }
			}
#endregion
#region d2gPoolAborts
		public uint? d2gPoolAborts
			{
			get { return MfData.ConvertUnsignedBinary4(data, 160); }
			}
#endregion
#region d2gPoolSinglePhase
		public uint? d2gPoolSinglePhase
			{
			get { return MfData.ConvertUnsignedBinary4(data, 164); }
			}
#endregion
#region d2gPoolThreadReuse
		public uint? d2gPoolThreadReuse
			{
			get { return MfData.ConvertUnsignedBinary4(data, 168); }
			}
#endregion
#region d2gPoolThreadTerm
		public uint? d2gPoolThreadTerm
			{
			get { return MfData.ConvertUnsignedBinary4(data, 172); }
			}
#endregion
#region d2gPoolThreadWaits
		public uint? d2gPoolThreadWaits
			{
			get { return MfData.ConvertUnsignedBinary4(data, 176); }
			}
#endregion
#region d2gPoolThreadLimit
		public uint? d2gPoolThreadLimit
			{
			get { return MfData.ConvertUnsignedBinary4(data, 180); }
			}
#endregion
#region d2gPoolThreadCurrent
		public uint? d2gPoolThreadCurrent
			{
			get { return MfData.ConvertUnsignedBinary4(data, 184); }
			}
#endregion
#region d2gPoolThreadHwm
		public uint? d2gPoolThreadHwm
			{
			get { return MfData.ConvertUnsignedBinary4(data, 188); }
			}
#endregion
#region d2gPoolTaskCurrent
		public uint? d2gPoolTaskCurrent
			{
			get { return MfData.ConvertUnsignedBinary4(data, 192); }
			}
#endregion
#region d2gPoolTaskHwm
		public uint? d2gPoolTaskHwm
			{
			get { return MfData.ConvertUnsignedBinary4(data, 196); }
			}
#endregion
#region d2gPoolTaskTotal
		public uint? d2gPoolTaskTotal
			{
			get { return MfData.ConvertUnsignedBinary4(data, 200); }
			}
#endregion
#region d2gPoolReadyqCurrent
		public uint? d2gPoolReadyqCurrent
			{
			get { return MfData.ConvertUnsignedBinary4(data, 204); }
			}
#endregion
#region d2gPoolReadyqHwm
		public uint? d2gPoolReadyqHwm
			{
			get { return MfData.ConvertUnsignedBinary4(data, 208); }
			}
#endregion
#region d2gPoolPartialSignons
		public uint? d2gPoolPartialSignons
			{
			get { return MfData.ConvertUnsignedBinary4(data, 212); }
			}
#endregion
#region d2gPoolThreadCreate
		public uint? d2gPoolThreadCreate
			{
			get { return MfData.ConvertUnsignedBinary4(data, 216); }
			}
#endregion
#region d2gPoolReuselimitCount
		public uint? d2gPoolReuselimitCount
			{
			get { return MfData.ConvertUnsignedBinary4(data, 220); }
			}
#endregion
#region d2gComdAuthid
		public string d2gComdAuthid
			{
			get { return MfData.ConvertEbcdic(data, 240, 8); }
			}
#endregion
#region d2gComdAuthtype
		/// <summary>
		/// Unlike the pool auth type at 144, this byte is returned only as a plain integer, and no
		/// enum lookup or separate raw getter exists for it.
		/// </summary>
		public int? d2gComdAuthtype
			{
			get { return MfData.ConvertUnsignedBinary1(data, 248); }
			}
#endregion
#region d2gComdCalls
		public uint? d2gComdCalls
			{
			get { return MfData.ConvertUnsignedBinary4(data, 252); }
			}
#endregion
#region d2gComdSignons
		public uint? d2gComdSignons
			{
			get { return MfData.ConvertUnsignedBinary4(data, 256); }
			}
#endregion
#region d2gComdThreadTerm
		public uint? d2gComdThreadTerm
			{
			get { return MfData.ConvertUnsignedBinary4(data, 260); }
			}
#endregion
#region d2gComdThreadOverf
		public uint? d2gComdThreadOverf
			{
			get { return MfData.ConvertUnsignedBinary4(data, 264); }
			}
#endregion
#region d2gComdThreadLimit
		public uint? d2gComdThreadLimit
			{
			get { return MfData.ConvertUnsignedBinary4(data, 268); }
			}
#endregion
#region d2gComdThreadCurrent
		public uint? d2gComdThreadCurrent
			{
			get { return MfData.ConvertUnsignedBinary4(data, 272); }
			}
#endregion
#region d2gComdThreadHwm
		public uint? d2gComdThreadHwm
			{
			get { return MfData.ConvertUnsignedBinary4(data, 276); }
			}
#endregion
#region d2gComdThreadCreate
		public uint? d2gComdThreadCreate
			{
			get { return MfData.ConvertUnsignedBinary4(data, 280); }
			}
#endregion
#region d2gDb2connDefineSource
		public string d2gDb2connDefineSource
			{
			get { return MfData.ConvertEbcdic(data, 316, 8); }
			}
#endregion
#region d2gDb2connChangeTime
		/// <summary>
		/// This audit time is decoded only as local time and has no GMT counterpart, unlike the
		/// connect and disconnect times.
		/// </summary>
		public LocalDateTime? d2gDb2connChangeTime
			{
			get { return MfData.Binary8xStckLocalTime(data, 324); }
			}
		public ulong? d2gDb2connChangeTimeRawValue
			{
			get { return MfData.ConvertUnsignedBinary8(data, 324); }
			}
#endregion
#region d2gDb2connChangeUserid
		public string d2gDb2connChangeUserid
			{
			get { return MfData.ConvertEbcdic(data, 332, 8); }
			}
#endregion
#region d2gDb2connChangeAgent
		/// <summary>
		/// Reads a 2-byte unsigned value at 340 and maps it through D2gDb2connChangeAgents, and the
		/// raw getter below returns the same integer unmapped.
		/// </summary>
		public D2gDb2connChangeAgent? d2gDb2connChangeAgent
			{
			get
				{
				int? value = MfData.ConvertUnsignedBinary2(data, 340);
				return D2gDb2connChangeAgents.value(value);
				}
			}
		public int? d2gDb2connChangeAgentRawValue
			{
			get
				{
				return MfData.ConvertUnsignedBinary2(data, 340);
				}
			}
#endregion
#region d2gDb2connInstallAgent
		/// <summary>
		/// Same 2-byte pattern at 342, mapped by D2gDb2connInstallAgents.
		/// </summary>
		public D2gDb2connInstallAgent? d2gDb2connInstallAgent
			{
			get
				{
				int? value = MfData.ConvertUnsignedBinary2(data, 342);
				return D2gDb2connInstallAgents.value(value);
				}
			}
		public int? d2gDb2connInstallAgentRawValue
			{
			get
				{
				return MfData.ConvertUnsignedBinary2(data, 342);
				}
			}
#endregion
#region d2gDb2connInstallTime
		/// <summary>
		/// Offsets 344 to 351 are decoded as local time, paired with a RawValue getter over the
		/// same 8 bytes.
		/// </summary>
		public LocalDateTime? d2gDb2connInstallTime
			{
			get { return MfData.Binary8xStckLocalTime(data, 344); }
			}
		public ulong? d2gDb2connInstallTimeRawValue
			{
			get { return MfData.ConvertUnsignedBinary8(data, 344); }
			}
#endregion
#region d2gDb2connInstallUserid
		/// <summary>
		/// This is the last mapped field and ends at byte 360.
		/// </summary>
		public string d2gDb2connInstallUserid
			{
			get { return MfData.ConvertEbcdic(data, 352, 8); }
			}
#endregion
		#endregion
		}
	}
