/*
 * Header over raw bytes; SectionLength 44 hides the base value.
 */
namespace SMF
{
	public partial class SMF110Header : SMFHeader 
	{
		public SMF110Header(byte[] Data) : base(Data) { }

		public new static int SectionLength = 44;

    }
}
