/*
 * Names the kind of file system, with display text supplied through the Description attribute;
 * values run from 1 to 6 and UNKNOWN is -1, so zero has no name.
 */
using System;

namespace com.lornelor.smf.smf92
{
    public enum FileSystemType
    {
        [System.ComponentModel.Description("Local")]
        MVSLOCAL = 1,

        [System.ComponentModel.Description("Remote")]
        REMOTE = 2,

        [System.ComponentModel.Description("Pipe")]
        PIPE = 3,

        [System.ComponentModel.Description("Socket")]
        SOCKET = 4,

        /// <summary>
        /// The display text 'Cross System PFS' differs from the member name XPFS.
        /// </summary>
        [System.ComponentModel.Description ("Cross System PFS")]
        XPFS = 5,

        [System.ComponentModel.Description("Char Special Streams")]
        CHARACTERSPECIAL = 6,

        [System.ComponentModel.Description("Not Defined")]
        UNKNOWN = -1
    }
}
