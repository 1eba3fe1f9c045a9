/*
 * Decodes several fixed-layout command-data sections from raw record bytes. Each class hands the
 * byte array, offset and extended flag to RelocateSection and keeps no state of its own. Each
 * property reads this.data at a fixed offset every time it is called, through MfData converters
 * for unsigned binary, EBCDIC text, packed values or flags. Each nested Field class lists the same
 * offset and length pairs as FieldInfo entries, so a layout change must be made in both places.
 */
namespace com.lornelor.smf.smf80.cmddata
{
    using com.lornelor.common;

    /// <summary>
    /// The layout covers 40 bytes: two 2-byte flag words, userid and group as 8-byte EBCDIC at 4
    /// and 12, four single flag bytes at 20 to 23, an 8-byte owner at 24, then two 4-byte packed
    /// dates at 32 and 36.
    /// </summary>
    public class Connect : RelocateSection
    {
        /// <summary>
        /// Only Data, offset and extended reach the base constructor; evt is not stored or
        /// forwarded here.
        /// </summary>
        public Connect(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {
        }

        /// <summary>
        /// Each entry is an offset and a length. For example, group starts at 12 and is 8 bytes
        /// long, so it ends at 19, just before uaccFlags at 20.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 2);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(2, 2);
            public static FieldInfo userid = new FieldInfo(4, 8);
            public static FieldInfo group = new FieldInfo(12, 8);
            public static FieldInfo uaccFlags = new FieldInfo(20, 1);
            public static FieldInfo authorityFlags = new FieldInfo(21, 1);
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(22, 1);
            public static FieldInfo keywordsFailedFlags2 = new FieldInfo(23, 1);
            public static FieldInfo owner = new FieldInfo(24, 8);
            public static FieldInfo revokeDate = new FieldInfo(32, 4);
            public static FieldInfo resumeDate = new FieldInfo(36, 4);
        }

        #region Propertys
        public int? keywordsSpecifiedFlags
        {
            // The int? return lets the converter report no value, so callers should check for null
            // before testing flag bits.
            get { return MfData.ConvertUnsignedBinary2(this.data,0); }
        }
        public int? keywordsFailedFlags
        {
            get { return MfData.ConvertUnsignedBinary2(this.data,2); }
        }
        public string userid
        {
            get { return MfData.ConvertEbcdic(this.data,4,8); }
        }
        public string group
        {
            get { return MfData.ConvertEbcdic(this.data,12,8); }
        }
        public int? uaccFlags
        {
            get { return MfData.ConvertUnsignedBinary1(this.data,20); }
        }
        public int? authorityFlags
        {
            get { return MfData.ConvertUnsignedBinary1(this.data,21); }
        }
        public int? keywordsSpecifiedFlags2
        {
            get { return MfData.ConvertUnsignedBinary1(this.data,22); }
        }
        public int? keywordsFailedFlags2
        {
            get { return MfData.ConvertUnsignedBinary1(this.data,23); }
        }
        public string owner
        {
            get { return MfData.ConvertEbcdic(this.data,24,8); }
        }
        public int? revokeDate
        {
            // This field is a 4-byte packed value returned as int?, and MfData.ConvertPacked4
            // decides how its digits are interpreted.
            get { return MfData.ConvertPacked4(this.data,32); }
        }
        public int? resumeDate
        {
            get { return MfData.ConvertPacked4(this.data,36); }
        }
        #endregion
    }

    /// <summary>
    /// Both flag fields here are single bytes, not the 2-byte words that Connect and Permit use.
    /// The 44-byte name at 2 and the 6-byte volume at 46 end at 51, so racfFlags sits at 52.
    /// </summary>
    public class DelDsd : RelocateSection
    {
        public DelDsd(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 1);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(1, 1);
            public static FieldInfo datasetName = new FieldInfo(2, 44);
            public static FieldInfo volume = new FieldInfo(46, 6);
            public static FieldInfo racfFlags = new FieldInfo(52, 1);
        }

        #region Propertys
        public int? keywordsSpecifiedFlags
        {
            get { return MfData.ConvertUnsignedBinary1(this.data,0); }
        }
        public int? keywordsFailedFlags
        {
            get { return MfData.ConvertUnsignedBinary1(this.data,1); }
        }
        public string datasetName
        {
            get { return MfData.ConvertEbcdic(this.data,2,44); }
        }
        public string volume
        {
            get { return MfData.ConvertEbcdic(this.data,46,6); }
        }
        public int? racfFlags
        {
            get { return MfData.ConvertUnsignedBinary1(this.data,52); }
        }
        #endregion
    }

    /// <summary>
    /// The whole layout is one 8-byte EBCDIC group name at offset 0.
    /// </summary>
    public class DelGroup : RelocateSection
    {
        public DelGroup(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo group = new FieldInfo(0, 8);
        }

        #region Propertys
        public string group
        {
            get { return MfData.ConvertEbcdic(this.data,0,8); }
        }
        #endregion
    }

    /// <summary>
    /// The whole layout is one 8-byte EBCDIC userid at offset 0.
    /// </summary>
    public class DelUser : RelocateSection
    {
        public DelUser(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo userid = new FieldInfo(0, 8);
        }

        #region Propertys
        public string userid
        {
            get { return MfData.ConvertEbcdic(this.data,0,8); }
        }
        #endregion
    }

    /// <summary>
    /// The three flag bytes at 0 to 2 push interval to offset 3. The 8-byte userid then runs from 7
    /// to 14, which puts phraseInterval at 15, so both 4-byte values start at odd offsets.
    /// </summary>
    public class Password : RelocateSection
    {
        public Password(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 1);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(1, 1);
            public static FieldInfo keywordsIgnoredFlags = new FieldInfo(2, 1);
            public static FieldInfo interval = new FieldInfo(3, 4);
            public static FieldInfo userid = new FieldInfo(7, 8);
            public static FieldInfo phraseInterval = new FieldInfo(15, 4);
        }

        #region Propertys
        public int? keywordsSpecifiedFlags
        {
            get { return MfData.ConvertUnsignedBinary1(this.data,0); }
        }
        public int? keywordsFailedFlags {
            get { return MfData.ConvertUnsignedBinary1(this.data,1); } 
        }
        public int? keywordsIgnoredFlags {
            get { return MfData.ConvertUnsignedBinary1(this.data,2); } 
        }
        /// <summary>
        /// This is read as uint? rather than int? so that the full 4-byte unsigned range fits
        /// without going negative.
        /// </summary>
        public uint? interval {
            get { return MfData.ConvertUnsignedBinary4(this.data,3); } 
        }
        public string userid {
            get { return MfData.ConvertEbcdic(this.data,7,8); } 
        }
        public uint? phraseInterval {
            get { return MfData.ConvertUnsignedBinary4(this.data,15); } 
        }
        #endregion
    }

    /// <summary>
    /// The layout needs at least 11 bytes. accessFlags is the single byte at 8, and fclassFlags is
    /// the 2-byte word at 9 and 10.
    /// </summary>
    public class Permit : RelocateSection
    {
        public Permit(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 2);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(2, 2);
            public static FieldInfo keywordsIgnoredFlags = new FieldInfo(4, 2);
            public static FieldInfo classFlags = new FieldInfo(6, 2);
            public static FieldInfo accessFlags = new FieldInfo(8, 1);
            public static FieldInfo fclassFlags = new FieldInfo(9, 2);
        }

        #region Propertys
        public int? keywordsSpecifiedFlags
        {
            get { return MfData.ConvertUnsignedBinary2(this.data,0); }
        }
        public int? keywordsFailedFlags {
            get { return MfData.ConvertUnsignedBinary2(this.data,2); } 
        }
        public int? keywordsIgnoredFlags {
            get { return MfData.ConvertUnsignedBinary2(this.data,4); } 
        }
        public int? classFlags {
            get { return MfData.ConvertUnsignedBinary2(this.data,6); } 
        }

        /// <summary>
        /// These are bit masks for classFlags. 1 and 2 are the two lowest bits, tested by
        /// resetStandard and resetConditional.
        /// </summary>
        public const uint RESETSTANDARD = 1;
        public const uint RESETCONDITIONAL = 2;
        /// <summary>
        /// When classFlags decodes to null, this returns null without calling ConvertFlag.
        /// Otherwise it casts the decoded classFlags value to long and passes it to ConvertFlag
        /// together with the mask.
        /// </summary>
        public bool? resetStandard {
            get { return classFlags==null?(bool?)null:MfData.ConvertFlag(this.data, (long)classFlags, RESETSTANDARD); }
        }
        public bool? resetConditional {
            get { return classFlags == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)classFlags, RESETCONDITIONAL); }
        }
        
        /// <summary>
        /// 128 is the top bit of the low byte of classFlags, and fromGeneric tests it in the same
        /// way as the reset flags.
        /// </summary>
        public const uint FROMGENERIC = 128;
        public bool? fromGeneric {
            get { return classFlags == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)classFlags, FROMGENERIC); }
        }

        public int? accessFlags {
            get { return MfData.ConvertUnsignedBinary1(this.data,8); } 
        }
        public int? fclassFlags {
            get { return MfData.ConvertUnsignedBinary2(this.data,9); } 
        }
        #endregion
    }
}
