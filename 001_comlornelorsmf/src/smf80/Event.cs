/*
 * Names event codes in one enum, Event, where each member carries an EventAttr holding an integer
 * and a text label. For every member from JOBINIT to RPKIQREC, the hex C# value and the attribute
 * integer are the same number, 1 through 89 with no gaps, so a cast from int and the attribute
 * agree. UNKNOWN is the one exception: its C# value is 0 but its attribute integer is -1 with the
 * label NOT DEFINED. Because UNKNOWN sits at 0, it is also what default(Event) gives. Unlike the
 * enums in the zert namespace, there is no NOT_DEFINED member and no -16 value here.
 */
namespace com.lornelor.smf.smf80
{
    /// <summary>
    /// Casting an int below 0 or above 89 to Event still succeeds, but it yields a value with no
    /// named member and no EventAttr. A raw code needs Enum.IsDefined or a range check before its
    /// label can be looked up.
    /// </summary>
    public enum Event
    {
        /// <summary>
        /// This is the only member whose attribute integer (-1) differs from its C# value (0), so
        /// looking a code up by attribute and looking it up by cast disagree here alone.
        /// </summary>
        [EventAttr(-1, "NOT DEFINED")]
        UNKNOWN = 0x00,
        [EventAttr(1, "Job initiation")]
        JOBINIT = 0x01,
        [EventAttr(2, "Resource acess, other than file or directory")]
        ACCESS = 0x02,
        /// <summary>
        /// Two command names share one label and one code, 3, so ADDVOL and CHGVOL cannot be told
        /// apart by this enum.
        /// </summary>
        [EventAttr(3, "ADDVOL/CHGVOL")]
        ADDVOL = 0x03,
        [EventAttr(4, "Rename data set, SFS file, or SFS directory")]
        RENAMEDS = 0x04,
        [EventAttr(5, "Delete resource")]
        DELRES = 0x05,
        [EventAttr(6, "Delete volume")]
        DELVOL = 0x06,
        [EventAttr(7, "Define resource")]
        DEFINE = 0x07,
        [EventAttr(8, "ADDSD command")]
        ADDSD = 0x08,
        [EventAttr(9, "ADDGROUP command")]
        ADDGROUP = 0x09,
        /// <summary>
        /// From here the hex literals keep tracking the attribute: 0x0A is 10, 0x10 is 16 and 0x1A
        /// is 26, so converting a literal to decimal gives its attribute integer.
        /// </summary>
        [EventAttr(10, "ADDUSER command")]
        ADDUSER = 0x0A,
        [EventAttr(11, "ALTERDSD command")]
        ALTDSD = 0x0B,
        [EventAttr(12, "ALTERGROUP command")]
        ALTGROUP = 0x0C,
        [EventAttr(13, "ALTERUSER command")]
        ALTUSER = 0x0D,
        [EventAttr(14, "CONNECT command")]
        CONNECT = 0x0E,
        [EventAttr(15, "DELDSD command")]
        DELDSD = 0x0F,
        [EventAttr(16, "DELGROUP command")]
        DELGROUP = 0x10,
        [EventAttr(17, "DELUSER command")]
        DELUSER = 0x11,
        [EventAttr(18, "PASSWORD command")]
        PASSWORD = 0x12,
        [EventAttr(19, "PERMIT command")]
        PERMIT = 0x13,
        [EventAttr(20, "RALTER command")]
        RALTER = 0x14,
        [EventAttr(21, "RDEFINE command")]
        RDEFINE = 0x15,
        [EventAttr(22, "RDELETE command")]
        RDELETE = 0x16,
        [EventAttr(23, "REMOVE command")]
        REMOVE = 0x17,
        [EventAttr(24, "SETROPTS command")]
        SETROPTS = 0x18,
        [EventAttr(25, "RVARY command")]
        RVARY = 0x19,
        [EventAttr(26, "APPC session")]
        APPCLU = 0x1A,
        [EventAttr(27, "General purpose")]
        GENERAL = 0x1B,
        /// <summary>
        /// Members 28 through 64 carry labels about directories, files, processes and z/OS UNIX
        /// identifiers. They continue the same unbroken numbering that the command and resource
        /// events began.
        /// </summary>
        [EventAttr(28, "Directory search")]
        DIRSRCH = 0x1C,
        [EventAttr(29, "Check access to a directory")]
        DACCESS = 0x1D,
        [EventAttr(30, "Check access to a file")]
        FACCESS = 0x1E,
        [EventAttr(31, "Change audit options")]
        CHAUDIT = 0x1F,
        [EventAttr(32, "Change current directory")]
        CHDIR = 0x20,
        [EventAttr(33, "Change file mode")]
        CHMOD = 0x21,
        [EventAttr(34, "Change file ownership")]
        CHOWN = 0x22,
        [EventAttr(35, "Clear SETID bits for a file")]
        CLRSETID = 0x23,
        [EventAttr(36, "EXEC with SETUID/SETGID")]
        EXESETID = 0x24,
        [EventAttr(37, "Get z/OS UNIX process entry")]
        GETPSENT = 0x25,
        [EventAttr(38, "Initialize z/OS UNIX process")]
        INITOEDP = 0x26,
        [EventAttr(39, "z/OS UNIX process complete")]
        TERMOEDP = 0x27,
        [EventAttr(40, "Terminate a process")]
        KILL = 0x28,
        /// <summary>
        /// Here, and for SYMLINK, UNLINK, IPCGET, IPCCTL, SETGROUP, CKOWN2 and RPKIEXPT, the label
        /// only repeats the member name, so it adds no text beyond the name itself.
        /// </summary>
        [EventAttr(41, "LINK")]
        LINK = 0x29,
        [EventAttr(42, "Make directory")]
        MKDIR = 0x2A,
        [EventAttr(43, "Make node")]
        MKNOD = 0x2B,
        [EventAttr(44, "Mount a file system")]
        MNTFSYS = 0x2C,
        [EventAttr(45, "Open a new file")]
        OPENFILE = 0x2D,
        [EventAttr(46, "PTRACE authority checking")]
        PTRACE = 0x2E,
        [EventAttr(47, "Rename file")]
        RENAMEF = 0x2F,
        [EventAttr(48, "Remove directory")]
        RMDIR = 0x30,
        [EventAttr(49, "Set effective z/OS UNIX group identifier")]
        SETEGID = 0x31,
        [EventAttr(50, "Set effective z/OS UNIX user identifier")]
        SETEUID = 0x32,
        [EventAttr(51, "Set z/OS UNIX group identifier")]
        SETGID = 0x33,
        [EventAttr(52, "Set z/OS UNIX unit identifier")]
        SETUID = 0x34,
        [EventAttr(53, "SYMLINK")]
        SYMLINK = 0x35,
        [EventAttr(54, "UNLINK")]
        UNLINK = 0x36,
        [EventAttr(55, "Unmount file system")]
        UMNTFSYS = 0x37,
        [EventAttr(56, "Check file owner")]
        CHKFOWN = 0x38,
        [EventAttr(57, "Check privilege")]
        CHKPRIV = 0x39,
        [EventAttr(58, "Open slave TTY")]
        OPENSTTY = 0x3A,
        [EventAttr(59, "RACLINK command")]
        RACLINK = 0x3B,
        [EventAttr(60, "Check IPC access")]
        IPCCHK = 0x3C,
        [EventAttr(61, "IPCGET")]
        IPCGET = 0x3D,
        [EventAttr(62, "IPCCTL")]
        IPCCTL = 0x3E,
        [EventAttr(63, "SETGROUP")]
        SETGROUP = 0x3F,
        [EventAttr(64, "CKOWN2")]
        CKOWN2 = 0x40,
        /// <summary>
        /// R_AUDIT is 0x41, which is 65 and matches its attribute; the underscore in the name has
        /// no bearing on the value.
        /// </summary>
        [EventAttr(65, "Access rights")]
        R_AUDIT = 0x41,
        [EventAttr(66, "RACDCERT command")]
        RACDCERT = 0x42,
        [EventAttr(67, "InitACEE")]
        INITACEE = 0x43,
        [EventAttr(68, "Grant of initial Kerberos ticket")]
        KTICKET = 0x44,
        [EventAttr(69, "Certificate GENCERT request")]
        RPKIGENC = 0x45,
        [EventAttr(70, "RPKIEXPT")]
        RPKIEXPT = 0x46,
        [EventAttr(71, "Policy Director Authorization Services access control decision")]
        PDACCESS = 0x47,
        [EventAttr(72, "Certificate administration - read record")]
        RPKIREAD = 0x48,
        [EventAttr(73, "Certificate administration - update request record")]
        RPKIUPDR = 0x49,
        [EventAttr(74, "Certificate administration - update certificate record")]
        RPKIUPDC = 0x4A,
        [EventAttr(75, "ACL entry changes")]
        SETFACL = 0x4B,
        [EventAttr(76, "ACL deletion")]
        DELFACL = 0x4C,
        [EventAttr(77, "Set security label of a z/OS UNIX file")]
        SETFSECL = 0x4D,
        [EventAttr(78, "Set write-down privilege")]
        WRITEDWN = 0x4E,
        [EventAttr(79, "CRL publication")]
        PKIDPUBR = 0x4F,
        [EventAttr(80, "Created by RPKIRESP")]
        RPKIRESP = 0x50,
        /// <summary>
        /// PTEVAL (0x51 = 81) and PTCREATE (0x52 = 82) are adjacent codes whose labels both refer
        /// to PassTicket, one for evaluation and one for generation.
        /// </summary>
        [EventAttr(81, "PassTicket evaluation")]
        PTEVAL = 0x51,
        [EventAttr(82, "PassTicket generation")]
        PTCREATE = 0x52,
        [EventAttr(83, "R_PKIServ SCEPREQ")]
        RPKISCEP = 0x53,
        [EventAttr(84, "R_datalib write function")]
        RDATAUPD = 0x54,
        [EventAttr(85, "R_PKIServ automatic certificate renewal")]
        PKIAURNW = 0x55,
        [EventAttr(86, "R_PgmSignVer signature verification")]
        PGMVERYF = 0x56,
        [EventAttr(87, "Defines the association between the distributed user identity and a RACF defined user ID")]
        RACMAP = 0x57,
        [EventAttr(88, "Logs events that automatically modify RACF profiles")]
        AUTOPROF = 0x58,
        /// <summary>
        /// This is the last and highest member, 0x59 = 89. A member added after it at 0x5A with
        /// attribute 90 keeps the literal and the attribute integer in step.
        /// </summary>
        [EventAttr(89, "Finds a list of certificates of which have key pairs generated by PKI services using the specified requester's email address and pass phrase")]
        RPKIQREC = 0x59
    }
}
