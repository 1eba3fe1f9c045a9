using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Typed view over a delete or rename section. The path names vary in length, and each is
    /// placed by its own length word rather than by a fixed size.
    /// </summary>
    public class FileDeleteRename : com.lornelor.common.SmfData
    {
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92dft = new com.lornelor.common.FieldInfo(0, 8); //X'00' 000 SMF92DFT Value of TOD clock at the time the file system performed delete or rename processing for this file
            public static com.lornelor.common.FieldInfo smf92dty = new com.lornelor.common.FieldInfo(8, 1); //X'08' 008 SMF92DTY File type
            public static com.lornelor.common.FieldInfo smf92dflg = new com.lornelor.common.FieldInfo(9, 1); //X'09' 009 SMF92DFLG Flags See following flag definitions
            public static com.lornelor.common.FieldInfo smf92din = new com.lornelor.common.FieldInfo(12, 4); //X'0C' 012 SMF92DIN Major inode number for the file
            public static com.lornelor.common.FieldInfo smf92dinp = new com.lornelor.common.FieldInfo(16, 4); //X'10' 016 SMF92DINP Major inode number for the parent directory
            public static com.lornelor.common.FieldInfo smf92ddn = new com.lornelor.common.FieldInfo(20, 4); //X'14' 020 SMF92DDN Minor inode number for the file
            public static com.lornelor.common.FieldInfo smf92dfs = new com.lornelor.common.FieldInfo(24, 44); //X'18' 024 SMF92DFS File system name
            public static com.lornelor.common.FieldInfo smf92dnl = new com.lornelor.common.FieldInfo(68, 4); //X'44' 068 SMF92DNL Length of path name
            /// <summary>
            /// A length of zero marks a variable-length field. Its real length comes from smf92dnl
            /// at run time.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92dfn = new com.lornelor.common.FieldInfo(72, 0); //X'48' 072 SMF92DFN Path name of the file
            /// <summary>
            /// The new-name length sits at 136, which leaves a fixed 64-byte slot (72 to 135) for
            /// the old path. The new path follows at 140.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92dnlr = new com.lornelor.common.FieldInfo(136, 4); //X'88' 136 SMF92DNLR Length of the new path name for renamed files.
            public static com.lornelor.common.FieldInfo smf92dfnr = new com.lornelor.common.FieldInfo(140, 0); //X'8C' 140 SMF92DFNR The new path name of the file if the file was renamed.

        }

        public static FileDeleteRename create(byte[] Data, int offset, int length)
        {
            return new FileDeleteRename(Data, offset, length);
        }

        private FileDeleteRename(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public FileType smf92dty { get { return (FileType)smf92dtyRawValue.asFileType(); } }
        public NodaTime.ZonedDateTime? smf92dft { get { return data.Binary8xStckTime(Field.smf92dft.offset); } }
        public UInt64? smf92dftRawValue { get { return data.ConvertUnsignedBinary8(Field.smf92dft.offset); } }
        public int? smf92dtyRawValue { get { return data.ConvertUnsignedBinary1(Field.smf92dty.offset); } }
        public int? smf92dflg { get { return data.ConvertUnsignedBinary1(Field.smf92dflg.offset); } }
        /// <summary>
        /// Only the rename bit is defined. It decides whether the new-path properties mean
        /// anything.
        /// </summary>
        public bool? smf92dren { get { if (smf92dflg == null) return null; return data.ConvertFlag(smf92dflg.Value, SMF92DREN); } }
        public UInt32? smf92din { get { return data.ConvertUnsignedBinary4(Field.smf92din.offset); } }
        public UInt32? smf92dinp { get { return data.ConvertUnsignedBinary4(Field.smf92dinp.offset); } }
        public UInt32? smf92ddn { get { return data.ConvertUnsignedBinary4(Field.smf92ddn.offset); } }
        public string smf92dfs { get { return data.ConvertEbcdic(Field.smf92dfs.offset, Field.smf92dfs.length); } }
        public int? smf92dnl { get { return data.ConvertSignedBinary4(Field.smf92dnl.offset); } }

        public string smf92dfn
        {
            get
            {
                // smf92dnl is a nullable int, so if the length word is missing the sum is null,
                // the comparison is false and the result is null. A path that would run past the
                // end of the data also gives null instead of a truncated string.
                if ((Field.smf92dfn.offset + smf92dnl) <= data.Length)
                    return data.ConvertEbcdic(Field.smf92dfn.offset, smf92dnl);
                else
                    return null;
            }
        }

        public int? smf92dnlr { get { return data.ConvertSignedBinary4(Field.smf92dnlr.offset); } }
        public string smf92dfnr
        {
            get
            {
                // The new path is read only for renames, and deletes always give null. Unlike the
                // old path, its end is not checked against the data length here.
                if (smf92dren == true)
                    return data.ConvertEbcdic(Field.smf92dfnr.offset, smf92dnlr);
                else
                    return null;
            }
        }

        public const uint SMF92DREN = 0x80; // Rename
    }
}
