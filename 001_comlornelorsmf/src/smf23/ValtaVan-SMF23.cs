using System;
using com.lornelor.common;
using NodaTime;


namespace com.lornelor.smf.smf23
{
	/// <summary>For Product identification information. Area is not formatted.</summary>
	public class ProductSection : SmfData
	{
		/// <summary>
		/// The constructor is private, so instances come only from create. The section lies at the
		/// given offset and length inside the shared byte array.
		/// </summary>
		private ProductSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}
		/// <summary>Always 1; unique ID for this data type.</summary>
		public Int32? smf23tid
		{
			get
			{
				// The two bytes are read unsigned, so the result is between 0 and 65535 and never
				// negative.
				return MfData.ConvertUnsignedBinary2(data, Field.smf23tid.offset);
			}
		}
		/// <summary>M.m.0, M= Version; m= Release</summary>
		public string smf23rvn
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.smf23rvn.offset, Field.smf23rvn.length);
			}
		}
		/// <summary>LOG_MANAGER</summary>
		public string smf23pnm
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.smf23pnm.offset, Field.smf23pnm.length);
			}
		}
		/// <summary>
		/// This is the only way to build the section. It adds nothing beyond the constructor, so
		/// any validation has to go here.
		/// </summary>
		public static ProductSection create(byte[] Data, int offset, int length)
		{
			return new ProductSection(Data, offset, length);
		}
		internal static class Field
		{
			/// <summary>
			/// This section spans 12 bytes: tid 0–1, rvn 2–3 and pnm 4–11.
			/// </summary>
			public static FieldInfo smf23tid = new FieldInfo(0, 2); // Tag ID

			public static FieldInfo smf23rvn = new FieldInfo(2, 2);

			public static FieldInfo smf23pnm = new FieldInfo(4, 8);
		};
	}
	/// <summary>For System identification information. Area is not formatted.</summary>
	public class SystemSection : SmfData
	{
		private SystemSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}

		/// <summary>System Time at Interval Start</summary>
		public LocalTime? smf23int
		{
			get
			{
				// The six EBCDIC characters are parsed as hhmmss, for example "143005" becomes
				// 14:30:05. smf23intRawValue keeps the same characters for cases where the parsed
				// value is null.
				return MfData.EBCDIC6hhmmss(data, Field.smf23int.offset);
			}
		}
		/// <summary>
		/// This returns the unparsed text of smf23int from the same offset and length, so the
		/// source value can be inspected when parsing fails.
		/// </summary>
		public String smf23intRawValue
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.smf23int.offset, Field.smf23int.length);
			}
		}

		/// <summary>Always blanks.Formerly reserved for the system release level (EBCDIC blanks)</summary>
		public string smf23rls
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.smf23rls.offset, Field.smf23rls.length);
			}
		}

		/// <summary>Operating System Level</summary>
		public string smf23osl
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.smf23osl.offset, Field.smf23osl.length);
			}
		}

		/// <summary>Time-of-day timestamp at end of interval.</summary>
		public ZonedDateTime? smf23tod
		{
			get
			{
				// The eight bytes at offset 18 are read as a store-clock (STCK) value and
				// converted to a zoned date and time.
				return MfData.Binary8xStckTime(data, Field.smf23tod.offset);
			}
		}
		/// <summary>
		/// This returns the same eight bytes as smf23tod as an unsigned integer with no time
		/// conversion.
		/// </summary>
		public UInt64? smf23todRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23tod.offset);
			}
		}

		/// <summary>SYSPLEX name</summary>
		public string smf23syn
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.smf23syn.offset, Field.smf23syn.length);
			}
		}

		/// <summary>Sysplex partition name, if merging from different partitions</summary>
		public string smf23syp
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.smf23syp.offset, Field.smf23syp.length);
			}
		}
		/// <summary>
		/// This is the factory for the system section. Construction is kept behind it in the same
		/// way as the other sections.
		/// </summary>
		public static SystemSection create(byte[] Data, int offset, int length)
		{
			return new SystemSection(Data, offset, length);
		}
		internal static class Field
		{
			/// <summary>
			/// Fields are packed back to back: 0+6=6, 6+4=10, 10+8=18, 18+8=26, 26+8=34 and
			/// 34+8=42. Changing one width shifts every field after it.
			/// </summary>
			public static FieldInfo smf23int = new FieldInfo(0, 6); // start of measurement interval

			public static FieldInfo smf23rls = new FieldInfo(6, 4); // release level

			public static FieldInfo smf23osl = new FieldInfo(10, 8); // operating system level

			public static FieldInfo smf23tod = new FieldInfo(18, 8); // EOI time-of-day

			public static FieldInfo smf23syn = new FieldInfo(26, 8); // sysplex name

			public static FieldInfo smf23syp = new FieldInfo(34, 8); // sysplex partition name - if merged
		};
	}
	/// <summary>For LOGSTREAM statistics</summary>
	public class LogstreamStatisticsSection : SmfData
	{
		private LogstreamStatisticsSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}


		/// <summary>Logstream name length</summary>
		public Int32? smf23lsl
		{
			get
			{
				// The length is unsigned, between 0 and 65535, and is used directly as the
				// character count for smf23lsn.
				return MfData.ConvertUnsignedBinary2(data, Field.smf23lsl.offset);
			}
		}

		/// <summary>Logstream name</summary>
		public string smf23lsn
		{
			get
			{
				// The name's length is read from the record rather than the field table (smf23lsn
				// is declared with length 0), so the bounds check must use smf23lsl. When smf23lsl
				// is null the lifted comparison is false, and the name comes back null instead of
				// throwing.
				if (data.Length >= Field.smf23lsn.offset + smf23lsl)
				{
					return MfData.ConvertEbcdic(data, Field.smf23lsn.offset, smf23lsl);
				}
				else
				{
					return null;
				}
			}
		}


		/// <summary>Number of successful foreground browse requests completed during the interval for this logstream.</summary>
		public UInt32? smf23lfa
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23lfa.offset);
			}
		}

		/// <summary>Total number of foreground browse requests for this logstream that either timed out or for which browsing system issued reads that encountered data lost for this logstream.</summary>
		public UInt32? smf23lft
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23lft.offset);
			}
		}


		/// <summary>Number of successful foreground browse requests completed during the interval for this logstream.</summary>
		public UInt32? smf23lfh
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23lfh.offset);
			}
		}

		/// <summary>Total number of foreground browse requests for this logstream that either timed out or for which browsing system issued reads.</summary>
		public UInt32? smf23lfm
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23lfm.offset);
			}
		}

		/// <summary>Number of foreground browse requests that were issued with Stream=HARDCOPY for this logstream. These requests are also counted in the SMF23LFA total of successful foreground browse requests for this logstream.</summary>
		public UInt32? smf23lfl
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23lfl.offset);
			}
		}

		/// <summary>Flags</summary>
		public UInt32? smf23lfg
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23lfg.offset);
			}
		}



		/// <summary>
		/// The log stream flag masks below are tested against the four-byte smf23lfg word read at
		/// offset 48.
		/// </summary>
		public const uint SMF23BWG = 0x80; // BrowseWaitTimedOut
		public bool? smf23bwg
		{
			get
			{
				// Each flag getter returns null whenever the flag word smf23lfg cannot be read, so
				// callers get null rather than false in that case.
				if (smf23lfg != null)
				{ return MfData.ConvertFlag(data, smf23lfg.Value, LogstreamStatisticsSection.SMF23BWG); }
				else
				{ return null; }
			}
		}

		public const uint SMF23DWG = 0x40; // DataLost
		public bool? smf23dwg
		{
			get
			{
				if (smf23lfg != null)
				{ return MfData.ConvertFlag(data, smf23lfg.Value, LogstreamStatisticsSection.SMF23DWG); }
				else
				{ return null; }
			}
		}

		public const uint SMF23CRQ = 0x20; // DataLost within the Interval
		public bool? smf23crq
		{
			get
			{
				if (smf23lfg != null)
				{ return MfData.ConvertFlag(data, smf23lfg.Value, LogstreamStatisticsSection.SMF23CRQ); }
				else
				{ return null; }
			}
		}

		public const uint SMF23CPR = 0x10; // Offload phase return code set
		public bool? smf23cpr
		{
			get
			{
				if (smf23lfg != null)
				{ return MfData.ConvertFlag(data, smf23lfg.Value, LogstreamStatisticsSection.SMF23CPR); }
				else
				{ return null; }
			}
		}

		public const uint SMF23CMP = 0x08; // Offload completed  (CMP means COC)
		public bool? smf23cmp
		{
			get
			{
				// The literal 0x08 has the same value as SMF23CMP. If the constant changes, this
				// literal has to change with it or the two will disagree.
				if (smf23lfg != null)
				{ return MfData.ConvertFlag(data, smf23lfg.Value, 0x08); }
				else
				{ return null; }
			}
		}

		public const uint SMF23PFG = 0x04; // Interval Contained 1st Failed Offload Attempt
		public bool? smf23pfg
		{
			get
			{
				// The literal 0x04 has the same value as SMF23PFG and has to be kept equal to it.
				if (smf23lfg != null)
				{ return MfData.ConvertFlag(data, smf23lfg.Value, 0x04); }
				else
				{ return null; }
			}
		}

		public UInt32? smf23pft
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23pft.offset);
			}
		}

		public UInt32? smf23pfm
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23pfm.offset);
			}
		}

		public UInt32? smf23pfh
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23pfh.offset);
			}
		}

		/// <summary>
		/// This returns a copy of the raw bytes, not an integer, so callers interpret it
		/// themselves.
		/// </summary>
		public byte[] smf23cnt
		{
			get
			{
				return MfData.ConvertData(data, Field.smf23cnt.offset, Field.smf23cnt.length);
			}
		}
		public UInt32? smf23cwn
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23cwn.offset);
			}
		}

		public UInt32? smf23ncn
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23ncn.offset);
			}
		}

		/// <summary>
		/// Eight-byte counters are returned as UInt64 so values above 2^32−1 are not truncated.
		/// </summary>
		public UInt64? smf23bbc
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23bbc.offset);
			}
		}

		public UInt64? smf23bac
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23bac.offset);
			}
		}

		public UInt32? smf23lhp
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23lhp.offset);
			}
		}

		public UInt32? smf23lcp
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23lcp.offset);
			}
		}
		/// <summary>
		/// This is the factory for the log stream section. The caller supplies the section's offset
		/// and length within the record.
		/// </summary>
		public static LogstreamStatisticsSection create(byte[] Data, int offset, int length)
		{
			return new LogstreamStatisticsSection(Data, offset, length);
		}
		internal static class Field
		{
			/// <summary>
			/// The offsets are relative to the start of this section, not to the start of the
			/// record.
			/// </summary>
			public static FieldInfo smf23lsl = new FieldInfo(0, 2); // Logstream name length

			/// <summary>
			/// The length of 0 is a placeholder because the real length comes from smf23lsl at run
			/// time. The fixed counters begin at offset 28, which leaves 26 bytes after the
			/// two-byte length field for the name.
			/// </summary>
			public static FieldInfo smf23lsn = new FieldInfo(2, 0); // Logstream name

			/// <summary>
			/// The counters from 28 through 92 are packed in four-byte steps, except smf23bbc and
			/// smf23bac, which take eight bytes each (72 and 80). The last field, smf23lcp, ends at
			/// byte 96.
			/// </summary>
			public static FieldInfo smf23lfa = new FieldInfo(28, 4); // Number of successful foreground browse requests completed during the interval for this logstream.

			public static FieldInfo smf23lft = new FieldInfo(32, 4); // Total number of foreground browse requests for this logstream that either timed out or for which browsing system issued reads that encountered data lost for this logstream.

			public static FieldInfo smf23lfh = new FieldInfo(36, 4); // Number of successful foreground browse requests completed during the interval for this logstream.

			public static FieldInfo smf23lfm = new FieldInfo(40, 4); // Total number of foreground browse requests for this logstream that either timed out or for which browsing system issued reads.

			public static FieldInfo smf23lfl = new FieldInfo(44, 4); // Number of foreground browse requests that were issued with, Stream=HARDCOPY, for this logstream. These requests are also counted in the SMF23LFA total of successful foreground browse requests for this logstream.

			public static FieldInfo smf23lfg = new FieldInfo(48, 4); // Flags

			public static FieldInfo smf23pft = new FieldInfo(52, 4); // Sum of log stream offloading wait time, in milliseconds, during offload phase that offloading for the log stream completed. During the interval this value can be 0 if either of the following flag values is set:
			// Offload phase return code set - Offload did not take place because of reset to configuration error (64 set too). It can also be set if a second offload request is in process, waiting for it to complete, but has not yet issued its wait, when the task waiting for completion is reset.
			// Offload completed - Statistics generated at completion of offload during this interval, but entire interval was spent waiting for offload to complete.
			// If Offload phase return code set or Offload completed is set, this value is 0.

			public static FieldInfo smf23pfm = new FieldInfo(56, 4); // Number of log stream offloads that completed for this log stream during the interval.

			public static FieldInfo smf23pfh = new FieldInfo(60, 4); // Number of log stream offloads that were dispatched by MVS and for which offload processing began for this log stream during the interval.

			/// <summary>
			/// smf23cnt covers the same eight bytes as smf23cwn (64–67) and smf23ncn (68–71) and
			/// returns them as raw bytes. If any of these offsets moves, all three must move
			/// together.
			/// </summary>
			public static FieldInfo smf23cnt = new FieldInfo(64, 8); // Interval offload rate

			public static FieldInfo smf23cwn = new FieldInfo(64, 4); // Warnings issued count

			public static FieldInfo smf23ncn = new FieldInfo(68, 4); // Number of active connectors when offload completed.

			public static FieldInfo smf23bbc = new FieldInfo(72, 8); // Bytes backed. Approximate number of bytes of data from the log stream that was offloaded to DASD and/or tape during the offload phase. Each time offloading for this log stream completes, the system determines how much data was offloaded since the last time offloading occurred for this log stream and adds this amount to the log stream's bytes backed.

			public static FieldInfo smf23bac = new FieldInfo(80, 8); // Bytes HLQ (application) that are accounted for in SMF23BBC that generates the specified high level qualifier. 0 if none for the HLQ.

			public static FieldInfo smf23lhp = new FieldInfo(88, 4); // High Logblock Percent in Use. For the interval, the log stream exceeded the system or logger couple data set specified LOGGERDuplex percent of log stream space in use where LOGGERDuplex is:
			// DSEXTENT(LOGGERDuplex(PRIMARY(percent)))

			public static FieldInfo smf23lcp = new FieldInfo(92, 4);
		};
	}
	/// <summary>For SMF statistics, including one for buffer waits.</summary>
	public class SmfStatisticsSection : SmfData
	{
		private SmfStatisticsSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}

		/// <summary>Writes waiting due to buffers not immediately available to receive records. system all.</summary>
		public UInt32? smf23bfw
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23bfw.offset);
			}
		}

		/// <summary>Writes waiting due to less than 20% buffer space remaining before the task would be placed in a wait state, if it were to write a record that forced switching of buffers rather than just writing the record.</summary>
		public UInt32? smf23bfq
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23bfq.offset);
			}
		}

		/// <summary>SMF lock suspends, which are attempts to get the SMF lock and having to wait because another task holds the SMF lock.</summary>
		public UInt32? smf23sus
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23sus.offset);
			}
		}

		/// <summary>Number of buffer switches due to filling all buffers.</summary>
		public UInt32? smf23rcw
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23rcw.offset);
			}
		}

		/// <summary>In foreground.</summary>
		public UInt32? smf23bfa
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23bfa.offset);
			}
		}

		/// <summary>In foreground.</summary>
		public UInt32? smf23bft
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23bft.offset);
			}
		}

		/// <summary>In foreground.</summary>
		public UInt32? smf23bfh
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23bfh.offset);
			}
		}

		/// <summary>In foreground.</summary>
		public UInt32? smf23bfm
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23bfm.offset);
			}
		}

		/// <summary>In foreground.</summary>
		public UInt32? smf23bfl
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23bfl.offset);
			}
		}

		/// <summary>Flags (see below)</summary>
		public UInt32? smf23sfg
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23sfg.offset);
			}
		}

		public const uint SMF23GRF = 0x80; // General SMF buffer or record processing problem
		/// <summary>General SMF buffer or record processing problem</summary>
		public bool? smf23grf
		{
			get
			{
				// The result is null whenever smf23sfg is null; a missing flag word is not
				// reported as false.
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, SmfStatisticsSection.SMF23GRF, Field.smf23sfg.length, 0); }
				else
				{ return null; }
			}
		}

		public const uint SMF23PBF = 0x40; // Problem with buffer or file switch
		/// <summary>Problem with buffer or file switch</summary>
		public bool? smf23pbf
		{
			get
			{
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, SmfStatisticsSection.SMF23PBF, Field.smf23sfg.length, 0); }
				else
				{ return null; }
			}
		}

		public const uint SMF23FRF = 0x20; // Abend while recording a record, meaning process of recording the record encountered an abend
		/// <summary>Abend while recording a record, meaning process of recording the record encountered an abend</summary>
		public bool? smf23frf
		{
			get
			{
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, SmfStatisticsSection.SMF23FRF, Field.smf23sfg.length, 0); }
				else
				{ return null; }
			}
		}

		public const uint SMF23PFF = 0x10; // Abend in SMF address space
		/// <summary>	Abend in SMF address space	</summary>
		public bool? smf23pff
		{
			get
			{
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, SmfStatisticsSection.SMF23PFF, Field.smf23sfg.length, 0); }
				else
				{ return null; }
			}
		}

		public const uint SMF231FF = 0x08; // At least one SMF lock suspend or one SMF buffer wait to switch buffers due to <20% remaining space
		/// <summary>	At least one SMF lock suspend or one SMF buffer wait to switch buffers due to &lt;20% remaining space	</summary>
		public bool? smf231ff
		{
			get
			{
				// The literal 0x08 equals SMF231FF. The flags below also pass literals that match
				// their constants, and each pair has to stay in step.
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, 0x08, Field.smf23sfg.length, 0); }
				else
				{ return null; }
			}
		}

		public const uint SMF23NFF = 0x04; // Statistics are intial, so values are total value since SMF initialized.
		/// <summary>	Statistics are intial, so values are total value since SMF initialized.	</summary>
		public bool? smf23nff
		{
			get
			{
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, 0x04, Field.smf23sfg.length, 0); }
				else
				{ return null; }
			}
		}

		public const uint SMF23IOF = 0x02; // Archive had I/O errors
		/// <summary>	Archive had I/O errors	</summary>
		public bool? smf23iof
		{
			get
			{
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, 0x02, Field.smf23sfg.length, 0); }
				else
				{ return null; }
			}
		}

		public const uint SMF23TCF = 0x01; // SMF not accepting new records.       SMF23TCF is withdrawn and unused.
		/// <summary>	SMF not accepting new records.       SMF23TCF is withdrawn and unused.	</summary>
		public bool? smf23tcf
		{
			get
			{
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, 0x01, Field.smf23sfg.length, 0); }
				else
				{ return null; }
			}
		}

		/// <summary>
		/// This mask shares its value with SMF23GRF. It is told apart from that flag only by the
		/// index passed to ConvertFlag in smf23srf.
		/// </summary>
		public const uint SMF23SRF = 0x80; // Issue z/OS V1R7, this flag indicates whether the SMF I/O was by the SMF TCP/IP address space (if on), or by SMF itself. A flag of X’0000000000000000’ indicates SMF wrote I/O.
		/// <summary>	Issue z/OS V1R7, this flag indicates whether the SMF I/O was by the SMF TCP/IP address space (if on), or by SMF itself. A flag of X’0000000000000000’ indicates SMF wrote I/O.	</summary>
		public bool? smf23srf
		{
			get
			{
				// SMF23SRF and SMF23GRF are both 0x80. The last argument, 1 here and 0 for the
				// other flags, is the only thing that makes this test read something other than
				// smf23grf, so it must not be copied over to 0.
				if (smf23sfg != null)
				{ return MfData.ConvertFlag(data, smf23sfg.Value, SmfStatisticsSection.SMF23SRF, Field.smf23sfg.length, 1); }
				else
				{ return null; }
			}
		}

		/// <summary>Count of buffer switches initiated because of time interval expiration.</summary>
		public UInt64? smf23ngr
		{
			get
			{
				// The buffer-switch and archive counters from here to smf23srb are all eight-byte
				// unsigned values.
				return MfData.ConvertUnsignedBinary8(data, Field.smf23ngr.offset);
			}
		}

		/// <summary>Count of buffer switches initiated at interval expiration because the owning task only switched buffers because of this.</summary>
		public UInt64? smf23pbg
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23pbg.offset);
			}
		}

		/// <summary>Count of archive file switches executed (not counting the end-of-day switch).</summary>
		public UInt64? smf23nfr
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23nfr.offset);
			}
		}

		/// <summary>End-of-day count of archive file switches.</summary>
		public UInt64? smf23pfx
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23pfx.offset);
			}
		}

		/// <summary>Count of I/O completions.</summary>
		public UInt64? smf231rf
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf231rf.offset);
			}
		}

		/// <summary>Secondary archive count.</summary>
		public UInt64? smf23nrf
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23nrf.offset);
			}
		}

		/// <summary>Count of I/O purge requests no longer attempting I/O at termination time.</summary>
		public UInt64? smf23nio
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23nio.offset);
			}
		}

		/// <summary>Duration of time SMF was unable to accept New records during this interval with the bit 0, of smf23sfg turned on</summary>
		public UInt64? smf23tcb
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23tcb.offset);
			}
		}

		/// <summary>Duration of time SMF was unable to accept New records during this interval with bit 0, of smf23sfg turned off</summary>
		public UInt64? smf23srb
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23srb.offset);
			}
		}

		/// <summary>Normal archive files switch count, duration in minutes field</summary>
		public UInt32? smf23ngd
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23ngd.offset);
			}
		}

		/// <summary>Pre-archive switch count, duration in minutes field</summary>
		public UInt32? smf23pbd
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23pbd.offset);
			}
		}

		/// <summary>Normal archive count, duration in minutes field</summary>
		public UInt32? smf23nfd
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23nfd.offset);
			}
		}

		/// <summary>Pre-archive count, duration in minutes field</summary>
		public UInt32? smf23pfd
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23pfd.offset);
			}
		}


		/// <summary>Count of I/O requests, duration in minutes field</summary>
		public UInt32? smf231rd
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf231rd.offset);
			}
		}

		/// <summary>Secondary archive requests; including pre-archive and normal archive switches, duration in minutes field; histogram of time required to complete normal archive switches field (pre-archive duration is not counted). These times are recorded after the switch to the new file has completed.
		/// Histogram of time required to complete normal archive switches: admits up to 254 10-second interval ranges plus an overflow range. Does not include pre-archive switch times.</summary>
		public UInt32? smf23nrd
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23nrd.offset);
			}
		}

		/// <summary>Count of I/O purge requests no longer attempting I/O at termination time, duration in minutes field;
		/// Histogram of time required to complete non-I/O purges; admits up to 254 10-second interval ranges plus an overflow range.</summary>
		public UInt64? smf23nid
		{
			// This field is read as eight bytes to match its FieldInfo width, even though the
			// duration fields just before it use four.
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23nid.offset);
			}
		}

		/// <summary>Duration in minutes field</summary>
		public UInt64? smf23tcd
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23tcd.offset);
			}
		}

		/// <summary>Duration in minutes field</summary>
		public UInt64? smf23srd
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.smf23srd.offset);
			}
		}


		/// <summary>The count of log records that SMF failed to record for the interval. Either the sum of successful requests (time based requested, secondary switch requested and I/O requested) or the sum of pre-archive switch count, normal archive count and I/O requests count.</summary>
		public UInt32? smf23mbu
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.smf23mbu.offset);
			}
		}
		/// <summary>
		/// This is the factory for the statistics section. Fields beyond length are expected to
		/// come back null from the MfData readers, and the flag getters depend on that.
		/// </summary>
		public static SmfStatisticsSection create(byte[] Data, int offset, int length)
		{
			return new SmfStatisticsSection(Data, offset, length);
		}
		internal static class Field
		{
			/// <summary>
			/// The nine four-byte counters and the flag word occupy offsets 0–39. The eight-byte
			/// counters follow from 40 to 111, the four-byte duration fields from 112 to 135, and
			/// from 136 the widths vary up to smf23mbu, which ends at byte 164.
			/// </summary>
			public static FieldInfo smf23bfw = new FieldInfo(0, 4); // Writes waiting due to buffers not immediately available to receive records.

			public static FieldInfo smf23bfq = new FieldInfo(4, 4); // Writes waiting due to less than 20% buffer space remaining before the task would be placed in a wait state, if it were to write a record that forced switching of buffers rather than just writing the record.

			public static FieldInfo smf23sus = new FieldInfo(8, 4); // SMF lock suspends, which are attempts to get the SMF lock and having to wait because another task holds the SMF lock.

			public static FieldInfo smf23rcw = new FieldInfo(12, 4); // Number of buffer switches due to filling all buffers.

			public static FieldInfo smf23bfa = new FieldInfo(16, 4); // In foreground.

			public static FieldInfo smf23bft = new FieldInfo(20, 4); // In foreground.

			public static FieldInfo smf23bfh = new FieldInfo(24, 4); // In foreground.

			public static FieldInfo smf23bfm = new FieldInfo(28, 4); // In foreground.

			public static FieldInfo smf23bfl = new FieldInfo(32, 4); // In foreground.

			/// <summary>
			/// A single four-byte word holds every smf23sfg flag below. The getters pass this
			/// field's length to ConvertFlag so the mask is applied within that width.
			/// </summary>
			public static FieldInfo smf23sfg = new FieldInfo(36, 4); // Flags (see below)  The following are suppressed in prior Release 1 systems: Flags

			public static FieldInfo smf23ngr = new FieldInfo(40, 8); // Count of buffer switches initiated because of time interval expiration.

			public static FieldInfo smf23pbg = new FieldInfo(48, 8); // Count of buffer switches initiated at interval expiration because the owning task only switched buffers because of this.

			public static FieldInfo smf23nfr = new FieldInfo(56, 8); // Count of archive file switches executed (not counting the end-of-day switch).

			public static FieldInfo smf23pfx = new FieldInfo(64, 8); // End-of-day count of archive file switches.

			public static FieldInfo smf231rf = new FieldInfo(72, 8); // Count of I/O completions.

			public static FieldInfo smf23nrf = new FieldInfo(80, 8); // Secondary archive (printed log) count.

			public static FieldInfo smf23nio = new FieldInfo(88, 8); // Count of I/O purge requests no longer attempting I/O at termination time.

			public static FieldInfo smf23tcb = new FieldInfo(96, 8); // Duration of time SMF was unable to accept New records during this interval with bit 0, of smf23sfg turned on.
			/// <summary>
			/// This field directly follows smf23tcb at 96+8. The two fields are told apart only by
			/// the state of the smf23sfg bit that their descriptions name.
			/// </summary>
			public static FieldInfo smf23srb = new FieldInfo(104, 8); // Duration of time SMF was unable to accept New records during this interval with bit 0, of smf23sfg turned off.

			/// <summary>
			/// From here on the fields alternate widths. smf23nid, smf23tcd and smf23srd are eight
			/// bytes, while their neighbours are four, so the getter types below must follow these
			/// widths.
			/// </summary>
			public static FieldInfo smf23ngd = new FieldInfo(112, 4); // Normal archive files switch count, duration in minutes field
			public static FieldInfo smf23pbd = new FieldInfo(116, 4); //  Pre-archive switch count, duration in minutes field
			public static FieldInfo smf23nfd = new FieldInfo(120, 4); // Normal archive count, duration in minutes field
			public static FieldInfo smf23pfd = new FieldInfo(124, 4); //  Pre-archive count, duration in minutes field

			public static FieldInfo smf231rd = new FieldInfo(128, 4); // Count of I/O requests, duration in minutes field
			public static FieldInfo smf23nrd = new FieldInfo(132, 4); // Secondary archive requests; including pre-archive and normal archive switches, duration in minutes field
							 // Histogram of time required to complete normal archive switches field
							 // Histogram of time required to complete normal archive switches: admits up to 254 10-second interval ranges plus an overflow range. Does not include pre-archive switch times.

			public static FieldInfo smf23nid = new FieldInfo(136, 8); // Count of I/O purge requests no longer attempting I/O at termination time, duration in minutes field
																								// Histogram of time required to complete non-I/O purges; admits up to 254 10-second interval ranges plus an overflow range.
			public static FieldInfo smf23tcd = new FieldInfo(144, 8); // Duration in minutes field
			public static FieldInfo smf23srd = new FieldInfo(152, 8); // Duration in minutes field

			public static FieldInfo smf23mbu = new FieldInfo(160, 4); // The count of log records that SMF failed to record for the interval. Either the sum of successful requests (time based requested, secondary switch requested and I/O requested) or the sum of pre-archive switch count, normal archive count and I/O requests count.
		};
	}
	/// <summary>Spin-Lock Instrumentation information section (Release 1.3 and higher), CPU information. Except for the flags and request counters, this is time instrumentation at the system level that shows the amount of time MVS spent performing certain activities and how long CPUs were busy.</summary>
	public class SpinLockInstrumentationSection : SmfData
	{
		/// <summary>
		/// This section declares no fields, so an instance exposes only what SmfData provides.
		/// </summary>
		private SpinLockInstrumentationSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}
		/// <summary>
		/// This is the factory for the instrumentation section. It follows the same pattern as the
		/// other sections.
		/// </summary>
		public static SpinLockInstrumentationSection create(byte[] Data, int offset, int length)
		{
			return new SpinLockInstrumentationSection(Data, offset, length);
		}
	}
}
