/*
 * Lists FIPS modes, each with display text and the integer code that FipsModes converts to and
 * from.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum FipsMode
    {
        [Description("Off")] [FipsModeAttr(0)]
        OFF,
        [Description("On")] [FipsModeAttr(1)]
        ON,
        [Description("Level 1")] [FipsModeAttr(2)]
        LEVEL1,
        [Description("Level 2")] [FipsModeAttr(3)]
        LEVEL2,
        [Description("Level 3")] [FipsModeAttr(4)]
        LEVEL3,
        /// <summary>
        /// In FipsModes.value, every code other than 0 through 4 resolves to this member.
        /// </summary>
        [Description("Not Defined to EasySMF")]
        [FipsModeAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
