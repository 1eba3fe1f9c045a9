using System;
using System.Net;
using NodaTime;

using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    // SMF119FT_FCCmd in 5.10.2 SMF record 119/FTP/SFTP Subsystem
    public class FTPClientTransferCompletion: SmfData
    {
        /// <summary>
        /// Private constructor so that instances are built only through create. The base class gets
        /// the buffer, the section's start offset and its length.
        /// </summary>
        private FTPClientTransferCompletion(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { 
        }

        /// <summary>
        /// Offset and length of each field, counted from the start of this section. The format and
        /// IPv4 entries at 18/20, 34/36, 54/56 and 70/72 fall inside the preceding 16-byte address
        /// area, so these entries overlap on purpose.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The properties below hard-code the same offsets, so an offset change here must also
            /// be made in the matching getter.
            /// </summary>
            public static FieldInfo smf119ftFCCmd =           new FieldInfo(0,4);
            public static FieldInfo smf119ftFCFType =         new FieldInfo(4,4);
            public static FieldInfo smf119ftFcdrip =          new FieldInfo(8,16);
            public static FieldInfo smf119ftFCDRIPFmt =       new FieldInfo(18,2);
            /// <summary>
            /// Both an IPAddress and a raw uint view read these 4 bytes. Use the format field at 18
            /// to decide whether this view or the 16-byte view applies.
            /// </summary>
            public static FieldInfo smf119ftFcdripIPv4 =      new FieldInfo(20,4);
            public static FieldInfo smf119ftFcdlip =          new FieldInfo(24,16);
            public static FieldInfo smf119ftFCDLIPFmt =       new FieldInfo(34,2);
            public static FieldInfo smf119ftFcdlipIPv4 =      new FieldInfo(36,4);
            public static FieldInfo smf119ftFCDRPort =        new FieldInfo(40,2);
            public static FieldInfo smf119ftFCDLPort =        new FieldInfo(42,2);
            public static FieldInfo smf119ftFccrip =          new FieldInfo(44,16);
            public static FieldInfo smf119ftFCCRIPFmt =       new FieldInfo(54,2);
            public static FieldInfo smf119ftFccripIPv4 =      new FieldInfo(56,4);
            public static FieldInfo smf119ftFcclip =          new FieldInfo(60,16);
            public static FieldInfo smf119ftFCCLIPFmt =       new FieldInfo(70,2);
            public static FieldInfo smf119ftFcclipIPv4 =      new FieldInfo(72,4);
            public static FieldInfo smf119ftFCCRPort =        new FieldInfo(76,2);
            public static FieldInfo smf119ftFCCLPort =        new FieldInfo(78,2);
            public static FieldInfo smf119ftFCRUser =         new FieldInfo(80,8);
            public static FieldInfo smf119ftFCLUser =         new FieldInfo(88,8);
            public static FieldInfo smf119ftFCType =          new FieldInfo(96,1);
            public static FieldInfo smf119ftFCMode =          new FieldInfo(97,1);
            public static FieldInfo smf119ftFCStruct =        new FieldInfo(98,1);
            public static FieldInfo smf119ftFCDsType =        new FieldInfo(99,1);
            /// <summary>
            /// The start and end times have a raw companion that returns the unconverted 4-byte
            /// value, so odd values can still be inspected.
            /// </summary>
            public static FieldInfo smf119ftFCSTime =         new FieldInfo(100,4);
            public static FieldInfo smf119ftFCSDate =         new FieldInfo(104,4);
            public static FieldInfo smf119ftFCETime =         new FieldInfo(108,4);
            public static FieldInfo smf119ftFCEDate =         new FieldInfo(112,4);
            /// <summary>
            /// The duration is stored as a 4-byte count of hundredths of a second.
            /// </summary>
            public static FieldInfo smf119ftFCDur =           new FieldInfo(116,4);
            public static FieldInfo smf119ftFCBytes =         new FieldInfo(120,8);
            public static FieldInfo smf119ftFCLReply =        new FieldInfo(128,4);
            public static FieldInfo smf119ftFcm1 =            new FieldInfo(132,8);
            public static FieldInfo smf119ftFCHostname =      new FieldInfo(140,8);
            public static FieldInfo smf119ftFcrs =            new FieldInfo(148,8);
            public static FieldInfo smf119ftFCBytesFloat =    new FieldInfo(156,8);
            public static FieldInfo smf119ftFCCConnID =       new FieldInfo(164,4);
            public static FieldInfo smf119ftFCDConnID =       new FieldInfo(168,4);
        }

        /// <summary>
        /// Command used in the transfer. Char.(4)
        /// </summary>
        public string smf119ftFCCmd { get { return ConvertEbcdic(data, 0, 4); } }

        /// <summary>
        /// FTP file transfer type. Char.(4)
        /// </summary>
        public string smf119ftFCFType { get { return ConvertEbcdic(data, 4, 4); } }

        /// <summary>IP address of the remote client. Char.(16)	</summary>
        public IPAddress smf119ftFcdrip { get { return ConvertInetV6Address(data, 8); } }

        /// <summary>Format of IP address. 2 = IPV6, 4 = IPV4. H</summary>
        public int? smf119ftFCDRIPFmt { get { return ConvertUnsignedBinary2(data, 18); } }

        /// <summary>IP address of the remote client. Char.(4)	</summary>
        public IPAddress smf119ftFcdripIPv4 { get { return ConvertInetV4Address(data, 20); } }
          
        /// <summary>IP address of the remote client. Char.(4)	</summary>
        public uint? smf119ftFcdripIPv4RawValue { get { return ConvertUnsignedBinary4(data, 20, 4u); } }

        /// <summary>IP address of the local client. Char.(16)	</summary>
        public IPAddress smf119ftFcdlip { get { return ConvertInetV6Address(data, 24); } }

        /// <summary>Format of IP address. 2 = IPV6, 4 = IPV4. H	</summary>
        public int? smf119ftFCDLIPFmt { get { return ConvertUnsignedBinary2(data, 34); } }

        /// <summary>IP address of the local client. Char.(4)	</summary>
        public IPAddress smf119ftFcdlipIPv4 { get { return ConvertInetV4Address(data, 36); } }

        /// <summary>IP address of the local client. Char.(4)	</summary>
        public uint? smf119ftFcdlipIPv4RawValue { get { return ConvertUnsignedBinary4(data, 36, 4u); } }

        /// <summary>Remote port number	 H	</summary>
        public int? smf119ftFCDRPort { get { return ConvertUnsignedBinary2(data, 40); } }

        /// <summary>Local TCP/IP port number	 H</summary>
        public int? smf119ftFCDLPort { get { return ConvertUnsignedBinary2(data, 42); } }

        /// <summary>Proxy server IP address. Char.(16)</summary>
        public IPAddress smf119ftFccrip { get { return ConvertInetV6Address(data, 44); } }

        /// <summary>Proxy server address format. 
        /// <p>2 = IPV6 4 = IPV4. H</p>
        /// </summary>
        public int? smf119ftFCCRIPFmt { get { return ConvertUnsignedBinary2(data, 54); } }

        /// <summary>Proxy server IP address. Char.(4)</summary>
        public IPAddress smf119ftFccripIPv4 { get { return ConvertInetV4Address(data, 56); } }

        /// <summary>Proxy server IP address. Char.(4)</summary>
        public uint? smf119ftFccripIPv4RawValue { get { return ConvertUnsignedBinary4(data, 56, 4u); } }

        /// <summary>Proxy gateway listener IP address. Char.(16)</summary>
        public IPAddress smf119ftFcclip { get { return ConvertInetV6Address(data, 60); } }

        /// <summary>Proxy gateway listener address format. 2 = IPV6 4 = IPV4. H</summary>
        public int? smf119ftFCCLIPFmt { get { return ConvertUnsignedBinary2(data, 70); } }

        /// <summary>Proxy gateway listener IP address. Char.(4)	</summary>
        public IPAddress smf119ftFcclipIPv4 { get { return ConvertInetV4Address(data, 72); } }

        /// <summary>Proxy gateway listener IP address. Char.(4)	</summary>
        public uint? smf119ftFcclipIPv4RawValue { get { return ConvertUnsignedBinary4(data, 72, 4u); } }

        /// <summary>Proxy server port number. H	</summary>
        public int? smf119ftFCCRPort { get { return ConvertUnsignedBinary2(data, 76); } }

        /// <summary>Proxy gateway listener port number. H</summary>
        public int? smf119ftFCCLPort { get { return ConvertUnsignedBinary2(data, 78); } }

        /// <summary>Remote user ID. Char.(8)</summary>
        public string smf119ftFCRUser { get { return ConvertEbcdic(data, 80, 8); } }

        /// <summary>	Local user ID. Char.(8)</summary>
        public string smf119ftFCLUser { get { return ConvertEbcdic(data, 88, 8); } }

        /// <summary>	Data format type. X TransferDataFormat</summary>
        public TransferDataFormat? smf119ftFCType { get { return ConvertUnsignedBinary1(data, 96).asTransferDataFormat(); } }

        /// <summary>	Transfer mode. X TransferMode</summary>
        public TransferMode? smf119ftFCMode { get { return ConvertUnsignedBinary1(data, 97).asTransferMode(); } }

        /// <summary>	File structure. X TransferStructure</summary>
        public TransferStructure? smf119ftFCStruct { get { return ConvertUnsignedBinary1(data, 98).asTransferStructure(); } }

        /// <summary>	Dataset type. X TransferDatasetType</summary>
        public TransferDatasetType? smf119ftFCDsType { get { return ConvertUnsignedBinary1(data, 99).asTransferDatasetType(); } }

        /// <summary>Transfer start time. TU</summary>
        public LocalTime? smf119ftFCSTime { get { return Binary4x100STime(data, 100); } }

        /// <summary>Transfer start time. TU</summary>
        public uint? smf119ftFCSTimeRawValue { get { return ConvertUnsignedBinary4(data, 100); } }

        /// <summary>Transfer start date. P</summary>
        public LocalDate? smf119ftFCSDate { get { return SMFDate(data, 104); } }

        /// <summary>Transfer start date. P</summary>
        public int? smf119ftFCSDateRawValue { get { return ConvertPacked4(data, 104); } }

        /// <summary>Transfer end time. TU</summary>
        public LocalTime? smf119ftFCETime { get { return Binary4x100STime(data, 108); } }

        /// <summary>Transfer end time. TU</summary>
        public uint? smf119ftFCETimeRawValue { get { return ConvertUnsignedBinary4(data, 108); } }

        /// <summary>Transfer end date. P</summary>
        public LocalDate? smf119ftFCEDate { get { return SMFDate(data, 112); } }

        /// <summary>Transfer end date. P</summary>
        public int? smf119ftFCEDateRawValue { get { return ConvertPacked4(data, 112); } }

        /// <summary>	Transfer duration in seconds. TS</summary>
        public Duration? smf119ftFCDur { get { return Binary4x100S(data, 116); } }
        /// <summary>
        /// Converts the duration to fractional seconds, for example a raw value of 250 gives 2.5.
        /// It gives null whenever the duration itself is null.
        /// </summary>
        public double? smf119ftFCDurSeconds { get { return ToSeconds(smf119ftFCDur); } }

        /// <summary>	Transfer duration in hundredths of seconds. TU</summary>
        public uint? smf119ftFCDurRawValue { get { return ConvertUnsignedBinary4(data, 116); } }

        /// <summary>	Transfer Size in bytes. FD</summary>
        public ulong? smf119ftFCBytes { get { return ConvertUnsignedBinary8(data, 120); } }

        /// <summary>	Last reply code received from the remote client. Char.(4)	</summary>
        public string smf119ftFCLReply { get { return ConvertEbcdic(data, 128, 4); } }

        /// <summary>	Remote host address name associated with client IP address. Char.(8)	</summary>
        public string smf119ftFcm1 { get { return ConvertEbcdic(data, 132, 8); } }

        /// <summary>	Local host name. Char.(8)	</summary>
        public string smf119ftFCHostname { get { return ConvertEbcdic(data, 140, 8); } }

        /// <summary>	Char.(8)</summary>
        public string smf119ftFcrs { get { return ConvertEbcdic(data, 148, 8); } }

        /// <summary>	Transfer Size in bytes. EF</summary>
        public double? smf119ftFCBytesFloat { get { return ConvertLongFPHex(data, 156); } }

        /// <summary>	Client connection identifier. AD</summary>
        public uint? smf119ftFCCConnID { get { return ConvertUnsignedBinary4(data, 164); } }

        /// <summary>	Data connection identifier.AD	</summary>
        public uint? smf119ftFCDConnID { get { return ConvertUnsignedBinary4(data, 168); } }


        /// <summary>
        /// The only way to build an instance. The offset and length mark this section's slice of
        /// the record buffer.
        /// </summary>
        public static FTPClientTransferCompletion create(byte[] Data, int offset, int length)
        {
            return new FTPClientTransferCompletion(Data, offset, length); 
        }
    }
}
