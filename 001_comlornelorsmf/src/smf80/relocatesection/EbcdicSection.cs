/*
 * Exposes the value as text converted from EBCDIC over the declared length, converting once and
 * then caching the string.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using com.lornelor.common;

public class EbcdicSection : RelocateSection
    {
        /// <summary>
        /// Cache for Value; a null conversion result is not kept, so it is retried on each read.
        /// </summary>
        private string value = null;
        public EbcdicSection(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {

        }

        public override string ToString()
        {
            return Value;
        }

        public string Value
        {
            get
            {
                if (value != null) return value;

                return value = ConvertEbcdic(data, 0, smf80dln);
            }
        }
        public override string getType()
        {
            return "EBCDIC";
        }
    }
}
