/*
 * Prints a one-byte access request like FileAccessAllowed does, but first checks two combined bit
 * patterns that have their own labels.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using System.Linq;
using System.Text;
using com.lornelor.common;
using com.lornelor.smf.smf80.keywords;

public	class FileAccessRequested : Binary1
    {
        static Access?[] accessBits = { null, null, null, null, null, Access.READ, Access.WRITE, Access.EXECUTE };

        public FileAccessRequested(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {

        }

        public override string ToString()
        {
            int value = Value.Value;
            if (value == 0)
            {
                return "NONE";
            }
            // Checked before the 0x81 test because 0x87 contains those bits: 0x87 gives ANY, while
            // 0x83 fails here and gives DIRECTORY SEARCH below.
            if ((value & 0x87) == 0x87)
            {
                return "ANY";
            }
            if ((value & 0x81) == 0x81)
            {
                return "DIRECTORY SEARCH";
            }

            // Any other non-zero byte lists the names of its set access bits, separated by commas.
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
