 /*
  * Decodes one fixed-layout byte section of an SMF 119 record into typed IPSec summary properties.
  * Each getter re-reads the inherited data buffer at a fixed offset on every access, and nothing
  * is cached. Coded fields come in pairs: one property passes the number to a static value lookup
  * in the zert namespace, and its RawValue twin returns the number itself. Some byte ranges have
  * several views (IPv4, IPv6, raw, or different time formats), and the caller picks the one that
  * fits. The nested Field class restates the offsets and lengths as FieldInfo entries, and
  * instances come only from create.
  */
 using System.Net;
 using com.lornelor.smf.smf119.zert;

 namespace com.lornelor.smf.smf119
 {
   /// <summary>
   /// The data buffer and the Convert, Ebcdic and time helpers used below come from common.SmfData,
   /// because this class declares none of them.
   /// </summary>
   public class ZertSummaryIPSecSection : common.SmfData
   {
     /// <summary>
     /// The constructor is private, so create is the only way in; offset and length go straight to
     /// the base class.
     /// </summary>
     private ZertSummaryIPSecSection(byte[] Data, int offset, int length)
     : base(Data, offset, length) { }

     /// <summary>
     /// Joins the major version, then a dot and the minor version, leaving out whichever part has
     /// no value. For example, major 2 and minor 0 give "2.0", a missing major with minor 1 gives
     /// ".1", and both missing give an empty string.
     /// </summary>
     public string smf119ssIPSecIKEVer
     {
       get
       {
         return (smf119ssIPSecIkeMajVer.HasValue ? smf119ssIPSecIkeMajVer.ToString() : "")
             + (smf119ssIPSecIkeMinVer.HasValue ? "." + smf119ssIPSecIkeMinVer.ToString() : "");
       }
     }

     public int? smf119ssIPSecIkeMajVer { get { return ConvertUnsignedBinary1(data, 0); } }
     public int? smf119ssIPSecIkeMinVer { get { return ConvertUnsignedBinary1(data, 1); } }
     /// <summary>
     /// The local endpoint takes 16 bytes from offset 2. The Endpt and EpIPv6 views convert the
     /// whole range the same way, while EpIPv4 and its RawValue read only the first 4 bytes.
     /// Nothing here checks which form the record holds.
     /// </summary>
     public IPAddress smf119ssIPSecIkeTunLclEndpt { get { return ConvertInetV6Address(data, 2); } }
     public IPAddress smf119ssIPSecIkeTunLclEpIPv4 { get { return ConvertInetV4Address(data, 2); } }
     public uint? smf119ssIPSecIkeTunLclEpIPv4RawValue { get { return ConvertUnsignedBinary4(data, 2, 4); } }
     public IPAddress smf119ssIPSecIkeTunLclEpIPv6 { get { return ConvertInetV6Address(data, 2); } }
     /// <summary>
     /// The remote endpoint starts at 18, right after the 16-byte local endpoint (2 + 16), and
     /// offers the same three views.
     /// </summary>
     public IPAddress smf119ssIPSecIkeTunRmtEndpt { get { return ConvertInetV6Address(data, 18); } }
     public IPAddress smf119ssIPSecIkeTunRmtEpIPv4 { get { return ConvertInetV4Address(data, 18); } }
     public uint? smf119ssIPSecIkeTunRmtEpIPv4RawValue { get { return ConvertUnsignedBinary4(data, 18, 4); } }
     public IPAddress smf119ssIPSecIkeTunRmtEpIPv6 { get { return ConvertInetV6Address(data, 18); } }
     /// <summary>
     /// From offset 34 to 66, each field is 2 bytes. The typed property and its RawValue twin read
     /// the same bytes, so the raw number stays available whatever the lookup maps it to.
     /// </summary>
     public IPSecAuthMethod? smf119ssIPSecIkeTunLclAuthMeth { get { return IPSecAuthMethods.value(ConvertUnsignedBinary2(data, 34)); } }
     public int? smf119ssIPSecIkeTunLclAuthMethRawValue { get { return ConvertUnsignedBinary2(data, 34); } }
     public IPSecAuthMethod? smf119ssIPSecIkeTunRmtAuthMeth { get { return IPSecAuthMethods.value(ConvertUnsignedBinary2(data, 36)); } }
     public int? smf119ssIPSecIkeTunRmtAuthMethRawValue { get { return ConvertUnsignedBinary2(data, 36); } }
     public MessageAuthAlgorithm? smf119ssIPSecIkeTunAuthAlg { get { return MessageAuthAlgorithms.value(ConvertUnsignedBinary2(data, 38)); } }
     public int? smf119ssIPSecIkeTunAuthAlgRawValue { get { return ConvertUnsignedBinary2(data, 38); } }
     public EncryptionAlgorithm? smf119ssIPSecIkeTunEncAlg { get { return EncryptionAlgorithms.value(ConvertUnsignedBinary2(data, 40)); } }
     public int? smf119ssIPSecIkeTunEncAlgRawValue { get { return ConvertUnsignedBinary2(data, 40); } }
     public IPSecDHGroup? smf119ssIPSecIkeTunDHGroup { get { return IPSecDHGroups.value(ConvertUnsignedBinary2(data, 42)); } }
     public int? smf119ssIPSecIkeTunDHGroupRawValue { get { return ConvertUnsignedBinary2(data, 42); } }
     public IPSecPseudoRandFunc? smf119ssIPSecIkeTunPseudoRandFunc { get { return IPSecPseudoRandFuncs.value(ConvertUnsignedBinary2(data, 44)); } }
     public int? smf119ssIPSecIkeTunPseudoRandFuncRawValue { get { return ConvertUnsignedBinary2(data, 44); } }
     public SignatureMethod? smf119ssIPSecLclCertSignMeth { get { return SignatureMethods.value(ConvertUnsignedBinary2(data, 46)); } }
     public int? smf119ssIPSecLclCertSignMethRawValue { get { return ConvertUnsignedBinary2(data, 46); } }
     public CertEncryptionMethod? smf119ssIPSecLclCertEncMeth { get { return CertEncryptionMethods.value(ConvertUnsignedBinary2(data, 48)); } }
     public int? smf119ssIPSecLclCertEncMethRawValue { get { return ConvertUnsignedBinary2(data, 48); } }
     public CertDigestAlgorithm? smf119ssIPSecLclCertDigestAlg { get { return CertDigestAlgorithms.value(ConvertUnsignedBinary2(data, 50)); } }
     public int? smf119ssIPSecLclCertDigestAlgRawValue { get { return ConvertUnsignedBinary2(data, 50); } }
     public KeyType? smf119ssIPSecLclCertKeyType { get { return KeyTypes.value(ConvertUnsignedBinary2(data, 52)); } }
     public int? smf119ssIPSecLclCertKeyTypeRawValue { get { return ConvertUnsignedBinary2(data, 52); } }
     /// <summary>
     /// Key length is a plain number with no lookup, so it has no RawValue twin.
     /// </summary>
     public int? smf119ssIPSecLclCertKeyLen { get { return ConvertUnsignedBinary2(data, 54); } }
     /// <summary>
     /// The remote certificate fields at 56 to 64 mirror the local ones at 46 to 54, shifted by 10
     /// bytes.
     /// </summary>
     public SignatureMethod? smf119ssIPSecRmtCertSignMeth { get { return SignatureMethods.value(ConvertUnsignedBinary2(data, 56)); } }
     public int? smf119ssIPSecRmtCertSignMethRawValue { get { return ConvertUnsignedBinary2(data, 56); } }
     public CertEncryptionMethod? smf119ssIPSecRmtCertEncMeth { get { return CertEncryptionMethods.value(ConvertUnsignedBinary2(data, 58)); } }
     public int? smf119ssIPSecRmtCertEncMethRawValue { get { return ConvertUnsignedBinary2(data, 58); } }
     public CertDigestAlgorithm? smf119ssIPSecRmtCertDigestAlg { get { return CertDigestAlgorithms.value(ConvertUnsignedBinary2(data, 60)); } }
     public int? smf119ssIPSecRmtCertDigestAlgRawValue { get { return ConvertUnsignedBinary2(data, 60); } }
     public KeyType? smf119ssIPSecRmtCertKeyType { get { return KeyTypes.value(ConvertUnsignedBinary2(data, 62)); } }
     public int? smf119ssIPSecRmtCertKeyTypeRawValue { get { return ConvertUnsignedBinary2(data, 62); } }
     public int? smf119ssIPSecRmtCertKeyLen { get { return ConvertUnsignedBinary2(data, 64); } }
     /// <summary>
     /// The PFS group uses the same IPSecDHGroups lookup as the tunnel DH group at offset 42.
     /// </summary>
     public IPSecDHGroup? smf119ssIPSecPfsGroup { get { return IPSecDHGroups.value(ConvertUnsignedBinary2(data, 66)); } }
     public int? smf119ssIPSecPfsGroupRawValue { get { return ConvertUnsignedBinary2(data, 66); } }
     /// <summary>
     /// Offsets 68 and 69 are read as single bytes, and 2-byte reads resume at 70.
     /// </summary>
     public IPSecEncapsulationMode? smf119ssIPSecEncapMode { get { return IPSecEncapsulationModes.value(ConvertUnsignedBinary1(data, 68)); } }
     public int? smf119ssIPSecEncapModeRawValue { get { return ConvertUnsignedBinary1(data, 68); } }
     public IPSecAuthProto? smf119ssIPSecAuthProto { get { return IPSecAuthProtos.value(ConvertUnsignedBinary1(data, 69)); } }
     public int? smf119ssIPSecAuthProtoRawValue { get { return ConvertUnsignedBinary1(data, 69); } }
     /// <summary>
     /// The IPSec auth and encryption algorithms use the same lookups as the tunnel fields at 38
     /// and 40, but read their own offsets.
     /// </summary>
     public MessageAuthAlgorithm? smf119ssIPSecAuthAlg { get { return MessageAuthAlgorithms.value(ConvertUnsignedBinary2(data, 70)); } }
     public int? smf119ssIPSecAuthAlgRawValue { get { return ConvertUnsignedBinary2(data, 70); } }
     public EncryptionAlgorithm? smf119ssIPSecEncAlg { get { return EncryptionAlgorithms.value(ConvertUnsignedBinary2(data, 72)); } }
     public int? smf119ssIPSecEncAlgRawValue { get { return ConvertUnsignedBinary2(data, 72); } }
     /// <summary>
     /// This single byte tells Token how many bytes of the serial to take from offset 75. The
     /// serial area spans 75 to 94, because the time type starts at 95.
     /// </summary>
     public int? smf119ssIPSecLclCertSerialLen { get { return ConvertUnsignedBinary1(data, 74); } }
     /// <summary>
     /// The length is read again on each access, so the Token always matches the current buffer
     /// contents.
     /// </summary>
     public Token smf119ssIPSecLclCertSerial { get { return new Token(data, 75, smf119ssIPSecLclCertSerialLen); } }
     /// <summary>
     /// Three time views share offset 96. The 15-character form is YYYYMMDDhhmmssZ (4+2+2+2+2+2+1),
     /// and the 13-character form is YYMMDDhhmmssZ (2+2+2+2+2+2+1). No getter checks the time type
     /// before converting, so the caller must pick the view that matches it.
     /// </summary>
     public TimeType? smf119ssIPSecLclCertTimeType { get { return TimeTypes.value(ConvertUnsignedBinary1(data, 95)); } }
     public int? smf119ssIPSecLclCertTimeTypeRawValue { get { return ConvertUnsignedBinary1(data, 95); } }
     /// <summary>
     /// The plain and Gt views use the same conversion and length, so they return the same result.
     /// </summary>
     public NodaTime.ZonedDateTime? smf119ssIPSecLclCertTime { get { return YYYYMMDDhhmmssZ(data, 96); } }
     /// <summary>
     /// The RawValue strings return the EBCDIC characters as text, over the same length as the
     /// matching parsed view.
     /// </summary>
     public string smf119ssIPSecLclCertTimeRawValue { get { return ConvertEbcdic(data, 96, 15); } }
     public NodaTime.ZonedDateTime? smf119ssIPSecLclCertTimeUtc { get { return YYMMDDhhmmssZ(data, 96); } }
     public string smf119ssIPSecLclCertTimeUtcRawValue { get { return ConvertEbcdic(data, 96, 13); } }
     public NodaTime.ZonedDateTime? smf119ssIPSecLclCertTimeGt { get { return YYYYMMDDhhmmssZ(data, 96); } }
     public string smf119ssIPSecLclCertTimeGtRawValue { get { return ConvertEbcdic(data, 96, 15); } }
     /// <summary>
     /// The remote certificate block copies the local layout shifted by 37 bytes: 74 becomes 111,
     /// 75 becomes 112, 95 becomes 132 and 96 becomes 133. This puts the end of the section at 133
     /// + 15 = 148.
     /// </summary>
     public int? smf119ssIPSecRmtCertSerialLen { get { return ConvertUnsignedBinary1(data, 111); } }
     public Token smf119ssIPSecRmtCertSerial { get { return new Token(data, 112, smf119ssIPSecRmtCertSerialLen); } }
     public TimeType? smf119ssIPSecRmtCertTimeType { get { return TimeTypes.value(ConvertUnsignedBinary1(data, 132)); } }
     public int? smf119ssIPSecRmtCertTimeTypeRawValue { get { return ConvertUnsignedBinary1(data, 132); } }
     public NodaTime.ZonedDateTime? smf119ssIPSecRmtCertTime { get { return YYYYMMDDhhmmssZ(data, 133); } }
     public string smf119ssIPSecRmtCertTimeRawValue { get { return ConvertEbcdic(data, 133, 15); } }
     public NodaTime.ZonedDateTime? smf119ssIPSecRmtCertTimeUtc { get { return YYMMDDhhmmssZ(data, 133); } }
     public string smf119ssIPSecRmtCertTimeUtcRawValue { get { return ConvertEbcdic(data, 133, 13); } }
     public NodaTime.ZonedDateTime? smf119ssIPSecRmtCertTimeGt { get { return YYYYMMDDhhmmssZ(data, 133); } }
     public string smf119ssIPSecRmtCertTimeGtRawValue { get { return ConvertEbcdic(data, 133, 15); } }

     /// <summary>
     /// Factory that wraps the given slice of Data; it does no validation or parsing up front.
     /// </summary>
     public static ZertSummaryIPSecSection create(byte[] Data, int offset, int length)
     {
         return new ZertSummaryIPSecSection(Data, offset, length);
     }

     /// <summary>
     /// Static table of (offset, length) pairs, one per field, that mirrors the reads in the
     /// getters above. Overlapping entries such as the endpoint and time views share a start
     /// offset.
     /// </summary>
     internal static class Field
     {
       public static common.FieldInfo smf119ssIPSecIkeMajVer = new common.FieldInfo(0, 1);
       public static common.FieldInfo smf119ssIPSecIkeMinVer = new common.FieldInfo(1, 1);
       public static common.FieldInfo smf119ssIPSecIkeTunLclEndpt = new common.FieldInfo(2, 16);
       public static common.FieldInfo smf119ssIPSecIkeTunLclEpIPv4 = new common.FieldInfo(2, 4);
       public static common.FieldInfo smf119ssIPSecIkeTunLclEpIPv6 = new common.FieldInfo(2, 16);
       public static common.FieldInfo smf119ssIPSecIkeTunRmtEndpt = new common.FieldInfo(18, 16);
       public static common.FieldInfo smf119ssIPSecIkeTunRmtEpIPv4 = new common.FieldInfo(18, 4);
       public static common.FieldInfo smf119ssIPSecIkeTunRmtEpIPv6 = new common.FieldInfo(18, 16);
       public static common.FieldInfo smf119ssIPSecIkeTunLclAuthMeth = new common.FieldInfo(34, 2);
       public static common.FieldInfo smf119ssIPSecIkeTunRmtAuthMeth = new common.FieldInfo(36, 2);
       public static common.FieldInfo smf119ssIPSecIkeTunAuthAlg = new common.FieldInfo(38, 2);
       public static common.FieldInfo smf119ssIPSecIkeTunEncAlg = new common.FieldInfo(40, 2);
       public static common.FieldInfo smf119ssIPSecIkeTunDHGroup = new common.FieldInfo(42, 2);
       public static common.FieldInfo smf119ssIPSecIkeTunPseudoRandFunc = new common.FieldInfo(44, 2);
       public static common.FieldInfo smf119ssIPSecLclCertSignMeth = new common.FieldInfo(46, 2);
       public static common.FieldInfo smf119ssIPSecLclCertEncMeth = new common.FieldInfo(48, 2);
       public static common.FieldInfo smf119ssIPSecLclCertDigestAlg = new common.FieldInfo(50, 2);
       public static common.FieldInfo smf119ssIPSecLclCertKeyType = new common.FieldInfo(52, 2);
       public static common.FieldInfo smf119ssIPSecLclCertKeyLen = new common.FieldInfo(54, 2);
       public static common.FieldInfo smf119ssIPSecRmtCertSignMeth = new common.FieldInfo(56, 2);
       public static common.FieldInfo smf119ssIPSecRmtCertEncMeth = new common.FieldInfo(58, 2);
       public static common.FieldInfo smf119ssIPSecRmtCertDigestAlg = new common.FieldInfo(60, 2);
       public static common.FieldInfo smf119ssIPSecRmtCertKeyType = new common.FieldInfo(62, 2);
       public static common.FieldInfo smf119ssIPSecRmtCertKeyLen = new common.FieldInfo(64, 2);
       public static common.FieldInfo smf119ssIPSecPfsGroup = new common.FieldInfo(66, 2);
       public static common.FieldInfo smf119ssIPSecEncapMode = new common.FieldInfo(68, 2);
       public static common.FieldInfo smf119ssIPSecAuthProto = new common.FieldInfo(69, 1);
       public static common.FieldInfo smf119ssIPSecAuthAlg = new common.FieldInfo(70, 2);
       public static common.FieldInfo smf119ssIPSecEncAlg = new common.FieldInfo(72, 2);
       public static common.FieldInfo smf119ssIPSecLclCertSerialLen = new common.FieldInfo(74, 1);
       /// <summary>
       /// Length 0 stands for a variable length, since the real size comes from the length byte at
       /// 74. The remote entry at 112 uses the same convention.
       /// </summary>
       public static common.FieldInfo smf119ssIPSecLclCertSerial = new common.FieldInfo(75, 0);
       public static common.FieldInfo smf119ssIPSecLclCertTimeType = new common.FieldInfo(95, 1);
       /// <summary>
       /// The three local time entries overlap at 96 and differ only in the 15- or 13-character
       /// length used by each format.
       /// </summary>
       public static common.FieldInfo smf119ssIPSecLclCertTime = new common.FieldInfo(96, 15);
       public static common.FieldInfo smf119ssIPSecLclCertTimeUtc = new common.FieldInfo(96, 13);
       public static common.FieldInfo smf119ssIPSecLclCertTimeGt = new common.FieldInfo(96, 15);
       public static common.FieldInfo smf119ssIPSecRmtCertSerialLen = new common.FieldInfo(111, 1);
       public static common.FieldInfo smf119ssIPSecRmtCertSerial = new common.FieldInfo(112, 0);
       public static common.FieldInfo smf119ssIPSecRmtCertTimeType = new common.FieldInfo(132, 1);
       public static common.FieldInfo smf119ssIPSecRmtCertTime = new common.FieldInfo(133, 15);
       public static common.FieldInfo smf119ssIPSecRmtCertTimeUtc = new common.FieldInfo(133, 13);
       public static common.FieldInfo smf119ssIPSecRmtCertTimeGt = new common.FieldInfo(133, 15);
     }
   }
 }
