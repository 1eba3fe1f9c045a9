/*
 * Exposes a one-byte flags section and tests its lowest bit to report whether a default
 * certificate is marked.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class DefaultCertificate : RelocateSection
    {
        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
        }
        public DefaultCertificate(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        public int? flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        /// <summary>
        /// Mask 1 is the lowest-order bit of the flags byte; a null byte value gives null, not
        /// false.
        /// </summary>
        public const uint DEFAULTCERTIFICATE = 1;
        public bool? defaultCertificate
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, DEFAULTCERTIFICATE); }
        }
    }
}
