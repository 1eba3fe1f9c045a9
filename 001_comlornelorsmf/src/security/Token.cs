/*
 * Reads the fields of a security token stored in a byte range of an SMF record. The Field table
 * fixes each field's offset and length, and each getter passes these to a conversion helper on the
 * inherited data object. Nothing is cached. The three flag bytes are reread for every flag getter
 * and tested against the masks declared at the top. Two single-byte codes are also mapped to
 * SessionType and PoeClass values, and a raw getter beside each gives the unmapped byte. Instances
 * come only from the static create method, because the constructor is private.
 */
using System;
using com.lornelor.common;

// source: 
// https://www-01.ibm.com/support/knowledgecenter/SSLTBW_2.2.0/com.ibm.zos.v2r2.ieag200/stdtoken.htm

namespace com.lornelor.smf.security
{
	public class Token : SmfData
	{
		// TOKVER01 X'01' Version 1
		public const uint TOKVER01 = (0x1); // 0000 0001
		// TOKCVER In IBM-supplied mappings, Version 1, which is the Installation-Written Reason field.
		// TOKCVER X'01' Flag
		public const uint TOKCVER = (0x1); // 0000 0001

		/// <summary>
		/// These are the masks for tokflg1. The same bit values repeat in the tokflg2 and tokflg3
		/// groups below, and 0x80 appears in all three, so a mask only has meaning against its own
		/// flag byte.
		/// </summary>
		public const uint TOKENCR = (0x80); // 1000 0000
		public const uint TOKLT19 = (0x20); // 0010 0000
		public const uint TOKVXPRP = (0x10); // 0001 0000
		public const uint TOKUNUSR = (0x8); // 0000 1000
		public const uint TOKLOGU = (0x4); // 0000 0100
		public const uint TOKRSPEC = (0x2); // 0000 0010

		public const uint TOKDFLT = (0x80); // 1000 0000
		public const uint TOKUDUS = (0x40); // 0100 0000
		public const uint TOKERR = (0x10); // 0001 0000
		public const uint TOKTRST = (0x8); // 0000 1000
		public const uint TOKSUS = (0x4); // 0000 0100
		public const uint TOKREMOT = (0x2); // 0000 0010
		public const uint TOKPRIV = (0x1); // 0000 0001

		public const uint TOKDGRP = (0x80); // 1000 0000
		public const uint TOKDSEC = (0x40); // 0100 0000
		public const uint TOKNETF = (0x20); // 0010 0000
		public const uint TOKIPV = (0x10); // 0001 0000
		public const uint TOKWDWN = (0x8); // 0000 1000

		/// <summary>
		/// This equals 80, the end of the last mapped field: tokgrup starts at 72 and takes 8
		/// bytes.
		/// </summary>
		public const uint TOKCURLN = (0x50); // 0101 0000

		/// <summary>
		/// The constructor is private, so create is the only way to build an instance. It forwards
		/// the array, offset and length to the base class, whose data object every getter reads
		/// through.
		/// </summary>
		private Token(byte[] Data, int offset, int length) : base(Data, offset, length) {}

		internal static class Field
		{
			/// <summary>
			/// Offsets count from the start of the token. Byte 7 has no entry, so tokscl begins at
			/// 8. tokiplok (offset 48, 16 bytes) covers the same bytes as tokpoe and toknetw
			/// together.
			/// </summary>
			public static FieldInfo toklen = new FieldInfo(0x0, 1); // 0 (X'0')
			public static FieldInfo tokvers = new FieldInfo(0x1, 1); // 1 (X'1')
			public static FieldInfo tokflg1 = new FieldInfo(0x2, 1); // 2 (X'2')
			public static FieldInfo tokstyp = new FieldInfo(0x3, 1); // 3 (X'3')
			public static FieldInfo tokflg2 = new FieldInfo(0x4, 1); // 4 (X'4')
			public static FieldInfo tokpoex = new FieldInfo(0x5, 1); // 5 (X'5')
			public static FieldInfo tokflg3 = new FieldInfo(0x6, 1); // 6 (X'6')
			public static FieldInfo tokscl = new FieldInfo(0x8, 8); // 8
			public static FieldInfo tokxnod = new FieldInfo(0x10, 8); // 16 (X'10')
			public static FieldInfo toksusr = new FieldInfo(0x18, 8); // 24 (X'18')
			public static FieldInfo toksnod = new FieldInfo(0x20, 8); // 32 (X'20')
			public static FieldInfo toksgrp = new FieldInfo(0x28, 8); // 40 (X'28')
			public static FieldInfo tokiplok = new FieldInfo(0x30, 16); // 48 (X'30')
			public static FieldInfo tokpoe = new FieldInfo(0x30, 8); // 48 (X'30')
			public static FieldInfo toknetw = new FieldInfo(0x38, 8); // 56 (X'38')
			public static FieldInfo tokuser = new FieldInfo(0x40, 8); // 64 (X'40')
			public static FieldInfo tokgrup = new FieldInfo(0x48, 8); // 72 (X'48')
		}

		#region Field Conversions

		public int? toklen
		{
			get { return data.ConvertUnsignedBinary1(Field.toklen.offset); }
		}
		public int? tokvers
		{
			get { return data.ConvertUnsignedBinary1(Field.tokvers.offset); }
		}
		public int? tokflg1
		{
			get { return data.ConvertUnsignedBinary1(Field.tokflg1.offset); }
		}
		/// <summary>
		/// This returns null when the flag byte is null, and otherwise the result of testing the
		/// mask. For example, with tokflg1 = 0xA0 the 0x80 and 0x20 bits are on, and the 0x10, 0x8,
		/// 0x4 and 0x2 bits are off.
		/// </summary>
		public bool? tokencr
		{
			get { return tokflg1 == null ? null : (bool?)data.ConvertFlag(tokflg1.Value, TOKENCR); }
		}
		public bool? toklt19
		{
			get { return tokflg1 == null ? null : (bool?)data.ConvertFlag(tokflg1.Value, TOKLT19); }
		}
		public bool? tokvxprp
		{
			get { return tokflg1 == null ? null : (bool?)data.ConvertFlag(tokflg1.Value, TOKVXPRP); }
		}
		public bool? tokunusr
		{
			get { return tokflg1 == null ? null : (bool?)data.ConvertFlag(tokflg1.Value, TOKUNUSR); }
		}
		public bool? toklogu
		{
			get { return tokflg1 == null ? null : (bool?)data.ConvertFlag(tokflg1.Value, TOKLOGU); }
		}
		public bool? tokrspec
		{
			get { return tokflg1 == null ? null : (bool?)data.ConvertFlag(tokflg1.Value, TOKRSPEC); }
		}


		// TOKSTYP
		public SessionType? tokstyp
		{
			// This reads the byte and passes it, possibly null, to SessionTypes.value for mapping.
			// tokstypRawValue reads the same byte unmapped.
			get { return SessionTypes.value(data.ConvertUnsignedBinary1(Field.tokstyp.offset)); }
		}
		public int? tokstypRawValue
		{
			get { return data.ConvertUnsignedBinary1(Field.tokstyp.offset); }
		}
		public int? tokflg2
		{
			get { return data.ConvertUnsignedBinary1(Field.tokflg2.offset); }
		}
		/// <summary>
		/// This follows the same null-or-mask pattern as the tokflg1 group, applied to the byte at
		/// offset 4.
		/// </summary>
		public bool? tokdflt
		{
			get { return tokflg2 == null ? null : (bool?)data.ConvertFlag(tokflg2.Value, TOKDFLT); }
		}
		public bool? tokudus
		{
			get { return tokflg2 == null ? null : (bool?)data.ConvertFlag(tokflg2.Value, TOKUDUS); }
		}
		public bool? tokerr
		{
			get { return tokflg2 == null ? null : (bool?)data.ConvertFlag(tokflg2.Value, TOKERR); }
		}
		public bool? toktrst
		{
			get { return tokflg2 == null ? null : (bool?)data.ConvertFlag(tokflg2.Value, TOKTRST); }
		}
		public bool? toksus
		{
			get { return tokflg2 == null ? null : (bool?)data.ConvertFlag(tokflg2.Value, TOKSUS); }
		}
		public bool? tokremot
		{
			get { return tokflg2 == null ? null : (bool?)data.ConvertFlag(tokflg2.Value, TOKREMOT); }
		}
		public bool? tokpriv
		{
			get { return tokflg2 == null ? null : (bool?)data.ConvertFlag(tokflg2.Value, TOKPRIV); }
		}
		/// <summary>
		/// This maps the byte at offset 5 through PoeClasss.value. tokpoexRawValue returns the same
		/// byte as a plain number.
		/// </summary>
		public PoeClass? tokpoex
		{
			get { return PoeClasss.value(data.ConvertUnsignedBinary1(Field.tokpoex.offset)); }
		}
		public int? tokpoexRawValue
		{
			get { return data.ConvertUnsignedBinary1(Field.tokpoex.offset); }
		}
		public int? tokflg3
		{
			get { return data.ConvertUnsignedBinary1(Field.tokflg3.offset); }
		}
		/// <summary>
		/// TOKDGRP through TOKWDWN cover the upper five bits of the byte at offset 6. Bits 0x4 to
		/// 0x1 have no getter.
		/// </summary>
		public bool? tokdgrp
		{
			get { return tokflg3 == null ? null : (bool?)data.ConvertFlag(tokflg3.Value, TOKDGRP); }
		}
		public bool? tokdsec
		{
			get { return tokflg3 == null ? null : (bool?)data.ConvertFlag(tokflg3.Value, TOKDSEC); }
		}
		public bool? toknetf
		{
			get { return tokflg3 == null ? null : (bool?)data.ConvertFlag(tokflg3.Value, TOKNETF); }
		}
		public bool? tokipv
		{
			get { return tokflg3 == null ? null : (bool?)data.ConvertFlag(tokflg3.Value, TOKIPV); }
		}
		public bool? tokwdwn
		{
			get { return tokflg3 == null ? null : (bool?)data.ConvertFlag(tokflg3.Value, TOKWDWN); }
		}
		/// <summary>
		/// Each text field is an EBCDIC span converted using the offset and length from Field. All
		/// are 8 bytes except tokiplok.
		/// </summary>
		public string tokscl
		{
			get { return data.ConvertEbcdic(Field.tokscl.offset, Field.tokscl.length); }
		}
		public string tokxnod
		{
			get { return data.ConvertEbcdic(Field.tokxnod.offset, Field.tokxnod.length); }
		}
		public string toksusr
		{
			get { return data.ConvertEbcdic(Field.toksusr.offset, Field.toksusr.length); }
		}
		public string toksnod
		{
			get { return data.ConvertEbcdic(Field.toksnod.offset, Field.toksnod.length); }
		}
		public string toksgrp
		{
			get { return data.ConvertEbcdic(Field.toksgrp.offset, Field.toksgrp.length); }
		}
		/// <summary>
		/// This spans offsets 48 to 63, so its text includes the bytes that tokpoe and toknetw read
		/// separately.
		/// </summary>
		public string tokiplok
		{
			get { return data.ConvertEbcdic(Field.tokiplok.offset, Field.tokiplok.length); }
		}
		public string tokpoe
		{
			get { return data.ConvertEbcdic(Field.tokpoe.offset, Field.tokpoe.length); }
		}
		public string toknetw
		{
			get { return data.ConvertEbcdic(Field.toknetw.offset, Field.toknetw.length); }
		}
		public string tokuser
		{
			get { return data.ConvertEbcdic(Field.tokuser.offset, Field.tokuser.length); }
		}
		public string tokgrup
		{
			get { return data.ConvertEbcdic(Field.tokgrup.offset, Field.tokgrup.length); }
		}
		#endregion Field Conversions

		/// <summary>
		/// This factory only forwards its arguments to the private constructor.
		/// </summary>
		public static Token create(byte[] Data, int offset, int length)
		{
			return new Token(Data, offset, length);
		}

	}
}
