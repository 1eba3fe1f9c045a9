using System;
using System.Diagnostics.CodeAnalysis;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.svpol
{
    /// <summary>
    /// View over one service policy header section. Each property decodes its field from a fixed
    /// offset inside the section on every read; nothing is cached, so repeated reads decode again.
    /// </summary>
    [SuppressMessage("ReSharper", "ClassWrongZeroLengthArrayInitialization")]
    [SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Local")]
    [SuppressMessage("ReSharper", "RedundantDefaultMemberInitializer")]
    public class ServicePolicy : SmfData
    {
        /// <summary>
        /// Offset and length table for the fields below. The properties use literal offsets, not
        /// this table, so a layout change must be made in both places.
        /// </summary>
        internal static class Field {
            // https://www-01.ibm.com/servers/resourcelink/svc00100.nsf/pages/zOSV2R4SA382743/$file/ieag100_v2r4.pdf
            // Appendix A. System Management Facilities SMF Records SMF130
            // $VERSION=2.7.130
            public static FieldInfo svpolnam = new FieldInfo(0, 4);   // 0 1 CHARACTER 4 SVPOLNAM - Service Policy Name
            /// <summary>
            /// One-byte binary fields are read unsigned, giving 0 to 255.
            /// </summary>
            public static FieldInfo svpollvl = new FieldInfo(4, 1);   // 4 4 BINARY 1 SVPOLLVL - Service Policy Level
            public static FieldInfo svpolwvn = new FieldInfo(5, 1);   // 5 5 BINARY 1 SVPOLWVN - Version number of primary WLM mapping for service policy
            public static FieldInfo svpoldil = new FieldInfo(6, 2);   // 6 6 BINARY 2 SVPOLDIL - Length of the definition information
            /// <summary>
            /// Four-byte lengths and offsets are read as signed values, so a raw value of
            /// 0x80000000 or more comes back negative.
            /// </summary>
            public static FieldInfo svpoldle = new FieldInfo(8, 4);   // 8 8 BINARY 4 SVPOLDLE - Length of entire definition data
            public static FieldInfo svpoldpo = new FieldInfo(12, 4);   // C 12 BINARY 4 SVPOLDPO - Offset to period definitions
            public static FieldInfo svpoldpl = new FieldInfo(16, 2);   // 10 16 BINARY 2 SVPOLDPL - Length of each period definition
            /// <summary>
            /// Workload offset, count and per-entry length form one group. The count and the length
            /// are two-byte unsigned values, 0 to 65535.
            /// </summary>
            public static FieldInfo svpoldwo = new FieldInfo(20, 4);   // 14 20 BINARY 4 SVPOLDWO - Offset to workload definitions
            public static FieldInfo svpoldwc = new FieldInfo(24, 2);   // 18 24 BINARY 2 SVPOLDWC - Number of workload definitions
            public static FieldInfo svpoldwl = new FieldInfo(26, 2);   // 1A 26 BINARY 2 SVPOLDWL - Length of each workload definition
            public static FieldInfo svpoldco = new FieldInfo(28, 4);   // 1C 28 BINARY 4 SVPOLDCO - Offset to report class definitions
            public static FieldInfo svpoldcc = new FieldInfo(32, 2);   // 20 32 BINARY 2 SVPOLDCC - Number of service class definitions
            public static FieldInfo svpoldcl = new FieldInfo(34, 2);   // 22 34 BINARY 2 SVPOLDCL - Length of each report class definition
            public static FieldInfo svpoldzo = new FieldInfo(36, 4);   // 24 36 BINARY 4 SVPOLDZO - Offset to service class definitions
            public static FieldInfo svpoldzc = new FieldInfo(40, 2);   // 28 40 BINARY 2 SVPOLDZC - Number of service class definitions
            public static FieldInfo svpoldzl = new FieldInfo(42, 2);   // 2A 42 BINARY 2 SVPOLDZL - Length of each service class definition
            public static FieldInfo svpoldro = new FieldInfo(44, 4);   // 2C 44 BINARY 4 SVPOLDRO - Offset to report category definitions
            public static FieldInfo svpoldrc = new FieldInfo(48, 2);   // 30 48 BINARY 2 SVPOLDRC - Number of report category definitions
            public static FieldInfo svpoldrl = new FieldInfo(50, 2);   // 32 50 BINARY 2 SVPOLDRL - Length of each report category definition
            public static FieldInfo svpoldgo = new FieldInfo(52, 4);   // 34 52 BINARY 4 SVPOLDGO - Offset to resource group definitions
            public static FieldInfo svpoldgc = new FieldInfo(56, 2);   // 38 56 BINARY 2 SVPOLDGC - Number of resource group definitions
            public static FieldInfo svpoldgl = new FieldInfo(58, 2);   // 3A 58 BINARY 2 SVPOLDGL - Length of each resource group definition
            /// <summary>
            /// Only byte 60 is mapped as the flag byte. Bytes 61 to 63 have no field, and the next
            /// field starts at 64.
            /// </summary>
            public static FieldInfo svpolfl1 = new FieldInfo(60, 1);   // 3C 60 BINARY 1 SVPOLFL1 - SMFWQCFG flag bytes
            public static FieldInfo svpolemo = new FieldInfo(64, 4);   // 40 64 BINARY 4 SVPOLEMO - Offset to member service definition section
            public static FieldInfo svpolemc = new FieldInfo(68, 2);   // 44 68 BINARY 2 SVPOLEMC - Number of member service definition section
            public static FieldInfo svpoleml = new FieldInfo(70, 2);   // 46 70 BINARY 2 SVPOLEML - Length of each member service definition section
            public static FieldInfo svpoleso = new FieldInfo(72, 4);   // 48 72 BINARY 4 SVPOLESO - Offset to service definition extension extract section
            public static FieldInfo svpolesc = new FieldInfo(76, 2);   // 4C 76 BINARY 2 SVPOLESC - Number of service definition extension extract section
            public static FieldInfo svpolesl = new FieldInfo(78, 2);   // 4E 78 BINARY 2 SVPOLESL - Length of each service definition extension extract section
        }

        /// <summary>
        /// Bit masks for the flag byte at offset 60, from 0x80 down to 0x10. The low four bits have
        /// no constant here.
        /// </summary>
        public const uint SVPOLSH2 = 0x80;  // 60 128 BITSTRING 1 Service Definition has Section Headers
        public const uint SVPOLEWL = 0x40;  // 60 128 BITSTRING 1 EWLM ACTIVE is defined
        public const uint SVPOLEWM = 0x20;  // 60 128 BITSTRING 1 EWLM MANAGED is defined
        public const uint SVPOLEWU = 0x10;  // 60 128 BITSTRING 1 EWLM USER-AWARE is defined
        /// <summary>
        /// Section identifiers numbered 0 to 9. No property in this class reads them.
        /// </summary>
        public const uint SVPOL_SECTION = 0;  // 0 0 INTEGER 1 Service Definition Record
        public const uint SVPOL_HDR_SECTION = 1;  // 1 1 INTEGER 1 Service Policy Header
        public const uint SVPOL_SP_SECTION = 2;  // 2 2 INTEGER 1 Service Policy Table
        public const uint SVPOL_WD_SECTION = 3;  // 3 3 INTEGER 1 Service Workload Table
        public const uint SVPOL_CD_SECTION = 4;  // 4 4 INTEGER 1 Service Class Table
        public const uint SVPOL_PD_SECTION = 5;  // 5 5 INTEGER 1 Service Period Table
        public const uint SVPOL_RG_SECTION = 6;  // 6 6 INTEGER 1 Service Resource Group Table
        public const uint SVPOL_RD_SECTION = 7;  // 7 7 INTEGER 1 Report Classes
        public const uint SVPOL_MS_SECTION = 8;  // 8 8 INTEGER 1 Service Member Table
        public const uint SVPOL_SN_SECTION = 9;  // 9 9 INTEGER 1 Service Node Extension Extract Table

        /// <summary>
        /// Private so that instances come only through create.
        /// </summary>
        private ServicePolicy(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }
        /// <summary>
        /// Passes the buffer, offset and length unchanged to SmfData.
        /// </summary>
        public static ServicePolicy create(byte[] Data, int offset, int length)
        {
            return new ServicePolicy(Data, offset, length);
        }

        // 0      0 CHARACTER 4 SVPOLNAM - Service Policy Name
        public string svpolnam => MfData.ConvertEbcdic(data, 0, 4);

        // 4      4 BINARY 1 SVPOLLVL - Service Policy Level
        public int? svpollvl => MfData.ConvertUnsignedBinary1(data, 4);

        // 5      5 BINARY 1 SVPOLWVN - Version number of primary WLM mapping for service policy
        public int? svpolwvn => MfData.ConvertUnsignedBinary1(data, 5);

        // 6      6 BINARY 2 SVPOLDIL - Length of the definition information
        public int? svpoldil => MfData.ConvertUnsignedBinary2(data, 6);

        // 8      8 BINARY 4 SVPOLDLE - Length of entire definition data
        public int? svpoldle => MfData.ConvertSignedBinary4(data, 8);

        // C      12 BINARY 4 SVPOLDPO - Offset to period definitions
        public int? svpoldpo => MfData.ConvertSignedBinary4(data, 12);

        // 10     16 BINARY 2 SVPOLDPL - Length of each period definition
        public int? svpoldpl => MfData.ConvertUnsignedBinary2(data, 16);

        // 14     20 BINARY 4 SVPOLDWO - Offset to workload definitions
        public int? svpoldwo => MfData.ConvertSignedBinary4(data, 20);

        // 18     24 BINARY 2 SVPOLDWC - Number of workload definitions
        public int? svpoldwc => MfData.ConvertUnsignedBinary2(data, 24);

        // 1A     26 BINARY 2 SVPOLDWL - Length of each workload definition
        public int? svpoldwl => MfData.ConvertUnsignedBinary2(data, 26);

        // 1C     28 BINARY 4 SVPOLDCO - Offset to report class definitions
        public int? svpoldco => MfData.ConvertSignedBinary4(data, 28);

        // 20     32 BINARY 2 SVPOLDCC - Number of service class definitions
        public int? svpoldcc => MfData.ConvertUnsignedBinary2(data, 32);

        // 22     34 BINARY 2 SVPOLDCL - Length of each report class definition
        public int? svpoldcl => MfData.ConvertUnsignedBinary2(data, 34);

        // 24     36 BINARY 4 SVPOLDZO - Offset to service class definitions
        public int? svpoldzo => MfData.ConvertSignedBinary4(data, 36);

        // 28     40 BINARY 2 SVPOLDZC - Number of service class definitions
        public int? svpoldzc => MfData.ConvertUnsignedBinary2(data, 40);

        // 2A     42 BINARY 2 SVPOLDZL - Length of each service class definition
        public int? svpoldzl => MfData.ConvertUnsignedBinary2(data, 42);

        // 2C     44 BINARY 4 SVPOLDRO - Offset to report category definitions
        public int? svpoldro => MfData.ConvertSignedBinary4(data, 44);

        // 30     48 BINARY 2 SVPOLDRC - Number of report category definitions
        public int? svpoldrc => MfData.ConvertUnsignedBinary2(data, 48);

        // 32     50 BINARY 2 SVPOLDRL - Length of each report category definition
        public int? svpoldrl => MfData.ConvertUnsignedBinary2(data, 50);

        // 34     52 BINARY 4 SVPOLDGO - Offset to resource group definitions
        public int? svpoldgo => MfData.ConvertSignedBinary4(data, 52);

        // 38     56 BINARY 2 SVPOLDGC - Number of resource group definitions
        public int? svpoldgc => MfData.ConvertUnsignedBinary2(data, 56);

        // 3A     58 BINARY 2 SVPOLDGL - Length of each resource group definition
        public int? svpoldgl => MfData.ConvertUnsignedBinary2(data, 58);

        // 3C     60 BINARY 1 SVPOLFL1 - SMFWQCFG flag bytes
        public int? svpolfl1 => MfData.ConvertUnsignedBinary1(data, 60);

        // 80         1... .... .... .... Service Definition has Section Headers
        public bool? svpolsh2 => svpolfl1 == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolfl1.Value, SVPOLSH2);

        // 40         .1.. .... .... .... EWLM ACTIVE is defined
        public bool? svpolewl => svpolfl1 == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolfl1.Value, SVPOLEWL);

        // 20         ..1. .... .... .... EWLM MANAGED is defined
        public bool? svpolewm => svpolfl1 == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolfl1.Value, SVPOLEWM);

        // 10         ...1 .... .... .... EWLM USER-AWARE is defined
        public bool? svpolewu => svpolfl1 == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolfl1.Value, SVPOLEWU);

        // 40     64 BINARY 4 SVPOLEMO - Offset to member service definition section
        public int? svpolemo => MfData.ConvertSignedBinary4(data, 64);

        // 44     68 BINARY 2 SVPOLEMC - Number of member service definition section
        public int? svpolemc => MfData.ConvertUnsignedBinary2(data, 68);

        // 46     70 BINARY 2 SVPOLEML - Length of each member service definition section
        public int? svpoleml => MfData.ConvertUnsignedBinary2(data, 70);

        // 48     72 BINARY 4 SVPOLESO - Offset to service definition extension extract section
        public int? svpoleso => MfData.ConvertSignedBinary4(data, 72);

        // 4C     76 BINARY 2 SVPOLESC - Number of service definition extension extract section
        public int? svpolesc => MfData.ConvertUnsignedBinary2(data, 76);

        // 4E     78 BINARY 2 SVPOLESL - Length of each service definition extension extract section
        public int? svpolesl => MfData.ConvertUnsignedBinary2(data, 78);


    }
}
