/*
 * Exposes a fixed-layout binary section as typed read-only properties, each of which decodes its
 * bytes from data on every access, with no cached state. One-byte and two-byte unsigned codes are
 * read through MfData and, for coded fields, passed to a lookup such as KeyTypes.value, with a
 * RawValue twin returning the number itself. Flag bytes are tested against the masks declared as
 * constants, and variable-length values become Token views sized by a separate length field.
 * Certificate times are parsed from fixed-width text. Instances come only from create.
 */
using System;
using com.lornelor.common;
using com.lornelor.smf.smf119.zert;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf119
{
  public class ZertDetailSSHSection : com.lornelor.common.SmfData
  {
    /// <summary>
    /// Offset and length pairs for each field; the properties below repeat these offsets as
    /// literals rather than reading them from here, so a layout change must be made in both places.
    /// </summary>
    internal static class Field
    {
      public static FieldInfo smf119scSshProtVer = new FieldInfo(0, 1);
      public static FieldInfo smf119scSshSource = new FieldInfo(1, 1);
      public static FieldInfo smf119scSshFipsMode = new FieldInfo(2, 1);
      public static FieldInfo smf119scSshCryptoFlags = new FieldInfo(3, 1);
      public static FieldInfo smf119scSshFlags = new FieldInfo(4, 1);
      public static FieldInfo smf119scSshComp = new FieldInfo(8, 8);
      public static FieldInfo smf119scSshProtocolProvider = new FieldInfo(16, 16);
      public static FieldInfo smf119scSshAuthMethod = new FieldInfo(32, 2);
      public static FieldInfo smf119scSshAuthMethod2 = new FieldInfo(34, 2);
      public static FieldInfo smf119scSshInEncAlg = new FieldInfo(36, 2);
      public static FieldInfo smf119scSshInMsgAuth = new FieldInfo(38, 2);
      public static FieldInfo smf119scSshKexMethod = new FieldInfo(40, 2);
      public static FieldInfo smf119scSshOutEncAlg = new FieldInfo(42, 2);
      public static FieldInfo smf119scSshOutMsgAuth = new FieldInfo(44, 2);
      public static FieldInfo smf119scSshSKeyType = new FieldInfo(48, 2);
      public static FieldInfo smf119scSshSKeyLen = new FieldInfo(50, 2);
      public static FieldInfo smf119scSshCKeyType = new FieldInfo(52, 2);
      public static FieldInfo smf119scSshCKeyLen = new FieldInfo(54, 2);
      public static FieldInfo smf119scSshSKeyFpLen = new FieldInfo(56, 2);
      public static FieldInfo smf119scSshCKeyFpLen = new FieldInfo(58, 2);
      /// <summary>
      /// Length 0 marks a variable-length value: the real byte count is stored in
      /// smf119scSshSKeyFpLen at offset 56 and applied by the Token accessor, and 64 bytes lie
      /// between this start and the next fingerprint at 124.
      /// </summary>
      public static FieldInfo smf119scSshSKeyFp = new FieldInfo(60, 0);
      public static FieldInfo smf119scSshCKeyFp = new FieldInfo(124, 0);
      public static FieldInfo smf119scSshSCertSignatureMethod = new FieldInfo(188, 2);
      public static FieldInfo smf119scSshSCertEncMethod = new FieldInfo(190, 2);
      public static FieldInfo smf119scSshSCertDigestAlg = new FieldInfo(192, 2);
      public static FieldInfo smf119scSshSCertSerialLen = new FieldInfo(195, 1);
      /// <summary>
      /// Variable-length serial held in the 20 bytes before the time type at 216, with its count in
      /// the one-byte field at 195.
      /// </summary>
      public static FieldInfo smf119scSshSCertSerial = new FieldInfo(196, 0);
      public static FieldInfo smf119scSshSCertTimeType = new FieldInfo(216, 1);
      /// <summary>
      /// The three entries at 217 overlay the same bytes: a 15-character form with a four-digit
      /// year (4+2+2+2+2+2+1 characters) and a 13-character form with a two-digit year
      /// (2+2+2+2+2+2+1); the type byte at 216 is read separately and nothing here uses it to
      /// choose between them.
      /// </summary>
      public static FieldInfo smf119scSshSCertTime = new FieldInfo(217, 15);
      public static FieldInfo smf119scSshSCertTimeUtc = new FieldInfo(217, 13);
      public static FieldInfo smf119scSshSCertTimeGt = new FieldInfo(217, 15);
      public static FieldInfo smf119scSshSCertKeyType = new FieldInfo(232, 2);
      public static FieldInfo smf119scSshSCertKeyLen = new FieldInfo(234, 2);
      /// <summary>
      /// The CCert group repeats the SCert layout 48 bytes further on, so each CCert offset equals
      /// its SCert counterpart plus 48, for example 188 to 236, 217 to 265 and 232 to 280.
      /// </summary>
      public static FieldInfo smf119scSshCCertSignatureMethod = new FieldInfo(236, 2);
      public static FieldInfo smf119scSshCCertEncMethod = new FieldInfo(238, 2);
      public static FieldInfo smf119scSshCCertDigestAlg = new FieldInfo(240, 2);
      public static FieldInfo smf119scSshCCertSerialLen = new FieldInfo(243, 1);
      public static FieldInfo smf119scSshCCertSerial = new FieldInfo(244, 0);
      public static FieldInfo smf119scSshCCertTimeType = new FieldInfo(264, 1);
      public static FieldInfo smf119scSshCCertTime = new FieldInfo(265, 15);
      public static FieldInfo smf119scSshCCertTimeUtc = new FieldInfo(265, 13);
      public static FieldInfo smf119scSshCCertTimeGt = new FieldInfo(265, 15);
      public static FieldInfo smf119scSshCCertKeyType = new FieldInfo(280, 2);
      public static FieldInfo smf119scSshCCertKeyLen = new FieldInfo(282, 2);
    }

    private ZertDetailSSHSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

    /// <summary>
    /// Bit masks applied to a flag byte: the two Enc_Then_Mac masks go to the byte at offset 3 and
    /// Failed_HS to the byte at offset 4, so sharing the value 0x80 causes no clash.
    /// </summary>
    public const UInt32 SMF119SC_SSH_Enc_Then_Mac_In = 0x80;
    public const UInt32 SMF119SC_SSH_Enc_Then_Mac_Out = 0x40;
    public const UInt32 SMF119SC_SSH_Failed_HS = 0x80;

    /// <summary>
    /// Each coded field comes as a pair: the typed property hands the unsigned value to a lookup
    /// table, and the RawValue property returns the same number without the lookup, so callers can
    /// still see the stored code whatever the lookup yields for it.
    /// </summary>
    public zert.SSHProtocolVersion? smf119scSshProtVer => SSHProtocolVersions.value(MfData.ConvertUnsignedBinary1(data, 0));
    public Int32? smf119scSshProtVerRawValue => MfData.ConvertUnsignedBinary1(data, 0);
    public zert.Source? smf119scSshSource => Sources.value(MfData.ConvertUnsignedBinary1(data, 1));
    public Int32? smf119scSshSourceRawValue => MfData.ConvertUnsignedBinary1(data, 1);
    public zert.FipsMode? smf119scSshFipsMode => FipsModes.value(MfData.ConvertUnsignedBinary1(data, 2));
    public Int32? smf119scSshFipsModeRawValue => MfData.ConvertUnsignedBinary1(data, 2);
    public Int32? smf119scSshCryptoFlags => MfData.ConvertUnsignedBinary1(data, 3);
    /// <summary>
    /// Reads the byte at offset 3 through smf119scSshCryptoFlags and yields null when that read
    /// does; otherwise ConvertFlag receives the byte and the 0x80 mask. A byte of 0xC0 has both the
    /// 0x80 and 0x40 bits set, so both this and the Out property test set bits. The cast gives both
    /// branches of the conditional the same Boolean? type.
    /// </summary>
    public Boolean? smf119scSshEncThenMacIn => smf119scSshCryptoFlags == null ? null : (Boolean?) MfData.ConvertFlag(data, smf119scSshCryptoFlags.Value, SMF119SC_SSH_Enc_Then_Mac_In);
    public Boolean? smf119scSshEncThenMacOut => smf119scSshCryptoFlags == null ? null : (Boolean?) MfData.ConvertFlag(data, smf119scSshCryptoFlags.Value, SMF119SC_SSH_Enc_Then_Mac_Out);
    public Int32? smf119scSshFlags => MfData.ConvertUnsignedBinary1(data, 4);
    /// <summary>
    /// Same pattern as the crypto flags, but against the separate byte at offset 4.
    /// </summary>
    public Boolean? smf119scSshFailedHs => smf119scSshFlags == null ? null : (Boolean?) MfData.ConvertFlag(data, smf119scSshFlags.Value, SMF119SC_SSH_Failed_HS);
    /// <summary>
    /// Fixed-width EBCDIC text: 8 bytes from offset 8, then 16 bytes from offset 16 for the
    /// provider field.
    /// </summary>
    public String smf119scSshComp => MfData.ConvertEbcdic(data, 8, 8);
    public String smf119scSshProtocolProvider => MfData.ConvertEbcdic(data, 16, 16);
    /// <summary>
    /// The first and second authentication fields, at 32 and 34, share the SSHAuthMethods lookup.
    /// </summary>
    public zert.SSHAuthMethod? smf119scSshAuthMethod => SSHAuthMethods.value(MfData.ConvertUnsignedBinary2(data, 32));
    public Int32? smf119scSshAuthMethodRawValue => MfData.ConvertUnsignedBinary2(data, 32);
    public zert.SSHAuthMethod? smf119scSshAuthMethod2 => SSHAuthMethods.value(MfData.ConvertUnsignedBinary2(data, 34));
    public Int32? smf119scSshAuthMethod2RawValue => MfData.ConvertUnsignedBinary2(data, 34);
    /// <summary>
    /// Inbound and outbound directions use the same EncryptionAlgorithms and MessageAuthAlgorithms
    /// lookups; the inbound pair sits at 36 and 38, the outbound pair at 42 and 44, with the
    /// key-exchange method between them at 40.
    /// </summary>
    public zert.EncryptionAlgorithm? smf119scSshInEncAlg => EncryptionAlgorithms.value(MfData.ConvertUnsignedBinary2(data, 36));
    public Int32? smf119scSshInEncAlgRawValue => MfData.ConvertUnsignedBinary2(data, 36);
    public zert.MessageAuthAlgorithm? smf119scSshInMsgAuth => MessageAuthAlgorithms.value(MfData.ConvertUnsignedBinary2(data, 38));
    public Int32? smf119scSshInMsgAuthRawValue => MfData.ConvertUnsignedBinary2(data, 38);
    public zert.SSHKexMethod? smf119scSshKexMethod => SSHKexMethods.value(MfData.ConvertUnsignedBinary2(data, 40));
    public Int32? smf119scSshKexMethodRawValue => MfData.ConvertUnsignedBinary2(data, 40);
    public zert.EncryptionAlgorithm? smf119scSshOutEncAlg => EncryptionAlgorithms.value(MfData.ConvertUnsignedBinary2(data, 42));
    public Int32? smf119scSshOutEncAlgRawValue => MfData.ConvertUnsignedBinary2(data, 42);
    public zert.MessageAuthAlgorithm? smf119scSshOutMsgAuth => MessageAuthAlgorithms.value(MfData.ConvertUnsignedBinary2(data, 44));
    public Int32? smf119scSshOutMsgAuthRawValue => MfData.ConvertUnsignedBinary2(data, 44);
    public zert.KeyType? smf119scSshSKeyType => KeyTypes.value(MfData.ConvertUnsignedBinary2(data, 48));
    public Int32? smf119scSshSKeyTypeRawValue => MfData.ConvertUnsignedBinary2(data, 48);
    /// <summary>
    /// Key lengths are plain two-byte numbers with no lookup, unlike the key types beside them.
    /// </summary>
    public Int32? smf119scSshSKeyLen => MfData.ConvertUnsignedBinary2(data, 50);
    public zert.KeyType? smf119scSshCKeyType => KeyTypes.value(MfData.ConvertUnsignedBinary2(data, 52));
    public Int32? smf119scSshCKeyTypeRawValue => MfData.ConvertUnsignedBinary2(data, 52);
    public Int32? smf119scSshCKeyLen => MfData.ConvertUnsignedBinary2(data, 54);
    public Int32? smf119scSshSKeyFpLen => MfData.ConvertUnsignedBinary2(data, 56);
    public Int32? smf119scSshCKeyFpLen => MfData.ConvertUnsignedBinary2(data, 58);
    /// <summary>
    /// Builds a new Token on every access over the bytes from offset 60, sized by the count read at
    /// offset 56; the area reaches 124, where the other fingerprint starts.
    /// </summary>
    public Token smf119scSshSKeyFp => new Token(data, 60, smf119scSshSKeyFpLen);
    public Token smf119scSshCKeyFp => new Token(data, 124, smf119scSshCKeyFpLen);
    public zert.SignatureMethod? smf119scSshSCertSignatureMethod => SignatureMethods.value(MfData.ConvertUnsignedBinary2(data, 188));
    public Int32? smf119scSshSCertSignatureMethodRawValue => MfData.ConvertUnsignedBinary2(data, 188);
    public zert.CertEncryptionMethod? smf119scSshSCertEncMethod => CertEncryptionMethods.value(MfData.ConvertUnsignedBinary2(data, 190));
    public Int32? smf119scSshSCertEncMethodRawValue => MfData.ConvertUnsignedBinary2(data, 190);
    public zert.CertDigestAlgorithm? smf119scSshSCertDigestAlg => CertDigestAlgorithms.value(MfData.ConvertUnsignedBinary2(data, 192));
    public Int32? smf119scSshSCertDigestAlgRawValue => MfData.ConvertUnsignedBinary2(data, 192);
    /// <summary>
    /// The serial count is a single byte at 195, read with ConvertUnsignedBinary1, unlike the
    /// two-byte fingerprint lengths at 56 and 58.
    /// </summary>
    public Int32? smf119scSshSCertSerialLen => MfData.ConvertUnsignedBinary1(data, 195);
    public Token smf119scSshSCertSerial => new Token(data, 196, smf119scSshSCertSerialLen);
    public zert.TimeType? smf119scSshSCertTimeType => TimeTypes.value(MfData.ConvertUnsignedBinary1(data, 216));
    public Int32? smf119scSshSCertTimeTypeRawValue => MfData.ConvertUnsignedBinary1(data, 216);
    /// <summary>
    /// Three readings of the same bytes at 217: this and the Gt property parse identically with a
    /// four-digit year over 15 characters, while the Utc property parses a two-digit year over 13.
    /// Only the reading that matches the stored form is meaningful, and choosing it is left to the
    /// caller, for instance by checking smf119scSshSCertTimeType.
    /// </summary>
    public ZonedDateTime? smf119scSshSCertTime => MfData.YYYYMMDDhhmmssZ(data, 217);
    /// <summary>
    /// The RawValue strings decode the same span as EBCDIC text at the matching width, 15 or 13
    /// bytes, so the stored characters can be inspected alongside the parsed time.
    /// </summary>
    public String smf119scSshSCertTimeRawValue => MfData.ConvertEbcdic(data, 217, 15);
    public ZonedDateTime? smf119scSshSCertTimeUtc => MfData.YYMMDDhhmmssZ(data, 217);
    public String smf119scSshSCertTimeUtcRawValue => MfData.ConvertEbcdic(data, 217, 13);
    public ZonedDateTime? smf119scSshSCertTimeGt => MfData.YYYYMMDDhhmmssZ(data, 217);
    public String smf119scSshSCertTimeGtRawValue => MfData.ConvertEbcdic(data, 217, 15);
    public zert.KeyType? smf119scSshSCertKeyType => KeyTypes.value(MfData.ConvertUnsignedBinary2(data, 232));
    public Int32? smf119scSshSCertKeyTypeRawValue => MfData.ConvertUnsignedBinary2(data, 232);
    public Int32? smf119scSshSCertKeyLen => MfData.ConvertUnsignedBinary2(data, 234);
    /// <summary>
    /// Mirror of the SCert accessors, each offset shifted by 48, using the same lookup tables.
    /// </summary>
    public zert.SignatureMethod? smf119scSshCCertSignatureMethod => SignatureMethods.value(MfData.ConvertUnsignedBinary2(data, 236));
    public Int32? smf119scSshCCertSignatureMethodRawValue => MfData.ConvertUnsignedBinary2(data, 236);
    public zert.CertEncryptionMethod? smf119scSshCCertEncMethod => CertEncryptionMethods.value(MfData.ConvertUnsignedBinary2(data, 238));
    public Int32? smf119scSshCCertEncMethodRawValue => MfData.ConvertUnsignedBinary2(data, 238);
    public zert.CertDigestAlgorithm? smf119scSshCCertDigestAlg => CertDigestAlgorithms.value(MfData.ConvertUnsignedBinary2(data, 240));
    public Int32? smf119scSshCCertDigestAlgRawValue => MfData.ConvertUnsignedBinary2(data, 240);
    public Int32? smf119scSshCCertSerialLen => MfData.ConvertUnsignedBinary1(data, 243);
    public Token smf119scSshCCertSerial => new Token(data, 244, smf119scSshCCertSerialLen);
    public zert.TimeType? smf119scSshCCertTimeType => TimeTypes.value(MfData.ConvertUnsignedBinary1(data, 264));
    public Int32? smf119scSshCCertTimeTypeRawValue => MfData.ConvertUnsignedBinary1(data, 264);
    /// <summary>
    /// Same overlay as the SCert times, here at 265, with the type byte at 264.
    /// </summary>
    public ZonedDateTime? smf119scSshCCertTime => MfData.YYYYMMDDhhmmssZ(data, 265);
    public String smf119scSshCCertTimeRawValue => MfData.ConvertEbcdic(data, 265, 15);
    public ZonedDateTime? smf119scSshCCertTimeUtc => MfData.YYMMDDhhmmssZ(data, 265);
    public String smf119scSshCCertTimeUtcRawValue => MfData.ConvertEbcdic(data, 265, 13);
    public ZonedDateTime? smf119scSshCCertTimeGt => MfData.YYYYMMDDhhmmssZ(data, 265);
    public String smf119scSshCCertTimeGtRawValue => MfData.ConvertEbcdic(data, 265, 15);
    public zert.KeyType? smf119scSshCCertKeyType => KeyTypes.value(MfData.ConvertUnsignedBinary2(data, 280));
    public Int32? smf119scSshCCertKeyTypeRawValue => MfData.ConvertUnsignedBinary2(data, 280);
    public Int32? smf119scSshCCertKeyLen => MfData.ConvertUnsignedBinary2(data, 282);

    /// <summary>
    /// Only way to obtain an instance, since the constructor is private; it passes the buffer,
    /// offset and length straight to the base class.
    /// </summary>
    public static ZertDetailSSHSection create(byte[] Data, int offset, int length) => new ZertDetailSSHSection(Data, offset, length);
  }
}
