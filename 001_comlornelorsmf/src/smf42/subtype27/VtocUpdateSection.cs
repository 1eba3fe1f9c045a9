using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42.subtype27
{
	/// <summary>
	/// SMF Record Type 42, Subtype 27 - VTOC and Index Tracking
	/// Maps to the VTOC Update section of Subtype 27 records (SMF420RA).
	/// </summary>
	public class VtocUpdateSection : SmfData
	{
		// Flag mask for smf42rrsv, in the flag byte located by smf42rind
		public const uint SMF42RRSV = 128;
		// Flag mask for smf42reos, in the flag byte located by smf42rdsi
		public const uint SMF42REOS = 128;
		// Flag mask for smf42rzrty, in the flag byte located by smf42rdsi
		public const uint SMF42RZRTY = 64;
		// Flag mask for smf42reos2, in the flag byte located by smf42rdsi
		public const uint SMF42REOS2 = 32;
		// Flag mask for smf42reos3, in the flag byte located by smf42rdsi
		public const uint SMF42REOS3 = 16;
		// Flag mask for smf42reos4, in the flag byte located by smf42rdsi
		public const uint SMF42REOS4 = 8;
		// Total length of the VTOC update section
		public const uint SMF420RA_LEN = 156;

		/// <summary>
		/// Instances come only through create; fields span 156 bytes, equal to SMF420RA_LEN, with
		/// the last field at 76 plus 80.
		/// </summary>
		private VtocUpdateSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a VtocUpdateSection object from supplied data
		/// </summary>
		public static VtocUpdateSection create(byte[] Data, int offset, int length)
		{
			return new VtocUpdateSection(Data, offset, length);
		}

		// Job name, alphanumeric, fixed length 8
		public string smf42rjob { get { return ConvertEbcdic(this.data, 0, 8); } }
		// Job number, alphameric, fixed length 8
		public string smf42rjno { get { return ConvertEbcdic(this.data, 8, 8); } }
		// Name of the step in which the activity occurred, alphanumeric, fixed length 8
		public string smf42rstn { get { return ConvertEbcdic(this.data, 16, 8); } }
		// Procedure name, alphanumeric, fixed length 8
		public string smf42rprn { get { return ConvertEbcdic(this.data, 24, 8); } }
		// Volume serial number of the VTOC or volume containing the index
		// alphanumeric, fixed length 6
		public string smf42rvol { get { return ConvertEbcdic(this.data, 32, 6); } }
		// Device number of the device containing the volume, unsigned binary 2
		public int? smf42rdev { get { return ConvertUnsignedBinary2(this.data, 38); } }
		// Name of the component that initiated the operation, alphanumeric, fixed length 4
		public string smf42ract { get { return ConvertEbcdic(this.data, 40, 4); } }
		// Offset of the flag byte holding smf42rrsv within this section, unsigned binary 1
		public int? smf42rind { get { return ConvertUnsignedBinary1(this.data, 44); } }
		// Flag SMF42RRSV in the byte located by smf42rind
		public bool? smf42rrsv { get {
				// A null locator means the flag byte cannot be found, so the flag is reported as
				// unknown rather than false.
				if (smf42rind == null)
				{
					return null;
				}
				// The flag byte position is read from the record itself rather than fixed, so a
				// value from smf42rind beyond the section depends on how ConvertFlag treats it.
				return ConvertFlag(this.data, (uint)smf42rind, SMF42RRSV);
			} }
		// Offset of the flag byte holding the smf42reos flags within this section, unsigned binary 1
		public int? smf42rdsi { get {
				// Unlike smf42rind this getter has no guard; it only reads the one byte at 45.
				return ConvertUnsignedBinary1(this.data, 45);
			} }
		// Flag SMF42REOS in the byte located by smf42rdsi
		public bool? smf42reos { get {
				// All five smf42reos-family flags share the byte located by smf42rdsi and differ
				// only by mask: 128, 64, 32, 16 and 8.
				if (smf42rdsi == null)
				{
					return null;
				}
				// Example: a flag byte of 0xA0 sets SMF42REOS (128) and SMF42REOS2 (32) and clears
				// the others.
				return ConvertFlag(this.data, (uint)smf42rdsi, SMF42REOS);
			} }
		// Flag SMF42RZRTY in the byte located by smf42rdsi
		public bool? smf42rzrty { get {
				if (smf42rdsi == null)
				{
					return null;
				}
				return ConvertFlag(this.data, (uint)smf42rdsi, SMF42RZRTY);
			} }
		// Flag SMF42REOS2 in the byte located by smf42rdsi
		public bool? smf42reos2 { get {
				if (smf42rdsi == null)
				{
					return null;
				}
				return ConvertFlag(this.data, (uint)smf42rdsi, SMF42REOS2);
			} }
		// Flag SMF42REOS3 in the byte located by smf42rdsi
		public bool? smf42reos3 { get {
				if (smf42rdsi == null)
				{
					return null;
				}
				return ConvertFlag(this.data, (uint)smf42rdsi, SMF42REOS3);
			} }
		// Flag SMF42REOS4 in the byte located by smf42rdsi
		public bool? smf42reos4 { get {
				if (smf42rdsi == null)
				{
					return null;
				}
				return ConvertFlag(this.data, (uint)smf42rdsi, SMF42REOS4);
			} }
		// Seek address, unsigned binary 4
		public uint? smf42rseek { get {
				// Bytes 46 and 47 are skipped; the seek address starts at 48.
				return ConvertUnsignedBinary4(this.data, 48);
			} }
		// Search address, unsigned binary 5
		public long? smf42rsrch { get {
				// The search address is 5 bytes wide, so it needs a long; it ends at 57 where
				// smf42rcmds begins.
				return ConvertUnsignedBinary5(this.data, 52);
			} }
		// Commands, byte string, fixed length 15
		public byte[] smf42rcmds { get { return ConvertData(this.data, 57, 15); } }
		// Switch field, unsigned binary 4
		public uint? smf42rupsw { get {
				return ConvertUnsignedBinary4(this.data, 72);
			} }
		// User token, byte string, fixed length 80
		public byte[] smf42rutok { get { return ConvertData(this.data, 76, 80); } }

		#region internals
		internal static class Field
		{
			/// <summary>
			/// Offsets run contiguously from 0 to 44 and from 48 to 156; keep these entries in step
			/// with the getters.
			/// </summary>
			internal static FieldInfo smf42rjob = new FieldInfo(0, 8);
			internal static FieldInfo smf42rjno = new FieldInfo(8, 8);
			internal static FieldInfo smf42rstn = new FieldInfo(16, 8);
			internal static FieldInfo smf42rprn = new FieldInfo(24, 8);
			internal static FieldInfo smf42rvol = new FieldInfo(32, 6);
			internal static FieldInfo smf42rdev = new FieldInfo(38, 2);
			internal static FieldInfo smf42ract = new FieldInfo(40, 4);
			/// <summary>
			/// These two one-byte fields hold locators, not flags; the flag getters read whatever
			/// byte they point at.
			/// </summary>
			internal static FieldInfo smf42rind = new FieldInfo(44, 1);
			internal static FieldInfo smf42rdsi = new FieldInfo(45, 1);
			internal static FieldInfo smf42rseek = new FieldInfo(48, 4);
			internal static FieldInfo smf42rsrch = new FieldInfo(52, 5);
			internal static FieldInfo smf42rcmds = new FieldInfo(57, 15);
			internal static FieldInfo smf42rupsw = new FieldInfo(72, 4);
			internal static FieldInfo smf42rutok = new FieldInfo(76, 80);
		}
		#endregion
	}
}
