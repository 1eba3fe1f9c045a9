/*
 * Decodes a 48-byte section through read-only properties on an SmfData subclass, each reading a
 * fixed offset from data through MfData helpers on every access; a nested Field class repeats each
 * base field's offset and length, and the static create factory is the public way to build an
 * instance.
 */
using System;

using com.lornelor.common;

using NodaTime;


namespace com.lornelor.smf.smf74.subtype5 {
    public class CacheControlSection : SmfData {
        private CacheControlSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Int32? r745clvl { get { return MfData.ConvertUnsignedBinary1(data, 0); } }
		public Int32? r745cmdl { get { return MfData.ConvertUnsignedBinary1(data, 1); } }
		public Int32? r745ccnt { get { return MfData.ConvertUnsignedBinary1(data, 2); } }
		public Int32? r745cuid { get { return MfData.ConvertUnsignedBinary1(data, 3); } }
		public Int32? r745csc { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
		/// <summary>
		/// Three-byte value at 5–7, followed by a 2-byte value at 8–9; byte 11, between r745cioc
		/// and r745cint, has no accessor.
		/// </summary>
		public Int32? r745cae { get { return MfData.ConvertUnsignedBinary3(data, 5); } }
		public Int32? r745crtn { get { return MfData.ConvertUnsignedBinary2(data, 8); } }
		public Int32? r745cioc { get { return MfData.ConvertUnsignedBinary1(data, 10); } }
		/// <summary>
		/// Bytes 12–15 have three views: a Duration from Binary4_Seconds, its seconds through
		/// ToSeconds, and the raw 4-byte integer.
		/// </summary>
		public Duration? r745cint { get { return MfData.Binary4_Seconds(data, 12); } }
		public double? r745cintSeconds { get { return MfData.ToSeconds(r745cint); } }
		public UInt32? r745cintRawValue { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
		public string r745ccmt { get { return MfData.ConvertEbcdic(data, 16, 28); } }
		/// <summary>
		/// Starts at 45, one past the end of the 28-byte text at 16–43, so byte 44 has no accessor.
		/// </summary>
		public Int32? r745cfdv { get { return MfData.ConvertUnsignedBinary3(data, 45); } }

        internal static class Field {
				public static FieldInfo r745clvl = new FieldInfo(0, 1);
				public static FieldInfo r745cmdl = new FieldInfo(1, 1);
				public static FieldInfo r745ccnt = new FieldInfo(2, 1);
				public static FieldInfo r745cuid = new FieldInfo(3, 1);
				public static FieldInfo r745csc = new FieldInfo(4, 1);
				public static FieldInfo r745cae = new FieldInfo(5, 3);
				public static FieldInfo r745crtn = new FieldInfo(8, 2);
				public static FieldInfo r745cioc = new FieldInfo(10, 1);
				public static FieldInfo r745cint = new FieldInfo(12, 4);
				public static FieldInfo r745ccmt = new FieldInfo(16, 28);
				public static FieldInfo r745cfdv = new FieldInfo(45, 3);
		}

        public static CacheControlSection create(byte[] Data, int offset, int length) {
            return new CacheControlSection(Data, offset, length);
        }
    }
}
