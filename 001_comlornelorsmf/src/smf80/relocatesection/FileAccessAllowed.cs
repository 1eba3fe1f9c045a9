/*
 * Prints a one-byte access value as a comma-separated list of access names, or NONE when the byte
 * is zero.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using System.Linq;
using System.Text;
using com.lornelor.common;
using com.lornelor.smf.smf80.keywords;

public	class FileAccessAllowed : Binary1
    {
        /// <summary>
        /// Indexed by bit position as bits2enum takes it: only positions 5, 6 and 7 name an access
        /// (READ, WRITE, EXECUTE), and null entries mark positions with no access name.
        /// </summary>
        static Access?[] accessBits = { null, null, null, null, null, Access.READ, Access.WRITE, Access.EXECUTE };

        public FileAccessAllowed(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {

        }

        public override string ToString()
        {
            // Throws InvalidOperationException if the byte could not be read.
            int value = Value.Value;
            if (value == 0)
            {
                return "NONE";
            }

            var accesstypes = com.lornelor.smf.fenbetix.Util.bits2enum<Access>(data, 0, 1, accessBits);
            StringBuilder b = new StringBuilder();
            foreach (var a in accesstypes)
            {
                if (b.Length > 0) b.Append(",");
                b.Append(a.ToString());
            }
            return b.ToString();
        }
    }
}
