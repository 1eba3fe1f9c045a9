/*
 * Names two text encodings, hex and Base32, with fixed values 0 and 1.
 */
namespace Infralution.Licensing.Forms
{
	enum TextEncoding
	{
		Hex = 0,
		Base32 = 1,
	}
}
