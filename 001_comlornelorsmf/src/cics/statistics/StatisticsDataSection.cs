/*
 * Reads the three leading fields that each statistics section shown here shares: length at 0, id
 * at 2 and version at 4. This lets a caller inspect a section's id against the Stid constants
 * before choosing a typed class.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class StatisticsDataSection : SmfData
    {

        StatisticsDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        internal static class Field
        {
		    public static FieldInfo stilen = new FieldInfo (0, 2); 
		    public static FieldInfo stid = new FieldInfo (2, 2);
		    public static FieldInfo stivers = new FieldInfo (4, 1);
        }

        public int? stilen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? stid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? stivers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }

        public static StatisticsDataSection create(byte[] Data, int offset, int length)
        {
            return new StatisticsDataSection(Data, offset, length);
        }
    }
}
