/*
 * Decodes a 48-byte authentication-information section held in the inherited data buffer into
 * typed values, and reads it again on every property access. The section holds four bit-flag bytes
 * at offsets 0, 1, 18 and 19, one eight-byte EBCDIC name at 20, and nine four-byte unsigned values
 * at 2, 6, 10, 14, 28, 32, 36, 40 and 44. Each flag byte has a nullable int property that reads
 * the raw byte. The bool properties that follow it pass that value and a one-bit mask constant to
 * MfData.ConvertFlag. Nothing is cached or written back, so results always reflect the current
 * buffer contents.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class AuthenticationInformation : RelocateSection
    {
        /// <summary>
        /// Offset and length pairs for each field, matching the offsets and lengths the getters
        /// below pass to MfData; the last field ends at 44 + 4 = 48, so the section occupies bytes
        /// 0 through 47.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo authenticationInformation = new FieldInfo(0, 1);
            public static FieldInfo authenticatorsUsed = new FieldInfo(1, 1);
            public static FieldInfo mfaReturnCode = new FieldInfo(2, 4);
            public static FieldInfo mfaReasonCode = new FieldInfo(6, 4);
            public static FieldInfo passticketReturnCode = new FieldInfo(10, 4);
            public static FieldInfo passticketReasonCode = new FieldInfo(14, 4);
            public static FieldInfo authenticationDetails = new FieldInfo(18, 1);
            public static FieldInfo authenticationDetails2 = new FieldInfo(19, 1);
            public static FieldInfo derivedApplicationName = new FieldInfo(20, 8);
            public static FieldInfo idtValidationReasonCode = new FieldInfo(28, 4);
            public static FieldInfo idtErrorReasonCode = new FieldInfo(32, 4);
            public static FieldInfo failingServiceId = new FieldInfo(36, 4);
            public static FieldInfo failingServiceReturnCode = new FieldInfo(40, 4);
            public static FieldInfo failingServiceReasonCode = new FieldInfo(44, 4);
        }
        /// <summary>
        /// All getters index the inherited data field from zero, so every offset in this class is
        /// relative to that buffer; the extended argument is only forwarded to the base
        /// constructor.
        /// </summary>
        public AuthenticationInformation(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        /// <summary>
        /// First flag byte; the eight bool properties after it each test one bit of this value,
        /// from mask 128 down to mask 1.
        /// </summary>
        public int? authenticationInformation
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        public bool? aceeFromVlf
        {
            // When the byte read yields null, the flag is reported as null rather than false, so
            // callers can tell an unreadable byte from a clear bit; every flag property in this
            // class follows the same pattern.
            get { return authenticationInformation is null ? (bool?)null : MfData.ConvertFlag(data, authenticationInformation.Value, ACEEFROMVLF); }
        }
        /// <summary>
        /// Masks halve from 128 to 1, one per bit. A byte value of 0xC0 = 192 = 128 + 64 contains
        /// exactly the ACEEFROMVLF and ACTIVEMFA bits.
        /// </summary>
        public const uint ACEEFROMVLF = 128;
        public bool? activeMfa
        {
            get { return authenticationInformation is null ? (bool?)null : MfData.ConvertFlag(data, authenticationInformation.Value, ACTIVEMFA); }
        }
        public const uint ACTIVEMFA = 64;
        public bool? mfaFallbackAllowed
        {
            get { return authenticationInformation is null ? (bool?)null : MfData.ConvertFlag(data, authenticationInformation.Value, MFAFALLBACKALLOWED); }
        }
        public const uint MFAFALLBACKALLOWED = 32;
        public bool? noMfaDecision
        {
            get { return authenticationInformation is null ? (bool?)null : MfData.ConvertFlag(data, authenticationInformation.Value, NOMFADECISION); }
        }
        public const uint NOMFADECISION = 16;
        public bool? mfaRequestedPasswordExpired
        {
            get { return authenticationInformation is null ? (bool?)null : MfData.ConvertFlag(data, authenticationInformation.Value, MFAREQUESTEDPASSWORDEXPIRED); }
        }
        public const uint MFAREQUESTEDPASSWORDEXPIRED = 8;
        public bool? mfaRequestedNewPasswordInvalid
        {
            get { return authenticationInformation is null ? (bool?)null : MfData.ConvertFlag(data, authenticationInformation.Value, MFAREQUESTEDNEWPASSWORDINVALID); }
        }
        public const uint MFAREQUESTEDNEWPASSWORDINVALID = 4;
        public bool? mfaRequestedPasswordInvalidNoCount
        {
            get { return authenticationInformation is null ? (bool?)null : MfData.ConvertFlag(data, authenticationInformation.Value, MFAREQUESTEDPASSWORDINVALIDNOCOUNT); }
        }
        public const uint MFAREQUESTEDPASSWORDINVALIDNOCOUNT = 2;
        /// <summary>
        /// Tests bit 1 of the first byte; this property is separate from the extended constructor
        /// argument, which this class never reads.
        /// </summary>
        public bool? extended
        {
            get { return authenticationInformation is null ? (bool?)null : MfData.ConvertFlag(data, authenticationInformation.Value, EXTENDED); }
        }
        public const uint EXTENDED = 1;
        /// <summary>
        /// Second flag byte at offset 1; its eight masks pair up as evaluated/successful for
        /// password, passphrase and passticket, and then two MFA outcome bits.
        /// </summary>
        public int? authenticatorsUsed
        {
            get { return MfData.ConvertUnsignedBinary1(data, 1); }
        }
        public bool? passwordEvaluated
        {
            get { return authenticatorsUsed is null ? (bool?)null : MfData.ConvertFlag(data, authenticatorsUsed.Value, PASSWORDEVALUATED); }
        }
        public const uint PASSWORDEVALUATED = 128;
        public bool? passwordSuccessful
        {
            get { return authenticatorsUsed is null ? (bool?)null : MfData.ConvertFlag(data, authenticatorsUsed.Value, PASSWORDSUCCESSFUL); }
        }
        public const uint PASSWORDSUCCESSFUL = 64;
        public bool? passphraseEvaluated
        {
            get { return authenticatorsUsed is null ? (bool?)null : MfData.ConvertFlag(data, authenticatorsUsed.Value, PASSPHRASEEVALUATED); }
        }
        public const uint PASSPHRASEEVALUATED = 32;
        public bool? passphraseSuccessful
        {
            get { return authenticatorsUsed is null ? (bool?)null : MfData.ConvertFlag(data, authenticatorsUsed.Value, PASSPHRASESUCCESSFUL); }
        }
        public const uint PASSPHRASESUCCESSFUL = 16;
        public bool? passticketEvaluated
        {
            get { return authenticatorsUsed is null ? (bool?)null : MfData.ConvertFlag(data, authenticatorsUsed.Value, PASSTICKETEVALUATED); }
        }
        public const uint PASSTICKETEVALUATED = 8;
        public bool? passticketSuccessful
        {
            get { return authenticatorsUsed is null ? (bool?)null : MfData.ConvertFlag(data, authenticatorsUsed.Value, PASSTICKETSUCCESSFUL); }
        }
        public const uint PASSTICKETSUCCESSFUL = 4;
        /// <summary>
        /// mfaSuccessful and mfaUnsuccessful test separate bits (2 and 1), so each is read on its
        /// own and neither is derived from the other.
        /// </summary>
        public bool? mfaSuccessful
        {
            get { return authenticatorsUsed is null ? (bool?)null : MfData.ConvertFlag(data, authenticatorsUsed.Value, MFASUCCESSFUL); }
        }
        public const uint MFASUCCESSFUL = 2;
        public bool? mfaUnsuccessful
        {
            get { return authenticatorsUsed is null ? (bool?)null : MfData.ConvertFlag(data, authenticatorsUsed.Value, MFAUNSUCCESSFUL); }
        }
        public const uint MFAUNSUCCESSFUL = 1;
        /// <summary>
        /// Four-byte unsigned values start right after the two flag bytes; each following code sits
        /// four bytes later, e.g. mfaReasonCode at 2 + 4 = 6, up to passticketReasonCode ending at
        /// 17.
        /// </summary>
        public uint? mfaReturnCode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 2); }
        }
        public uint? mfaReasonCode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 6); }
        }
        public uint? passticketReturnCode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 10); }
        }
        public uint? passticketReasonCode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 14); }
        }
        /// <summary>
        /// Third flag byte at offset 18, immediately after the last four-byte code that ends at 17.
        /// </summary>
        public int? authenticationDetails
        {
            get { return MfData.ConvertUnsignedBinary1(data, 18); }
        }
        public bool? passwordExpired
        {
            get { return authenticationDetails is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails.Value, PASSWORDEXPIRED); }
        }
        public const uint PASSWORDEXPIRED = 128;
        public bool? newPasswordInvalid
        {
            get { return authenticationDetails is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails.Value, NEWPASSWORDINVALID); }
        }
        public const uint NEWPASSWORDINVALID = 64;
        public bool? idtEvaluated
        {
            get { return authenticationDetails is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails.Value, IDTEVALUATED); }
        }
        public const uint IDTEVALUATED = 32;
        public bool? idtSuccessful
        {
            get { return authenticationDetails is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails.Value, IDTSUCCESSFUL); }
        }
        public const uint IDTSUCCESSFUL = 16;
        public bool? mfaPasswordInvalidNoCount
        {
            get { return authenticationDetails is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails.Value, MFAPASSWORDINVALIDNOCOUNT); }
        }
        public const uint MFAPASSWORDINVALIDNOCOUNT = 8;
        public bool? legacyPassticketEvaluated
        {
            get { return authenticationDetails is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails.Value, LEGACYPASSTICKETEVALUATED); }
        }
        public const uint LEGACYPASSTICKETEVALUATED = 4;
        public bool? legacyPassticketSuccessful
        {
            get { return authenticationDetails is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails.Value, LEGACYPASSTICKETSUCCESSFUL); }
        }
        public const uint LEGACYPASSTICKETSUCCESSFUL = 2;
        public bool? enhancedPassticketTypeUpperEvaluated
        {
            get { return authenticationDetails is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails.Value, ENHANCEDPASSTICKETTYPEUPPEREVALUATED); }
        }
        public const uint ENHANCEDPASSTICKETTYPEUPPEREVALUATED = 1;
        /// <summary>
        /// Fourth flag byte at offset 19; only its bits 128, 64, 32 and 16 have properties here, so
        /// the low four bits are not exposed by this class.
        /// </summary>
        public int? authenticationDetails2
        {
            get { return MfData.ConvertUnsignedBinary1(data, 19); }
        }
        public bool? enhancedPassticketTypeUpperSuccessful
        {
            get { return authenticationDetails2 is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails2.Value, ENHANCEDPASSTICKETTYPEUPPERSUCCESSFUL); }
        }
        public const uint ENHANCEDPASSTICKETTYPEUPPERSUCCESSFUL = 128;
        public bool? enhancedPassticketTypeMixedEvaluated
        {
            get { return authenticationDetails2 is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails2.Value, ENHANCEDPASSTICKETTYPEMIXEDEVALUATED); }
        }
        public const uint ENHANCEDPASSTICKETTYPEMIXEDEVALUATED = 64;
        public bool? enhancedPassticketTypeMixedSuccessful
        {
            get { return authenticationDetails2 is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails2.Value, ENHANCEDPASSTICKETTYPEMIXEDSUCCESSFUL); }
        }
        public const uint ENHANCEDPASSTICKETTYPEMIXEDSUCCESSFUL = 32;
        public bool? idtFromExistingEnvironment
        {
            get { return authenticationDetails2 is null ? (bool?)null : MfData.ConvertFlag(data, authenticationDetails2.Value, IDTFROMEXISTINGENVIRONMENT); }
        }
        public const uint IDTFROMEXISTINGENVIRONMENT = 16;
        /// <summary>
        /// Eight EBCDIC bytes at offsets 20 through 27, converted to a string on each access.
        /// </summary>
        public string derivedApplicationName
        {
            get { return MfData.ConvertEbcdic(data, 20, 8); }
        }
        /// <summary>
        /// Five four-byte unsigned values run back to back from offset 28 to 47, at 28, 32, 36, 40
        /// and 44.
        /// </summary>
        public uint? idtValidationReasonCode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 28); }
        }
        public uint? idtErrorReasonCode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 32); }
        }
        public uint? failingServiceId
        {
            get { return MfData.ConvertUnsignedBinary4(data, 36); }
        }
        public uint? failingServiceReturnCode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 40); }
        }
        public uint? failingServiceReasonCode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 44); }
        }
    }
}
