using System;
using System.Diagnostics.CodeAnalysis;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.svpol
{
    /// <summary>
    /// View over one workload entry: name, description, triggering subsystem name and one flag
    /// byte.
    /// </summary>
    [SuppressMessage("ReSharper", "ClassWrongZeroLengthArrayInitialization")]
    [SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Local")]
    [SuppressMessage("ReSharper", "RedundantDefaultMemberInitializer")]
    public class WorkloadInformation : SmfData
    {
        /// <summary>
        /// Offsets here must match the literal offsets used by the properties.
        /// </summary>
        internal static class Field {
            // https://www-01.ibm.com/servers/resourcelink/svc00100.nsf/pages/zOSV2R4SA382743/$file/ieag100_v2r4.pdf
            // Appendix A. System Management Facilities SMF Records SMF130
            // $VERSION=2.7.130
            public static FieldInfo svpolwnm = new FieldInfo(0, 8);   // 0 1 CHARACTER 8 SVPOLWNM - Workload name
            public static FieldInfo svpolwde = new FieldInfo(8, 32);   // 8 8 CHARACTER 32 SVPOLWDE - Description
            public static FieldInfo svpolwen = new FieldInfo(40, 64);   // 28 40 CHARACTER 64 SVPOLWEN - Name of subsystem that triggered the activation of the policy that included this workload resource group
            /// <summary>
            /// One flag byte at 104, the last mapped byte of the entry.
            /// </summary>
            public static FieldInfo svpolwfl = new FieldInfo(104, 1);   // 68 104 BITSTRING 1 SVPOLWFL - Flags
        }

        /// <summary>
        /// Only bit 0x80 of the flag byte has a constant.
        /// </summary>
        public const uint SVPOLWEW = 0x80;  // 68 104 1... .... EWLM managed entity resides in workload

        private WorkloadInformation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }
        public static WorkloadInformation create(byte[] Data, int offset, int length)
        {
            return new WorkloadInformation(Data, offset, length);
        }

        public string svpolwnm => MfData.ConvertEbcdic(data, 0, 8);
        public string svpolwde => MfData.ConvertEbcdic(data, 8, 32);
        public string svpolwen => MfData.ConvertEbcdic(data, 40, 64);

        /// <summary>
        /// Unsigned flag byte, 0 to 255. svpolwew is null when this is null.
        /// </summary>
        public int? svpolwfl => MfData.ConvertUnsignedBinary1(data, 104);
        /// <summary>
        /// If true, EWLM managed entity resides in workload
        /// </summary>
        public bool? svpolwew => svpolwfl == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolwfl.Value, SVPOLWEW);

    }
}
