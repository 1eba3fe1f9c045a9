/*
 * Names record format bytes by explicit enum value rather than by attribute, so a raw byte can be
 * cast straight to this type. A byte that is not listed yields an unnamed value.
 */
namespace com.lornelor.common
{
    public enum DCBRECFM
    {
        D = 0x20,
        DB = 0x30,
        DS = 0x28,
        DBS = 0x38,
        F = 0x80,
        FB = 0x90,
        FS = 0x88,
        FT = 0xa0,
        FBS = 0x98,
        FBT = 0xb0,
        V = 0x40,
        VB = 0x50,
        VS = 0x48,
        VT = 0x60,
        VBS = 0x58,
        VBT = 0x70,
        VBST = 0x78,
        U = 0xc0,
        UT = 0xe0,
        /// <summary>
        /// Each name ending in A is its base name plus 0x04, for example FBA 0x94 = FB 0x90 + 0x04.
        /// Likewise, each name ending in M adds 0x02, as in VBM 0x52.
        /// </summary>
        DA = 0x24,
        DBA = 0x34,
        DSA = 0x2c,
        DBSA = 0x3c,
        FA = 0x84,
        FBA = 0x94,
        FSA = 0x8c,
        FTA = 0xa4,
        FBSA = 0x9c,
        FBTA = 0xb4,
        VA = 0x44,
        VBA = 0x54,
        VSA = 0x4c,
        VTA = 0x64,
        VBSA = 0x5c,
        VBTA = 0x74,
        VBSTA = 0x7c,
        UA = 0xc4,
        UTA = 0xe4,
        DM = 0x22,
        DBM = 0x32,
        DSM = 0x2a,
        DBSM = 0x3a,
        FM = 0x82,
        FBM = 0x92,
        FSM = 0x8a,
        FTM = 0xa2,
        FBSM = 0x9a,
        FBTM = 0xb2,
        VM = 0x42,
        VBM = 0x52,
        VSM = 0x4a,
        VTM = 0x62,
        VBSM = 0x5a,
        VBTM = 0x72,
        VBSTM = 0x7a,
        UM = 0xc2,
        UTM = 0xe2,
        /// <summary>
        /// The value -1 lies outside the listed codes 0x20 to 0xe4, so it cannot clash with any of
        /// them.
        /// </summary>
        Unrecognised = -1
    }
}
