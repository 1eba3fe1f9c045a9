using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace SMF
{
    /// <summary>
    /// This class encapsulates the SMF30HeaderX data structure together with its identification and subsystem sections
    /// </summary>
    public class SMF30HeaderX : SMF30Header
    {
        /// <summary>
        /// The SMF30IdentificationSection data structure of this record
        /// </summary>
        private SMF30IdentificationSection identificationSection;
        /// <summary>
        /// The SMF30SubsystemSection data structure of this record
        /// </summary>
        private SMF30SubsystemSection subsystemSection;


        /// <summary>
        /// SMF30HeaderX constructor
        /// </summary>
        /// <param name="Data">Data is an array of bytes holding the raw data.
        /// The format for that array of bytes depends on the particular structure</param>
        /// <param name="IdentificationSection">The SMF30IdentificationSection data structure of this record</param>
        /// <param name="SubsystemSection">The SMF30SubsystemSection data structure of this record</param>
        public SMF30HeaderX(Byte[] Data, SMF30IdentificationSection IdentificationSection, SMF30SubsystemSection SubsystemSection)
            : base(Data)
        {
            // The sections are stored as given and may be null. Every property below checks for
            // that and returns null, or default(DateTime) / default(TimeSpan) for non-nullable
            // types, instead of throwing.
            identificationSection = IdentificationSection;
            // All SMF30TYP through SMF30SYP properties read only this section, so a record without
            // a subsystem section still shows its identification fields and leaves the subsystem
            // columns empty.
            subsystemSection = SubsystemSection;
        }


        /// <summary>
        /// This method determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="o">The object to compare with the current object</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object o)
        {
            // Both flags are declared up front so that the final return can state plainly that the
            // headers match only when both sections compare equal.
            bool idxBool;
            bool subBool;

            // Comparing an instance with itself returns true at once, so neither the base
            // comparison nor the section comparisons run in that case.
            if (Object.ReferenceEquals(this, o))
                return (true);

            // The shared header fields decide first. If the base comparison fails, the sections
            // are never examined, which keeps the more costly section comparison off the common
            // mismatch path.
            if (!base.Equals(o))
                return (false);

            // The cast uses "as", so the result is null whenever o is not an SMF30HeaderX; the
            // line below then reads its sections through that reference.
            SMF30HeaderX ustr_o = o as SMF30HeaderX;

            // Check Id Section
            idxBool = SMFFunctionsX.SMFHelper.SectionsEqual(identificationSection, ustr_o.identificationSection);

            // Check Subsystem Section
            subBool = idxBool && SMFFunctionsX.SMFHelper.SectionsEqual(subsystemSection, ustr_o.subsystemSection);

            // The subsystem comparison only runs after the identification sections have matched,
            // so when the first check fails the second helper call is skipped. Section equality
            // itself, including how two missing sections compare, is left to SectionsEqual.
            return (idxBool && subBool);
        }



        //*************
        // SMF30JBN
        //*************
        /// <summary>
        /// 'Job Name. Name associated with the job - job name recorded in the job's JCT entry.
        /// This field is blank in intervals for started tasks and address space records when job name recording was not specified. When a record is intervaling on behalf of a terminated process, this field is blank.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30JBN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JBN")]
        public string SMF30JBN
        {
            get
            {
                // A missing identification section gives null, not an empty string, so export
                // treats the job name as absent rather than blank.
                return identificationSection == null ? null : identificationSection.SMF30JBN;
            }
        }



        //*************
        // SMF30PGM
        //*************
        /// <summary>
        /// 'Program name recorded in the DCT entry referenced by the address space. When a record is intervaling on behalf of a terminated process, this field is blank.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30PGM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGM")]
        public string SMF30PGM
        {
            get
            {
                // Returns null when the identification section is absent. A blank program name
                // from the record is passed through unchanged.
                return identificationSection == null ? null : identificationSection.SMF30PGM;
            }
        }



        //*************
        // SMF30STM
        //*************
        /// <summary>
        /// 'Step name. Name from the DCT entry referenced by the address space. This field is blank for mount pending address spaces. When a record is intervaling on behalf of a terminated process, this field is blank.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30STM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STM")]
        public string SMF30STM
        {
            get
            {
                // Returns null when the identification section is absent; otherwise it returns the
                // section's value as is.
                return identificationSection == null ? null : identificationSection.SMF30STM;
            }
        }



        //*************
        // SMF30UIF
        //*************
        /// <summary>
        /// 'DAMON foncion code that identifies the initiation of certain address space events.:=xc8 Reset time accumulators. Occurs:-address space creation after initialisation:-after reset of the time accumulator.:=xd8 Recalculate through(idle) time Occurs:- if the swap status of the address space becomes non-swappable after the interval record has been created:- address space is in the wait state and the time is not acculmulating.:=xe0 Recalculate swap time. Occurs:- if the swappability of a non-swappable address space is changed :- if the address space went from swapped in to swapped out after the interval record had been created.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30UIF")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30UIF")]
        public string SMF30UIF
        {
            get
            {
                // This is exposed as a string, so any function-code byte arrives here already
                // converted by the section; no code-value mapping is done at this level.
                return identificationSection == null ? null : identificationSection.SMF30UIF;
            }
        }



        //*************
        // SMF30JNM
        //*************
        /// <summary>
        /// 'Process group name.:-This name indentifies groups of multiple address spaces that are related.:-Examples of multiple address spaces groups are:=+JES2 subsystem address space and the JES2 user tasks.=+Batch jobs where multiple job steps executing concurrently.:-In some systems (such as TSO, CICS and IMS) the JNM is not used.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30JNM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JNM")]
        public string SMF30JNM
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30JNM;
            }
        }



        //*************
        // SMF30STN
        //*************
        /// <summary>
        /// 'This member contains the step number in which the job accumulated the time whose differential is reported.
        /// SMF30STN is inaccurate for:-EXECs containing nested procs:-cataloged procs which execute other procs.
        /// (Processors which reference other procedures, are not counted when STEP numbers are assigned. SMF30STN represents the LAST STEP unless it is an EXEC whose top RLE does not contain PGM or PROC.)
        /// The high-order two bits describe the type of step:-PROC statement in the (started task) JCL -- 11-Nested/Included PROC statement in (started task) JCL -- 10-Nested/Included PROC statement in job JCL -- 01-PROC statement in job JCL -- 00'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30STN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STN")]
        public ushort? SMF30STN
        {
            get
            {
                // Kept as ushort? so a missing section shows as null instead of step 0. The
                // high-order two bits described above are not masked off here, so the value
                // includes them.
                return identificationSection == null ? null : identificationSection.SMF30STN;
            }
        }



        //*************
        // SMF30CLS
        //*************
        /// <summary>
        /// 'Job class. Blank for non-job address spaces. When a record is intervaling on behalf of a terminated process, this field is blank.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30CLS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CLS")]
        public string SMF30CLS
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30CLS;
            }
        }



        //*************
        // SMF30JF1
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30JF1_Job_Session_ID_Section.)
        /// Job session identifier.
        /// The following condition are checked and if satisfied, this bit is set to one:
        /// - If TSOCT.TJSTFLAG has bit JSTREADM turned on, set this bit on. The TSOCT is accessed through the ASVTTOCT field of the ASVT whose ASID matches 30ISEAS.
        /// - If the PSW is in supervisor mode, set this bit off.
        /// - If the PSW is enabled and key &lt;8, set this bit on.
        /// - If the PSW is enabled, in problem state and the TSOCT has JSTREADM is on, set this bit off.
        /// - If the PSW is enabled, in problem state, but the ASID matches the one for the master address space (ASID(1)), set this bit off.
        /// Otherwise, turn the bit off.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30JF1_Job_Session_ID_Section")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JF1_Job_Session_ID_Section")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF30JF1_Job_Session_ID_Section
        {
            get
            {
                // With no identification section the bit is reported as null, so display and
                // export can tell "no section" apart from a bit that is off.
                if (identificationSection == null)
                    return (null);
                // The bit is read straight from the section's raw bytes rather than from a parsed
                // member, so it depends on the byte layout of that buffer and not on how the
                // section decodes its other fields.
                Byte[] data = identificationSection.data;

                // Index 43 is the byte holding this flag, so the buffer must be at least 44 bytes
                // long before that index can be read without going out of range.
                const int ExpectedLength = 44;

                // A buffer shorter than 44 bytes yields 0 rather than null, so a truncated section
                // looks the same as a flag that is off. Masking with 128 keeps only the high-order
                // bit, and dividing by 128 moves it down to 0 or 1. For example, a byte of 0xC5
                // gives 0x80 / 128 = 1, and a byte of 0x45 gives 0 / 128 = 0.
                byte bit_SMF30JF1_Job_Session_ID_Section =
                    data.Length >= ExpectedLength ? Convert.ToByte((data[43] & 128) / 128) : (byte)0;

                // The result is always 0 or 1 here. The CustomBitConverter on this property
                // controls how that value is shown in the grid.
                return (bit_SMF30JF1_Job_Session_ID_Section);
            }
        }



        //*************
        // SMF30PGN
        //*************
        /// <summary>
        /// 'Performance group number.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30PGN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGN")]
        public ushort? SMF30PGN
        {
            get
            {
                // Returns null rather than 0 when the section is missing, so group 0 stays
                // distinguishable from "no data".
                return identificationSection == null ? null : identificationSection.SMF30PGN;
            }
        }



        //*************
        // SMF30JPT
        //*************
        /// <summary>
        /// 'Number of concurrent address spaces in the address space's multiple address space group. Copied from the average of 'EXCTDMSP' in the EXCP. 1 in non-multiple address space environments'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30JPT")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JPT")]
        public ushort? SMF30JPT
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30JPT;
            }
        }



        //*************
        // SMF30USR
        //*************
        /// <summary>
        /// 'User ID. User id under which the user table entry (UTE) is running.:-In RACF/ACF2 this is the TSO userid or the submitting userid for a batch user.:-In TSS this is the TSO userid or the acid for a batch job.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30USR")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30USR")]
        public string SMF30USR
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30USR;
            }
        }



        //*************
        // SMF30GRP
        //*************
        /// <summary>
        /// 'RACF/ACF2 group name. Group name under which the user table entry (UTE) is running.:-In TSS this is the department acid of the job or user..:-Null if the security system is not one of the supported products.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30GRP")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30GRP")]
        public string SMF30GRP
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30GRP;
            }
        }



        //*************
        // SMF30RUD
        //*************
        /// <summary>
        /// 'RACF/ACF2/TSS user.
        /// Set to either 'Y' or 'N'.:-RACF sets this field based on a system-wide option.:-ACF2 sets this field based on the resolved user ID in the ACFSMF30 exit.:-The ACF2 customer can set multiple combinations of the 7 single character choices.:-TSS sets this field to 'Y' only when an ACID has been located and the terminal was validated.:-If logon/logoff validation is not being used, this field is set to 'N'.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RUD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RUD")]
        public string SMF30RUD
        {
            get
            {
                // The 'Y'/'N' text is passed through as decoded by the section, with no conversion
                // to a boolean.
                return identificationSection == null ? null : identificationSection.SMF30RUD;
            }
        }



        //*************
        // SMF30TID
        //*************
        /// <summary>
        /// 'Terminal id of the requestor. Blank is no terminal associated with the request.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30TID")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TID")]
        public string SMF30TID
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30TID;
            }
        }



        //*************
        // SMF30TSN
        //*************
        /// <summary>
        /// 'Terminal name. Used to identify TSO/TCAM/VTAM message source.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30TSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TSN")]
        public string SMF30TSN
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30TSN;
            }
        }



        //*************
        // SMF30PSN
        //*************
        /// <summary>
        /// 'Program Specification Number. Not meaningful for OS/390.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30PSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PSN")]
        public string SMF30PSN
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30PSN;
            }
        }



        //*************
        // SMF30CL8
        //*************
        /// <summary>
        /// 'Control Unit Logical Address. Not meaningful for OS/390.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30CL8")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CL8")]
        public string SMF30CL8
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30CL8;
            }
        }



        //*************
        // SMF30ISS
        //*************
        /// <summary>
        /// 'Step Start Time (if 30ISEFST is 0) OR Step End Time (if 30ISEFST is 1). Hundredths of a second since midnight.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30ISS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ISS")]
        public ulong? SMF30ISS
        {
            get
            {
                // This is the raw count in hundredths of a second. SMF30ISS_Ticks and
                // SMF30ISS_Time are separate views that come from the same section.
                return identificationSection == null ? null : identificationSection.SMF30ISS;
            }
        }

        /// <summary>
        /// 'Step Start Time (if 30ISEFST is 0) OR Step End Time (if 30ISEFST is 1). TOD Clock Ticks since midnight.'
        /// </summary>
        public ulong? SMF30ISS_Ticks
        {
            get
            {
                // This tick view has no Field or ExcelFormat attribute, unlike its neighbours, so
                // it is not one of the attributed columns used for display and export.
                return identificationSection == null ? null : identificationSection.SMF30ISS_Ticks;
            }
        }

        //*************
        // SMF30ISS_Time
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30ISS section.)
        /// 'Step Start Time (if 30ISEFST is 0) OR Step End Time (if 30ISEFST is 1). Local Time.'
        /// (Actual step start/step end time.)'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30ISS_Time")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ISS_Time")]
        public DateTime SMF30ISS_Time
        {
            get
            {
                // DateTime is not nullable here, so a missing section shows as DateTime.MinValue
                // (0001-01-01 00:00:00) rather than as an empty cell.
                return identificationSection == null ? default(DateTime) : identificationSection.SMF30ISS_Time;
            }
        }



        //*************
        // SMF30IET
        //*************
        /// <summary>
        /// 'Step End Time (if 30ISEFST is 0) OR Step Start Time (if 30ISEFST is 1). Hundredths of a second since midnight.:-(The Step End Time if 30ISEFST is 0. The Step Start Time if 30ISEFST is 1. Skew from 30ISS min-max is .35 seconds, on average.)'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30IET")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30IET")]
        public ulong? SMF30IET
        {
            get
            {
                // This is the raw hundredths value. Whether it is a start or an end time depends
                // on the 30ISEFST flag, which this class does not read.
                return identificationSection == null ? null : identificationSection.SMF30IET;
            }
        }

        /// <summary>
        /// 'Step End Time (if 30ISEFST is 0) OR Step Start Time (if 30ISEFST is 1). TOD Clock Ticks since midnight.:-(The Step End Time if 30ISEFST is 0. The Step Start Time if 30ISEFST is 1. Skew from 30ISS min-max is .35 seconds, on average.)'
        /// </summary>
        public ulong? SMF30IET_Ticks
        {
            get
            {
                // This has no Field or ExcelFormat attribute, unlike the attributed properties
                // around it.
                return identificationSection == null ? null : identificationSection.SMF30IET_Ticks;
            }
        }

        //*************
        // SMF30IET_Time
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30IET section.)
        /// 'Step End Time (if 30ISEFST is 0) OR Step Start Time (if 30ISEFST is 1).'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30IET_Time")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30IET_Time")]
        public DateTime SMF30IET_Time
        {
            get
            {
                // A missing section gives default(DateTime), the same placeholder that
                // SMF30ISS_Time uses.
                return identificationSection == null ? default(DateTime) : identificationSection.SMF30IET_Time;
            }
        }



        //*************
        // SMF30SSN
        //*************
        /// <summary>
        /// 'Job/user identification number. Unique value that persists as long as this particular address space/task/ETC exists.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30SSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SSN")]
        public uint? SMF30SSN
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30SSN;
            }
        }



        //*************
        // SMF30EXN
        //*************
        /// <summary>
        /// 'Name of external writer, used for cross memory task identification.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30EXN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30EXN")]
        public string SMF30EXN
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30EXN;
            }
        }



        //*************
        // SMF30ASI
        //*************
        /// <summary>
        /// 'Address space ID.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30ASI")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ASI")]
        public ushort? SMF30ASI
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30ASI;
            }
        }



        //*************
        // SMF30COR
        //*************
        /// <summary>
        /// 'Core affinity for pre-OS/390 2.5 releases..Null if core affinity not supported on this MVS version.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30COR")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30COR")]
        public string SMF30COR
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30COR;
            }
        }



        //*************
        // SMF30AST
        //*************
        /// <summary>
        /// 'Accumulated TCB time.:-In 30RDSEFG bit is 0 - time delta.:-In 30RDSFG bit is 1 - cumulative time since IPL or ATSRESET.',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30AST")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST")]
        public uint? SMF30AST
        {
            get
            {
                // This is the raw uint count. The TimeSpan and Seconds views below come from the
                // same field, and any conversion between them happens in the section.
                return identificationSection == null ? null : identificationSection.SMF30AST;
            }
        }

        /// <summary>
        /// 'Accumulated TCB time.:-In 30RDSEFG bit is 0 - time delta.:-In 30RDSFG bit is 1 - cumulative time since IPL or ATSRESET.',
        /// </summary>
        public ulong? SMF30AST_Ticks
        {
            get
            {
                // This has no attributes, so it is not one of the attributed columns used for
                // display and export.
                return identificationSection == null ? null : identificationSection.SMF30AST_Ticks;
            }
        }

        //*************
        // SMF30AST_TimeSpan
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30AST section.)
        /// (Field SMF30AST = time in hundredths of a second section in System ASVT and since ALETs or TCBs may have been deleted, may be an approximation of true TCB time of the address space.)
        /// Accumulated TCB time.
        /// - In 'RDSFG' is 1, the value is time since IPL or ATSRESET.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30AST_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30AST_TimeSpan
        {
            get
            {
                // A missing section gives TimeSpan.Zero, which cannot be told apart from a real
                // zero TCB time; use SMF30AST_Seconds when that difference matters.
                return identificationSection == null ? default(TimeSpan) : identificationSection.SMF30AST_TimeSpan;
            }
        }

        //*************
        // SMF30AST_Seconds
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30AST section.)
        /// (Field SMF30AST = time in hundredths of a second section in System ASVT and since ALETs or TCBs may have been deleted, may be an approximation of true TCB time of the address space.)
        /// Accumulated TCB time.
        /// - In 'RDSFG' is 1, the value is time since IPL or ATSRESET.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30AST_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST_Seconds")]
        public double? SMF30AST_Seconds
        {
            get
            {
                // Being nullable, this is the view that keeps "no section" separate from 0.0
                // seconds.
                return identificationSection == null ? null : identificationSection.SMF30AST_Seconds;
            }
        }



        //*************
        // SMF30PPS
        //*************
        /// <summary>
        /// 'Accumulated SRB time.:-In 30RDSEFG bit is 0 - time delta.:-In 30RDSFG bit is 1 - cumulative time since IPL or ATSRESET',
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30PPS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS")]
        public uint? SMF30PPS
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30PPS;
            }
        }

        /// <summary>
        /// 'Accumulated SRB time.:-In 30RDSEFG bit is 0 - time delta.:-In 30RDSFG bit is 1 - cumulative time since IPL or ATSRESET',
        /// </summary>
        public ulong? SMF30PPS_Ticks
        {
            get
            {
                // This has no attributes, so it is not one of the attributed columns used for
                // display and export.
                return identificationSection == null ? null : identificationSection.SMF30PPS_Ticks;
            }
        }

        //*************
        // SMF30PPS_TimeSpan
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30PPS section.)
        /// Accumulated SRB time.
        /// - In 'RDSFG' is 1, the value is time since IPL or ATSRESET'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30PPS_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30PPS_TimeSpan
        {
            get
            {
                // A missing section gives TimeSpan.Zero, just as for SMF30AST_TimeSpan.
                return identificationSection == null ? default(TimeSpan) : identificationSection.SMF30PPS_TimeSpan;
            }
        }

        //*************
        // SMF30PPS_Seconds
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30PPS section.)
        /// Accumulated SRB time.
        /// - In 'RDSFG' is 1, the value is time since IPL or ATSRESET'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30PPS_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS_Seconds")]
        public double? SMF30PPS_Seconds
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30PPS_Seconds;
            }
        }



        //*************
        // SMF30SIT
        //*************
        /// <summary>
        /// 'Elapsed time the address space has been active. Accumulated during .5 sampling as long as the address space remains active.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30SIT")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT")]
        public uint? SMF30SIT
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30SIT;
            }
        }

        /// <summary>
        /// 'Elapsed time the address space has been active. Accumulated during .5 sampling as long as the address space remains active.'
        /// </summary>
        public ulong? SMF30SIT_Ticks
        {
            get
            {
                // This has no attributes, so it is not one of the attributed columns used for
                // display and export.
                return identificationSection == null ? null : identificationSection.SMF30SIT_Ticks;
            }
        }

        //*************
        // SMF30SIT_TimeSpan
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30SIT section.)
        /// Elapsed time the address space has been active.
        /// Accumulated during .5 sampling as long as the address space remains active.
        /// The value is time in hundredths (0-99) of a second.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30SIT_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30SIT_TimeSpan
        {
            get
            {
                // A missing section gives TimeSpan.Zero. The hundredths converter only affects how
                // the value is shown.
                return identificationSection == null ? default(TimeSpan) : identificationSection.SMF30SIT_TimeSpan;
            }
        }

        //*************
        // SMF30SIT_Seconds
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30SIT section.)
        /// Elapsed time the address space has been active.
        /// Accumulated during .5 sampling as long as the address space remains active. The value is time in hundredths (0-99) of a second.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30SIT_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT_Seconds")]
        public double? SMF30SIT_Seconds
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30SIT_Seconds;
            }
        }



        //*************
        // SMF30STD
        //*************
        /// <summary>
        /// 'Step start date (in packed decimal format).'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30STD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STD")]
        public int? SMF30STD
        {
            get
            {
                // This is the packed-decimal date as an integer; SMF30STD_Date holds the converted
                // date.
                return identificationSection == null ? null : identificationSection.SMF30STD;
            }
        }



        //*************
        // SMF30STD_Date
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30STD section.)
        /// 'Step start date (in packed decimal format).'
        /// (Localized time may be different than GMT by a number of hours. This can result in a different date, so Date field may differ from other GMT fields.)'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30STD_Date")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STD_Date")]
        public DateTime? SMF30STD_Date
        {
            get
            {
                // This is nullable, so an absent section stays empty instead of becoming
                // DateTime.MinValue as the _Time properties do.
                return identificationSection == null ? null : identificationSection.SMF30STD_Date;
            }
        }



        //*************
        // SMF30RST
        //*************
        /// <summary>
        /// 'Real storage copied from the interval time of 'ASMINTRP' in the ASMT at step end/start.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RST")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST")]
        public uint? SMF30RST
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30RST;
            }
        }

        /// <summary>
        /// 'Real storage copied from the interval time of 'ASMINTRP' in the ASMT at step end/start.'
        /// </summary>
        public ulong? SMF30RST_Ticks
        {
            get
            {
                // This has no attributes, so it is not one of the attributed columns used for
                // display and export.
                return identificationSection == null ? null : identificationSection.SMF30RST_Ticks;
            }
        }

        //*************
        // SMF30RST_TimeSpan
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30RST section.)
        /// 'Real storage. Measures of the real storage occupied by an address space sampled at both step starts and step ends.
        /// Copied from the interval time of 'ASMINTRP' in the ASMT at step end/start.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RST_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30RST_TimeSpan
        {
            get
            {
                // A missing section gives TimeSpan.Zero.
                return identificationSection == null ? default(TimeSpan) : identificationSection.SMF30RST_TimeSpan;
            }
        }

        //*************
        // SMF30RST_Seconds
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30RST section.)
        /// 'Real storage. Measures of the real storage occupied by an address space sampled at both step starts and step ends.
        /// Copied from the interval time of 'ASMINTRP' in the ASMT at step end/start.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RST_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST_Seconds")]
        public double? SMF30RST_Seconds
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30RST_Seconds;
            }
        }



        //*************
        // SMF30RSD
        //*************
        /// <summary>
        /// 'Step end/start date (in packed decimal format).'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RSD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RSD")]
        public int? SMF30RSD
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30RSD;
            }
        }



        //*************
        // SMF30RSD_Date
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30RSD section.)
        /// 'Step end/start date (in packed decimal format).'
        /// (Localized time may be different than GMT by a number of hours. This can result in a different date, so Date field may differ from other GMT fields.)'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RSD_Date")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RSD_Date")]
        public DateTime? SMF30RSD_Date
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30RSD_Date;
            }
        }



        //*************
        // SMF30RET
        //*************
        /// <summary>
        /// 'Real storage used during the interval, sampled at 5 seconds and whenever step start/end times are recorded.'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RET")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET")]
        public uint? SMF30RET
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30RET;
            }
        }

        /// <summary>
        /// 'Real storage used during the interval, sampled at 5 seconds and whenever step start/end times are recorded.'
        /// </summary>
        public ulong? SMF30RET_Ticks
        {
            get
            {
                // This has no attributes, so it is not one of the attributed columns used for
                // display and export.
                return identificationSection == null ? null : identificationSection.SMF30RET_Ticks;
            }
        }

        //*************
        // SMF30RET_TimeSpan
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30RET section.)
        /// 'Real storage used during the interval, sampled at 5 seconds and whenever step start/end times are recorded.'
        /// (Divide this '30RET' value by (30TSORS * 0.50) to correct for address spaces not intervaling at this
        /// (if they are terminated in the middle of the interval) or previous rate. OR divide by (-30SIT+-30ISS+-30IET) to correct for intervals clipped at (-30ISS or -30IET) or less than full.)'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RET_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30RET_TimeSpan
        {
            get
            {
                // A missing section gives TimeSpan.Zero.
                return identificationSection == null ? default(TimeSpan) : identificationSection.SMF30RET_TimeSpan;
            }
        }

        //*************
        // SMF30RET_Seconds
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30RET section.)
        /// 'Real storage used during the interval, sampled at 5 seconds and whenever step start/end times are recorded.'
        /// (Divide this '30RET' value by (30TSORS * 0.50) to correct for address spaces not intervaling at this
        /// (if they are terminated in the middle of the interval) or previous rate. OR divide by (-30SIT+-30ISS+-30IET) to correct for intervals clipped at (-30ISS or -30IET) or less than full.)'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RET_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET_Seconds")]
        public double? SMF30RET_Seconds
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30RET_Seconds;
            }
        }



        //*************
        // SMF30RED
        //*************
        /// <summary>
        /// 'Step end/start date (in packed decimal format).'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RED")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RED")]
        public int? SMF30RED
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30RED;
            }
        }



        //*************
        // SMF30RED_Date
        //*************
        /// <summary>
        /// '(This member belongs to the SMF30RED section.)
        /// 'Step end/start date (in packed decimal format).'
        /// (Localized time may be different than GMT by a number of hours. This can result in a different date, so Date field may differ from other GMT fields.)'
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30RED_Date")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RED_Date")]
        public DateTime? SMF30RED_Date
        {
            get
            {
                // Returns null when the identification section is absent.
                return identificationSection == null ? null : identificationSection.SMF30RED_Date;
            }
        }



        //*************
        // SMF30TYP
        //*************
        /// <summary>
        /// 'Section type. 1 = Subsystem (OS/390 2.6 and OS/390 2.5 with APAR OW16486) -may also have 2 = USR or 3 = STC'
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30TYP")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30TYP")]
        public ushort? SMF30TYP
        {
            get
            {
                // From here on every property reads the subsystem section only, so its presence is
                // checked independently of the identification section.
                return subsystemSection == null ? null : subsystemSection.SMF30TYP;
            }
        }



        //*************
        // SMF30RVN
        //*************
        /// <summary>
        /// 'This member contains the current release of the subsystem (such as C420, C630, etc).
        /// XCFAS subsystems such as, GRS, IRLM, JES2 and RMF, can support coupled systems using different releases of MVS which might result in different releases of the subsystem. The most recent release of the different releases of the subsystem being used in the MVSplex is reported.
        /// (Release values for IMS, GRS, TCP/IP, JES3 and APPC subsystems are:
        /// Version Number    | IMS  | GRS  | TCP/IP | JES3 | APPC
        /// OS/390 2.1 ................... | 7.1  | NA   | 3.2.2  | NA   |
        /// OS/390 2.2 ................... | 515  | NA   | 3.3    | NA   | SP2210, JES3-only
        /// OS/390 2.3 ................... | 614  | NA   | 3.4    | 5C40 |
        /// OS/390 2.4 ................... | 615  | NA   | 3.4    | 5C40 |
        /// OS/390 2.5 ................... | 615  | 5C40 | 3.4    | 5C40 |
        /// OS/390 2.6 ................... | 710  | 5C60 | 3.7    | 5C60 | 5C60
        /// OS/390 2.7 ................... | 810 | 5C70 | 3.8 | N/A | 5C70)' -- may also have ' | EX0X | UCSB'
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30RVN")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30RVN")]
        public string SMF30RVN
        {
            get
            {
                // Returns null when the subsystem section is absent.
                return subsystemSection == null ? null : subsystemSection.SMF30RVN;
            }
        }



        //*************
        // SMF30PNM
        //*************
        /// <summary>
        /// 'This member contains the name of the subsystem:-CAS - Component Authorization Subsystem -VTAM - Telecommunications Access Method -LLA - Library Lookaside -LNKS - Linkage Stack Backing Manager -SMS - Storage Management Subsystem -SDS - Scheduler Data Set JES3 -IEFSCHAS - Scheduler Allocation Subsystem (only MVS/ESA 5.2.0) -RRS - Resource Recovery Services -EE - MVS/ENF Event Notification Facility -EMS - Extended Message Support -TCPIP - OS/390 TCP/IP (only OS/390 2.4 and OS/390 2.5) -GRS - OS/390 Global Resource Serialization -IRLM - IMS Resource Lock Manager -IMSO - IMS/ESA Online (only IMS/ESA 4.1 to IMS 5.1) -IMS - IMS/ESA Online (only IMS 6.1 to IMS 8.1) -IMSD - IMS/ESA DLISAS/Block Level Sharing Coordinator -IMSL - IMS/ESA LSO (only IMS/ESA 4.1 to IMS 5.1) -IMSX - IMS/ESA Extended Base (only IMS/ESA 4.1 to IMS 5.1) -IMSC - IMS/ESA Control Only (only IMS/ESA 4.1 to IMS 5.1) -IMA2 - IMS/ESA Advanced Base (only IMS/ESA 4.1 to IMS 5.1) -IM31 - IMS/ESA Advanced LSO (only IMS/ESA 4.1 to IMS 5.1) -48 - Language Environment/370 -IXCS - Sysplex Services: Couple Data Sets -APPC - APPC (only OS/390 2.6) -CIMP - Common Information Model Object Manager (OS/390 2.6 onward) -CONS - Operator Console Services (OS/390 2.6 onward) -EZBC - UNIX System Services C Sockets (OS/390 2.6 onward) -JAVA - Java Virtual Machine (OS/390 2.6 onward) -LDAP - Lightweight Directory Access Protocol (OS/390 2.6 onward) -MDSP - Message Data Services Program (OS/390 2.6 onward) -MVFS - Message Vector Facility Subsystem (OS/390 2.6 onward) -OPEN - OpenEdition MVS (OS/390 2.6 onward) -PRCA - PL/I Runtime Communications Subsystem (OS/390 2.6 onward) -USSB - UNIX System Services Pascal Sockets (OS/390 2.6 onward) -WLM - Workload Manager -SECU - System Authorization Facility' -- may also have ' -SSID - System Services INTERFACE Block -JESX - JESExtended'
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30PNM")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30PNM")]
        public string SMF30PNM
        {
            get
            {
                // Returns null when the subsystem section is absent.
                return subsystemSection == null ? null : subsystemSection.SMF30PNM;
            }
        }



        //*************
        // SMF30OSL
        //*************
        /// <summary>
        /// 'Old style subsystems (see -30TYP) copy subsystem name to both -30PNM and -30OSL.',
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30OSL")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30OSL")]
        public string SMF30OSL
        {
            get
            {
                // Returns null when the subsystem section is absent.
                return subsystemSection == null ? null : subsystemSection.SMF30OSL;
            }
        }



        //*************
        // SMF30SYN
        //*************
        /// <summary>
        /// 'Subsystem name.',
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30SYN")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30SYN")]
        public string SMF30SYN
        {
            get
            {
                // Returns null when the subsystem section is absent.
                return subsystemSection == null ? null : subsystemSection.SMF30SYN;
            }
        }



        //*************
        // SMF30SYP
        //*************
        /// <summary>
        /// 'Subsystem hardcopy log, if any',
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30SYP")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30SYP")]
        public string SMF30SYP
        {
            get
            {
                // Returns null when the subsystem section is absent.
                return subsystemSection == null ? null : subsystemSection.SMF30SYP;
            }
        }


    }// End of SMF30HeaderX class definition

}// End of namespace SMF
