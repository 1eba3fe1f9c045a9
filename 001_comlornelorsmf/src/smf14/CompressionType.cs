/*
 * Declares two enums: CompressionType, whose attribute integers match its values 0 to 3 with -16
 * on NOT_DEFINED, and an untagged list of segment kinds.
 */
namespace com.lornelor.smf.smf14
{
    public enum CompressionType
    {
        [CompressionTypeAttr(0)]
        NONE = 0x00,
        [CompressionTypeAttr(1)]
        GENERIC = 0x01,
        [CompressionTypeAttr(2)]
        TAILORED = 0x02,
        [CompressionTypeAttr(3)]
        ZEDC = 0x03,
        [CompressionTypeAttr(-16)]
        NOT_DEFINED = 0x04
    }

    /// <summary>
    /// Values start at 0x01 with no zero member, so default(ExtendedInformationSegmentType) is an
    /// unnamed value.
    /// </summary>
    public enum ExtendedInformationSegmentType
    {
        CompressedFormatDatasetSection = 0x01,
        SmsClassSection = 0x02,
        StepInformationSection = 0x03,
        CcsidInformationSection = 0x04,
        AdditionalDatasetCharacteristics = 0x05,
        PdseStatistics = 0x06,
        TapeEncryptionData = 0x07,
        RasSection = 0x08,
        EncryptedDasdDatasetSection = 0x09
    }
}
