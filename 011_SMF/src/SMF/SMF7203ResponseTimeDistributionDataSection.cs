/*
 * Declares a fixed Length of 14 for this section type, regardless of data.
 */
namespace SMF
{
	public partial class SMF7203ResponseTimeDistributionDataSection : SMFSection
	{
		public int Length
		{
			get
			{
				return 14;
			}
		}
	}
}
