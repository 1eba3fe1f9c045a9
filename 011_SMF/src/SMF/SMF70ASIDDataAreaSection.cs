/*
 * Derives an in-and-ready average from two counters.
 */
namespace SMF
{
    public partial class SMF70ASIDDataAreaSection : SMFRMFSection
    {
        public float InAndReadyAverage { get {
            // Float division means a zero SMFRMFSAM yields Infinity or NaN rather than throwing.
            var sam = (float)this.SMF70RTT / (float)this.productSection.SMFRMFSAM;
            return sam;
        } }
    }
}
