/*
 * Decodes one 4-byte mode word from the base-class data buffer, both as a whole unsigned value and
 * as four single bytes at offsets 0 to 3. The bits of bytes 1, 2 and 3 become nullable boolean
 * flags. Each flag getter reads its byte and returns null when that byte property is null;
 * otherwise it passes the byte value and a mask constant to an SmfData helper. Nothing is cached:
 * every call decodes the bytes again, and instances come only from create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    public class MntEntFsMode : SmfData
    {

        /// <summary>
        /// A mask only has meaning with the byte it is tested against. Bytes 1 and 3 share the
        /// values 4 and 2, and bytes 2 and 3 share 128, 64, 32, 16 and 1; for example, 128 means
        /// MNTENTFSMODEREMOUNT in byte 2 but MNTENTSECACL in byte 3.
        /// </summary>
        public const uint MNTENTFSMODEPRIVATE = 4;
        public const uint MNTENTFSMODEUNBINDABLE = 2;
        public const uint MNTENTFSMODEREMOUNT = 128;
        public const uint MNTENTFSMODEREC = 64;
        public const uint MNTENTFSMODEMOVE = 32;
        public const uint MNTENTFSMODEBIND = 16;
        public const uint MNTENTFSSYNCHONLY = 1;
        public const uint MNTENTSECACL = 128;
        public const uint MNTENTFSAUNMOUNT = 64;
        public const uint MNTENTFSCLIENT = 32;
        public const uint MNTENTFSNOAUTOMOVE = 16;
        public const uint MNTENTFSMODENOSEC = 8;
        public const uint MNTENTFSMODEEXPORT = 4;
        public const uint MNTENTFSMODENOSUID = 2;
        public const uint MNTENTFSMODERDONLY = 1;
        /// <summary>
        /// Zero, so unlike the other constants it has no bit to mask, because any byte ANDed with 0
        /// gives 0; mntEntFsModeRdwr uses ConvertEquateValue for it instead of ConvertFlag.
        /// </summary>
        public const uint MNTENTFSMODERDWR = 0;

        /// <summary>
        /// Offsets and widths matching the getters, which use literal offsets rather than these
        /// entries; mntEntFsMode and the four one-byte entries cover the same bytes 0 to 3.
        /// </summary>
        static internal class Field
        {
            public static FieldInfo mntEntFsMode = new FieldInfo(0, 4);
            public static FieldInfo mntEntFsMode1 = new FieldInfo(0, 1);
            public static FieldInfo mntEntFsMode2 = new FieldInfo(1, 1);
            public static FieldInfo mntEntFsMode3 = new FieldInfo(2, 1);
            public static FieldInfo mntEntFsMode4 = new FieldInfo(3, 1);
        }

        private MntEntFsMode(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// The whole word as one unsigned 32-bit value; the byte properties below read the same
        /// four bytes one at a time.
        /// </summary>
        public uint? mntEntFsMode
        {
            get { return ConvertUnsignedBinary4(data, 0); }
        }
        /// <summary>
        /// Byte 0 is exposed only as this raw value; the flag getters read bytes 1 to 3.
        /// </summary>
        public int? mntEntFsMode1
        {
            get { return ConvertUnsignedBinary1(data, 0); }
        }
        public int? mntEntFsMode2
        {
            get { return ConvertUnsignedBinary1(data, 1); }
        }

        /// <summary>
        /// Pattern shared by every flag getter: the byte property is read once for the null check
        /// and again for .Value, so a null byte yields null instead of an exception from .Value.
        /// Example: byte 1 = 0x06 = 4 + 2 has both the MNTENTFSMODEPRIVATE and
        /// MNTENTFSMODEUNBINDABLE mask bits set.
        /// </summary>
        public bool? mntentfsmodeprivate
        {
            get
            {
                int? mode=mntEntFsMode2;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode2.Value, MNTENTFSMODEPRIVATE);
            }
        }
        public bool? mntentfsmodeunbindable
        {
            get
            {
                int? mode = mntEntFsMode2;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode2.Value, MNTENTFSMODEUNBINDABLE);
            }
        }

        /// <summary>
        /// Byte 2 supplies the masks 128, 64, 32, 16 and 1 to the five getters that follow; the bit
        /// values 8, 4 and 2 of this byte have no getter.
        /// </summary>
        public int? mntEntFsMode3
        {
            get { return ConvertUnsignedBinary1(data, 2); }
        }
        public bool? mntentfsmoderemount
        {
            get
            {
                int? mode = mntEntFsMode3;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode3.Value, MNTENTFSMODEREMOUNT);
            }
        }

        public bool? mntentfsmoderec
        {
            get
            {
                int? mode = mntEntFsMode3;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode3.Value, MNTENTFSMODEREC);
            }
        }
        public bool? mntentfsmodemove
        {
            get
            {
                int? mode = mntEntFsMode3;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode3.Value, MNTENTFSMODEMOVE);
            }
        }
        public bool? mntentfsmodebind
        {
            get
            {
                int? mode = mntEntFsMode3;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode3.Value, MNTENTFSMODEBIND);
            }
        }
        public bool? mntEntFsSynchOnly
        {
            get
            {
                int? mode = mntEntFsMode3;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode3.Value, MNTENTFSSYNCHONLY);
            }
        }

        /// <summary>
        /// Byte 3 uses all eight bit values, 128 down to 1, across the getters that follow, and
        /// mntEntFsModeRdwr reads it too.
        /// </summary>
        public int? mntEntFsMode4
        {
            get { return ConvertUnsignedBinary1(data, 3); }
        }
        public bool? mntEntFsSecAcl
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode4.Value, MNTENTSECACL);
            }
        }
        public bool? mntEntFsAUnmount
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode4.Value, MNTENTFSAUNMOUNT);
            }
        }
        public bool? mntEntFsClient
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode4.Value, MNTENTFSCLIENT);
            }
        }
        public bool? mntEntFsNoAutomove
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode4.Value, MNTENTFSNOAUTOMOVE);
            }
        }
        public bool? mntEntFsModeNoSec
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode4.Value, MNTENTFSMODENOSEC);
            }
        }
        public bool? mntEntFsModeExport
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode4.Value, MNTENTFSMODEEXPORT);
            }
        }
        public bool? mntEntFsModeNoSuid
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode4.Value, MNTENTFSMODENOSUID);
            }
        }
        public bool? mntEntFsModeRdOnly
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertFlag(data, mntEntFsMode4.Value, MNTENTFSMODERDONLY);
            }
        }
        /// <summary>
        /// Because its value is 0, this getter hands ConvertEquateValue byte 3 together with both
        /// MNTENTFSMODERDWR (0) and the mask MNTENTFSMODERDONLY (1), not a single mask.
        /// </summary>
        public bool? mntEntFsModeRdwr
        {
            get
            {
                int? mode = mntEntFsMode4;
                if (mode == null)
                {
                    return null;
                }
                return ConvertEquateValue(data, mntEntFsMode4.Value, MNTENTFSMODERDWR, MNTENTFSMODERDONLY);
            }
        }

        /// <summary>
        /// Only way to build an instance; the constructor is private and forwards the arguments
        /// unchanged to SmfData.
        /// </summary>
        public static MntEntFsMode create(byte[] Data, int offset, int length)
        {
            return new MntEntFsMode(Data, offset, length);
        }
    }
}
