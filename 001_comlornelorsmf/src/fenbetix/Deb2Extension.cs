using System;
using com.lornelor.common;

namespace com.lornelor.smf.fenbetix
{
    // DEB2X
    public class Deb2Extension : SmfData
    {
        /// <summary>
        /// Each group of masks below picks single bits within one flag byte, so equal values such
        /// as 0x80 recur across groups without clashing. This first group equals the literal masks
        /// that the deb2xfg1 getters test against byte 138, from 0x80 down to 0x01.
        /// </summary>
        public const UInt32 DEB2XOSM = (UInt32)0x80; //Optional Services Loaded
        public const UInt32 DEB2XNLM = (UInt32)0x40; //APMV Preload Loaded
        public const UInt32 DEB2XTCO = (UInt32)0x20; //Took Checkpoint Copy
        public const UInt32 DEB2XIBC = (UInt32)0x10; //Inband Connected
        public const UInt32 DEB2XNL1 = (UInt32)0x08; //APMV Loaded
        public const UInt32 DEB2XVLL = (UInt32)0x04; //VSAM Lock Table Loaded 
        public const UInt32 DEB2XABC = (UInt32)0x02; //Abend Checkpoint
        public const UInt32 DEB2XECU = (UInt32)0x01; //ECUT Loaded
        // extended options
        public const UInt32 DEB2X32M = (UInt32)0x80; //Above 16MB Storage
        public const UInt32 DEB2XBTM = (UInt32)0x40; //Z/OS 1.9
        public const UInt32 DEB2XUSS = (UInt32)0x20; //Z/OS 1.9
        public const UInt32 DEB2XEXV = (UInt32)0x10; //Z/OS 2.3
        public const UInt32 DEB2XSCA = (UInt32)0x08; //Z/OS 2.5
        public const UInt32 DEB2BTMS = (UInt32)0x04; //Z/OS 2.5
        public const UInt32 DEB2XEMV = (UInt32)0x02; //Z/OS 2.5
        // optional services
        public const UInt32 DEB2X8WN = (UInt32)0x01; //EOV 880 Wrong Volume Serial Number
        public const UInt32 DEB2XEXT = (UInt32)0x80; //EXT Supplied
        public const UInt32 DEB2XOPO = (UInt32)0x40; //OPO enabled
        public const UInt32 DEB2XINO = (UInt32)0x20; //INO enabled
        public const UInt32 DEB2XEPS = (UInt32)0x10; //EPS enabled
        //EXT4 global options 4
        public const UInt32 DEB2XSCS = (UInt32)0x80; // Special registration control specification
        public const UInt32 DEB2XPSC = (UInt32)0x40; // PARMS Override specification present
        public const UInt32 DEB2XEF1 = (UInt32)0x20; // EXT first field set on
        public const UInt32 DEB2XUPF = (UInt32)0x10; // USERID@PID@JOBNAME field 
        public const UInt32 DEB2XEXCP = (UInt32)0x08; // Exception override specification present
        public const UInt32 DEB2XMSDN = (UInt32)0x04; // Message destination override specification present
        public const UInt32 DEB2XTRCE = (UInt32)0x02; // Trace override specification present
        public const UInt32 DEB2XSBS = (UInt32)0x01; // Submit Control specification present
        //EXT4 global options 5
        public const UInt32 DEB2XIBM = (UInt32)0x80; // X'80'
        public const UInt32 DEB2XOUT = (UInt32)0x40; // X'40'
        public const UInt32 DEB2XMOD = (UInt32)0x20; // X'20'
        public const UInt32 DEB2XUDF = (UInt32)0x10; // X'10'
        public const UInt32 DEB2XTDF = (UInt32)0x08; // X'08'
        public const UInt32 DEB2XIGN = (UInt32)0x04; // X'04'
        //EXT4 global options 8
        public const UInt32 DEB2XEEF = (UInt32)0x20; // X'20'
        public const UInt32 DEB2XE1M = (UInt32)0x10; // X'10'
        public const UInt32 DEB2XE1I = (UInt32)0x08; // X'08'
        public const UInt32 DEB2XE2M = (UInt32)0x04; // X'04'
        public const UInt32 DEB2XE2I = (UInt32)0x02; // X'02'
        public const UInt32 DEB2XEE3 = (UInt32)0x01; // X'01'
        //EXT4 global options 12
        public const UInt32 DEB2XEF2 = (UInt32)0x80; // X'80'
        public const UInt32 DEB2XENC = (UInt32)0x40; // X'40'
        public const UInt32 DEB2XMNW = (UInt32)0x20; // X'20'
        public const UInt32 DEB2XDEQ = (UInt32)0x10; // X'10'
        public const UInt32 DEB2XEF3 = (UInt32)0x08; // X'08'
        public const UInt32 DEB2XEE4 = (UInt32)0x04; // X'04'
        public const UInt32 DEB2XEEG = (UInt32)0x02; // X'02'
        public const UInt32 DEB2XCDT = (UInt32)0x01; // X'01'
        //EXT4 global options 16
        public const UInt32 DEB2XEEX = (UInt32)0x80; // X'80'
        public const UInt32 DEB2XDSO = (UInt32)0x40; // X'40'
        public const UInt32 DEB2XFRE = (UInt32)0x20; // X'20'
        public const UInt32 DEB2XKEY = (UInt32)0x10; // X'10'
        public const UInt32 DEB2XEID = (UInt32)0x08; // X'08'
        public const UInt32 DEB2XMIN = (UInt32)0x04; // X'04'
        public const UInt32 DEB2XNDE = (UInt32)0x02; // X'02'
        public const UInt32 DEB2XRBL = (UInt32)0x01; // X'01'
        //EXT4 global options 17
        public const UInt32 DEB2XVLC = (UInt32)0x80; // X'80'
        public const UInt32 DEB2XPLR = (UInt32)0x40; // X'40'
        public const UInt32 DEB2XFCC = (UInt32)0x20; // X'20'
        public const UInt32 DEB2XLVL = (UInt32)0x10; // X'10'
        /// <summary>
        /// Unlike the masks above, these are whole values. Each deb2xcmp getter passes one of them
        /// together with mask 0x0f, which covers exactly the low nibble that the 0x80 to 0x10 masks
        /// leave free. For a byte of 0x93, the 0x0f mask leaves 3, equal to DEB2XCMPZEDC, while the
        /// high bits 0x90 are DEB2XVLC plus DEB2XLVL.
        /// </summary>
        public const UInt32 DEB2XCMPNA = 0; // X'00'
        public const UInt32 DEB2XCMPGEN = 1; // X'01'
        public const UInt32 DEB2XCMPTLRD = 2; // X'02'
        public const UInt32 DEB2XCMPZEDC = 3; // X'03'
        //EXT4 global options 18
        public const UInt32 DEB2XDBYP = (UInt32)0x80; // X'80'
        public const UInt32 DEB2XJBYP = (UInt32)0x40; // X'40'
        public const UInt32 DEB2XAUTH = (UInt32)0x20; // X'20'
        public const UInt32 DEB2XBYP = (UInt32)0x10; // X'10'
        public const UInt32 DEB2XBPNOTPDS = (UInt32)0x08; // X'08'
        public const UInt32 DEB2XEXTDFAIL = (UInt32)0x04; // X'04'
        public const UInt32 DEB2XDSENCRYPTOK = (UInt32)0x02; // X'02'
        public const UInt32 DEB2XDSENCREJ = (UInt32)0x01; // X'01'

        /// <summary>
        /// The fixed layout ends at byte 239: the last field, deb2xven, starts at 232 and is 7
        /// bytes long, and 232 + 7 = 239.
        /// </summary>
        public const UInt32 DEB2XLEN = 239; // constant length


        // constructor
        private Deb2Extension(byte[] Data, int offset, int length) : base(Data, offset, length) {}

        // value getters
        public string deb2xtnn { get { return MfData.ConvertEbcdic(data, 0, 8); } } // EBCDIC: O_C171_130
        /// <summary>
        /// Every getter reads data at a fixed offset counted from its start. Offsets 0 to 7 hold
        /// the eight EBCDIC bytes read by deb2xtnn, and this two-byte unsigned value follows at 8.
        /// </summary>
        public int? deb2xlgh { get { return MfData.ConvertUnsignedBinary2(data, 8); } } // ULONG: O_C171_132
        /// <summary>
        /// This is the length of the variable-size text at offset 12 that deb2xsgn decodes. It and
        /// the three later length/text pairs each get a 32-byte slot, 2 bytes of length plus 30 for
        /// text, since the next lengths sit at 42, 74 and 106.
        /// </summary>
        public int? deb2xsgl { get { return MfData.ConvertUnsignedBinary2(data, 10); } } // ULONG: O_C171_136
        /// <summary>
        /// Decodes only as many bytes as deb2xsgl gives, starting at 12. It returns null when that
        /// length is null or when the text would run past the end of data; for example, a length of
        /// 20 needs a data.Length of at least 32.
        /// </summary>
        public string deb2xsgn
        {
            get
            {
                // In C#, a null deb2xsgl makes 12 + deb2xsgl null and the comparison false, so the
                // first test alone already leads to null. Each mention of the property re-reads
                // bytes 10 and 11, because nothing is cached.
                if ((data.Length >= 12 + deb2xsgl) && (deb2xsgl != null)) { return MfData.ConvertEbcdic(data, 12, deb2xsgl); } else { return null; } //EBCDIC: O_C171_144
            }
        }
        /// <summary>
        /// This is the two-byte length for the text at 44, read the same way as deb2xsgl.
        /// </summary>
        public int? deb2xmcl { get { return MfData.ConvertUnsignedBinary2(data, 42); } } // ULONG: O_C171_134
        /// <summary>
        /// Uses the same guard as deb2xsgn with base 44: a length of 30 needs at least 74 bytes of
        /// data, and a null or longer-than-available length gives null.
        /// </summary>
        public string deb2xmcn
        {
            get
            {
                if ((data.Length >= 44 + deb2xmcl) && (deb2xmcl != null)) { return MfData.ConvertEbcdic(data, 44, deb2xmcl); } else { return null; } //EBCDIC: O_C171_146
            }
        }
        /// <summary>
        /// This is the two-byte length for the text at 76.
        /// </summary>
        public int? deb2xscl { get { return MfData.ConvertUnsignedBinary2(data, 74); } } // ULONG: O_C171_138
        /// <summary>
        /// The guard works the same with base 76; a length of 8 requires data.Length of at least
        /// 84.
        /// </summary>
        public string deb2xscn
        {
            get
            {
                if ((data.Length >= 76 + deb2xscl) && (deb2xscl != null)) { return MfData.ConvertEbcdic(data, 76, deb2xscl); } else { return null; } //EBCDIC: O_C171_148
            }
        }
        /// <summary>
        /// This is the two-byte length for the last of the four texts, at 108.
        /// </summary>
        public int? deb2xdcl { get { return MfData.ConvertUnsignedBinary2(data, 106); } } // ULONG: O_C171_140
        /// <summary>
        /// Base 108 is the last of the four slots, which ends just before byte 138, where deb2xfg1
        /// begins; a length of 30 needs 138 bytes of data.
        /// </summary>
        public string deb2xdcn
        {
            get
            {
                if ((data.Length >= 108 + deb2xdcl) && (deb2xdcl != null)) { return MfData.ConvertEbcdic(data, 108, deb2xdcl); } else { return null; } //EBCDIC: O_C171_150
            }
        }
        /// <summary>
        /// This is the first flag byte, at 138. Each of the eight bool getters that follow returns
        /// null when this read gives null, and otherwise passes the byte's value with one literal
        /// mask to ConvertFlag.
        /// </summary>
        public int? deb2xfg1 { get { return MfData.ConvertUnsignedBinary1(data, 138); } } // ULONG: O_C171_170
        /// <summary>
        /// The masks written here equal the DEB2X constants of the first group, which none of these
        /// getters reference by name. Each getter reads byte 138 afresh through deb2xfg1.
        /// </summary>
        public bool? deb2xosm { get { if (deb2xfg1 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg1, 0x80); } } }
        public bool? deb2xnlm { get { if (deb2xfg1 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg1, 0x40); } } }
        public bool? deb2xtco { get { if (deb2xfg1 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg1, 0x20); } } }
        public bool? deb2xibc { get { if (deb2xfg1 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg1, 0x10); } } }
        public bool? deb2xnl1 { get { if (deb2xfg1 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg1, 0x08); } } }
        public bool? deb2xvll { get { if (deb2xfg1 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg1, 0x04); } } }
        public bool? deb2xabc { get { if (deb2xfg1 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg1, 0x02); } } }
        public bool? deb2xecu { get { if (deb2xfg1 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg1, 0x01); } } }
        /// <summary>
        /// Single bytes at 139 and 142 and a two-byte value at 140 sit between the flag bytes at
        /// 138 and 143.
        /// </summary>
        public int? deb2xuof { get { return MfData.ConvertUnsignedBinary1(data, 139); } } // ULONG: O_C171_172
        public int? deb2xlsq { get { return MfData.ConvertUnsignedBinary2(data, 140); } } // ULONG: O_C171_174
        public int? deb2xalv { get { return MfData.ConvertUnsignedBinary1(data, 142); } } // ULONG: O_C171_176
        /// <summary>
        /// This is the second flag byte, at 143. Its eight getters use the extended-options masks,
        /// plus 0x01 for deb2x8wn.
        /// </summary>
        public int? deb2xfg2 { get { return MfData.ConvertUnsignedBinary1(data, 143); } } // ULONG: O_C171_178
        public bool? deb2x32m { get { if (deb2xfg2 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg2, 0x80); } } }
        public bool? deb2xbtm { get { if (deb2xfg2 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg2, 0x40); } } }
        public bool? deb2xuss { get { if (deb2xfg2 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg2, 0x20); } } }
        public bool? deb2xexv { get { if (deb2xfg2 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg2, 0x10); } } }
        public bool? deb2xsca { get { if (deb2xfg2 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg2, 0x08); } } }
        public bool? deb2btms { get { if (deb2xfg2 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg2, 0x04); } } }
        public bool? deb2xemv { get { if (deb2xfg2 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg2, 0x02); } } }
        /// <summary>
        /// deb2x8wn tests bit 0x01 of byte 143, the same byte as the extended-options masks, not
        /// byte 149 that the optional-services getters read.
        /// </summary>
        public bool? deb2x8wn { get { if (deb2xfg2 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg2, 0x01); } } }
        /// <summary>
        /// Four unsigned bytes at 144 can reach 4294967295, beyond int.MaxValue, which is why this
        /// getter and the other four-byte getters return UInt32?.
        /// </summary>
        public UInt32? deb2xtim { get { return MfData.ConvertUnsignedBinary4(data, 144); } } // ULONG: O_C171_180
        public int? deb2xexc { get { return MfData.ConvertUnsignedBinary1(data, 148); } } // ULONG: O_C171_182
        /// <summary>
        /// Byte 149 holds the four bits read by the getters below. Bits 0x08 down to 0x01 have no
        /// getter.
        /// </summary>
        public int? deb2xedi { get { return MfData.ConvertUnsignedBinary1(data, 149); } } // ULONG: O_C171_184
        public bool? deb2xext { get { if (deb2xedi == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xedi, 0x80); } } }
        public bool? deb2xopo { get { if (deb2xedi == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xedi, 0x40); } } }
        public bool? deb2xino { get { if (deb2xedi == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xedi, 0x20); } } }
        public bool? deb2xeps { get { if (deb2xedi == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xedi, 0x10); } } }
        /// <summary>
        /// Byte 150 is tested by these eight getters with the masks listed under global options 4.
        /// </summary>
        public int? deb2xfg3 { get { return MfData.ConvertUnsignedBinary1(data, 150); } } // ULONG: O_C171_186
        public bool? deb2xscs { get { if (deb2xfg3 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg3, 0x80); } } }
        public bool? deb2xpsc { get { if (deb2xfg3 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg3, 0x40); } } }
        public bool? deb2xef1 { get { if (deb2xfg3 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg3, 0x20); } } }
        public bool? deb2xupf { get { if (deb2xfg3 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg3, 0x10); } } }
        public bool? deb2xexcp { get { if (deb2xfg3 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg3, 0x08); } } }
        public bool? deb2xmsdn { get { if (deb2xfg3 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg3, 0x04); } } }
        public bool? deb2xtrce { get { if (deb2xfg3 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg3, 0x02); } } }
        public bool? deb2xsbs { get { if (deb2xfg3 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg3, 0x01); } } }
        /// <summary>
        /// Byte 151 is tested with the six masks listed under global options 5.
        /// </summary>
        public int? deb2xcfg { get { return MfData.ConvertUnsignedBinary1(data, 151); } } // ULONG: O_C171_188
        public bool? deb2xibm { get { if (deb2xcfg == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xcfg, 0x80); } } }
        public bool? deb2xout { get { if (deb2xcfg == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xcfg, 0x40); } } }
        public bool? deb2xmod { get { if (deb2xcfg == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xcfg, 0x20); } } }
        public bool? deb2xudf { get { if (deb2xcfg == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xcfg, 0x10); } } }
        public bool? deb2xtdf { get { if (deb2xcfg == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xcfg, 0x08); } } }
        public bool? deb2xign { get { if (deb2xcfg == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xcfg, 0x04); } } }
        /// <summary>
        /// Six consecutive four-byte unsigned values fill offsets 152 to 175 with no gap.
        /// </summary>
        public UInt32? deb2xusr { get { return MfData.ConvertUnsignedBinary4(data, 152); } } //O_C171_196
        public UInt32? deb2xtpe { get { return MfData.ConvertUnsignedBinary4(data, 156); } } //O_C171_198
        public UInt32? deb2xlbl { get { return MfData.ConvertUnsignedBinary4(data, 160); } } //O_C171_200
        public UInt32? deb2xsdc { get { return MfData.ConvertUnsignedBinary4(data, 164); } } //O_C171_202
        public UInt32? deb2xtbl { get { return MfData.ConvertUnsignedBinary4(data, 168); } } //O_C171_204
        public UInt32? deb2xtcb { get { return MfData.ConvertUnsignedBinary4(data, 172); } } //O_C171_206
        /// <summary>
        /// Single bytes at 176 and 177 come just before the flag bytes at 178 and 179.
        /// </summary>
        public int? deb2xsgt { get { return MfData.ConvertUnsignedBinary1(data, 176); } } // ULONG: O_C171_208
        public int? deb2xpar { get { return MfData.ConvertUnsignedBinary1(data, 177); } } // ULONG: O_C171_210
        /// <summary>
        /// Byte 178's getters test only 0x20 down to 0x01, matching the six masks of global options
        /// 8.
        /// </summary>
        public int? deb2xfg4 { get { return MfData.ConvertUnsignedBinary1(data, 178); } } // ULONG: O_C171_212
        public bool? deb2xeef { get { if (deb2xfg4 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg4, 0x20); } } }
        public bool? deb2xe1m { get { if (deb2xfg4 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg4, 0x10); } } }
        public bool? deb2xe1i { get { if (deb2xfg4 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg4, 0x08); } } }
        public bool? deb2xe2m { get { if (deb2xfg4 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg4, 0x04); } } }
        public bool? deb2xe2i { get { if (deb2xfg4 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg4, 0x02); } } }
        public bool? deb2xee3 { get { if (deb2xfg4 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg4, 0x01); } } }
        /// <summary>
        /// Byte 179 has all eight bits mapped, with masks equal to those of global options 12.
        /// </summary>
        public int? deb2xfg5 { get { return MfData.ConvertUnsignedBinary1(data, 179); } } // ULONG: O_C171_214
        public bool? deb2xef2 { get { if (deb2xfg5 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg5, 0x80); } } }
        public bool? deb2xenc { get { if (deb2xfg5 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg5, 0x40); } } }
        public bool? deb2xmnw { get { if (deb2xfg5 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg5, 0x20); } } }
        public bool? deb2xdeq { get { if (deb2xfg5 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg5, 0x10); } } }
        public bool? deb2xef3 { get { if (deb2xfg5 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg5, 0x08); } } }
        public bool? deb2xee4 { get { if (deb2xfg5 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg5, 0x04); } } }
        public bool? deb2xeeg { get { if (deb2xfg5 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg5, 0x02); } } }
        public bool? deb2xcdt { get { if (deb2xfg5 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg5, 0x01); } } }
        /// <summary>
        /// Five four-byte unsigned values occupy offsets 180 to 199, ending where the eight-byte
        /// field at 200 begins.
        /// </summary>
        public UInt32? deb2xsbl { get { return MfData.ConvertUnsignedBinary4(data, 180); } } //O_C171_216
        public UInt32? deb2xstv { get { return MfData.ConvertUnsignedBinary4(data, 184); } } //O_C171_218
        public UInt32? deb2xnxv { get { return MfData.ConvertUnsignedBinary4(data, 188); } } //O_C171_220
        public UInt32? deb2xvln { get { return MfData.ConvertUnsignedBinary4(data, 192); } } //O_C171_222
        public UInt32? deb2xmxv { get { return MfData.ConvertUnsignedBinary4(data, 196); } } //O_C171_224
        /// <summary>
        /// Converts the eight bytes at 200 with MfData.Binary8xStckTime into a NodaTime
        /// ZonedDateTime, which may be null.
        /// </summary>
        public NodaTime.ZonedDateTime? deb2xdid { get { return MfData.Binary8xStckTime(data, 200); } } //O_C171_228
        /// <summary>
        /// Reads the same eight bytes at 200 as an unsigned 64-bit integer with no time conversion,
        /// so the stored value stays available even where the converted time is not wanted.
        /// </summary>
        public UInt64? deb2xdidRawValue { get { return MfData.ConvertUnsignedBinary8(data, 200); } }
        /// <summary>
        /// Single bytes at 208 and 209 come before the flag bytes at 210 and 211.
        /// </summary>
        public int? deb2xlk1 { get { return MfData.ConvertUnsignedBinary1(data, 208); } } // ULONG: O_C171_232
        public int? deb2xlk2 { get { return MfData.ConvertUnsignedBinary1(data, 209); } } // ULONG: O_C171_234
        /// <summary>
        /// Byte 210 has all eight bits mapped, with masks equal to those of global options 16.
        /// </summary>
        public int? deb2xfg6 { get { return MfData.ConvertUnsignedBinary1(data, 210); } } // ULONG: O_C171_236
        public bool? deb2xeex { get { if (deb2xfg6 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg6, 0x80); } } }
        public bool? deb2xdso { get { if (deb2xfg6 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg6, 0x40); } } }
        public bool? deb2xfre { get { if (deb2xfg6 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg6, 0x20); } } }
        public bool? deb2xkey { get { if (deb2xfg6 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg6, 0x10); } } }
        public bool? deb2xeid { get { if (deb2xfg6 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg6, 0x08); } } }
        public bool? deb2xmin { get { if (deb2xfg6 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg6, 0x04); } } }
        public bool? deb2xnde { get { if (deb2xfg6 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg6, 0x02); } } }
        public bool? deb2xrbl { get { if (deb2xfg6 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg6, 0x01); } } }
        /// <summary>
        /// Byte 211 is read by both deb2xfg7 and deb2xcmptype, and Field lists both at offset 211
        /// with width 1. The getters below test only its high bits, 0x80 to 0x10.
        /// </summary>
        public int? deb2xfg7 { get { return MfData.ConvertUnsignedBinary1(data, 211); } } // ULONG: O_C171_238
        public bool? deb2xvlc { get { if (deb2xfg7 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg7, 0x80); } } }
        public bool? deb2xplr { get { if (deb2xfg7 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg7, 0x40); } } }
        public bool? deb2xfcc { get { if (deb2xfg7 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg7, 0x20); } } }
        public bool? deb2xlvl { get { if (deb2xfg7 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg7, 0x10); } } }
        /// <summary>
        /// This is a second view of byte 211 for the four getters below, each of which passes one
        /// DEB2XCMP value with mask 0x0f. Any given low nibble equals at most one of those values,
        /// and a nibble from 4 to 15 equals none.
        /// </summary>
        public int? deb2xcmptype { get { return MfData.ConvertUnsignedBinary1(data, 211); } } // ULONG: O_C171_610/612
        public bool? deb2xcmpna { get { if (deb2xcmptype == null) { return null; } else { return MfData.ConvertEquateValue(data, (long)deb2xcmptype, DEB2XCMPNA, 0x0f); } } }
        public bool? deb2xcmpgen { get { if (deb2xcmptype == null) { return null; } else { return MfData.ConvertEquateValue(data, (long)deb2xcmptype, DEB2XCMPGEN, 0x0f); } } }
        public bool? deb2xcmptlrd { get { if (deb2xcmptype == null) { return null; } else { return MfData.ConvertEquateValue(data, (long)deb2xcmptype, DEB2XCMPTLRD, 0x0f); } } }
        public bool? deb2xcmpzedc { get { if (deb2xcmptype == null) { return null; } else { return MfData.ConvertEquateValue(data, (long)deb2xcmptype, DEB2XCMPZEDC, 0x0f); } } }
        /// <summary>
        /// Four-byte values at 212 and 216 are followed by single bytes at 220 and 221.
        /// </summary>
        public UInt32? deb2xket { get { return MfData.ConvertUnsignedBinary4(data, 212); } } //O_C171_242
        public UInt32? deb2xdxp { get { return MfData.ConvertUnsignedBinary4(data, 216); } } //O_C171_244
        public int? deb2xdsv { get { return MfData.ConvertUnsignedBinary1(data, 220); } } // ULONG: O_C171_246
        /// <summary>
        /// Byte 221 has all eight bits mapped, with masks equal to those of global options 18.
        /// </summary>
        public int? deb2xfg8 { get { return MfData.ConvertUnsignedBinary1(data, 221); } } // ULONG: O_C171_248
        public bool? deb2xdbyp { get { if (deb2xfg8 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg8, 0x80); } } }
        public bool? deb2xjbyp { get { if (deb2xfg8 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg8, 0x40); } } }
        public bool? deb2xauth { get { if (deb2xfg8 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg8, 0x20); } } }
        public bool? deb2xbyp { get { if (deb2xfg8 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg8, 0x10); } } }
        public bool? deb2xbpnotpds { get { if (deb2xfg8 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg8, 0x08); } } }
        public bool? deb2xextdfail { get { if (deb2xfg8 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg8, 0x04); } } }
        public bool? deb2xdsencryptok { get { if (deb2xfg8 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg8, 0x02); } } }
        public bool? deb2xdsencrej { get { if (deb2xfg8 == null) { return null; } else { return MfData.ConvertFlag(data, (long)deb2xfg8, 0x01); } } }
        /// <summary>
        /// This is an eight-byte unsigned value at 224. Bytes 222 and 223 are read by no getter, so
        /// it starts after a two-byte gap.
        /// </summary>
        public UInt64? deb2xtbx { get { return MfData.ConvertUnsignedBinary8(data, 224); } } //O_C171_252
        /// <summary>
        /// These seven EBCDIC bytes run from 232 to 238, the last bytes any getter covers, which
        /// matches DEB2XLEN of 239.
        /// </summary>
        public string deb2xven { get { return MfData.ConvertEbcdic(data, 232, 7); } } // EBCDIC: O_C171_240

        /// <summary>
        /// This is the only way to build an instance, since the constructor is private. It passes
        /// the buffer, offset and length straight to the SmfData base constructor and adds no
        /// length check of its own.
        /// </summary>
        public static Deb2Extension create(byte[] Data, int offset, int length)
        {
            return (new Deb2Extension(Data, offset, length));
        }

        /// <summary>
        /// This internal table gives offset and width per field, matching the getters' offsets.
        /// Width 0 marks the four variable-length texts, whose size comes from the preceding
        /// two-byte length. The flag-bit getters have no entries, since they live inside their flag
        /// bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo deb2xtnn = new FieldInfo(0, 8);
            public static FieldInfo deb2xlgh = new FieldInfo(8, 2);
            public static FieldInfo deb2xsgl = new FieldInfo(10, 2);
            /// <summary>
            /// Width 0 here means the size is read at runtime from deb2xsgl at offset 10. The same
            /// holds for deb2xmcn, deb2xscn and deb2xdcn below.
            /// </summary>
            public static FieldInfo deb2xsgn = new FieldInfo(12, 0);
            public static FieldInfo deb2xmcl = new FieldInfo(42, 2);
            public static FieldInfo deb2xmcn = new FieldInfo(44, 0);
            public static FieldInfo deb2xscl = new FieldInfo(74, 2);
            public static FieldInfo deb2xscn = new FieldInfo(76, 0);
            public static FieldInfo deb2xdcl = new FieldInfo(106, 2);
            public static FieldInfo deb2xdcn = new FieldInfo(108, 0);
            public static FieldInfo deb2xfg1 = new FieldInfo(138, 1);
            public static FieldInfo deb2xuof = new FieldInfo(139, 1);
            public static FieldInfo deb2xlsq = new FieldInfo(140, 2);
            public static FieldInfo deb2xalv = new FieldInfo(142, 1);
            public static FieldInfo deb2xfg2 = new FieldInfo(143, 1);
            public static FieldInfo deb2xtim = new FieldInfo(144, 4);
            public static FieldInfo deb2xexc = new FieldInfo(148, 1);
            public static FieldInfo deb2xedi = new FieldInfo(149, 1);
            public static FieldInfo deb2xfg3 = new FieldInfo(150, 1);
            public static FieldInfo deb2xcfg = new FieldInfo(151, 1);
            public static FieldInfo deb2xusr = new FieldInfo(152, 4);
            public static FieldInfo deb2xtpe = new FieldInfo(156, 4);
            public static FieldInfo deb2xlbl = new FieldInfo(160, 4);
            public static FieldInfo deb2xsdc = new FieldInfo(164, 4);
            public static FieldInfo deb2xtbl = new FieldInfo(168, 4);
            public static FieldInfo deb2xtcb = new FieldInfo(172, 4);
            public static FieldInfo deb2xsgt = new FieldInfo(176, 1);
            public static FieldInfo deb2xpar = new FieldInfo(177, 1);
            public static FieldInfo deb2xfg4 = new FieldInfo(178, 1);
            public static FieldInfo deb2xfg5 = new FieldInfo(179, 1);
            public static FieldInfo deb2xsbl = new FieldInfo(180, 4);
            public static FieldInfo deb2xstv = new FieldInfo(184, 4);
            public static FieldInfo deb2xnxv = new FieldInfo(188, 4);
            public static FieldInfo deb2xvln = new FieldInfo(192, 4);
            public static FieldInfo deb2xmxv = new FieldInfo(196, 4);
            /// <summary>
            /// These eight bytes at 200 also back deb2xdidRawValue, which has no entry of its own.
            /// </summary>
            public static FieldInfo deb2xdid = new FieldInfo(200, 8);
            public static FieldInfo deb2xlk1 = new FieldInfo(208, 1);
            public static FieldInfo deb2xlk2 = new FieldInfo(209, 1);
            public static FieldInfo deb2xfg6 = new FieldInfo(210, 1);
            public static FieldInfo deb2xfg7 = new FieldInfo(211, 1);
            /// <summary>
            /// This entry shares offset 211 with deb2xfg7 above: one byte seen both as flags and as
            /// the low-nibble value.
            /// </summary>
            public static FieldInfo deb2xcmptype = new FieldInfo(211, 1);
            public static FieldInfo deb2xket = new FieldInfo(212, 4);
            public static FieldInfo deb2xdxp = new FieldInfo(216, 4);
            public static FieldInfo deb2xdsv = new FieldInfo(220, 1);
            public static FieldInfo deb2xfg8 = new FieldInfo(221, 1);
            /// <summary>
            /// The jump from 221 to 224 leaves bytes 222 and 223 without an entry.
            /// </summary>
            public static FieldInfo deb2xtbx = new FieldInfo(224, 8);
            /// <summary>
            /// This is the last entry: 232 + 7 = 239, the value of DEB2XLEN.
            /// </summary>
            public static FieldInfo deb2xven = new FieldInfo(232, 7);
        }

    }
}
