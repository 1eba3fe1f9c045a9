using com.lornelor.common;
using System;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf
{
	// A general system management facilities (SMF) record
	public class SmfRecord : SmfData
	{
		/// <summary>
		/// Handlers receive the record (or other sender) and the message text; the list is shared
		/// by every record because the field is static.
		/// </summary>
		public delegate void MessageHandler(object o, RecordMessageEventArgs e);
		private static MessageHandler messageHandlers;

		public SmfRecord(byte[] data) : base(data)
		{}

		public SmfRecord(SmfRecord record) : base(record.data)
		{}

		public static event MessageHandler OnMessage
		{
			add
			{
				// Lock-free add: rebuild the combined delegate and publish it only if no other
				// thread changed the list meanwhile, otherwise retry with the newer list.
				MessageHandler oldHandler;
				MessageHandler currentHandler = messageHandlers;
				do
				{
					oldHandler = currentHandler;
					MessageHandler newHandler = (MessageHandler)Delegate.Combine(oldHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange<MessageHandler>(ref messageHandlers, newHandler, oldHandler);
				} while (currentHandler != oldHandler);
			}
			remove
			{
				// Same compare-and-swap retry as add; removing a handler that is not subscribed
				// leaves the list unchanged and the loop exits on the first pass.
				MessageHandler oldHandler;
				MessageHandler currentHandler = messageHandlers;
				do
				{
					oldHandler = currentHandler;
					MessageHandler newHandler = (MessageHandler)Delegate.Remove(oldHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange<MessageHandler>(ref messageHandlers, newHandler, oldHandler);
				} while (currentHandler != oldHandler);
			}
		}

		/// <summary>
		/// Raises an OnMessage event for listeners
		/// </summary>
		/// <param name="sender">The SmfRecord that the message relates to</param>
		/// <param name="message">message content</param>
		/// <returns>True if any listeners invoked</returns>
		public static bool Message(object sender, string message)
		{
			// The field is read twice, so a handler removed by another thread between the test and
			// the call can leave a null delegate to invoke.
			if(messageHandlers != null)
			{
				messageHandlers(sender, new RecordMessageEventArgs(message));
			}
			return messageHandlers != null && messageHandlers.GetInvocationList().Length > 0;
		}

		public static int recordLength(byte[] data)
		{
			// The first two bytes hold the big-endian record length, including the four-byte
			// descriptor area.
			return MfData.ConvertUnsignedBinary2(data, 0).Value;
		}

		public int recordLength()
		{
			return recordLength(data);
		}

		public static bool hasSubtypes(byte[] data)
		{
			// Bit 0x40 of the flag byte at offset 4 marks a record that carries the subsystem and
			// subtype fields at 18 through 23.
			if((data[4] & 0x40) == 0)
			{
				return false;
			}
			return true;
		}

		public bool hasSubtypes()
		{
			return hasSubtypes(data);
		}

		public static bool extendedHeader(byte[] data)
		{
			// An extended header needs both the 0x20 flag bit and type byte 126; either alone
			// reads as an ordinary record.
			if((data[4] & 0x20) != 0 && (data[5] & 0xff) == 126)
			{
				return true;
			}
			return false;
		}

		public bool extendedHeader()
		{
			return extendedHeader(data);
		}

		/// <summary>
		/// Record type from SMFRTY byte
		/// </summary>
		/// <param name="data"></param>
		/// <returns>int 0-255 record type</returns>
		public static int recordType(byte[] data)
		{
			if(!extendedHeader(data))
			{
				return data[5] & 0xff;
			}
			else
			{
				// get second type from down the record
				int offset = 52;
				// With an extended header the real type is a 16-bit value at offset 52; for
				// example, bytes 0x00 0x6E give 110.
				int type = ((data[offset++] & 0xff) << 8);
				type ^= data[offset] & 0xff;
				return type;
			}
		}

		/// <summary>
		/// For data that starts one descriptor later, so the type byte sits at 1 instead of 5.
		/// </summary>
		private static int recordTypeNoRdw(byte[] data)
		{
			// record type not including rdw
			return data[1] & 0xff;
		}

		/// <summary>
		/// Record type from SMFRTY byte
		/// </summary>
		/// <returns>int 0-255 record type</returns>
		public int recordType()
		{
			return recordType(data);
		}

		public static string GetSystem(byte[] data)
		{
			return MfData.ConvertEbcdic(data, 14, 4);
		}

		public string system
		{
			get
			{
				return SmfRecord.GetSystem(data);
			}

		}

		private SystemId _SystemID;

		///<summary>
		///Return details of SYS ID derived from SID
		///
		/// Returns null if can't determine
		/// </summary>
		[ExcelFormat(typeof(SystemId), "SystemID")]
		[Field(typeof(SystemId), "SystemID")]
		public SystemId SystemID
		{
			get
			{
				// Cached after the first lookup; a record with no usable SID returns null each
				// time and is looked up again.
				if(_SystemID == null)
				{
					if(data.Length >= 18) // gotta have SID
					{
						// A zero first byte means the SID field is empty.
						if(data[14] != 0) // must have SID
						{
							_SystemID = SystemId.from(this.system);
						}
					}
				}
				return _SystemID;
			}
		}

		// Time
		// Binary 1/100 seconds from 12:00 am
		public static LocalTime smfTime(byte[] data)
		{
			return MfData.Binary4x100STime(data, 6).Value;
		}

		/// <summary>
		/// Convert SMF record time to a local time
		/// </summary>
		/// <returns></returns>
		public LocalTime smfTime()
		{
			return smfTime(data);
		}

		// Date
		// 0ccyydddF
		public static LocalDate smfDate(byte[] data)
		{
			return MfData.SMFDate(data, 10).Value;
		}

		/// <summary>
		/// Convert SMF record date to a local date
		/// </summary>
		/// <returns></returns>
		public LocalDate smfDate()
		{
			return smfDate(data);
		}

		/// <summary>
		/// 9,000,000 hundredths of a second is 25 hours, slightly above one day, which tolerates
		/// values just past midnight.
		/// </summary>
		private const int maxTimeOfDay = 9000000;	// upper bound for SMF time in hundredths of seconds

		public static LocalDateTime smfDateTime(byte[] data)
		{
			if(!extendedHeader(data))
			{
				LocalDateTime dateTime = smfDate(data).At(smfTime(data));
				return (dateTime);
			}
			else
			{
				// base class value is in GMT
				// need to convert to local for the record
				SmfRecord record = new SmfRecord(data);
				// Extended headers need instance properties (timestamp and offset), so the bytes
				// are wrapped in a temporary record.
				return(record.smfDateTime());
			}
		}

		public LocalDateTime smfDateTime()
		{
			if(!extendedHeader())
			{
				return smfDateTime(data);
			}
			else
			{
				// base class value is in GMT
				// need to convert to local for the record
				ZonedDateTime zonedDateTime = smfhdr1Stcke;
				OffsetDateTime offsetDateTime = (zonedDateTime.ToOffsetDateTime());

				return offsetDateTime.WithOffset(smfhdr1Tzo).LocalDateTime;
			}
		}

		public static string subSystem(byte[] data)
		{
			if(!hasSubtypes(data))
			{
				return null;
			}
			return MfData.ConvertEbcdic(data, 18, 4);
		}

		// SSI - Subsystem Identification
		// Subtype name
		public string subSystem()
		{
			return subSystem(data);
		}
		public static int? subType(byte[] data)
		{
			if(!hasSubtypes(data))
			{
				throw new ArgumentException("Record does not have subtypes");
			}

			// Records shorter than 24 bytes are treated as subtype 0 rather than read past the
			// end.
			if(data.Length < 24)
			{
				// If record doesn't have standard subtype area
				// treat as no subtype
				return 0;
			}

			return MfData.ConvertUnsignedBinary2(data, 22);
		}

		public int? subType()
		{
			return subType(data);
		}

		// SMF header extension
		public static int? smfhdr1Len(byte[] data)
		{
			if(!extendedHeader(data))
			{
				throw new ArgumentException("Record does not have an extended header");
			}
			return MfData.ConvertUnsignedBinary2(data, 24);	// 18h
		}
		public int? smfhdr1Len()
		{
			return smfhdr1Len(data);
		}

		public static int? smfhdr1Version(byte[] data)
		{
			if(!extendedHeader(data))
			{
				throw new ArgumentException("Record does not have an extended header");
			}

			return MfData.ConvertUnsignedBinary1(data, 26); // 1Ah
		}

		public int? smfhdr1Version()
		{
			return smfhdr1Version(data);
		}

		public int? smfhdr1Flag
		{
			get
			{
				if(!extendedHeader())
				{
					throw new ArgumentException("Record does not have an extended header");
				}
				return MfData.ConvertUnsignedBinary1(data, 27); // 1Bh
			}
		}

		public bool smfhdr1Iefu86
		{
			get
			{
				if(!extendedHeader())
				{
					throw new ArgumentException("Record does not have an extended header");
				}

				// The flag byte value is passed in; bit 0x80 decides the result.
				return MfData.ConvertFlag(data, (smfhdr1Flag.Value), 0x80, 1, 0);
			}
		}

		public ZonedDateTime smfhdr1Stcke
		{
			get
			{
				if(!extendedHeader())
				{
					throw new ArgumentException("Record does not have an extended header");
				}

				return MfData.Binary16StckeTime(data, 28).Value; // 1Ch
			}
		}

		public SmfData smfhdr1StckeRawValue
		{
			get
			{
				if(!extendedHeader())
				{
					throw new ArgumentException("Record does not have an extended header");
				}

				return new SmfData(data, 28, 16);
			}
		}

		public Offset smfhdr1Tzo
		{
			get
			{
				if(!extendedHeader())
				{
					throw new ArgumentException("Record does not have an extended header");
				}
				return MfData.Binary8_STCK_GMT_Offset(data, 44).Value; // 2Ch
			}
		}

		public long smfhdr1TzoRawValue
		{
			get
			{
				if(!extendedHeader())
				{
					throw new ArgumentException("Record does not have an extended header");
				}
				return MfData.ConvertSignedBinary8(data, 44).Value; // 2Ch
			}
		}

		// Sanity check

		private static bool sanityCheck(byte[] data, int offset)
		{
			// SMF time is less than 9,000,000
			// SMF date is packed decimal
			// Day of year is between 1 and 366
			// Year between 1990 and today plus 100 years
			try
			{
				// Called with offset 4 this checks data that still starts with a descriptor, so
				// all fields shift by four.
				uint smftime = MfData.ConvertUnsignedBinary4(data, 6 + offset).Value;
				if(smftime > maxTimeOfDay)
				{
					return false;
				}
				int date = MfData.ConvertPacked4(data, 10 + offset).Value;
				if(date < 0)
				{
					return false;
				}
				// Packed date 0cyyddd: 119032 gives year 119 + 1900 = 2019, day 32; the century
				// digit adds 100 years.
				int year = (date / 1000) + 1900;
				int day = date % 1000;

				if(date < 0 || year < 1990 || year > DateTime.Now.Year + 100 || day == 0 || day > 366)
				{
					return false;
				}
			}
			catch(Exception)
			{
				return false;
			}

			return true;
		}

		public bool sanityCheck()
		{
			return sanityCheck(data, 0);
		}

		public string toString()
		{
			this.recordType();
			return MfData.ConvertEbcdic(data, 0, data.Length);
		}

		public uint? SMFXSID32
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, 14);
			}
		}

		public ByteArrayHash SHA1Hash()
		{
			return ByteArrayHash.from(data);
		}

		public UInt64 UInt64Hash()
		{
			return ByteArrayHash.UInt64Hash(data);
		}

		/// <summary>
		/// Builds a list of sections described by
		/// a triplet of
		/// offset - int
		/// length - int
		/// count - int
		/// 
		/// Returns arg if it is already built
		/// Empty if count is 0
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="arg"></param>
		/// <param name="data"></param>
		/// <param name="offsetSupplier"></param>
		/// <param name="lengthSupplier"></param>
		/// <param name="countSupplier"></param>
		/// <param name="builder"></param>
		/// <returns>list</returns>
		public static System.Collections.Generic.List<T> sectionsFromTriplet<T>(
			System.Collections.Generic.List<T> arg,
			byte[] data,
			Func<int> offsetSupplier,
			Func<int> lengthSupplier,
			Func<int> countSupplier,
			Func<byte[], int, int, T> builder)
		{
			if(arg != null)
			{
				return arg;
			}
			int count = countSupplier();
			if(count == 0)
			{
				return new System.Collections.Generic.List<T>(0);
			}

			int length = lengthSupplier();
			int baseOffset = offsetSupplier();
			// The product is taken in long so that a large count times length cannot overflow and
			// pass the check; for example, 3 sections of 40 bytes at offset 100 need at least 220
			// bytes.
			if(count < 0 || length < 0 || baseOffset < 0 || baseOffset + (long)count * length > data.Length)
			{
				throw new ArgumentException("Section offset, length or count is outside the record");
			}

			// construct the list
			var list = new System.Collections.Generic.List<T>(count);
			for(int i = 0; i < count; i++)
			{
				// Each builder call gets the whole array plus that section's offset and length,
				// not a copy.
				list.Add( builder(data, baseOffset + (i * length), length));
			}
			return list;
		}
	}
}
