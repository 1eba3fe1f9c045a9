using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf21
{
    /// <summary>
    /// SMF21 Mainframe Statistics Interface.
    /// </summary>
    /// <remarks>
    ///
    /// Provides a set of collections that include MFI data for devices and data sets. 
    /// It is primarily used for data set and volume performance reporting. 
    /// </remarks>
    public class Smf21Record : SmfData
    {
        #region flag values
        /// <summary>
        /// Density equates below are compared as whole byte values against smf21den, not tested as
        /// bits, so several of them share bits (194 and 195 differ only in the low bit) and must
        /// stay exact matches.
        /// </summary>
        public const uint SMF21DL     = 18;
        public const uint SMF21625    = 211;
        public const uint SMF21F62    = 194;
        public const uint SMF21160    = 195;
        public const uint SMF21F16    = 66;
        public const uint SMF21800    = 203;
        public const uint SMF21780    = 131;
        public const uint SMF21556    = 67;
        /// <summary>
        /// SMF21200 is 3, which is also a subset of the bits of 67, 131, 195 and 211; a bitwise
        /// test here would report it true for those densities too.
        /// </summary>
        public const uint SMF21200    = 3;

        /// <summary>
        /// SMF21 - For SMF21DL=18 indicates: OUT specified.
        /// value for smf21ofl
        /// </summary>
        public const uint SMF21OUT    = 128;
        /// <summary>
        /// SMF21 - For SMF21DL=18 indicates: RDBACK specified.
        /// value for smf21ofl
        /// </summary>
        public const uint SMF21RDB    = 64;

        /// <summary>
        /// SMF21 - For SMF21DL=18 indicates: NOCONNECT specified.
        /// value for smf21fl1
        /// </summary>
        public const uint SMF21NCT    = 128;
        /// <summary>
        /// SMF21 - For SMF21DL=18 indicates: LONGSEEK  specified.
        /// value for smf21fl1
        /// </summary>
        public const uint SMF21LS     = 64;
        /// <summary>
        /// SMF21 - For SMF21DL=18 indicates: LONGBUSY  specified.
        /// value for smf21fl1
        /// </summary>
        public const uint SMF21LB     = 32;
        /// <summary>
        /// SMF21 - For SMF21DL=18 indicates: DELAYBREAK SPECIFIED.
        /// value for smf21fl1
        /// </summary>
        public const uint SMF21DBV    = 16;
        /// <summary>
        /// SMF21 - For SMF21DL=18 indicates: MOUNTVERIFY SPECIFIED. SMF21MFV
        /// value for smf21fl1
        /// </summary>
        public const uint SMF21MFV    = 8;
        /// <summary>
        /// SMF21 - For SMF21DL=18 indicates: CONNECTBREAKCOUNT SPECIFIED.
        /// value for smf21fl1
        /// </summary>
        public const uint SMF21CBC    = 4;
        #endregion


        /// <summary>
        /// Private so that instances come only from create; the base keeps the buffer slice and
        /// every accessor reads from offset 0 of that slice.
        /// </summary>
        private Smf21Record(byte[] Data, int offset, int length)  : base(Data, offset, length)
        { }


        /// <summary>
        /// Length - total length of the record, including the Length field.
        /// </summary>
        public int? smf21len => MfData.ConvertUnsignedBinary2(data, 0);
        /// <summary>
        /// Segment Descriptor - always x'0000', because this is an unspanned record.
        /// </summary>
        public int? smf21seg => MfData.ConvertUnsignedBinary2(data, 2);
        /// <summary>
        /// System Indicator - specifies the conventions used by MVS within the header section.
        /// </summary>
        public int? smf21flg => MfData.ConvertUnsignedBinary1(data, 4);

        /// <summary>
        /// SMF Event Type - record type in the system header.
        /// </summary>
        public int? smf21rty => MfData.ConvertUnsignedBinary1(data, 5);

        /// <summary>
        /// Time of day in hundredths of a second. This value is the time elapsed since midnight that SMF moved the record into the buffer (smf21tme), 
        /// indicating when the record was created.
        /// </summary>
        public LocalTime? smf21tme => MfData.Binary4x100STime(data, 6);

        /// <summary>
        /// Time of day in hundredths of a second. This value is the time elapsed since midnight that SMF moved the record into the buffer (smf21tme), 
        /// indicating when the record was created. This variant returns the raw hundredths of a second value.
        /// </summary>
        public uint? smf21tmeRawValue => MfData.ConvertUnsignedBinary4(data, 6);

        /// <summary>
        /// Date the record was created, moved into the SMF buffer, in the format 0cyydddF. smf21dte indicates the day the interval 
        /// concludes and the record is created.
        /// </summary>
        public LocalDate? smf21dte => MfData.SMFDate(data, 10);
        /// <summary>
        /// Date the record was created, moved into the SMF buffer, in the format 0cyydddF. smf21dte indicates the day the interval 
        /// concludes and the record is created.
        /// This variant returns the raw packed decimal value.
        /// </summary>
        public int? smf21dteRawValue => MfData.ConvertPacked4(data, 10);
        /// <summary>
        /// System identification field specifies the 1 to 4-character SMFPRMxx SID(xx) parameter value, or it is the name taken from system symbol &SYSNAME.
        /// </summary>
        public string smf21sid => MfData.ConvertEbcdic(data, 14, 4);
        /// <summary>
        /// Length of the data portion of this record.
        /// </summary>
        public int? smf21lgh => MfData.ConvertUnsignedBinary2(data, 18);
        /// <summary>
        /// Volume serial number for this device.
        /// </summary>
        public string smf21vol => MfData.ConvertEbcdic(data, 20, 6);
        /// <summary>
        /// Channel address for this device.
        /// </summary>
        public int? smf21ca => MfData.ConvertUnsignedBinary2(data, 26);
        /// <summary>
        /// Unit control block address for this device.
        /// </summary>
        public uint? smf21ucb => MfData.ConvertUnsignedBinary4(data, 28);
        /// <summary>
        /// Device type.
        /// </summary>
        public int? smf21dev => MfData.ConvertUnsignedBinary1(data, 31);
        /// <summary>
        /// Number of reads directed to this device.
        /// </summary>
        public int? smf21tr => MfData.ConvertUnsignedBinary1(data, 32);
        /// <summary>
        /// Number of writes directed to this device.
        /// </summary>
        public int? smf21tw => MfData.ConvertUnsignedBinary1(data, 33);
        /// <summary>
        /// Number of EXCPs directed to this device.
        /// </summary>
        public int? smf21sio => MfData.ConvertUnsignedBinary2(data, 34);
        /// <summary>
        /// Number of reads from private data sets (not page or swap) along a connected path only.
        /// </summary>
        public int? smf21pr => MfData.ConvertUnsignedBinary1(data, 36);
        /// <summary>
        /// Number of writes to private data sets (not page or swap) along a connected path only.
        /// </summary>
        public int? smf21pw => MfData.ConvertUnsignedBinary1(data, 37);
        /// <summary>
        /// Number of restarts of the I/O sequence in progress, along a connected path only.
        /// </summary>
        public int? smf21nb => MfData.ConvertUnsignedBinary1(data, 38);
        /// <summary>
        /// Number of defer conditions experienced for this device.
        /// </summary>
        public int? smf21erg => MfData.ConvertUnsignedBinary2(data, 39);
        /// <summary>
        /// Number of connects made for this device.
        /// </summary>
        public int? smf21cln => MfData.ConvertUnsignedBinary2(data, 41);

        /// <summary>
        /// Device connect status flags.
        /// </summary>
        #region smf21den
        public int? smf21den => MfData.ConvertUnsignedBinary1(data, 43);
        /// <summary>
        /// Null when the density byte cannot be read, so a short buffer gives null rather than
        /// false; each equate is matched against the value of smf21den.
        /// </summary>
        public bool? smf21625 => smf21den is int e ? MfData.ConvertEquateValue(this.data, e, SMF21625) : default(bool?);
        public bool? smf21f62 => smf21den is int e ? MfData.ConvertEquateValue(this.data, e, SMF21F62) : default(bool?);
        public bool? smf21160 => smf21den is int e ? MfData.ConvertEquateValue(this.data, e, SMF21160) : default(bool?);
        public bool? smf21f16 => smf21den is int e ? MfData.ConvertEquateValue(this.data, e, SMF21F16) : default(bool?);
        public bool? smf21800 => smf21den is int e ? MfData.ConvertEquateValue(this.data, e, SMF21800) : default(bool?);
        public bool? smf21780 => smf21den is int e ? MfData.ConvertEquateValue(this.data, e, SMF21780) : default(bool?);
        public bool? smf21556 => smf21den is int e ? MfData.ConvertEquateValue(this.data, e, SMF21556) : default(bool?);
        /// <summary>
        /// All eight density properties read the same byte, so at most one of them can be true for
        /// a given record.
        /// </summary>
        public bool? smf21200 => smf21den is int e ? MfData.ConvertEquateValue(this.data, e, SMF21200) : default(bool?);

        #endregion

        /// <summary>
        /// Number of blocked records transferred for this device.
        /// </summary>
        public int? smf21bls => MfData.ConvertUnsignedBinary2(data, 44);

        #region 21ofl
        /// <summary>
        /// Option flag byte; unlike the density byte, its values are single bits tested
        /// independently, so OUT and RDBACK can both be true.
        /// </summary>
        public int? smf21ofl => MfData.ConvertUnsignedBinary1(data, 46);

        /// <summary>
        /// OUT specified
        /// </summary>
        public bool? smf21out => smf21ofl is int e ? MfData.ConvertFlag(this.data, e, SMF21OUT) : default(bool?);
        /// <summary>
        /// RDBACK specified
        /// </summary>
        public bool? smf21rdb => smf21ofl is int e ? MfData.ConvertFlag(this.data, e, SMF21RDB) : default(bool?);

        #endregion

        /// <summary>
        /// Three-byte packed decimal, unlike its binary neighbours; it spans 47 to 49 so the next
        /// field starts at 50.
        /// </summary>
        public int? smf21tus => MfData.ConvertPacked3(data, 47);
        /// <summary>
        /// Total number of SIO that encountered IOSB pending status because the requested device was busy.
        /// </summary>
        public int? smf21trf => MfData.ConvertUnsignedBinary2(data, 50);
        /// <summary>
        /// Total number of times the I/O configuration had to be searched for alternate paths that are also busy.
        /// </summary>
        public int? smf21trb => MfData.ConvertUnsignedBinary2(data, 52);
        /// <summary>
        /// SMF21TWF - Total number of times the I/O configuration had to wait for an operation to finish on an alternate path. This field does not include the times the device had to wait for an operation to finish on the requested path.
        /// </summary>
        public int? smf21twf => MfData.ConvertUnsignedBinary2(data, 54);

        /// <summary>
        /// Number of 4k blocks read from this device by virtual I/O transfers. Blocks may have been counted more than once during the transfer process.
        /// </summary>
        public int? smf21br => MfData.ConvertUnsignedBinary3(data, 56);
        /// <summary>
        /// Number of 4k blocks written to this device by virtual I/O transfers. Blocks may have been counted more than once during the transfer process.
        /// </summary>
        public int? smf21bw => MfData.ConvertUnsignedBinary3(data, 59);

        #region 21fl1
        /// <summary>
        /// Bits 128 down to 4 are each tested on their own; the two low bits have no equate here
        /// and are ignored.
        /// </summary>
        public int? smf21fl1 => MfData.ConvertUnsignedBinary1(data, 62);

        /// <summary>
        /// NOCONNECT specified
        /// </summary>
        public bool? smf21nct => smf21fl1 is int e ? MfData.ConvertFlag(this.data, e, SMF21NCT) : default(bool?);
        /// <summary>
        /// LONGSEEK specified
        /// </summary>
        public bool? smf21ls => smf21fl1 is int e ? MfData.ConvertFlag(this.data, e, SMF21LS) : default(bool?);
        /// <summary>
        /// LONGBUSY specified
        /// </summary>
        public bool? smf21lb => smf21fl1 is int e ? MfData.ConvertFlag(this.data, e, SMF21LB) : default(bool?);
        /// <summary>
        /// DELAYBREAK specified
        /// </summary>
        public bool? smf21dbv => smf21fl1 is int e ? MfData.ConvertFlag(this.data, e, SMF21DBV) : default(bool?);
        /// <summary>
        /// MOUNTVERIFY specified
        /// </summary>
        public bool? smf21mfv => smf21fl1 is int e ? MfData.ConvertFlag(this.data, e, SMF21MFV) : default(bool?);
        /// <summary>
        /// CONNECTBREAKCOUNT specified
        /// </summary>
        public bool? smf21cbc => smf21fl1 is int e ? MfData.ConvertFlag(this.data, e, SMF21CBC) : default(bool?);

        #endregion

        /// <summary>
        /// Read only as a raw byte; no flag equates are defined for it.
        /// </summary>
        public int? smf21fl2 => MfData.ConvertUnsignedBinary1(data, 63);
        /// <summary>
        /// Count of device busys presented to this device. A device busy is removed when the device is ending the current I/O operation or is reconnecting.
        /// </summary>
        public uint? smf21brn => MfData.ConvertUnsignedBinary4(data, 64);
        /// <summary>
        /// Count of write operations to this device that resulted in a WTR with the Write Update Error bit on.
        /// </summary>
        public uint? smf21bwn => MfData.ConvertUnsignedBinary4(data, 68);
        /// <summary>
        /// Count of STARTIO organizations. This is the level of organization MVS IOS uses to queue up I/O operations that are to be 
        /// scheduled into the I/O configuration.
        /// </summary>
        public uint? smf21lst => MfData.ConvertUnsignedBinary4(data, 72);
        /// <summary>
        /// Count of blocked records transferred.
        /// </summary>
        public uint? smf21lbs => MfData.ConvertUnsignedBinary4(data, 76);
        /// <summary>
        /// Count of delay break.
        /// </summary>
        public uint? smf21dbr => MfData.ConvertUnsignedBinary4(data, 80);
        /// <summary>
        /// Count of write operations that resulted in a WTR with the Write Update Error bit on.
        /// </summary>
        public uint? smf21dbw => MfData.ConvertUnsignedBinary4(data, 84);
        /// <summary>
        /// Count of mount verify conditions.
        /// </summary>
        public uint? smf21mcr => MfData.ConvertUnsignedBinary4(data, 88);
        /// <summary>
        /// Count of WTRs except for Write Update Error WTRs.
        /// </summary>
        public uint? smf21mcw => MfData.ConvertUnsignedBinary4(data, 92);
        /// <summary>
        /// Count of mount verify conditions that resulted from sense data received before the requested I/O operation started.
        /// </summary>
        public uint? smf21mdr => MfData.ConvertUnsignedBinary4(data, 96);
        /// <summary>
        /// Count of mount verify conditions that resulted from sense data received after the requested I/O operation started.
        /// </summary>
        public uint? smf21mdw => MfData.ConvertUnsignedBinary4(data, 100);

        /// <summary>
        /// Provides a new instance of an SMF21 record from a buffer;
        /// </summary>
        public new static Smf21Record create(byte[] Data, int offset, int length) => new Smf21Record(Data, offset, length);

        /// <summary>
        /// Record layout as described in by the MVS System Management Records manual.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offsets and lengths here must match the accessors above, which hard-code the same
            /// numbers rather than reading from this table.
            /// </summary>
            public static FieldInfo smf21len = new FieldInfo(0, 2);
            public static FieldInfo smf21seg = new FieldInfo(2, 2);
            public static FieldInfo smf21flg = new FieldInfo(4, 1);
            public static FieldInfo smf21rty = new FieldInfo(5, 1);
            public static FieldInfo smf21tme = new FieldInfo(6, 4);
            public static FieldInfo smf21dte = new FieldInfo(10, 4);
            public static FieldInfo smf21sid = new FieldInfo(14, 4);
            public static FieldInfo smf21lgh = new FieldInfo(18, 2);
            public static FieldInfo smf21vol = new FieldInfo(20, 6);
            public static FieldInfo smf21ca = new FieldInfo(26, 2);
            /// <summary>
            /// Spans 28 to 31, overlapping smf21dev at 31, and the accessors read the same
            /// overlapping bytes, so changing one layout means checking the other.
            /// </summary>
            public static FieldInfo smf21ucb = new FieldInfo(28, 4);
            /// <summary>
            /// Shares its byte with the last byte of smf21ucb.
            /// </summary>
            public static FieldInfo smf21dev = new FieldInfo(31, 1);
            public static FieldInfo smf21tr = new FieldInfo(32, 1);
            public static FieldInfo smf21tw = new FieldInfo(33, 1);
            public static FieldInfo smf21sio = new FieldInfo(34, 2);
            public static FieldInfo smf21pr = new FieldInfo(36, 1);
            public static FieldInfo smf21pw = new FieldInfo(37, 1);
            public static FieldInfo smf21nb = new FieldInfo(38, 1);
            public static FieldInfo smf21erg = new FieldInfo(39, 2);
            public static FieldInfo smf21cln = new FieldInfo(41, 2);
            public static FieldInfo smf21den = new FieldInfo(43, 1);
            public static FieldInfo smf21bls = new FieldInfo(44, 2);
            public static FieldInfo smf21ofl = new FieldInfo(46, 1);
            /// <summary>
            /// Length 3 matches ConvertPacked3 in smf21tus; both must change together.
            /// </summary>
            public static FieldInfo smf21tus = new FieldInfo(47, 3);
            public static FieldInfo smf21trf = new FieldInfo(50, 2);
            public static FieldInfo smf21trb = new FieldInfo(52, 2);
            public static FieldInfo smf21twf = new FieldInfo(54, 2);
            /// <summary>
            /// Three-byte binary counts; smf21br ends at 58 and smf21bw covers 59 to 61, just
            /// before the flag byte at 62.
            /// </summary>
            public static FieldInfo smf21br = new FieldInfo(56, 3);
            public static FieldInfo smf21bw = new FieldInfo(59, 3);
            public static FieldInfo smf21fl1 = new FieldInfo(62, 1);
            public static FieldInfo smf21fl2 = new FieldInfo(63, 1);
            public static FieldInfo smf21brn = new FieldInfo(64, 4);
            public static FieldInfo smf21bwn = new FieldInfo(68, 4);
            public static FieldInfo smf21lst = new FieldInfo(72, 4);
            public static FieldInfo smf21lbs = new FieldInfo(76, 4);
            public static FieldInfo smf21dbr = new FieldInfo(80, 4);
            public static FieldInfo smf21dbw = new FieldInfo(84, 4);
            public static FieldInfo smf21mcr = new FieldInfo(88, 4);
            public static FieldInfo smf21mcw = new FieldInfo(92, 4);
            public static FieldInfo smf21mdr = new FieldInfo(96, 4);
            public static FieldInfo smf21mdw = new FieldInfo(100, 4);
        }
    }
}
