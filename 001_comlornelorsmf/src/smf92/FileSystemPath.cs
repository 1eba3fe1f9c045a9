/*
 * Reads a path stored as a 2-byte length at offset 0, followed by that many bytes of text.
 */
namespace com.lornelor.smf.smf92
{
	using System;
	using com.lornelor.common;
	using com.lornelor.smf;
	using NodaTime;

	public class FileSystemPath : SmfData
	{
		static internal class Field
		{
	        static public FieldInfo smf92ppl = new FieldInfo(0, 2);
	        static public FieldInfo smf92ppn = new FieldInfo(2, 0);
		}

		private FileSystemPath(byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
		{}

        public int? smf92ppl { get {return this.data.ConvertUnsignedBinary2(0);} }
        /// <summary>
        /// Returns null when the length is null or data is shorter than 2 plus that length; a
        /// length of 10 needs at least 12 bytes.
        /// </summary>
        public string smf92ppn { get { return ((this.data.Length >= 2 + this.smf92ppl) ? this.data.ConvertEbcdic(2, this.smf92ppl) : null ); } }

        public static FileSystemPath create(byte[] Data, Int32 offset, Int32 length)
        {
        	return new FileSystemPath(Data, offset, length);
        }
	}
}
