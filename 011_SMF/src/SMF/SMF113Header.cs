/*
 * Extends the common SMF header for type 113 records with a cached 4-byte workload identifier.
 * Static fields give the section length and the self-defining section offset, both 28 bytes.
 */
using SMFFunctionsX;

namespace SMF
{
    public partial class SMF113Header : SMFHeader
    {
        /// <summary>
        /// Public, writable static values, set by the static constructor before the type is first
        /// used.
        /// </summary>
        public static int SectionLength;
        public static int SelfDefiningOffset;

        static SMF113Header()
        {
            SelfDefiningOffset = 28;
            SectionLength = 28;
        }


        private string _SMF113WID = null;

        public SMF113Header(byte[] Data)
            : base(Data)
        {
        }

        /// <summary>
        /// WID: 4-byte identifier at offset 18
        /// </summary>
        [Field(Offset = 18)]
        public virtual string WorkloadId
        {
            get
            {
                if (_SMF113WID == null)
                {
                    // The identifier is read from bytes 18 to 21; a zero first byte leaves it null
                    // and uncached.
                    if (data.Length >= 22)
                    {
                        if (data[18] != 0x00)
                        {
                            _SMF113WID = StringWrapper.ToString(data, 18);
                            return _SMF113WID;
                        }
                    }
                }
                return _SMF113WID;
            }
        }
    }

}
