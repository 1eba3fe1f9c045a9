/*
 * Decodes a 4-byte mode value and splits it into twelve nullable flags, each pairing the mode with
 * one mask. Objects are made only through create. Every flag getter reads mode again and returns
 * null when that read is null.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    // Mode bits
    public class Mode : SmfData
    {
        /// <summary>
        /// The three special masks, 0x0800, 0x0400 and 0x0200, sit just above the nine permission
        /// masks.
        /// </summary>
        public const uint SISGID = 0x0400;
        public const uint SISUID = 0x0800;
        public const uint SISVTX = 0x0200;

        /// <summary>
        /// Owner, group and other each take three adjacent bits, read, write and then execute from
        /// high to low. Owner uses 0x0100 to 0x0040, group 0x0020 to 0x0008, and other 0x0004 to
        /// 0x0001.
        /// </summary>
        public const uint OWNERREAD = 0x0100;
        public const uint OWNERWRITE = 0x0080;
        public const uint OWNEREXECUTE = 0x0040;

        public const uint GROUPREAD = 0x0020;
        public const uint GROUPWRITE = 0x0010;
        public const uint GROUPEXECUTE = 0x0008;

        public const uint OTHERREAD = 0x0004;
        public const uint OTHERWRITE = 0x0002;
        public const uint OTHEREXECUTE = 0x0001;

         private Mode(byte[] Data, int offset, int length) : base(Data,offset, length){ }

        internal static class Field
        {
            public static FieldInfo mode = new FieldInfo(0,4);
        }

        /// <summary>
        /// Example: 0x01ED = 0x0100+0x0080+0x0040+0x0020+0x0008+0x0004+0x0001. It contains the
        /// owner read, write and execute masks, group read and execute, and other read and execute,
        /// but no special mask.
        /// </summary>
        public uint? mode { get { return MfData.ConvertUnsignedBinary4(data, 0);}}
        public bool? sisgid { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, SISGID);} }
        public bool? sisuid { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, SISUID);} }
        public bool? sisvtx { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, SISVTX);} }
        public bool? ownerRead { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, Mode.OWNERREAD);} }
        public bool? ownerWrite { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, Mode.OWNERWRITE);} }
        public bool? ownerExecute { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, Mode.OWNEREXECUTE);} }
        public bool? groupRead { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, Mode.GROUPREAD);} }
        public bool? groupWrite { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, Mode.GROUPWRITE);} }
        public bool? groupExecute { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, GROUPEXECUTE);} }
        public bool? otherRead { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, OTHERREAD);} }
        public bool? otherWrite { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, OTHERWRITE);} }
        public bool? otherExecute { get { return mode == null ? (bool?)null : MfData.ConvertFlag(data, (uint)mode, OTHEREXECUTE);} }

        public static Mode create(byte[] Data, int offset, int length)
        {
            return new Mode(Data,offset,length);
        }
    }
}
