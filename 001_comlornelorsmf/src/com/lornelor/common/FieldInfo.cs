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
        /// <param name="Offset">the field's offset from the start of the byte array</param>
        /// <param name="Length">the number of bytes that make up the field</param>
        public FieldInfo(int Offset, int Length)
        {
            // No checks: negative or out-of-range values are stored as given and only fail when
            // used to index.
            this.offset = Offset;
            this.length = Length;
        }
        /// <summary>
        /// the field's offset from the start of the byte array
        /// </summary>
        public int offset { get; set; }
        /// <summary>
        /// the number of bytes that make up the field
        /// </summary>
        public int length { get; set; }
    }
}
