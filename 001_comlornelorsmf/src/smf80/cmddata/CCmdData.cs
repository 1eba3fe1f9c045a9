/*
 * Exposes six fixed-layout records (AddDsd, AddGroup, AddUser, AltDsd, AltGroup and AltUser) as
 * read-only typed properties over a byte buffer. Each class hands the buffer, an offset and an
 * extended flag to RelocateSection. It keeps a nested Field table of (offset, length) pairs. Each
 * property decodes one field by passing a Field entry to a converter on the inherited data object:
 * ConvertEbcdic for text, ConvertUnsignedBinary1, 2 or 4 for flags and counters, and
 * ConvertPacked3 for logon times. No decoded value is stored in these classes, so every get calls
 * its converter again, and properties can be read in any order after construction.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    /// <summary>
    /// Reads a 197-byte layout in which every field starts where the one before it ends. For
    /// example, datasetName begins at 4 after two 2-byte flag words, and unit begins at 48, which
    /// is 4 + 44. Moving or resizing any entry in Field therefore shifts every later field, and
    /// each later offset must be updated with it.
    /// </summary>
    public class AddDsd : RelocateSection
    {
        /// <summary>
        /// Only Data, offset and extended go to the base constructor. All later reads go through
        /// the base's data object, so this constructor sets up nothing of its own.
        /// </summary>
        public AddDsd(byte[] Data, int offset, bool extended, Event evt) :
            base(Data, offset, extended)
        { }

        /// <summary>
        /// Each entry's first argument is the offset handed to the converter, and its second is the
        /// byte width. Text getters use both values. Binary and packed getters pass only the
        /// offset, because each converter's width is fixed by its name. For those fields, the
        /// listed length documents the layout but does not control the read.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 2);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(2, 2);
            /// <summary>
            /// 44 bytes wide. With the 4 bytes of flags before it, this field fills bytes 4 through
            /// 47.
            /// </summary>
            public static FieldInfo datasetName = new FieldInfo(4, 44);
            public static FieldInfo unit = new FieldInfo(48, 8);
            public static FieldInfo uaccFlags = new FieldInfo(56, 1);
            public static FieldInfo owner = new FieldInfo(57, 8);
            public static FieldInfo auditFlags = new FieldInfo(65, 1);
            public static FieldInfo level = new FieldInfo(66, 1);
            public static FieldInfo racfFlags = new FieldInfo(67, 1);
            public static FieldInfo notifyUser = new FieldInfo(68, 8);
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(76, 2);
            public static FieldInfo keywordsFailedFlags2 = new FieldInfo(78, 2);
            /// <summary>
            /// One byte, read like any other field. Keeping it in the table holds sequence at 81,
            /// which is 80 + 1.
            /// </summary>
            public static FieldInfo reserved = new FieldInfo(80, 1);
            public static FieldInfo sequence = new FieldInfo(81, 2);
            public static FieldInfo retention = new FieldInfo(83, 2);
            public static FieldInfo fromClass = new FieldInfo(85, 8);
            /// <summary>
            /// 44 bytes from 93, ending at 136, so fromVolume starts at 137.
            /// </summary>
            public static FieldInfo fromResource = new FieldInfo(93, 44);
            public static FieldInfo fromVolume = new FieldInfo(137, 8);
            public static FieldInfo secLevelName = new FieldInfo(145, 44);
            /// <summary>
            /// The last field, ending at 196. The layout reads 197 bytes in total, counted from
            /// offset 0.
            /// </summary>
            public static FieldInfo secLabelName = new FieldInfo(189, 8);
        }

        /// <summary>
        /// A 2-byte unsigned value always fits in int, with a maximum of 65535. That is why this
        /// getter returns int? rather than uint?.
        /// </summary>
        public int? keywordsSpecifiedFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsSpecifiedFlags.offset); }
        }

        public int? keywordsFailedFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsFailedFlags.offset); }
        }

        /// <summary>
        /// Passes both offset and length, so the decoded string covers exactly the 44 bytes
        /// declared in Field.
        /// </summary>
        public string datasetName
        {
            get { return data.ConvertEbcdic(Field.datasetName.offset, Field.datasetName.length); }
        }

        public string unit
        {
            get { return data.ConvertEbcdic(Field.unit.offset, Field.unit.length); }
        }

        /// <summary>
        /// A single byte, so the result is between 0 and 255 whenever a value is returned.
        /// </summary>
        public int? uaccFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.uaccFlags.offset); }
        }

        public string owner
        {
            get { return data.ConvertEbcdic(Field.owner.offset, Field.owner.length); }
        }

        public int? auditFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.auditFlags.offset); }
        }

        public int? level
        {
            get { return data.ConvertUnsignedBinary1(Field.level.offset); }
        }

        public int? racfFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.racfFlags.offset); }
        }

        public string notifyUser
        {
            get { return data.ConvertEbcdic(Field.notifyUser.offset, Field.notifyUser.length); }
        }

        public int? keywordsSpecifiedFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsSpecifiedFlags2.offset); }
        }

        public int? keywordsFailedFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsFailedFlags2.offset); }
        }

        public int? reserved
        {
            get { return data.ConvertUnsignedBinary1(Field.reserved.offset); }
        }

        /// <summary>
        /// Reads 2 bytes at 81. This field sits right after the one-byte reserved field, so it does
        /// not start on an even offset.
        /// </summary>
        public int? sequence
        {
            get { return data.ConvertUnsignedBinary2(Field.sequence.offset); }
        }

        public int? retention
        {
            get { return data.ConvertUnsignedBinary2(Field.retention.offset); }
        }

        public string fromClass
        {
            get { return data.ConvertEbcdic(Field.fromClass.offset, Field.fromClass.length); }
        }

        public string fromResource
        {
            get { return data.ConvertEbcdic(Field.fromResource.offset, Field.fromResource.length); }
        }

        public string fromVolume
        {
            get { return data.ConvertEbcdic(Field.fromVolume.offset, Field.fromVolume.length); }
        }

        public string secLevelName
        {
            get { return data.ConvertEbcdic(Field.secLevelName.offset, Field.secLevelName.length); }
        }

        public string secLabelName
        {
            get { return data.ConvertEbcdic(Field.secLabelName.offset, Field.secLabelName.length); }
        }

    }

    /// <summary>
    /// Reads a 26-byte layout: two 1-byte flag fields, then three 8-byte text fields at 2, 10 and
    /// 18.
    /// </summary>
    public class AddGroup : RelocateSection
    {
        public AddGroup(byte[] Data, int offset, bool extended, Event evt) :
            base(Data, offset, extended)
        { }

        /// <summary>
        /// Unlike AddDsd, the flag fields here are one byte each. Because of that, group starts at
        /// 2 rather than 4.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 1);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(1, 1);
            public static FieldInfo group = new FieldInfo(2, 8);
            public static FieldInfo supGroup = new FieldInfo(10, 8);
            public static FieldInfo owner = new FieldInfo(18, 8);
        }

        /// <summary>
        /// Reads one byte, so the result is between 0 and 255. The flag width differs across the
        /// record classes: 1 byte here, 2 bytes in AddDsd, 4 bytes in AddUser.
        /// </summary>
        public int? keywordsSpecifiedFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.keywordsSpecifiedFlags.offset); }
        }

        public int? keywordsFailedFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.keywordsFailedFlags.offset); }
        }

        /// <summary>
        /// Each 8-byte text field starts 8 bytes after the previous one: group at 2, supGroup at
        /// 10, owner at 18.
        /// </summary>
        public string group
        {
            get { return data.ConvertEbcdic(Field.group.offset, Field.group.length); }
        }

        public string supGroup
        {
            get { return data.ConvertEbcdic(Field.supGroup.offset, Field.supGroup.length); }
        }

        public string owner
        {
            get { return data.ConvertEbcdic(Field.owner.offset, Field.owner.length); }
        }
    }

    /// <summary>
    /// Reads a 124-byte layout that opens with three 4-byte flag words at 0, 4 and 8. Next comes
    /// one violation byte at 12, so userid begins at 13. The first 124 bytes of AltUser use the
    /// same offsets, so a change here is usually needed there as well.
    /// </summary>
    public class AddUser : RelocateSection
    {
        public AddUser(byte[] Data, int offset, bool extended, Event evt) :
            base(Data, offset, extended)
        { }

        /// <summary>
        /// Mixes 4-, 2- and 1-byte binary fields, 3-byte packed fields, and text fields. The getter
        /// for each entry must use the converter whose width matches the length listed here.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 4);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(4, 4);
            public static FieldInfo keywordsIgnoredFlags = new FieldInfo(8, 4);
            public static FieldInfo otherViolationFlags = new FieldInfo(12, 1);
            public static FieldInfo userid = new FieldInfo(13, 8);
            public static FieldInfo dfltgrp = new FieldInfo(21, 8);
            public static FieldInfo group = new FieldInfo(29, 8);
            public static FieldInfo authorityFlags = new FieldInfo(37, 1);
            public static FieldInfo uaccFlags = new FieldInfo(38, 1);
            public static FieldInfo owner = new FieldInfo(39, 8);
            /// <summary>
            /// Two 2-byte fields at 47 and 49 come after owner, which ends at 46. The second set of
            /// flag words then begins at 51.
            /// </summary>
            public static FieldInfo clAuthFlags = new FieldInfo(47, 2);
            public static FieldInfo clAuthIgnoredInsAuthFlags = new FieldInfo(49, 2);
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(51, 2);
            public static FieldInfo keywordsFailedFlags2 = new FieldInfo(53, 2);
            public static FieldInfo keywordsIgnoredFlags2 = new FieldInfo(55, 2);
            /// <summary>
            /// Three bytes from 57. ConvertPacked3 is given only the offset, so changing this
            /// length alone would not change what is read.
            /// </summary>
            public static FieldInfo logonTime = new FieldInfo(57, 3);
            public static FieldInfo logoffTime = new FieldInfo(60, 3);
            public static FieldInfo logonDay = new FieldInfo(63, 1);
            /// <summary>
            /// Four bytes read as text, not as a binary or packed number, so the caller receives a
            /// 4-character string.
            /// </summary>
            public static FieldInfo revokeDate = new FieldInfo(64, 4);
            public static FieldInfo resumeDate = new FieldInfo(68, 4);
            /// <summary>
            /// 44 bytes from 72, ending at 115. secLabelName takes the last 8 bytes, 116 to 123.
            /// </summary>
            public static FieldInfo secLevelName = new FieldInfo(72, 44);
            public static FieldInfo secLabelName = new FieldInfo(116, 8);
        }

        /// <summary>
        /// Returns uint? because a 4-byte unsigned value can exceed int.MaxValue. For example,
        /// bytes with only the top bit set give 2147483648, which int cannot hold.
        /// </summary>
        public uint? keywordsSpecifiedFlags
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsSpecifiedFlags.offset); }
        }

        public uint? keywordsFailedFlags
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsFailedFlags.offset); }
        }

        public uint? keywordsIgnoredFlags
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsIgnoredFlags.offset); }
        }

        public int? otherViolationFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.otherViolationFlags.offset); }
        }

        public string userid
        {
            get { return data.ConvertEbcdic(Field.userid.offset, Field.userid.length); }
        }

        public string dfltgrp
        {
            get { return data.ConvertEbcdic(Field.dfltgrp.offset, Field.dfltgrp.length); }
        }

        public string group
        {
            get { return data.ConvertEbcdic(Field.group.offset, Field.group.length); }
        }

        public int? authorityFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.authorityFlags.offset); }
        }

        public int? uaccFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.uaccFlags.offset); }
        }

        public string owner
        {
            get { return data.ConvertEbcdic(Field.owner.offset, Field.owner.length); }
        }

        /// <summary>
        /// A 2-byte field at 47. This getter and the next one, at 49, both use
        /// ConvertUnsignedBinary2 to match their 2-byte entries.
        /// </summary>
        public int? clAuthFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.clAuthFlags.offset); }
        }

        public int? clAuthIgnoredInsAuthFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.clAuthIgnoredInsAuthFlags.offset); }
        }

        public int? keywordsSpecifiedFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsSpecifiedFlags2.offset); }
        }

        public int? keywordsFailedFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsFailedFlags2.offset); }
        }

        public int? keywordsIgnoredFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsIgnoredFlags2.offset); }
        }

        /// <summary>
        /// Decoded with ConvertPacked3 from offset 57, so it yields an int? rather than text like
        /// the date fields that follow.
        /// </summary>
        public int? logonTime
        {
            get { return data.ConvertPacked3(Field.logonTime.offset); }
        }

        public int? logoffTime
        {
            get { return data.ConvertPacked3(Field.logoffTime.offset); }
        }

        /// <summary>
        /// One byte at 63, directly between the packed logoffTime, which ends at 62, and revokeDate
        /// at 64.
        /// </summary>
        public int? logonDay
        {
            get { return data.ConvertUnsignedBinary1(Field.logonDay.offset); }
        }

        /// <summary>
        /// Passes the 4-byte length so the text stops before resumeDate at 68.
        /// </summary>
        public string revokeDate
        {
            get { return data.ConvertEbcdic(Field.revokeDate.offset, Field.revokeDate.length); }
        }

        public string resumeDate
        {
            get { return data.ConvertEbcdic(Field.resumeDate.offset, Field.resumeDate.length); }
        }

        public string secLevelName
        {
            get { return data.ConvertEbcdic(Field.secLevelName.offset, Field.secLevelName.length); }
        }

        public string secLabelName
        {
            get { return data.ConvertEbcdic(Field.secLabelName.offset, Field.secLabelName.length); }
        }
    }


    /// <summary>
    /// Reads a 145-byte layout. A third 2-byte flag word at 4 shifts datasetName to 6, two bytes
    /// later than in AddDsd. Fields that share a name with AddDsd therefore sit at different
    /// offsets. The properties use only this class's own Field table.
    /// </summary>
    public class AltDsd : RelocateSection
    {
        /// <summary>
        /// Same pattern as the other records: the evt argument is not part of what reaches the
        /// base.
        /// </summary>
        public AltDsd(byte[] Data, int offset, bool extended, Event evt) :
            base(Data, offset, extended)
        { }

        /// <summary>
        /// These properties appear before the Field class they read. C# resolves the nested class
        /// regardless of where it is declared, so the order has no effect.
        /// </summary>
        public int? keywordsSpecifiedFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsSpecifiedFlags.offset); }
        }

        public int? keywordsFailedFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsFailedFlags.offset); }
        }

        /// <summary>
        /// Two bytes at 4. AddDsd has no field here, which is why every later field in this class
        /// is offset differently from AddDsd.
        /// </summary>
        public int? keywordsIgnoredFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsIgnoredFlags.offset); }
        }

        public string datasetName
        {
            get { return data.ConvertEbcdic(Field.datasetName.offset, Field.datasetName.length); }
        }

        public string owner
        {
            get { return data.ConvertEbcdic(Field.owner.offset, Field.owner.length); }
        }

        public int? uaccFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.uaccFlags.offset); }
        }

        public int? auditFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.auditFlags.offset); }
        }

        public int? level
        {
            get { return data.ConvertUnsignedBinary1(Field.level.offset); }
        }

        /// <summary>
        /// One byte at 61. It follows the three other one-byte fields that start at 58.
        /// </summary>
        public int? globalAuditFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.globalAuditFlags.offset); }
        }

        /// <summary>
        /// Six bytes wide, unlike the 8-byte volume-style fields elsewhere. Its length is passed
        /// along so the text ends at 67, before unit.
        /// </summary>
        public string volume
        {
            get { return data.ConvertEbcdic(Field.volume.offset, Field.volume.length); }
        }

        public string unit
        {
            get { return data.ConvertEbcdic(Field.unit.offset, Field.unit.length); }
        }

        public int? racfFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.racfFlags.offset); }
        }

        public int? keywordsSpecifiedFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsSpecifiedFlags2.offset); }
        }

        public int? keywordsFailedFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsFailedFlags2.offset); }
        }

        public int? keywordsIgnoredFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsIgnoredFlags2.offset); }
        }

        /// <summary>
        /// Two bytes at 83. These come after three 2-byte flag words at 77, 79 and 81, which follow
        /// the one-byte racfFlags at 76.
        /// </summary>
        public int? retention
        {
            get { return data.ConvertUnsignedBinary2(Field.retention.offset); }
        }

        public string notifyUser
        {
            get { return data.ConvertEbcdic(Field.notifyUser.offset, Field.notifyUser.length); }
        }

        public string secLevelName
        {
            get { return data.ConvertEbcdic(Field.secLevelName.offset, Field.secLevelName.length); }
        }

        public string secLabelName
        {
            get { return data.ConvertEbcdic(Field.secLabelName.offset, Field.secLabelName.length); }
        }

        /// <summary>
        /// The offsets run without gaps from 0 to 144: 6 bytes of flags, 44 of name, 8 of owner, 4
        /// one-byte fields, 6 of volume, and so on. Together they total 145.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 2);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(2, 2);
            public static FieldInfo keywordsIgnoredFlags = new FieldInfo(4, 2);
            public static FieldInfo datasetName = new FieldInfo(6, 44);
            public static FieldInfo owner = new FieldInfo(50, 8);
            public static FieldInfo uaccFlags = new FieldInfo(58, 1);
            public static FieldInfo auditFlags = new FieldInfo(59, 1);
            public static FieldInfo level = new FieldInfo(60, 1);
            public static FieldInfo globalAuditFlags = new FieldInfo(61, 1);
            /// <summary>
            /// Declared as 6 bytes. unit must therefore start at 68, which is 62 + 6.
            /// </summary>
            public static FieldInfo volume = new FieldInfo(62, 6);
            public static FieldInfo unit = new FieldInfo(68, 8);
            public static FieldInfo racfFlags = new FieldInfo(76, 1);
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(77, 2);
            public static FieldInfo keywordsFailedFlags2 = new FieldInfo(79, 2);
            public static FieldInfo keywordsIgnoredFlags2 = new FieldInfo(81, 2);
            public static FieldInfo retention = new FieldInfo(83, 2);
            public static FieldInfo notifyUser = new FieldInfo(85, 8);
            public static FieldInfo secLevelName = new FieldInfo(93, 44);
            public static FieldInfo secLabelName = new FieldInfo(137, 8);
        }
    }

    /// <summary>
    /// Reads a 28-byte layout. A one-byte violation field at 2 shifts group to 3, where AddGroup
    /// has it at 2. The ignored-keyword byte comes last, at 27, not next to the other flags.
    /// </summary>
    public class AltGroup : RelocateSection
    {
        public AltGroup(byte[] Data, int offset, bool extended, Event evt) :
            base(Data, offset, extended)
        { }

        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 1);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(1, 1);
            public static FieldInfo otherViolationFlags = new FieldInfo(2, 1);
            public static FieldInfo group = new FieldInfo(3, 8);
            public static FieldInfo supGroup = new FieldInfo(11, 8);
            public static FieldInfo owner = new FieldInfo(19, 8);
            /// <summary>
            /// Placed after owner, which occupies 19 to 26, so the record ends at 27 with this
            /// byte.
            /// </summary>
            public static FieldInfo keywordsIgnoredFlags = new FieldInfo(27, 1);
        }

        public int? keywordsSpecifiedFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.keywordsSpecifiedFlags.offset); }
        }

        public int? keywordsFailedFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.keywordsFailedFlags.offset); }
        }

        /// <summary>
        /// One byte at 2, read between the two keyword flag bytes and the first text field.
        /// </summary>
        public int? otherViolationFlags
        {
            get  { return data.ConvertUnsignedBinary1(Field.otherViolationFlags.offset); }
        }

        public string group
        {
            get { return data.ConvertEbcdic(Field.group.offset, Field.group.length); }
        }

        public string supGroup
        {
            get { return data.ConvertEbcdic(Field.supGroup.offset, Field.supGroup.length); }
        }

        public string owner
        {
            get { return data.ConvertEbcdic(Field.owner.offset, Field.owner.length); }
        }

        /// <summary>
        /// Reads a single byte at 27. Like AltGroup's other flag getters, it returns a value
        /// between 0 and 255.
        /// </summary>
        public int? keywordsIgnoredFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.keywordsIgnoredFlags.offset); }
        }
    }

    /// <summary>
    /// Reads a 136-byte layout. Offsets 0 through 123 match AddUser entry for entry. Three 4-byte
    /// flag words are appended at 124, 128 and 132.
    /// </summary>
    public class AltUser : RelocateSection
    {
        public AltUser(byte[] Data, int offset, bool extended, Event evt) :
    base(Data, offset, extended)
        { }

        /// <summary>
        /// Copies the AddUser offsets for every shared field. A change to one of these entries here
        /// applies only to AltUser and is not picked up by AddUser.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 4);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(4, 4);
            public static FieldInfo keywordsIgnoredFlags = new FieldInfo(8, 4);
            public static FieldInfo otherViolationFlags = new FieldInfo(12, 1);
            public static FieldInfo userid = new FieldInfo(13, 8);
            public static FieldInfo dfltgrp = new FieldInfo(21, 8);
            public static FieldInfo group = new FieldInfo(29, 8);
            public static FieldInfo authorityFlags = new FieldInfo(37, 1);
            public static FieldInfo uaccFlags = new FieldInfo(38, 1);
            public static FieldInfo owner = new FieldInfo(39, 8);
            public static FieldInfo clAuthFlags = new FieldInfo(47, 2);
            public static FieldInfo clAuthIgnoredInsAuthFlags = new FieldInfo(49, 2);
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(51, 2);
            public static FieldInfo keywordsFailedFlags2 = new FieldInfo(53, 2);
            public static FieldInfo keywordsIgnoredFlags2 = new FieldInfo(55, 2);
            public static FieldInfo logonTime = new FieldInfo(57, 3);
            public static FieldInfo logoffTime = new FieldInfo(60, 3);
            public static FieldInfo logonDay = new FieldInfo(63, 1);
            public static FieldInfo revokeDate = new FieldInfo(64, 4);
            public static FieldInfo resumeDate = new FieldInfo(68, 4);
            public static FieldInfo secLevelName = new FieldInfo(72, 44);
            public static FieldInfo secLabelName = new FieldInfo(116, 8);
            /// <summary>
            /// Starts at 124, exactly where secLabelName (116 + 8) ends. The next two words follow
            /// at 128 and 132.
            /// </summary>
            public static FieldInfo keywordsSpecifiedFlags3 = new FieldInfo(124, 4);
            public static FieldInfo keywordsFailedFlags3 = new FieldInfo(128, 4);
            /// <summary>
            /// The last entry, covering 132 to 135, so the full layout is 136 bytes.
            /// </summary>
            public static FieldInfo keywordsIgnoredFlags3 = new FieldInfo(132, 4);
        }

        public uint? keywordsSpecifiedFlags
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsSpecifiedFlags.offset); }
        }

        public uint? keywordsFailedFlags
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsFailedFlags.offset); }
        }

        /// <summary>
        /// Returns uint? for the same reason as the other 4-byte words: values at or above
        /// 2147483648 would not fit in int.
        /// </summary>
        public uint? keywordsIgnoredFlags
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsIgnoredFlags.offset); }
        }

        public int? otherViolationFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.otherViolationFlags.offset); }
        }

        public string userid
        {
            get { return data.ConvertEbcdic(Field.userid.offset, Field.userid.length); }
        }

        public string dfltgrp
        {
            get { return data.ConvertEbcdic(Field.dfltgrp.offset, Field.dfltgrp.length); }
        }

        public string group
        {
            get { return data.ConvertEbcdic(Field.group.offset, Field.group.length); }
        }

        public int? authorityFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.authorityFlags.offset); }
        }

        public int? uaccFlags
        {
            get { return data.ConvertUnsignedBinary1(Field.uaccFlags.offset); }
        }

        public string owner
        {
            get { return data.ConvertEbcdic(Field.owner.offset, Field.owner.length); }
        }

        public int? clAuthFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.clAuthFlags.offset); }
        }

        public int? clAuthIgnoredInsAuthFlags
        {
            get { return data.ConvertUnsignedBinary2(Field.clAuthIgnoredInsAuthFlags.offset); }
        }

        public int? keywordsSpecifiedFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsSpecifiedFlags2.offset); }
        }

        public int? keywordsFailedFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsFailedFlags2.offset); }
        }

        public int? keywordsIgnoredFlags2
        {
            get { return data.ConvertUnsignedBinary2(Field.keywordsIgnoredFlags2.offset); }
        }

        /// <summary>
        /// Decoded as packed data from offset 57, the same position AddUser uses.
        /// </summary>
        public int? logonTime
        {
            get { return data.ConvertPacked3(Field.logonTime.offset); }
        }

        public int? logoffTime
        {
            get { return data.ConvertPacked3(Field.logoffTime.offset); }
        }

        public int? logonDay
        {
            get { return data.ConvertUnsignedBinary1(Field.logonDay.offset); }
        }

        /// <summary>
        /// Read as 4 bytes of text from 64, the same as AddUser.revokeDate.
        /// </summary>
        public string revokeDate
        {
            get { return data.ConvertEbcdic(Field.revokeDate.offset, Field.revokeDate.length); }
        }

        public string resumeDate
        {
            get { return data.ConvertEbcdic(Field.resumeDate.offset, Field.resumeDate.length); }
        }

        public string secLevelName
        {
            get { return data.ConvertEbcdic(Field.secLevelName.offset, Field.secLevelName.length); }
        }

        public string secLabelName
        {
            get { return data.ConvertEbcdic(Field.secLabelName.offset, Field.secLabelName.length); }
        }

        /// <summary>
        /// Reads the first of the three trailing 4-byte words. These words exist only in AltUser
        /// and are not part of AddUser.
        /// </summary>
        public uint? keywordsSpecifiedFlags3
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsSpecifiedFlags3.offset); }
        }

        public uint? keywordsFailedFlags3
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsFailedFlags3.offset); }
        }

        /// <summary>
        /// The last property, reading the word at 132 with ConvertUnsignedBinary4. Its width
        /// matches the 4-byte entry in Field.
        /// </summary>
        public uint? keywordsIgnoredFlags3
        {
            get { return data.ConvertUnsignedBinary4(Field.keywordsIgnoredFlags3.offset); }
        }
    }
}
