/*
 * Decodes a fixed-layout entry from the base-class data buffer into unsigned binary fields, a
 * one-byte status, EBCDIC text fields and a 2-byte length. Each value is read from a literal
 * offset by an SmfData helper on every call. The 4-byte value at offset 0 is exposed raw twice and
 * is also compared against the type constants by nullable boolean getters, each of which returns
 * null when that value is null. No state is kept beyond the buffer, and instances come only from
 * create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    public class Mnte : SmfData
    {
        public const uint MNTENTFSTYPEMVS = 1;
        public const uint MNTENTFSTYPEREMOTE = 2;
        public const uint MNTENTFSTYPEPIPE = 3;
        public const uint MNTENTFSTYPESOCKET = 4;
        public const uint MNTENTFSTYPEXPFS = 5;
        public const uint MNTENTFSTYPECSPS = 6;
        /// <summary>
        /// Same value as MNTENTFSTYPEREMOTE, so mntEntFsTypeNfs and mntEntFsTypeRemote both compare
        /// against 2 and give the same answer for any entry.
        /// </summary>
        public const uint MNTENTFSTYPENFS = 2;
        
        /// <summary>
        /// The low status values are single bits, but MNTENTMNTINPROGRESS (129 = 128 + 1) and
        /// MNTENTASYNCHMOUNT (130 = 128 + 2) combine bits, so a plain mask test with 128 also
        /// matches them. MNTENTFILEACTIVE is 0 and has no bit at all.
        /// </summary>
        public const uint MNTENTFILEACTIVE = 0;
        public const uint MNTENTFILEDEAD = 1;
        public const uint MNTENTFILERESET = 2;
        public const uint MNTENTFILEDRAIN = 4;
        public const uint MNTENTFILEFORCE = 8;
        public const uint MNTENTFILEIMMED = 16;
        public const uint MNTENTFILENORM = 32;
        public const uint MNTENTIMMEDTRIED = 64;
        public const uint MNTENTQUIESCED = 128;
        public const uint MNTENTMNTINPROGRESS = 129;
        public const uint MNTENTASYNCHMOUNT = 130;
        
        /// <summary>
        /// The Field entries below end at byte 1129 (mntentparmlen at 1128, width 2), inside this
        /// length.
        /// </summary>
        public const uint MNTE_LENGTH = 1184;

        /// <summary>
        /// Offsets and widths matching the getters' literal offsets. Bytes 4 to 7 have no entry,
        /// and mntentfsnam44 and mntentfsname both start at byte 39, with widths 44 and 45.
        /// </summary>
        static internal class Field
        {
            public static FieldInfo mntentbodyv1v2 = new FieldInfo(0, 4);
            public static FieldInfo mntEntFsType = new FieldInfo(0, 4);
            public static FieldInfo mntentfsdev = new FieldInfo(8, 4);
            public static FieldInfo mntentparentdev = new FieldInfo(12, 4);
            public static FieldInfo mntentrootino = new FieldInfo(16, 4);
            public static FieldInfo mntentstatus = new FieldInfo(20, 1);
            public static FieldInfo mntentfsddname = new FieldInfo(21, 9);
            public static FieldInfo mntentfstname = new FieldInfo(30, 9);
            public static FieldInfo mntentfsnam44 = new FieldInfo(39, 44);
            public static FieldInfo mntentfsname = new FieldInfo(39, 45);
            public static FieldInfo mntentpathlen = new FieldInfo(84, 4);
            public static FieldInfo mntentmountpoint = new FieldInfo(88, 1024);
            public static FieldInfo mntentjobname = new FieldInfo(1112, 8);
            public static FieldInfo mntentpid = new FieldInfo(1120, 4);
            public static FieldInfo mntentparmoffset = new FieldInfo(1124, 4);
            public static FieldInfo mntentparmlen = new FieldInfo(1128 , 2);
        }

        private Mnte(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// This property and mntEntFsType read the same 4 bytes at offset 0, so they return equal
        /// values.
        /// </summary>
        public uint? mntentbodyv1v2
        {
            get { return ConvertUnsignedBinary4(data, 0); }
        }

        public uint? mntEntFsType
        {
            get { return ConvertUnsignedBinary4(data, 0); }
        }

        /// <summary>
        /// Pattern of every type getter: null check on mntEntFsType, then the property is read
        /// again and cast to long for ConvertEquateValue. The explicit cast from uint? would throw
        /// on null, which the check ahead guards against because both reads use the same bytes.
        /// </summary>
        public bool? mntEntFsTypeMvs
        {
            get
            {
                uint? type=mntEntFsType;
                if (type == null)
                {
                    return null;
                }

                return ConvertEquateValue(data, (long)mntEntFsType, (long)MNTENTFSTYPEMVS);
            }
        }

        public bool? mntEntFsTypeRemote
        {
            get
            {
                uint? type = mntEntFsType;
                if (type == null)
                {
                    return null;
                }

                return ConvertEquateValue(data, (long)mntEntFsType, MNTENTFSTYPEREMOTE);
            }
        }

        public bool? mntEntFsTypePipe
        {
            get
            {
                uint? type = mntEntFsType;
                if (type == null)
                {
                    return null;
                }

                return ConvertEquateValue(data, (long)mntEntFsType, MNTENTFSTYPEPIPE);
            }
        }

        public bool? mntEntFsTypeSocket
        {
            get
            {
                uint? type = mntEntFsType;
                if (type == null)
                {
                    return null;
                }

                return ConvertEquateValue(data, (long)mntEntFsType, MNTENTFSTYPESOCKET);
            }
        }

        public bool? mntEntFsTypeXpfs
        {
            get
            {
                uint? type = mntEntFsType;
                if (type == null)
                {
                    return null;
                }

                return ConvertEquateValue(data, (long)mntEntFsType, MNTENTFSTYPEXPFS);
            }
        }

        public bool? mntEntFsTypeCsps
        {
            get
            {
                uint? type = mntEntFsType;
                if (type == null)
                {
                    return null;
                }

                return ConvertEquateValue(data, (long)mntEntFsType, MNTENTFSTYPECSPS);
            }
        }

        public bool? mntEntFsTypeNfs
        {
            get
            {
                uint? type = mntEntFsType;
                if (type == null)
                {
                    return null;
                }

                return ConvertEquateValue(data, (long)mntEntFsType,MNTENTFSTYPENFS);
            }
        }

        public uint? mntentfsdev
        {
            get { return ConvertUnsignedBinary4(data, 8); }
        }
        public uint? mntentparentdev
        {
            get { return ConvertUnsignedBinary4(data, 12); }
        }
        public uint? mntentrootino
        {
            get { return ConvertUnsignedBinary4(data, 16); }
        }
        /// <summary>
        /// Returned as a plain number; no getter here maps it to the status constants.
        /// </summary>
        public int? mntentstatus
        {
            get { return ConvertUnsignedBinary1(data, 20); }
        }
        public string mntentfsddname
        {
            get { return ConvertEbcdic(data, 21, 9); }
        }
        public string mntentfstname
        {
            get { return ConvertEbcdic(data, 30, 9); }
        }
        public string mntentfsnam44
        {
            get { return ConvertEbcdic(data, 39, 44); }
        }
        /// <summary>
        /// Overlaps mntentfsnam44: same start at 39 but one byte longer, ending at 83, just before
        /// mntentpathlen at 84.
        /// </summary>
        public string mntentfsname
        {
            get { return ConvertEbcdic(data, 39, 45); }
        }
        public uint? mntentpathlen
        {
            get { return ConvertUnsignedBinary4(data, 84); }
        }
        /// <summary>
        /// Converts all 1024 bytes from 88 to 1111; mntentpathlen is not applied here.
        /// </summary>
        public string mntentmountpoint
        {
            get { return ConvertEbcdic(data, 88, 1024); }
        }
        public string mntentjobname
        {
            get { return ConvertEbcdic(data, 1112, 8); }
        }
        public uint? mntentpid
        {
            get { return ConvertUnsignedBinary4(data, 1120); }
        }
        /// <summary>
        /// The parameter offset and the 2-byte length are returned as read; nothing in this class
        /// follows them to other data.
        /// </summary>
        public uint? mntentparmoffset
        {
            get { return ConvertUnsignedBinary4(data, 1124); }
        }
        public int? mntentparmlen
        {
            get { return ConvertUnsignedBinary2(data, 1128); }
        }

        /// <summary>
        /// Only way to build an instance; the arguments pass unchanged through the private
        /// constructor to SmfData.
        /// </summary>
        public static Mnte create(byte[] Data, int offset, int length)
        {
            return new Mnte(Data, offset, length);
        }
    }
}
