/*
 * Decodes the completion flags held in bytes 2 and 3 of the section. Each flag property isolates
 * one bit and returns 1 or 0. ConditionCode, Failed, Status and Error combine those bits, and for
 * ConditionCode the SMF30SCC value, into a code, a flag or a message. The summary properties test
 * some bits directly on the data and others through the flag properties, and each applies its own
 * order of precedence. The flag properties and Failed, Status and Error check the buffer length
 * before every byte read, so a short buffer yields 0, false or no message rather than an index
 * error.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SMF
{
	public partial class SMF30CompletionSection : SMF30Section
	{
		public SMF30CompletionSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo) :
			base(Data, Header, Indentifier, Subsystem, AccountingInfo) { }

		#region Exit flags

		[Field(1.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Cancelled_IEFUJV
		{
			// Returns 1 when bit value 64 of byte 2 is set. It returns 0 otherwise, including when
			// the buffer has fewer than 3 bytes. The flags that follow test 32, 16, 8, 4, 2 and 1
			// of the same byte in the same way.
			get
			{
				byte[] data = this.data;
				if (data.Length >= 3)
				{
					return ((Byte)(((Byte)((((Byte)(data[2] & (byte)64)) == 64) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(1.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Cancelled_IEFUJI
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 3)
				{
					return ((Byte)(((Byte)((((Byte)(data[2] & (byte)32)) == 32) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(1.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Cancelled_IEFUSI
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 3)
				{
					return ((byte)(((byte)((((byte)(data[2] & 16)) == 16) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(1.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Cancelled_IEFACTRT
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 3)
				{
					return ((Byte)(((Byte)((((Byte)(data[2] & (byte)8)) == 8) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(1.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_To_Be_Restarted
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 3)
				{
					return (Byte)(((Byte)((((Byte)(data[2] & (byte)4)) == 4) ? 1u : 0u)));
				}
				return 0;
			}
		}


		[Field(1.99609375)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Abended
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 3)
				{
					return ((Byte)(((Byte)((((Byte)(data[2] & 2)) == 2) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(2d)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Flushed
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 3)
				{
					return ((Byte)(((Byte)((((Byte)(data[2] & (byte)1)) == 1) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(2.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_EXCP_Incorrect
		{
			// Shifting right by 7 keeps only the top bit (128) of byte 3, so no mask is needed.
			// For example, 0xC0 gives 1 and 0x40 gives 0.
			get
			{
				byte[] data = this.data;
				if (data.Length >= 4)
				{
					return (Byte)(((Byte)(data[3] >> 7)));
				}
				return 0;
			}
		}

		[Field(2.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Counters_Incorrect_Missing_Interval
		{
			// Tests bit value 64 of byte 3. The flags after it test 32, 16, 8 and 4 of the same
			// byte.
			get
			{
				byte[] data = this.data;
				if (data.Length >= 4)
				{
					return ((Byte)(((Byte)((((Byte)(data[3] & (byte)64)) == 64) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(2.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_EXCP_Sections_Not_Merged
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 4)
				{
					return ((Byte)(((Byte)((((Byte)(data[3] & (byte)32)) == 32) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(2.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Post_Execution_Error
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 4)
				{
					return ((Byte)(((Byte)((((Byte)(data[3] & 16)) == 16) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(2.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_Unix_Exec_Completion
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 4)
				{
					return ((Byte)(((Byte)((((Byte)(data[3] & (byte)8)) == 8) ? 1u : 0u))));
				}
				return 0;
			}
		}

		[Field(2.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30STI_COND_Completion
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 4)
				{
					return ((Byte)(((Byte)((((Byte)(data[3] & (byte)4)) == 4) ? 1u : 0u))));
				}
				return 0;
			}
		}

		#endregion Exit flags

		#region status/error output
		/// <summary>
		/// Bit value 2 of byte 2, the same bit SMF30STI_Abended reads, decides how SMF30SCC is
		/// formatted. Without that bit, a nonzero code is shown in decimal, so 12 gives "12".
		/// </summary>
		public string ConditionCode
		{
			get
			{
				byte[] data = this.data;
				// Returns "0" when the abend bit is clear, or the buffer is shorter than 3 bytes,
				// and SMF30SCC is zero.
				if (((data.Length < 3) || (((byte)(data[2] & (byte)2)) == 0)) && (SMF30SCC == 0))
				{
					return "0";
				}

				data = this.data;
				// With the abend bit set, the top bit of SMF30SCC chooses the form. If it is
				// clear, the result is "S" plus three hex digits, so 196 gives "S0C4". If it is
				// set, the result is "U" plus four decimal digits of the low 15 bits, so 32768 +
				// 806 gives "U0806".
				if ((data.Length >= 3) && (((byte)(data[2] & (byte)2)) == 2))
				{
					if (((UInt16)(SMF30SCC & (UInt16)32768)) == 0)
						return "S" + ((UInt16)(SMF30SCC)).ToString("X3");
					else
						return "U" + ((UInt16)(SMF30SCC & (UInt16)32767)).ToString("0000");
				}
				else
					return ((UInt16)(SMF30SCC)).ToString();
			}
		}

		/// <summary>
		/// Returns true for cancellation by IEFUJV, IEFUJI, IEFUSI or IEFACTRT, an abend, or a
		/// post-execution error. Flushed, To_Be_Restarted and the other byte-3 flags do not count
		/// as failure.
		/// </summary>
		public bool Failed
		{
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			get
			{
				byte[] data = this.data;
				int length = data.Length;

				// These are the same bits that SMF30STI_Cancelled_IEFUJV and
				// SMF30STI_Cancelled_IEFUJI return, read here directly from the data.
				if ((length >= 3) && (((byte)(data[2] & (byte)64)) == 64))
					return true;

				if ((length >= 3) && (((byte)(data[2] & (byte)32)) == 32))
					return true;

				if (this.SMF30STI_Cancelled_IEFUSI != 0 || this.SMF30STI_Cancelled_IEFACTRT != 0 ||
					this.SMF30STI_Abended != 0 || this.SMF30STI_Post_Execution_Error != 0)
					return true;

				return false;
			}
		}

		/// <summary>
		/// Returns the message for the first matching flag in the order below, so a record
		/// cancelled by IEFUJV reports only that. Abends are not reported here. Returns null when
		/// no flag matches, whereas Error returns an empty string.
		/// </summary>
		public string Status
		{
			get
			{
				byte[] data = this.data;
				int length = data.Length;

				if ((length >= 3) && (((byte)(data[2] & (byte)64)) == 64))
					return "Cancelled by IEFUJV";

				if ((length >= 3) && (((byte)(data[2] & (byte)32)) == 32))
					return "Cancelled by IEFUJI";

				if (this.SMF30STI_Cancelled_IEFUSI != 0)
					return "Cancelled by IEFUSI";

				if (this.SMF30STI_Cancelled_IEFACTRT != 0)
					return "Cancelled by IEFACTRT";

				if (this.SMF30STI_Post_Execution_Error != 0)
					return "Post execution error";

				if (this.SMF30STI_Flushed != 0)
					return "Flushed";

				return null;
			}
		}

		/// <summary>
		/// Checks an abend first, then a post-execution error (bit value 16 of byte 3), then the
		/// four exit cancellations. A record that both abended and was cancelled therefore reports
		/// "Abended". Returns string.Empty, not null, when no flag matches.
		/// </summary>
		public string Error
		{
			get
			{
				byte[] data = this.data;
				int length = data.Length;

				if ((length >= 3) && (((byte)(data[2] & (byte)2)) == 2))
					return "Abended";

				if ((length >= 4) && ((byte)(data[3] & (byte)16)) == 16)
					return "Post execution error";

				if (this.SMF30STI_Cancelled_IEFUJV != 0)
					return "Cancelled by exit IEFUJV";

				if (this.SMF30STI_Cancelled_IEFUJI != 0)
					return "Cancelled by exit IEFUJI";

				if (this.SMF30STI_Cancelled_IEFUSI != 0)
					return "Cancelled by exit IEFUSI";

				if (this.SMF30STI_Cancelled_IEFACTRT != 0)
					return "Cancelled by exit IEFACTRT";

				return string.Empty;
			}
		}
		#endregion status/error output
	}
}
