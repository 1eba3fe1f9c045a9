using System.Linq;
using System.Reflection;

namespace com.lornelor.common
{
    /// <summary>
    /// A fieldinfo object which holds a byte field's offset from the start of the array and the length.
    /// </summary>
    public class FieldInfo
    {
        /// <summary>
        /// Default constructor sets the offset and length of the field.
        /// </summary>
        /// <param name="offset">the field's offset from the start of the byte array</param>
        /// <param name="length">the number of bytes that make up the field</param>
        public FieldInfo(int offset, int length)
        {
            // No checks: negative or out-of-range values are stored as given and only fail when
            // used to index.
            this.offset = offset;
            this.length = length;
        }
        /// <summary>
        /// the field's offset from the start of the byte array
        /// </summary>
        public int offset { get; set; }
        /// <summary>
        /// the number of bytes that make up the field
        /// </summary>
        public int length { get; set; }

        // Other spellings of offset and length used by the record classes.
        public int Offset { get { return offset; } }
        public int startByte { get { return offset; } }
        public int Start { get { return offset; } }
        public int start { get { return offset; } }
        public int startIndex { get { return offset; } }
        public int position { get { return offset; } }
        public int Length { get { return length; } }
        public int bytes { get { return length; } }
    }
}
