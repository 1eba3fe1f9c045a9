/*
 * Reads one remote-system entry of an SMF 30 multisystem enclave section: an EBCDIC name, a
 * four-byte count and two durations, each duration with seconds and raw views, all within 20
 * bytes.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf30
{
    public class MultisystemEnclaveRemoteSystemDataSection : SmfData
    {
        private MultisystemEnclaveRemoteSystemDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        /// <summary>
        /// Covers bytes 0 to 11, the same bytes as smf30mrs (0 to 7) and smf30mra (8 to 11)
        /// together. A change to either of those offsets therefore affects this field too.
        /// </summary>
        public string smf30mky
        {
            get { return MfData.ConvertEbcdic(data, 0, 12); }
        }
        public string smf30mrs
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }
        public uint? smf30mra

        {
            get { return MfData.ConvertUnsignedBinary4(data, 8); }
        }
        /// <summary>
        /// Decoded by Binary4x100S. The Seconds and RawValue twins read the same four bytes again.
        /// </summary>
        public Duration? smf30mrd
        {
            get { return MfData.Binary4x100S(data, 12); }
        }
        public double? smf30mrdSeconds
        {
            get { return MfData.ToSeconds(smf30mrd); }
        }
        public uint? smf30mrdRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 12); }
        }
        public Duration? smf30mri
        {
            get { return MfData.Binary4x100S(data, 16); }
        }
        public double? smf30mriSeconds
        {
            get { return MfData.ToSeconds(smf30mri); }
        }
        public uint? smf30mriRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 16); }
        }
        public static MultisystemEnclaveRemoteSystemDataSection create(byte[] Data, int offset, int length)
        {
            return new MultisystemEnclaveRemoteSystemDataSection(Data, offset, length);
        }
        /// <summary>
        /// The entries overlap just as the getters do: smf30mky spans smf30mrs and smf30mra.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30mky = new FieldInfo(0, 12);
            public static FieldInfo smf30mrs = new FieldInfo(0, 8);
            public static FieldInfo smf30mra = new FieldInfo(8, 4);
            public static FieldInfo smf30mrd = new FieldInfo(12, 4);
            public static FieldInfo smf30mri = new FieldInfo(16, 4);
        }
    }
}
