/*
 * Turns the two kinds of SMF type 42 failure sections, volume selection failures and abend data
 * sections, into one read-only record so callers can list them side by side. Each constructor
 * copies the fields its source section offers and leaves the rest null or default. No setters
 * exist, so an instance does not change after construction. Only the volume selection section
 * fills program name, step name, DD name and storage group. Only the abend section fills step
 * number, disposition, block size, extents, tracks and volser.
 */
using System;

namespace SMF
{
    public class AllocationFailure
    {
        private string jobname;
        private com.lornelor.smf.SystemId systemID;
        private DateTime datetime;

        private string failure;
        private string programName;

        private string stepName;
        private byte? stepNumber;
        private string disp;

        private uint? reqQty;
        private string qtyUnit;
        private uint? avgBlock;
        private byte? currentExtents;
        private uint? currentTracks;

        private string volser;
        private string ddName;
        private string datasetName;
        private string mgmtClass;
        private string storClass;
        private string dataClass;
        private string storGroup;

        public AllocationFailure(SMF4210VolumeSelectionFailureSection data)
        {
            jobname = data.SMF42JBN;
            systemID = data.SystemID;
            datetime = data.DateTime;

            // Fixed text that matches the Failure property of the volume selection section, so
            // both constructors produce labels that can be compared.
            failure = "Volume selection failure";
            programName = data.SMF42PGN;
            stepName = data.SMF42STN;

            reqQty = data.SMF42RSP;
            qtyUnit = data.SMF42UNT;
            ddName = data.SMF42DDN;
            datasetName = data.SMF42DSN;
            mgmtClass = data.SMF42MCN;
            storClass = data.SMF42SNM;
            dataClass = data.SMF42DCN;
            storGroup = data.SMF42SGN;
        }
        public AllocationFailure(SMF4209B37AbendDataSection data)
        {
            jobname = data.S42JOBN;
            systemID = data.SystemID;
            datetime = data.DateTime;

            // Failure comes from the abend section's flag decoding, such as "B37", "D37", "E37" or
            // an "S42FLAGS:xx" fallback.
            failure = data.Failure;

            stepNumber = data.S42ASTPN;
            disp = data.Disposition;

            reqQty = data.S42ASSAT_Space;
            qtyUnit = data.SpaceUnit;
            // A zero block length is treated like a missing one, so AvgBlock stays null instead of
            // reporting 0.
            if((data.S42ADRLH != null) && (data.S42ADRLH != 0))
            {
                avgBlock = data.S42ADRLH;
            }
            currentExtents = data.S42NEXT;
            currentTracks = data.S42TNTRK;

            volser = data.S42VOLSR;
            datasetName = data.S42DSNME;
            mgmtClass = data.S42MCNME;
            storClass = data.S42SCNME;
            dataClass = data.S42DCNME;
        }

        public string Jobname { get => jobname; }
        public com.lornelor.smf.SystemId SystemID { get => systemID; }
        public DateTime Datetime { get => datetime; }
        public string Failure { get => failure; }
        public string ProgramName { get => programName; }
        public string StepName { get => stepName; }
        public byte? StepNumber { get => stepNumber; }
        public string Disp { get => disp; }
        public uint? ReqQty { get => reqQty; }
        public string QtyUnit { get => qtyUnit; }
        public uint? AvgBlock { get => avgBlock; }
        public byte? CurrentExtents { get => currentExtents; }
        public uint? CurrentTracks { get => currentTracks; }
        public string Volser { get => volser; }
        public string DDName { get => ddName; }
        public string DatasetName { get => datasetName; }
        public string MgmtClass { get => mgmtClass; }
        public string StorClass { get => storClass; }
        public string DataClass { get => dataClass; }
        public string StorGroup { get => storGroup; }
    }
}
