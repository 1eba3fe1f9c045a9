/*
 * Decodes a four-byte file mode at the start of this section's data into single permission and
 * special-mode bits. requestedFilemode reads the whole word. Each boolean property reads it again
 * and hands the word and one mask constant to MfData.ConvertFlag, returning null when the word
 * itself is null. ToString combines those properties into a permission string with suffixes for
 * the special bits.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class RequestedMode : RelocateSection
    {

        /// <summary>
        /// The masks follow the usual Unix mode layout: the low nine bits are three groups of read,
        /// write and execute for owner, group and other, and the three bits above them are the ones
        /// named ISVTX, ISGID and ISUID. A mode of 0x1ED (octal 755) sets owner read, write and
        /// execute plus read and execute for group and other.
        /// </summary>
        public const uint SISGID = 0x00000400;
        public const uint SISUID = 0x00000800;
        public const uint SISVTX = 0x00000200;
        public const uint OWNERREAD = 0x00000100;
        public const uint OWNERWRITE = 0x00000080;
        public const uint OWNEREXECUTE = 0x00000040;
        public const uint GROUPREAD = 0x00000020;
        public const uint GROUPWRITE = 0x00000010;
        public const uint GROUPEXECUTE = 0x00000008;
        public const uint OTHERREAD = 0x00000004;
        public const uint OTHERWRITE = 0x00000002;
        public const uint OTHEREXECUTE = 0x00000001;

        public RequestedMode(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {
        }

        /// <summary>
        /// Builds the familiar nine-character permission string, owner then group then other, then
        /// appends the set special bits after commas. For a mode of 0xBED the result is
        /// "rwxr-xr-x,ISUID,ISVTX".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            // Each triple is written in read, write, execute order, with '-' for a clear bit, so
            // the nine characters line up with the mask constants from 0x100 down to 0x001.
            s.Append(ownerRead.Value ? "r" : "-");
            s.Append(ownerWrite.Value ? "w" : "-");
            s.Append(ownerExecute.Value ? "x" : "-");
            s.Append(groupRead.Value ? "r" : "-");
            s.Append(groupWrite.Value ? "w" : "-");
            s.Append(groupExecute.Value ? "x" : "-");
            s.Append(otherRead.Value ? "r" : "-");
            s.Append(otherWrite.Value ? "w" : "-");
            s.Append(otherExecute.Value ? "x" : "-");
            // ISUID is appended before ISGID because the ISUID bit is the higher one, so the
            // suffix order matches the bit order.
            if (sisuid.Value)
            {
                s.Append(",ISUID");
            }
            if (sisgid.Value)
            {
                s.Append(",ISGID");
            }
            if (sisvtx.Value)
            {
                s.Append(",ISVTX");
            }
            return s.ToString();
        }

        /// <summary>
        /// Offset and width of the mode word within the section data; the property below uses the
        /// same offset 0 and width 4 directly rather than reading this entry.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo requestedFilemode = new FieldInfo(0, 4);
        }

        /// <summary>
        /// The word is converted again on every access, and each flag property reads it twice, once
        /// for the null check and once for its value, so one ToString call converts it many times.
        /// </summary>
        public uint? requestedFilemode
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }

        /// <summary>
        /// Mask 0x400 sits between ISUID and ISVTX; with a mode of 0xC00 both sisgid and sisuid
        /// report true and sisvtx reports false.
        /// </summary>
        public bool? sisgid
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, SISGID);
            }
        }

        public bool? sisuid
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, SISUID);
            }
        }

        public bool? sisvtx
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, SISVTX);
            }
        }

        /// <summary>
        /// Owner bits run from 0x100 down to 0x040; a mode of 0x1C0 makes all three owner
        /// properties true and every group and other property false.
        /// </summary>
        public bool? ownerRead
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, OWNERREAD);
            }
        }

        public bool? ownerWrite
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, OWNERWRITE);
            }
        }

        public bool? ownerExecute
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, OWNEREXECUTE);
            }
        }

        /// <summary>
        /// Group bits run from 0x020 down to 0x008, the middle three of the nine permission bits.
        /// </summary>
        public bool? groupRead
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, GROUPREAD);
            }
        }

        public bool? groupWrite
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, GROUPWRITE);
            }
        }

        public bool? groupExecute
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, GROUPEXECUTE);
            }
        }

        /// <summary>
        /// Other bits are the lowest three, so a mode of 0x007 gives "------rwx" from ToString with
        /// no suffix.
        /// </summary>
        public bool? otherRead
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, OTHERREAD);
            }
        }

        public bool? otherWrite
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, OTHERWRITE);
            }
        }

        public bool? otherExecute
        {
            get
            {
                if (requestedFilemode == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, requestedFilemode.Value, OTHEREXECUTE);
            }
        }
    }
}
