/*
 * Decodes a client address section from a byte array: a 16-byte address area at offset 0, a
 * two-byte port at offset 16, and a one-byte protocol value at offset 18 that the V4 and V5
 * properties check against the masks 0x1 and 0x2. The address area is read as an IPv6 address and
 * also, through overlapping Field entries, as a 10-byte reserved part, a two-byte format value and
 * a trailing IPv4 address.
 */
using System;
using System.Net;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    public class FTPClientSocks : SmfData
    {
        // flags 
        public const uint SMF119FT_FCCProtV4 = 0x1; // 01
        public const uint SMF119FT_FCCProtV5 = 0x2; // 02

        private FTPClientSocks(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        public IPAddress smf119ftFccip
        {
            get
            {
                // Reads all 16 bytes as IPv6, whatever the format value at offset 10 says.
                return MfData.ConvertInetV6Address(data, Field.smf119ftFccip.offset);
            }
        }

        public String smf119ftFCCIPRsvd10
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCCIPRsvd10.offset, Field.smf119ftFCCIPRsvd10.length);
            }
        }

        public int? smf119ftFCCIPFmt
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Field.smf119ftFCCIPFmt.offset);
            }
        }

        public IPAddress smf119ftFccipIPv4
        {
            get
            {
                // Takes the last four bytes of the same 16-byte area, offsets 12 to 15.
                return MfData.ConvertInetV4Address(data, Field.smf119ftFccipIPv4.offset);
            }
        }
        public UInt32? smf119ftFccipIPv4RawValue
        {
            get
            {
                // The same four bytes as an unsigned number, with the length passed explicitly as
                // 4.
                return MfData.ConvertUnsignedBinary4(data, Field.smf119ftFccipIPv4.offset, (uint)Field.smf119ftFccipIPv4.length);
            }
        }

        public int? smf119ftFCCPort
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Field.smf119ftFCCPort.offset);
            }
        }

        public int? smf119ftFCCProt
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, Field.smf119ftFCCProt.offset);
            }
        }

        public bool? smf119ftFCCProtV4
        {
            get
            {
                // When reading the protocol byte yields null, null is returned rather than false,
                // so a missing byte stays distinct from a cleared bit; otherwise the byte's value
                // and the mask go to ConvertFlag.
                if (smf119ftFCCProt != null)
                {
                    return MfData.ConvertFlag(data, (long)smf119ftFCCProt, SMF119FT_FCCProtV4);
                }
                else
                {
                    return null;
                }
            }
        }

        public bool? smf119ftFCCProtV5
        {
            get
            {
                if (smf119ftFCCProt != null)
                {
                    return MfData.ConvertFlag(data, (long)smf119ftFCCProt, SMF119FT_FCCProtV5);
                }
                else
                {
                    return null;
                }
            }
        }

        public static FTPClientSocks create(byte[] Data, int offset, int length)
        {
            return new FTPClientSocks(Data, offset, length);
        }

        internal static class Field
        {
            /// <summary>
            /// The first four entries overlap: bytes 0 to 15 are either one IPv6 address or the
            /// reserved, format and IPv4 parts.
            /// </summary>
            public static FieldInfo smf119ftFccip = new FieldInfo(0, 16);
            public static FieldInfo smf119ftFCCIPRsvd10 = new FieldInfo(0, 10);
            public static FieldInfo smf119ftFCCIPFmt = new FieldInfo(10, 2);
            public static FieldInfo smf119ftFccipIPv4 = new FieldInfo(12, 4);
            public static FieldInfo smf119ftFCCPort = new FieldInfo(16, 2);
            public static FieldInfo smf119ftFCCProt = new FieldInfo(18, 1);
        }
    }
}
