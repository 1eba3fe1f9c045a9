using System;
using com.lornelor.common;
using System.Net;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    // SMF119FT  - This section maps an FTP transfer completion, which is written at the end of each data transfer and/or when a transfer was attempted but failed for any reason.
    public class FTPServerTransferCompletion : SmfData
    {
        /// <summary>
        /// All offsets below are relative to the start of this section, so the base class is handed
        /// the section's own offset and length rather than the whole record.
        /// </summary>
        private FTPServerTransferCompletion(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Each entry is an (offset, length) pair that must match the literal offset passed by the
        /// matching property below; moving one without the other splits the two views of the
        /// layout.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119ftFSOper = new FieldInfo(0, 1);
            public static FieldInfo smf119ftFSCmd = new FieldInfo(4, 4);
            public static FieldInfo smf119ftFSFType = new FieldInfo(8, 4);
            /// <summary>
            /// The 16-byte address field overlaps the format and IPv4 fields that follow, which sit
            /// at bytes 10 to 15 of it, so both views read the same bytes.
            /// </summary>
            public static FieldInfo smf119ftFsdrip = new FieldInfo(12, 16);
            public static FieldInfo smf119ftFSDRIPFmt = new FieldInfo(22, 2);
            public static FieldInfo smf119ftFsdripIPv4 = new FieldInfo(24, 4);
            public static FieldInfo smf119ftFsdlip = new FieldInfo(28, 16);
            public static FieldInfo smf119ftFSDLIPFmt = new FieldInfo(38, 2);
            public static FieldInfo smf119ftFsdlipIPv4 = new FieldInfo(40, 4);
            public static FieldInfo smf119ftFSDRPort = new FieldInfo(44, 2);
            public static FieldInfo smf119ftFSDLPort = new FieldInfo(46, 2);
            public static FieldInfo smf119ftFscrip = new FieldInfo(48, 16);
            public static FieldInfo smf119ftFSCRIPFmt = new FieldInfo(58, 2);
            public static FieldInfo smf119ftFscripIPv4 = new FieldInfo(60, 4);
            public static FieldInfo smf119ftFsclip = new FieldInfo(64, 16);
            public static FieldInfo smf119ftFSCLIPFmt = new FieldInfo(74, 2);
            public static FieldInfo smf119ftFsclipIPv4 = new FieldInfo(76, 4);
            public static FieldInfo smf119ftFSCRPort = new FieldInfo(80, 2);
            public static FieldInfo smf119ftFSCLPort = new FieldInfo(82, 2);
            public static FieldInfo smf119ftFSSUser = new FieldInfo(84, 8);
            public static FieldInfo smf119ftFSType = new FieldInfo(92, 1);
            public static FieldInfo smf119ftFSMode = new FieldInfo(93, 1);
            public static FieldInfo smf119ftFSStruct = new FieldInfo(94, 1);
            public static FieldInfo smf119ftFSDsType = new FieldInfo(95, 1);
            public static FieldInfo smf119ftFSSTime = new FieldInfo(96, 4);
            public static FieldInfo smf119ftFSSDate = new FieldInfo(100, 4);
            public static FieldInfo smf119ftFSETime = new FieldInfo(104, 4);
            public static FieldInfo smf119ftFSEDate = new FieldInfo(108, 4);
            public static FieldInfo smf119ftFSDur = new FieldInfo(112, 4);
            public static FieldInfo smf119ftFSBytes = new FieldInfo(116, 8);
            public static FieldInfo smf119ftFSLReply = new FieldInfo(124, 4);
            public static FieldInfo smf119ftFsm1 = new FieldInfo(128, 8);
            public static FieldInfo smf119ftFsrs = new FieldInfo(136, 8);
            public static FieldInfo smf119ftFsm2 = new FieldInfo(144, 8);
            public static FieldInfo smf119ftFSBytesFloat = new FieldInfo(152, 8);
            public static FieldInfo smf119ftFSCConnID = new FieldInfo(160, 4);
            public static FieldInfo smf119ftFSDConnID = new FieldInfo(164, 4);
            /// <summary>
            /// The session ID runs to byte 182, so a section shorter than 183 bytes cannot hold
            /// every field.
            /// </summary>
            public static FieldInfo smf119ftFSSessionID = new FieldInfo(168, 15);
        }

        // 1   FT_FSOPERAPPE
        // 2   FT_FSOPERDELE
        // 3   FT_FSOPERRENM
        // 4   FT_FSOPERRETR
        // 5   FT_FSOPERSTOR
        // 6   FT_FSOPERSTOU
        public const uint SMF119FT_FSOPERAPPE = 1;
        /// <summary>
        /// These values are compared against the one-byte command type at offset 0, so each must
        /// stay within 0 to 255.
        /// </summary>
        public const uint SMF119FT_FSOPERDELE = 2;
        public const uint SMF119FT_FSOPERRENM = 3;
        public const uint SMF119FT_FSOPERRETR = 4;
        public const uint SMF119FT_FSOPERSTOR = 5;
        public const uint SMF119FT_FSOPERSTOU = 6;

        // Partial logical subrecord select
        //   1 SMF119FT_FSOPER        DS CL1   - Command type
        //     SMF119FT_FSOPERAPPE    EQU 1
        //     SMF119FT_FSOPERDELE    EQU 2
        //     SMF119FT_FSOPERRENM    EQU 3
        //     SMF119FT_FSOPERRETR    EQU 4
        //     SMF119FT_FSOPERSTOR    EQU 5
        //     SMF119FT_FSOPERSTOU    EQU 6
        // Command type
        public System.Nullable<int> smf119ftFSOper { get { return ConvertUnsignedBinary1(data, 0); } }
        /// <summary>
        /// The nullable check comes first so that a missing command byte yields null rather than
        /// failing on the cast to int.
        /// </summary>
        public System.Nullable<Boolean> smf119ftFSOperAPPE { get { int? x = smf119ftFSOper; return x == null ? (System.Nullable<Boolean>)null : ConvertEquateValue(data, (int)smf119ftFSOper, SMF119FT_FSOPERAPPE); } }
        public System.Nullable<Boolean> smf119ftFSOperDELE { get { int? x = smf119ftFSOper; return x == null ? (System.Nullable<Boolean>)null : ConvertEquateValue(data, (int)smf119ftFSOper, SMF119FT_FSOPERDELE); } }
        public System.Nullable<Boolean> smf119ftFSOperRENM { get { int? x = smf119ftFSOper; return x == null ? (System.Nullable<Boolean>)null : ConvertEquateValue(data, (int)smf119ftFSOper, SMF119FT_FSOPERRENM); } }
        public System.Nullable<Boolean> smf119ftFSOperRETR { get { int? x = smf119ftFSOper; return x == null ? (System.Nullable<Boolean>)null : ConvertEquateValue(data, (int)smf119ftFSOper, SMF119FT_FSOPERRETR); } }
        public System.Nullable<Boolean> smf119ftFSOperSTOR { get { int? x = smf119ftFSOper; return x == null ? (System.Nullable<Boolean>)null : ConvertEquateValue(data, (int)smf119ftFSOper, SMF119FT_FSOPERSTOR); } }
        public System.Nullable<Boolean> smf119ftFSOperSTOU { get { int? x = smf119ftFSOper; return x == null ? (System.Nullable<Boolean>)null : ConvertEquateValue(data, (int)smf119ftFSOper, SMF119FT_FSOPERSTOU); } }

        // 4   SMF119FT_FSCMD       DS    CL4   - Command issued; this field is filled with EBCDIC characters
        public System.String smf119ftFSCmd { get { return ConvertEbcdic(data, 4, 4); } }

        // 4   SMF119FT_FSFTYPE     DS    CL4   - FTP type
        public System.String smf119ftFSFType { get { return ConvertEbcdic(data, 8, 4); } }

        // Partial logical subrecord select
        //  16 SMF119FT_FSDRIP  DS       CL16   - Client IP address in the FTP data connection
        //   2 SMF119FT_FSDRIP_FMT DS      CL2   - The IP connection address format: X'0002' - IPv4; X'0016' - IPv6
        //   4 SMF119FT_FSDRIPIPV4 DS      CL4    
        //  16 SMF119FT_FSDLIP  DS       CL16   - Server IP address in the FTP data connection
        //   2 SMF119FT_FSDLIP_FMT DS      CL2   - The IP connection address format: X'0002' - IPv4; X'0016' - IPv6
        //   4 SMF119FT_FSDLIPIPV4 DS      CL4 
        //   2 SMF119FT_FSDRPORT DS        CL2   - Client port in the FTP data connection
        //   2 SMF119FT_FSDLPORT DS        CL2   - Server port in the FTP data connection
        //  16 SMF119FT_FSCRIP  DS       CL16   - Client IP address in the FTP control connection
        //   2 SMF119FT_FSCRIP_FMT DS      CL2   - The IP connection address format: X'0002' - IPv4; X'0016' - IPv6
        //   4 SMF119FT_FSCRIPIPV4 DS      CL4    
        //  16 SMF119FT_FSCLIP  DS       CL16   - Server IP address in the FTP control connection
        //   2 SMF119FT_FSCLIP_FMT DS      CL2   - The IP connection address format: X'0002' - IPv4; X'0016' - IPv6
        //   4 SMF119FT_FSCLIPIPV4 DS      CL4    
        //   2 SMF119FT_FSCRPORT DS        CL2   - Client port in the FTP control connection
        //   2 SMF119FT_FSCLPORT DS        CL2   - Server port in the FTP control connection
        public System.Net.IPAddress smf119ftFsdrip { get { return ConvertInetV6Address(data, 12); } }
        /// <summary>
        /// Read this format value before choosing between the 16-byte address and the IPv4 view;
        /// the comment above gives 2 for IPv4 and 16 for IPv6.
        /// </summary>
        public System.Nullable<int> smf119ftFSDRIPFmt { get { return ConvertUnsignedBinary2(data, 22); } }
        public System.Net.IPAddress smf119ftFsdripIPv4 { get { return ConvertInetV4Address(data, 24); } }
        /// <summary>
        /// This is the same four bytes as the IPv4 address above, read as an unsigned number so the
        /// original value is kept for comparison or display.
        /// </summary>
        public System.Nullable<uint> smf119ftFsdripIPv4RawValue { get { return ConvertUnsignedBinary4(data, 24, 4); } }
        public System.Net.IPAddress smf119ftFsdlip { get { return ConvertInetV6Address(data, 28); } }
        public System.Nullable<int> smf119ftFSDLIPFmt { get { return ConvertUnsignedBinary2(data, 38); } }
        public System.Net.IPAddress smf119ftFsdlipIPv4 { get { return ConvertInetV4Address(data, 40); } }
        /// <summary>
        /// Overlaps the server data address in the same way as the client field at offset 24 does.
        /// </summary>
        public System.Nullable<uint> smf119ftFsdlipIPv4RawValue { get { return ConvertUnsignedBinary4(data, 40, 4); } }
        /// <summary>
        /// Ports are two-byte unsigned values, so they always fall in 0 to 65535 when present.
        /// </summary>
        public System.Nullable<int> smf119ftFSDRPort { get { return ConvertUnsignedBinary2(data, 44); } }
        public System.Nullable<int> smf119ftFSDLPort { get { return ConvertUnsignedBinary2(data, 46); } }
        public System.Net.IPAddress smf119ftFscrip { get { return ConvertInetV6Address(data, 48); } }
        public System.Nullable<int> smf119ftFSCRIPFmt { get { return ConvertUnsignedBinary2(data, 58); } }
        public System.Net.IPAddress smf119ftFscripIPv4 { get { return ConvertInetV4Address(data, 60); } }
        /// <summary>
        /// This gives the raw numeric form of the control-connection client IPv4 address at offset
        /// 60.
        /// </summary>
        public System.Nullable<uint> smf119ftFscripIPv4RawValue { get { return ConvertUnsignedBinary4(data, 60, 4); } }
        public System.Net.IPAddress smf119ftFsclip { get { return ConvertInetV6Address(data, 64); } }
        public System.Nullable<int> smf119ftFSCLIPFmt { get { return ConvertUnsignedBinary2(data, 74); } }
        public System.Net.IPAddress smf119ftFsclipIPv4 { get { return ConvertInetV4Address(data, 76); } }
        /// <summary>
        /// This gives the raw numeric form of the control-connection server IPv4 address at offset
        /// 76.
        /// </summary>
        public System.Nullable<uint> smf119ftFsclipIPv4RawValue { get { return ConvertUnsignedBinary4(data, 76, 4); } }
        public System.Nullable<int> smf119ftFSCRPort { get { return ConvertUnsignedBinary2(data, 80); } }
        public System.Nullable<int> smf119ftFSCLPort { get { return ConvertUnsignedBinary2(data, 82); } }

        // 8   SMF119FT_FSSUSER     DS    CL8   - User ID associated with the FTP server
        public System.String smf119ftFSSUser { get { return ConvertEbcdic(data, 84, 8); } }

        // 1   SMF119FT_FSTYPE      DS    CL1   - Data representation type
        public System.Nullable<TransferDataFormat> smf119ftFSType { get { return ConvertUnsignedBinary1(data, 92).asTransferDataFormat(); } }

        // 1   SMF119FT_FSMODE      DS    CL1   - Data transfer mode
        public System.Nullable<TransferMode> smf119ftFSMode { get { return ConvertUnsignedBinary1(data, 93).asTransferMode(); } }

        // 1   SMF119FT_FSSTRUCT    DS    CL1   - Data structure
        public System.Nullable<TransferStructure> smf119ftFSStruct { get { return ConvertUnsignedBinary1(data, 94).asTransferStructure(); } }

        // 1   SMF119FT_FSDSTYPE    DS    CL1   - Data set type
        public System.Nullable<TransferDatasetType> smf119ftFSDsType { get { return ConvertUnsignedBinary1(data, 95).asTransferDatasetType(); } }

        // 4   SMF119FT_FSSTIME     DS    CL4   - Start time
        public System.Nullable<LocalTime> smf119ftFSSTime { get { return Binary4x100STime(data, 96); } }
        /// <summary>
        /// This is the undecoded value behind the start time, kept so a value the time conversion
        /// cannot decode can still be inspected.
        /// </summary>
        public System.Nullable<uint> smf119ftFSSTimeRawValue { get { return ConvertUnsignedBinary4(data, 96); } }

        // 4   SMF119FT_FSSDATE     DS    CL4   - Start date (yyyyddd)
        public System.Nullable<LocalDate> smf119ftFSSDate { get { return SMFDate(data, 100); } }
        /// <summary>
        /// The date is read as a packed decimal number in yyyyddd form; for example, 2023045 is day
        /// 45 of 2023.
        /// </summary>
        public System.Nullable<int> smf119ftFSSDateRawValue { get { return ConvertPacked4(data, 100); } }

        // 4   SMF119FT_FSETIME     DS    CL4   - End time
        public System.Nullable<LocalTime> smf119ftFSETime { get { return Binary4x100STime(data, 104); } }
        /// <summary>
        /// This is the undecoded value behind the end time.
        /// </summary>
        public System.Nullable<uint> smf119ftFSETimeRawValue { get { return ConvertUnsignedBinary4(data, 104); } }

        // 4   SMF119FT_FSEDATE     DS    CL4   - End date (yyyyddd)
        public System.Nullable<LocalDate> smf119ftFSEDate { get { return SMFDate(data, 108); } }
        /// <summary>
        /// This is the packed yyyyddd end date before conversion to a calendar date.
        /// </summary>
        public System.Nullable<int> smf119ftFSEDateRawValue { get { return ConvertPacked4(data, 108); } }

        // 4   SMF119FT_FSDUR       DS    CL4   - Total elapsed time
        public System.Nullable<NodaTime.Duration> smf119ftFSDur { get { return Binary4x100S(data, 112); } }
        /// <summary>
        /// This follows the decoded duration, so it is null whenever the duration cannot be read.
        /// </summary>
        public System.Nullable<double> smf119ftFSDurSeconds { get { return ToSeconds(smf119ftFSDur); } }
        /// <summary>
        /// The name of the converter reading this field suggests hundredths of a second, which
        /// would make a raw 250 equal to 2.5 seconds.
        /// </summary>
        public System.Nullable<uint> smf119ftFSDurRawValue { get { return ConvertUnsignedBinary4(data, 112); } }

        // 8   SMF119FT_FSBYTES     DS    Pl8   - Number of bytes transferred
        public System.Nullable<ulong> smf119ftFSBytes { get { return ConvertUnsignedBinary8(data, 116); } }

        // 4   SMF119FT_FSLREPLY    DS    CL4   - Last response code sent to client
        public System.String smf119ftFSLReply { get { return ConvertEbcdic(data, 124, 4); } }

        // 8   SMF119FT_FSM1        DS    CL8   - 1st modifier of the API
        public System.String smf119ftFsm1 { get { return ConvertEbcdic(data, 128, 8); } }

        // 8   SMF119FT_FSRS        DS    CL8   - Record size
        public System.String smf119ftFsrs { get { return ConvertEbcdic(data, 136, 8); } }

        // 8   SMF119FT_FSM2        DS    CL8   - 2nd modifier of the API
        public System.String smf119ftFsm2 { get { return ConvertEbcdic(data, 144, 8); } }

        // 8   SMF119FT_FSBYTESFLOAT  DS  HEXFL8 - Number of bytes transferred in hexadecimal floating-point
        public System.Nullable<double> smf119ftFSBytesFloat { get { return ConvertLongFPHex(data, 152); } }

        // 4   SMF119FT_FSCCONNID   DS    Pl4   - Control connection ID
        public System.Nullable<uint> smf119ftFSCConnID { get { return ConvertUnsignedBinary4(data, 160); } }

        // 4   SMF119FT_FSDCONNID   DS    Pl4   - Data connection ID
        public System.Nullable<uint> smf119ftFSDConnID { get { return ConvertUnsignedBinary4(data, 164); } }

        // 15  SMF119FT_FSSESSIONID DS    15CL  - Session ID
        public System.String smf119ftFSSessionID { get { return ConvertEbcdic(data, 168, 15); } }


        /// <summary>
        /// This is the only way to build an instance, because the constructor is private.
        /// </summary>
        public static FTPServerTransferCompletion create(Byte[] Data, int offset, int length) { return new FTPServerTransferCompletion(Data, offset, length); }
    }
}
