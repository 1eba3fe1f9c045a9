/*
 * Splits this section's data into two adjacent six-character EBCDIC fields, a volume at offset 0
 * and a target volume at offset 6, each converted again on every access.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class VolumeFVolume : RelocateSection
    {
        /*
-------- ----------------      ---------------------------------------------
char      Volume          Volume containing resource
char      Fvolume         Target volume name containing the dataset
*/
        public VolumeFVolume(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {
        }

        /// <summary>
        /// The two entries cover the first twelve bytes; the properties below hardcode the same
        /// offsets and widths, so a layout change has to be made in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo volume = new FieldInfo(0, 6);
            public static FieldInfo fVolume = new FieldInfo(6, 6);
        }

        public string volume
        {
            get
            {
                return MfData.ConvertEbcdic(data, 0, 6);
            }
        }

        public string fVolume
        {
            get
            {
                return MfData.ConvertEbcdic(data, 6, 6);
            }
        }

    }
}
