
namespace SMFFunctionsX
{
    /// <summary>
    /// Identifies an sMark file message type and sub-type.
    /// </summary>
    public class SmfTypeSubtype
    {
        /// <summary>
        /// Encapsulates a type/sub-type pair.
        /// </summary>
        public SmfTypeSubtype(int smfType, int subType)
        {
            // No range check is made; any int pair is accepted, and both properties stay settable
            // after construction.
            this.smfType = smfType;
            this.subType = subType;
        }
        /// <summary>
        /// The sMark file message type.
        /// </summary>
        public int smfType { get; set; }
        /// <summary>
        /// The sMark file message sub-type.
        /// </summary>
        public int subType { get; set; }
    }
}
