using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype15
{
    /// <summary>
    /// Storage Class Summary, SMF 42.15 (SMF42S15) 
    /// z/OS MVS System Management Facilities (SMF) SA38-0667-40 
    /// Table 509 The storage class summary data section.
    /// </summary>
    public class StorageClassSummaryBelowBar : SmfData
    {
        #region Offset definitions
        /// <summary>
        /// This is the bit mask 0x80 (the high-order bit) that smf42fsc tests in the storage class
        /// flag byte. It is a mask, not an offset, even though it shares the offset region with the
        /// length constants.
        /// </summary>
        public const uint SMF42FSC = 128;
        /// <summary>
        /// This is the bit mask 0x40 that smf42fst tests in the same flag byte. It is cast to byte
        /// at the point of use.
        /// </summary>
        public const uint SMF42FST = 64;
        /// <summary>
        /// These lengths are in bytes. The counter blocks in the field table start at 112, 280,
        /// 448, 616, 784 and 952, so each begins 168 bytes after the previous one, which equals
        /// this value.
        /// </summary>
        public const uint SMF42FA3_LEN = 168;
        public const uint SMF42FA4_LEN = 168;
        public const uint SMF42FA6_LEN = 168;
        public const uint SMF42FA7_LEN = 168;
        public const uint SMF42FA8_LEN = 168;
        public const uint SMF42FA9_LEN = 168;
        /// <summary>
        /// This value is four times 168 (4 × 168 = 672).
        /// </summary>
        public const uint SMF42FA5_LEN = 672;
        /// <summary>
        /// This is a byte length, kept next to the other substructure sizes.
        /// </summary>
        public const uint SMF42FX1_LEN = 128;
        public const uint SMF42FX2_LEN = 32;
        /// <summary>
        /// This is the total section length in bytes. The last field, smf42faj, starts at 1296 and
        /// is 8 bytes long, so it ends at 1296 + 8 = 1304.
        /// </summary>
        public const uint SMF420FA_LEN = 1304;
        #endregion

        // Internal constructor, use factory method outside this class
        private StorageClassSummaryBelowBar(Byte[] Data, Int32 offset, Int32 length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Smf42FAA: 
        /// 4-byte binary value in seconds
        /// </summary>
        public Duration? smf42faa { get { return MfData.Binary4_Seconds(data, 0); } }
        /// <summary>
        /// Smf42FAA as decimal seconds
        /// </summary>
        public Double? smf42faaSeconds { get { return MfData.ToSeconds(smf42faa); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FAA as the original integer value
        /// </summary>
        public UInt32? smf42faaRawValue { get { return MfData.ConvertUnsignedBinary4(data, 0); } }

        /// <summary>
        /// Smf42F00 (SMSname): 
        /// 12-byte character system identifier from the SMCA
        /// </summary>
        public String smf42f00 { get { return MfData.ConvertEbcdic(data, 4, 12); } } // CHAR12

        /// <summary>
        /// Smf42FAB: 
        /// Length of the character data starting at offset 18
        /// </summary>
        public Int32? smf42fab { get { return MfData.ConvertUnsignedBinary2(data, 16); } } 

        /// <summary>
        /// Smf42FAC:
        /// Character data starting at offset 18, with the length given by smf42fab.
        /// Returns null if smf42fab is null or the data would extend beyond the end
        /// of the record.
        /// </summary>
        public String smf42fac
        {
            // The length is read again from offset 16 on every access, so the result always
            // reflects the current bytes and nothing is cached.
            get
            {
                // The null test on smf42fab comes first, so a missing length returns null before
                // any read. Otherwise the text runs from offset 18 for smf42fab bytes and is read
                // only when the record holds all of it. For example, a length of 10 needs
                // data.Length of at least 28.
                return ((smf42fab == null || data.Length < 18 + smf42fab) ?
                null :
                MfData.ConvertEbcdic(data, 18, smf42fab));
            }
        }

        /// <summary>
        /// Smf42F01: 
        /// Length of the character data starting at offset 50
        /// </summary>
        public Int32? smf42f01 { get { return MfData.ConvertUnsignedBinary2(data, 48); } }

        /// <summary>
        /// Smf42FAD:
        /// Character data starting at offset 50, with the length given by smf42f01.
        /// Returns null if smf42f01 is null or the data would extend beyond the end
        /// of the record.
        /// </summary>
        public String smf42fad
        {
            // The length prefix at offset 48 is two bytes wide, so it can range from 0 to 65535.
            // The bounds test is what keeps a large value from reading past the record.
            get
            {
                // This follows the same rule as smf42fac, with the length taken from offset 48 and
                // the text starting at offset 50. For example, a length of 12 needs data.Length of
                // at least 62.
                return ((smf42f01 == null || data.Length < 50 + smf42f01) ?
                    null :
                    MfData.ConvertEbcdic(data, 50, smf42f01));
            }
        }
        /// <summary>
        /// Smf42FAE: 
        /// Address of the below-the-bar storage class control block.
        /// </summary>
        public UInt32? smf42fae { get { return MfData.ConvertUnsignedBinary4(data, 80); } }

        /// <summary>
        /// Smf42FAF: 
        /// Reserved
        /// </summary>
        public UInt32? smf42faf { get { return MfData.ConvertUnsignedBinary4(data, 84); } }

        /// <summary>
        /// Smf42FAG: 
        /// Address of the above-the-bar storage class control block.
        /// </summary>
        public UInt32? smf42fag { get { return MfData.ConvertUnsignedBinary4(data, 88); } }

        /// <summary>
        /// Smf42F02: 
        /// The size of the above-the-bar storage class summary substructure
        /// </summary>
        public Int32? smf42f02 { get { return MfData.ConvertUnsignedBinary2(data, 92); } }

        /// <summary>
        /// Smf42F12: 
        /// The size of the above-the-bar storage class summary FX2 substructure
        /// </summary>
        public Int32? smf42f12 { get { return MfData.ConvertUnsignedBinary2(data, 94); } }

        /// <summary>
        /// Smf42FY3: 
        /// Storage class flags
        /// </summary>
        public Int32? smf42fy3 { get { return MfData.ConvertUnsignedBinary1(data, 103); } }
        /// <summary>
        /// Smf42FSC:
        /// Storage class above the bar collection is disabled
        /// </summary>
        public Boolean? smf42fsc { get { return (smf42fy3 == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf42fy3, (byte)SMF42FSC)); } }
        /// <summary>
        /// Smf42FST:
        /// Trace semisynchronous storage release requests
        /// </summary>
        public Boolean? smf42fst { get { return (smf42fy3 == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf42fy3, (byte)SMF42FST)); } }

        /// <summary>
        /// Smf42FSA: 
        /// The number of times the collection pool was exhausted
        /// </summary>
        public UInt32? smf42fsa { get { return MfData.ConvertUnsignedBinary4(data, 104); } }

        /// <summary>
        /// Smf42FSB: 
        /// The number of times storage could not be recovered to satisfy a GET.
        /// This count is updated each time another 256K bytes of storage has to be
        /// acquired to satisfy this request.
        /// </summary>
        public UInt32? smf42fsb { get { return MfData.ConvertUnsignedBinary4(data, 108); } }

        /// <summary>
        /// Smf42FCA (sm#GET):
        /// The number of GET subpool requests
        /// </summary>
        public UInt32? smf42fca { get { return MfData.ConvertUnsignedBinary4(data, 112); } }

        /// <summary>
        /// Smf42FCB (sm#SER-GET):
        /// The number of requests serviced that resulted in acquiring a new
        /// increment of storage
        /// </summary>
        public UInt32? smf42fcb { get { return MfData.ConvertUnsignedBinary4(data, 116); } }

        /// <summary>
        /// Smf42FCC (sm#REL):
        /// The number of RELEASE subpool requests
        /// </summary>
        public UInt32? smf42fcc { get { return MfData.ConvertUnsignedBinary4(data, 120); } }

        /// <summary>
        /// Smf42FCD (sm#SEG-REL):
        /// The number of requests serviced that resulted in releasing a storage
        /// increment
        /// </summary>
        public UInt32? smf42fcd { get { return MfData.ConvertUnsignedBinary4(data, 124); } }

        /// <summary>
        /// Smf42FCE (sm#SUB):
        /// The number of SUBPOOL ALTER requests
        /// </summary>
        public UInt32? smf42fce { get { return MfData.ConvertUnsignedBinary4(data, 128); } }

        /// <summary>
        /// Smf42FCF (sm#SER-SUB):
        /// The number of requests serviced that resulted in increasing the
        /// amount of entitled storage
        /// </summary>
        public UInt32? smf42fcf { get { return MfData.ConvertUnsignedBinary4(data, 132); } }

        /// <summary>
        /// Smf42FCG (sm#SCI):
        /// The number of requests that could not be serviced because an
        /// increment was not available
        /// </summary>
        public UInt32? smf42fcg { get { return MfData.ConvertUnsignedBinary4(data, 136); } }

        /// <summary>
        /// Smf42FCH (sm#INI-ALLOC):
        /// The number of subpool directory entries allocated
        /// </summary>
        public UInt32? smf42fch { get { return MfData.ConvertUnsignedBinary4(data, 140); } }

        /// <summary>
        /// Smf42FCI (sm#SUB-N):
        /// The number of subpools with no restrictions imposed
        /// </summary>
        public UInt32? smf42fci { get { return MfData.ConvertUnsignedBinary4(data, 144); } }

        /// <summary>
        /// Smf42FCJ (sm#SUB-XC):
        /// The number of subpools entitled to XCF-only pages during export
        /// </summary>
        public UInt32? smf42fcj { get { return MfData.ConvertUnsignedBinary4(data, 148); } }

        /// <summary>
        /// Smf42FCK (sm#SUB-XA):
        /// The number of subpools entitled to address-only pages during export
        /// </summary>
        public UInt32? smf42fck { get { return MfData.ConvertUnsignedBinary4(data, 152); } }

        /// <summary>
        /// Smf42FCL (sm#SUB-! XF):
        /// The number of subpools entitled to pages other than XCF-only during import
        /// </summary>
        public UInt32? smf42fcl { get { return MfData.ConvertUnsignedBinary4(data, 156); } }

        /// <summary>
        /// Smf42FCM (sm#SUB-! XV):
        /// The number of subpools entitled to pages other than SVC-save during import
        /// </summary>
        public UInt32? smf42fcm { get { return MfData.ConvertUnsignedBinary4(data, 160); } }

        /// <summary>
        /// Smf42FCN:
        /// The number of subpools whose location in central or expanded storage
        /// is fixed
        /// </summary>
        public UInt32? smf42fcn { get { return MfData.ConvertUnsignedBinary4(data, 164); } }

        /// <summary>
        /// Smf42FCO (sm#ADD-PG):
        /// The number of subpools entitled to page addition
        /// </summary>
        public UInt32? smf42fco { get { return MfData.ConvertUnsignedBinary4(data, 168); } }

        /// <summary>
        /// Smf42FCP:
        /// The number of subpools which prohibit paging
        /// </summary>
        public UInt32? smf42fcp { get { return MfData.ConvertUnsignedBinary4(data, 172); } }

        /// <summary>
        /// Smf42FCQ (smGETB):
        /// The total number of bytes returned on GET requests
        /// </summary>
        public UInt64? smf42fcq { get { return MfData.ConvertUnsignedBinary8(data, 176); } }

        /// <summary>
        /// Smf42FCR (smGETL):
        /// The length of the last GET request
        /// </summary>
        public UInt32? smf42fcr { get { return MfData.ConvertUnsignedBinary4(data, 184); } }

        /// <summary>
        /// Smf42FCS (smGETH):
        /// The largest GET request
        /// </summary>
        public UInt32? smf42fcs { get { return MfData.ConvertUnsignedBinary4(data, 188); } }

        /// <summary>
        /// Smf42FCT (smREL):
        /// The total number of bytes requested as altered in RELEASE requests
        /// </summary>
        public UInt64? smf42fct { get { return MfData.ConvertUnsignedBinary8(data, 192); } }

        /// <summary>
        /// Smf42FCU (smOB):
        /// The total number of bytes requested as altered in SUBPOOL requests
        /// </summary>
        public UInt64? smf42fcu { get { return MfData.ConvertUnsignedBinary8(data, 200); } }

        /// <summary>
        /// Smf42FCW (smGETTCT):
        /// Total GET service time
        /// </summary>
        public Duration? smf42fcw { get { return MfData.Binary8MSSeconds(data, 224); } }
        /// <summary>
        /// Smf42FCW as decimal seconds
        /// </summary>
        public Double? smf42fcwSeconds { get { return MfData.ToSeconds(smf42fcw); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FCW as the original integer value
        /// </summary>
        public UInt64? smf42fcwRawValue { get { return MfData.ConvertUnsignedBinary8(data, 224); } }

        /// <summary>
        /// Smf42FCX (smMAXGETTCT):
        /// The largest GET service time
        /// </summary>
        public Duration? smf42fcx { get { return MfData.Binary4MS(data, 232); } }
        /// <summary>
        /// Smf42FCX as decimal seconds
        /// </summary>
        public Double? smf42fcxSeconds { get { return MfData.ToSeconds(smf42fcx); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FCX as the original integer value
        /// </summary>
        public UInt32? smf42fcxRawValue { get { return MfData.ConvertUnsignedBinary4(data, 232); } }

        /// <summary>
        /// Smf42FCY (smMINGETTCT):
        /// The smallest GET service time
        /// </summary>
        public Duration? smf42fcy { get { return MfData.Binary4MS(data, 236); } }
        /// <summary>
        /// Smf42FCY as decimal seconds
        /// </summary>
        public Double? smf42fcySeconds { get { return MfData.ToSeconds(smf42fcy); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FCY as the original integer value
        /// </summary>
        public UInt32? smf42fcyRawValue { get { return MfData.ConvertUnsignedBinary4(data, 236); } }

        /// <summary>
        /// Smf42FDA: 
        /// The number of actions to dump data spaces on account of shortage of
        /// virtual storage above the 16 megabyte line
        /// </summary>
        public UInt32? smf42fda { get { return MfData.ConvertUnsignedBinary4(data, 280); } }

        /// <summary>
        /// Smf42FDB: 
        /// The number of actions to write pages on account of shortage of real
        /// storage in the CSA
        /// </summary>
        public UInt32? smf42fdb { get { return MfData.ConvertUnsignedBinary4(data, 284); } }

        /// <summary>
        /// Smf42FDC: 
        /// The number of actions to write pages on account of shortage of
        /// expanded storage
        /// </summary>
        public UInt32? smf42fdc { get { return MfData.ConvertUnsignedBinary4(data, 288); } }

        /// <summary>
        /// Smf42FDD: 
        /// The number of actions to stage pages on account of shortage of real
        /// storage in the system
        /// </summary>
        public UInt32? smf42fdd { get { return MfData.ConvertUnsignedBinary4(data, 292); } }

        /// <summary>
        /// Smf42FDE: 
        /// The number of actions to write data on account of shortage of cache
        /// storage on cached devices
        /// </summary>
        public UInt32? smf42fde { get { return MfData.ConvertUnsignedBinary4(data, 296); } }

        /// <summary>
        /// Smf42FDF: 
        /// The number of actions to write data spaces on the ASMDQ
        /// </summary>
        public UInt32? smf42fdf { get { return MfData.ConvertUnsignedBinary4(data, 300); } }

        /// <summary>
        /// Smf42FDG: 
        /// The number of actions to rewrite real storage, expanded storage and
        /// cached data that is defined as semi-volatile
        /// </summary>
        public UInt32? smf42fdg { get { return MfData.ConvertUnsignedBinary4(data, 304); } }

        /// <summary>
        /// Smf42FDH: 
        /// The number of actions to write away window frames on account of
        /// shortage of space on the common waiting queue
        /// </summary>
        public UInt32? smf42fdh { get { return MfData.ConvertUnsignedBinary4(data, 308); } }

        /// <summary>
        /// Smf42FDI: 
        /// The number of actions to write away window frame pages on account of
        /// shortage of space on window frames
        /// </summary>
        public UInt32? smf42fdi { get { return MfData.ConvertUnsignedBinary4(data, 312); } }

        /// <summary>
        /// Smf42FDJ: 
        /// The number of actions to write away window frame pages because the
        /// system searched too many used window frames
        /// </summary>
        public UInt32? smf42fdj { get { return MfData.ConvertUnsignedBinary4(data, 316); } }

        /// <summary>
        /// Smf42FDK: 
        /// The number of actions to write away window frame pages because window
        /// frames with related pages were not adjacent to each other
        /// </summary>
        public UInt32? smf42fdk { get { return MfData.ConvertUnsignedBinary4(data, 320); } }

        /// <summary>
        /// Smf42FDL: 
        /// The number of actions to release split data spaces after the region
        /// pages have been written away
        /// </summary>
        public UInt32? smf42fdl { get { return MfData.ConvertUnsignedBinary4(data, 324); } }

        /// <summary>
        /// Smf42FDM: 
        /// The number of actions to write out steal pages on account of
        /// displaceable storage
        /// </summary>
        public UInt32? smf42fdm { get { return MfData.ConvertUnsignedBinary4(data, 328); } }

        /// <summary>
        /// Smf42FDN: 
        /// The number of actions to write out steal pages on account of aging in
        /// expanded storage
        /// </summary>
        public UInt32? smf42fdn { get { return MfData.ConvertUnsignedBinary4(data, 332); } }

        /// <summary>
        /// Smf42FDO: 
        /// The number of actions to write out steal pages to process AFQ=ONLY
        /// specifications
        /// </summary>
        public UInt32? smf42fdo { get { return MfData.ConvertUnsignedBinary4(data, 336); } }

        /// <summary>
        /// Smf42FDP: 
        /// The number of actions to toss away the IARV64 table in expanded
        /// storage
        /// </summary>
        public UInt32? smf42fdp { get { return MfData.ConvertUnsignedBinary4(data, 340); } }

        /// <summary>
        /// Smf42FDQ (smPGPGB):
        /// The number of bytes purged by PgPg services
        /// </summary>
        public UInt64? smf42fdq { get { return MfData.ConvertUnsignedBinary8(data, 344); } }

        /// <summary>
        /// Smf42FDR (smPGPGL):
        /// The number of bytes purged by the last PgPg service
        /// </summary>
        public UInt32? smf42fdr { get { return MfData.ConvertUnsignedBinary4(data, 352); } }

        /// <summary>
        /// Smf42FDS (smPGPGH):
        /// The largest number of bytes purged by the PgPg services
        /// </summary>
        public UInt32? smf42fds { get { return MfData.ConvertUnsignedBinary4(data, 356); } }

        /// <summary>
        /// Smf42FDT (smPGLKB):
        /// The number of bytes locked by PgLk services
        /// </summary>
        public UInt64? smf42fdt { get { return MfData.ConvertUnsignedBinary8(data, 360); } }

        /// <summary>
        /// Smf42FDU (smPGLKL):
        /// The number of bytes locked by the last PgLk request
        /// </summary>
        public UInt64? smf42fdu { get { return MfData.ConvertUnsignedBinary8(data, 368); } }

        /// <summary>
        /// Smf42FDW (smPGTCT):
        /// The total CPU time of all PgPg and PgLk services
        /// </summary>
        public Duration? smf42fdw { get { return MfData.Binary8MSSeconds(data, 392); } }
        /// <summary>
        /// Smf42FDW as decimal seconds
        /// </summary>
        public Double? smf42fdwSeconds { get { return MfData.ToSeconds(smf42fdw); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FDW as the original integer value
        /// </summary>
        public UInt64? smf42fdwRawValue { get { return MfData.ConvertUnsignedBinary8(data, 392); } }

        /// <summary>
        /// Smf42FDX (smMAXPGTCT):
        /// The largest CPU time of a single PgPg or PgLk service
        /// </summary>
        public Duration? smf42fdx { get { return MfData.Binary4MS(data, 400); } }
        /// <summary>
        /// Smf42FDX as decimal seconds
        /// </summary>
        public Double? smf42fdxSeconds { get { return MfData.ToSeconds(smf42fdx); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FDX as the original integer value
        /// </summary>
        public UInt32? smf42fdxRawValue { get { return MfData.ConvertUnsignedBinary4(data, 400); } }

        /// <summary>
        /// Smf42FDY (smMINPGTCT):
        /// The smallest CPU time of a single PgPg or PgLk service
        /// </summary>
        public Duration? smf42fdy { get { return MfData.Binary4MS(data, 404); } }
        /// <summary>
        /// Smf42FDY as decimal seconds
        /// </summary>
        public Double? smf42fdySeconds { get { return MfData.ToSeconds(smf42fdy); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FDY as the original integer value
        /// </summary>
        public UInt32? smf42fdyRawValue { get { return MfData.ConvertUnsignedBinary4(data, 404); } }

        /// <summary>
        /// Smf42FEA: 
        /// The number of trips to the WAITQ in the attempt to get real storage 
        /// frames
        /// </summary>
        public UInt32? smf42fea { get { return MfData.ConvertUnsignedBinary4(data, 448); } }

        /// <summary>
        /// Smf42FEB: 
        /// The number of times the system searched a large amount of inactive
        /// storage
        /// </summary>
        public UInt32? smf42feb { get { return MfData.ConvertUnsignedBinary4(data, 452); } }

        /// <summary>
        /// Smf42FEC: 
        /// The number of times the system searched a large amount of storage
        /// with the use bits on
        /// </summary>
        public UInt32? smf42fec { get { return MfData.ConvertUnsignedBinary4(data, 456); } }

        /// <summary>
        /// Smf42FED: 
        /// The number of times the system disabled the quick refresh function
        /// </summary>
        public UInt32? smf42fed { get { return MfData.ConvertUnsignedBinary4(data, 460); } }

        /// <summary>
        /// Smf42FEE: 
        /// The number of times the stolen page replacement was done
        /// </summary>
        public UInt32? smf42fee { get { return MfData.ConvertUnsignedBinary4(data, 464); } }

        /// <summary>
        /// Smf42FEF: 
        /// The number of blocks of data brought in from paging datasets by the
        /// use of paging i/o
        /// </summary>
        public UInt32? smf42fef { get { return MfData.ConvertUnsignedBinary4(data, 468); } }

        /// <summary>
        /// Smf42FEG: 
        /// The number of blocks of data brought in from paging datasets by the
        /// central storage manager
        /// </summary>
        public UInt32? smf42feg { get { return MfData.ConvertUnsignedBinary4(data, 472); } }

        /// <summary>
        /// Smf42FEH: 
        /// The number of blocks that are written offknown errors
        /// </summary>
        public UInt32? smf42feh { get { return MfData.ConvertUnsignedBinary4(data, 476); } }

        /// <summary>
        /// Smf42FEI: 
        /// The number of pages held by missing interruption swap sets 
        /// </summary>
        public UInt32? smf42fei { get { return MfData.ConvertUnsignedBinary4(data, 480); } }

        /// <summary>
        /// Smf42FEJ: 
        /// The number of pages held by VSm controlled below the line storage 
        /// containing pagable components.
        /// </summary>
        public UInt32? smf42fej { get { return MfData.ConvertUnsignedBinary4(data, 484); } }

        /// <summary>
        /// Smf42FEK: 
        /// The number of pages held by VSm controlled below the line storage 
        /// containing permanent resident components.
        /// </summary>
        public UInt32? smf42fek { get { return MfData.ConvertUnsignedBinary4(data, 488); } }

        /// <summary>
        /// Smf42FEL: 
        /// The number of pages held by VSm controlled above the line storage 
        /// containing pagable components
        /// </summary>
        public UInt32? smf42fel { get { return MfData.ConvertUnsignedBinary4(data, 492); } }

        /// <summary>
        /// Smf42FEM: 
        /// The number of pages held by VSm controlled above the line storage 
        /// containing permanent resident components
        /// </summary>
        public UInt32? smf42fem { get { return MfData.ConvertUnsignedBinary4(data, 496); } }

        /// <summary>
        /// Smf42FEN: 
        /// The number of pages held by missing interruption swapset pages
        /// </summary>
        public UInt32? smf42fen { get { return MfData.ConvertUnsignedBinary4(data, 500); } }

        /// <summary>
        /// Smf42FEO: 
        /// The number of pages that recently transitioned 
        /// between CSA and other storage
        /// </summary>
        public UInt32? smf42feo { get { return MfData.ConvertUnsignedBinary4(data, 504); } }

        /// <summary>
        /// Smf42FEP: 
        /// The number of CSA steal pages that recently transitioned 
        /// between permanently-resident storage and other storage
        /// </summary>
        public UInt32? smf42fep { get { return MfData.ConvertUnsignedBinary4(data, 508); } }

        /// <summary>
        /// Smf42FEQ (smQB):
        /// The time when the quick refresh function was disabled
        /// </summary>
        public UInt64? smf42feq { get { return MfData.ConvertUnsignedBinary8(data, 512); } }

        /// <summary>
        /// Smf42FER: 
        /// The number of actions to transfer data into real storage
        /// </summary>
        public UInt32? smf42fer { get { return MfData.ConvertUnsignedBinary4(data, 520); } }

        /// <summary>
        /// Smf42FES: 
        /// The number of actions to transfer data into expanded storage
        /// </summary>
        public UInt32? smf42fes { get { return MfData.ConvertUnsignedBinary4(data, 524); } }

        /// <summary>
        /// Smf42FET (smCTDRSB):
        /// The bytes of real storage obtained from central storage
        /// </summary>
        public UInt64? smf42fet { get { return MfData.ConvertUnsignedBinary8(data, 528); } }

        /// <summary>
        /// Smf42FEU (smCTEXSB):
        /// The bytes of expanded storage obtained from central storage
        /// </summary>
        public UInt64? smf42feu { get { return MfData.ConvertUnsignedBinary8(data, 536); } }

        /// <summary>
        /// Smf42FEW (smCTTT):
        /// Total page read time
        /// </summary>
        public Duration? smf42few { get { return MfData.Binary8MSSeconds(data, 560); } }
        /// <summary>
        /// Smf42FEW as decimal seconds
        /// </summary>
        public Double? smf42fewSeconds { get { return MfData.ToSeconds(smf42few); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FEW as the original integer value
        /// </summary>
        public UInt64? smf42fewRawValue { get { return MfData.ConvertUnsignedBinary8(data, 560); } }

        /// <summary>
        /// Smf42FEX (smCTMAXTT):
        /// The largest page read time
        /// </summary>
        public Duration? smf42fex { get { return MfData.Binary4MS(data, 568); } }
        /// <summary>
        /// Smf42FEX as decimal seconds
        /// </summary>
        public Double? smf42fexSeconds { get { return MfData.ToSeconds(smf42fex); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FEX as the original integer value
        /// </summary>
        public UInt32? smf42fexRawValue { get { return MfData.ConvertUnsignedBinary4(data, 568); } }

        /// <summary>
        /// Smf42FEY (smCTMINTT):
        /// The smallest page read time
        /// </summary>
        public Duration? smf42fey { get { return MfData.Binary4MS(data, 572); } }
        /// <summary>
        /// Smf42FEY as decimal seconds
        /// </summary>
        public Double? smf42feySeconds { get { return MfData.ToSeconds(smf42fey); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FEY as the original integer value
        /// </summary>
        public UInt32? smf42feyRawValue { get { return MfData.ConvertUnsignedBinary4(data, 572); } }

        /// <summary>
        /// Smf42FFA: 
        /// The number of actions to read data pagesfrom real frames
        /// </summary>
        public UInt32? smf42ffa { get { return MfData.ConvertUnsignedBinary4(data, 616); } }

        /// <summary>
        /// Smf42FFB: 
        /// The number of actions to read data pagesfrom expanded storage frames
        /// </summary>
        public UInt32? smf42ffb { get { return MfData.ConvertUnsignedBinary4(data, 620); } }

        /// <summary>
        /// Smf42FFC: 
        /// The number of actions to read data requiring syncio from real frames
        /// </summary>
        public UInt32? smf42ffc { get { return MfData.ConvertUnsignedBinary4(data, 624); } }

        /// <summary>
        /// Smf42FFD: 
        /// The number of actions to read real storage data requiring syncio 
        /// from expanded storage frames
        /// </summary>
        public UInt32? smf42ffd { get { return MfData.ConvertUnsignedBinary4(data, 628); } }

        /// <summary>
        /// Smf42FFE: 
        /// The number of actions to read expanded storage data requiring syncio 
        /// from expanded storage frames
        /// </summary>
        public UInt32? smf42ffe { get { return MfData.ConvertUnsignedBinary4(data, 632); } }

        /// <summary>
        /// Smf42FFF: 
        /// The number of actions to write real storage data from real frames
        /// </summary>
        public UInt32? smf42fff { get { return MfData.ConvertUnsignedBinary4(data, 636); } }

        /// <summary>
        /// Smf42FFG: 
        /// The number of actions to write real storage data from expanded 
        /// storage frames
        /// </summary>
        public UInt32? smf42ffg { get { return MfData.ConvertUnsignedBinary4(data, 640); } }

        /// <summary>
        /// Smf42FFH: 
        /// The number of real data pagesin expanded storage
        /// </summary>
        public UInt32? smf42ffh { get { return MfData.ConvertUnsignedBinary4(data, 644); } }

        /// <summary>
        /// Smf42FFI: 
        /// The number of actions to write expanded storage data from real frames
        /// </summary>
        public UInt32? smf42ffi { get { return MfData.ConvertUnsignedBinary4(data, 648); } }

        /// <summary>
        /// Smf42FFJ: 
        /// The number of actions to write expanded storage data from expanded 
        /// storage frames
        /// </summary>
        public UInt32? smf42ffj { get { return MfData.ConvertUnsignedBinary4(data, 652); } }

        /// <summary>
        /// Smf42FFK: 
        /// The number of actions to read paging data from real frames
        /// </summary>
        public UInt32? smf42ffk { get { return MfData.ConvertUnsignedBinary4(data, 656); } }

        /// <summary>
        /// Smf42FFL: 
        /// The number of actions to read paging data from expanded storage 
        /// frames
        /// </summary>
        public UInt32? smf42ffl { get { return MfData.ConvertUnsignedBinary4(data, 660); } }

        /// <summary>
        /// Smf42FFM: 
        /// The number of actions to read paging data requiring syncio from real 
        /// frames
        /// </summary>
        public UInt32? smf42ffm { get { return MfData.ConvertUnsignedBinary4(data, 664); } }

        /// <summary>
        /// Smf42FFN: 
        /// The number of actions to read paging data requiring syncio from 
        /// expanded storage frames
        /// </summary>
        public UInt32? smf42ffn { get { return MfData.ConvertUnsignedBinary4(data, 668); } }

        /// <summary>
        /// Smf42FFO: 
        /// The number of actions to write paging data from real frames
        /// </summary>
        public UInt32? smf42ffo { get { return MfData.ConvertUnsignedBinary4(data, 672); } }

        /// <summary>
        /// Smf42FFP: 
        /// The number of actions to write paging data from expanded storage
        /// frames
        /// </summary>
        public UInt32? smf42ffp { get { return MfData.ConvertUnsignedBinary4(data, 676); } }

        /// <summary>
        /// Smf42FFQ (smPCIB):
        /// The total page I/O bytes
        /// </summary>
        public UInt64? smf42ffq { get { return MfData.ConvertUnsignedBinary8(data, 680); } }

        /// <summary>
        /// Smf42FFR: 
        /// The number of true hard errors corrected by paging I/O
        /// </summary>
        public UInt32? smf42ffr { get { return MfData.ConvertUnsignedBinary4(data, 688); } }

        /// <summary>
        /// Smf42FFS: 
        /// The number of SYNCIO errors corrected by paging I/O retries
        /// </summary>
        public UInt32? smf42ffs { get { return MfData.ConvertUnsignedBinary4(data, 692); } }

        /// <summary>
        /// Smf42FFT (smPCTDTT):
        /// The total page I/O time
        /// </summary>
        public UInt64? smf42fft { get { return MfData.ConvertUnsignedBinary8(data, 696); } }

        /// <summary>
        /// Smf42FFU (smPCLDTT):
        /// The page I/O time of the last access
        /// </summary>
        public UInt64? smf42ffu { get { return MfData.ConvertUnsignedBinary8(data, 704); } }

        /// <summary>
        /// Smf42FFW (smPCTDMAXTT):
        /// The largest page I/O time
        /// </summary>
        public Duration? smf42ffw { get { return MfData.Binary8MSSeconds(data, 728); } }
        /// <summary>
        /// Smf42FFW as decimal seconds
        /// </summary>
        public Double? smf42ffwSeconds { get { return MfData.ToSeconds(smf42ffw); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FFW as the original integer value
        /// </summary>
        public UInt64? smf42ffwRawValue { get { return MfData.ConvertUnsignedBinary8(data, 728); } }

        /// <summary>
        /// Smf42FFX (smPCmaxLDTT):
        /// The largest page I/O load time
        /// </summary>
        public Duration? smf42ffx { get { return MfData.Binary4MS(data, 736); } }
        /// <summary>
        /// Smf42FFX as decimal seconds
        /// </summary>
        public Double? smf42ffxSeconds { get { return MfData.ToSeconds(smf42ffx); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FFX as the original integer value
        /// </summary>
        public UInt32? smf42ffxRawValue { get { return MfData.ConvertUnsignedBinary4(data, 736); } }

        /// <summary>
        /// Smf42FFY (smPCminLDTT):
        /// The smallest page I/O load time
        /// </summary>
        public Duration? smf42ffy { get { return MfData.Binary4MS(data, 740); } }
        /// <summary>
        /// Smf42FFY as decimal seconds
        /// </summary>
        public Double? smf42ffySeconds { get { return MfData.ToSeconds(smf42ffy); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FFY as the original integer value
        /// </summary>
        public UInt32? smf42ffyRawValue { get { return MfData.ConvertUnsignedBinary4(data, 740); } }

        /// <summary>
        /// Smf42FGA: 
        /// The number of actions to read data pages from real frames
        /// </summary>
        public UInt32? smf42fga { get { return MfData.ConvertUnsignedBinary4(data, 784); } }

        /// <summary>
        /// Smf42FGB: 
        /// The number of actions to read data pages from expanded storage frames
        /// </summary>
        public UInt32? smf42fgb { get { return MfData.ConvertUnsignedBinary4(data, 788); } }

        /// <summary>
        /// Smf42FGC: 
        /// The number of actions to read data requiring syncio from real frames
        /// </summary>
        public UInt32? smf42fgc { get { return MfData.ConvertUnsignedBinary4(data, 792); } }

        /// <summary>
        /// Smf42FGD: 
        /// The number of actions to read real storage data requiring syncio from 
        /// expanded storage frames
        /// </summary>
        public UInt32? smf42fgd { get { return MfData.ConvertUnsignedBinary4(data, 796); } }

        /// <summary>
        /// Smf42FGE: 
        /// The number of actions to read expanded storage data requiring syncio 
        /// from expanded storage frames
        /// </summary>
        public UInt32? smf42fge { get { return MfData.ConvertUnsignedBinary4(data, 800); } }

        /// <summary>
        /// Smf42FGF: 
        /// The number of actions to write real storage data from real frames
        /// </summary>
        public UInt32? smf42fgf { get { return MfData.ConvertUnsignedBinary4(data, 804); } }

        /// <summary>
        /// Smf42FGG: 
        /// The number of actions to write real storage data from expanded storage 
        /// frames
        /// </summary>
        public UInt32? smf42fgg { get { return MfData.ConvertUnsignedBinary4(data, 808); } }

        /// <summary>
        /// Smf42FGH: 
        /// The number of real frames containing data pages in expanded storage
        /// </summary>
        public UInt32? smf42fgh { get { return MfData.ConvertUnsignedBinary4(data, 812); } }

        /// <summary>
        /// Smf42FGI: 
        /// The number of actions to write expanded storage data from real frames
        /// </summary>
        public UInt32? smf42fgi { get { return MfData.ConvertUnsignedBinary4(data, 816); } }

        /// <summary>
        /// Smf42FGJ: 
        /// The number of actions to write expanded storage data from expanded 
        /// storage frames
        /// </summary>
        public UInt32? smf42fgj { get { return MfData.ConvertUnsignedBinary4(data, 820); } }

        /// <summary>
        /// Smf42FGK: 
        /// The number of actions to read paging data from real frames
        /// </summary>
        public UInt32? smf42fgk { get { return MfData.ConvertUnsignedBinary4(data, 824); } }

        /// <summary>
        /// Smf42FGL: 
        /// The number of actions to read paging data from expanded storage 
        /// frames
        /// </summary>
        public UInt32? smf42fgl { get { return MfData.ConvertUnsignedBinary4(data, 828); } }

        /// <summary>
        /// Smf42FGM: 
        /// The number of actions to read paging data requiring syncio from real 
        /// frames
        /// </summary>
        public UInt32? smf42fgm { get { return MfData.ConvertUnsignedBinary4(data, 832); } }

        /// <summary>
        /// Smf42FGN: 
        /// The number of actions to read paging data requiring syncio from 
        /// expanded storage frames
        /// </summary>
        public UInt32? smf42fgn { get { return MfData.ConvertUnsignedBinary4(data, 836); } }

        /// <summary>
        /// Smf42FGO: 
        /// The number of actions to write paging data from real frames
        /// </summary>
        public UInt32? smf42fgo { get { return MfData.ConvertUnsignedBinary4(data, 840); } }

        /// <summary>
        /// Smf42FGP: 
        /// The number of actions to write paging data from expanded storage
        /// frames
        /// </summary>
        public UInt32? smf42fgp { get { return MfData.ConvertUnsignedBinary4(data, 844); } }

        /// <summary>
        /// Smf42FGQ (smCIB):
        /// The total data-in-memory (DIM) I/O byte count
        /// </summary>
        public UInt64? smf42fgq { get { return MfData.ConvertUnsignedBinary8(data, 848); } }

        /// <summary>
        /// Smf42FGR: 
        /// The number of true hard errors corrected by DIM I/O
        /// </summary>
        public UInt32? smf42fgr { get { return MfData.ConvertUnsignedBinary4(data, 856); } }

        /// <summary>
        /// Smf42FGS: 
        /// The number of SYNCIO errors corrected by DIM I/O retries
        /// </summary>
        public UInt32? smf42fgs { get { return MfData.ConvertUnsignedBinary4(data, 860); } }

        /// <summary>
        /// Smf42FGT (smCTDTT):
        /// The total DIM I/O time
        /// </summary>
        public UInt64? smf42fgt { get { return MfData.ConvertUnsignedBinary8(data, 864); } }

        /// <summary>
        /// Smf42FGU (smCLDTT):
        /// The DIM I/O time of the last access
        /// </summary>
        public UInt64? smf42fgu { get { return MfData.ConvertUnsignedBinary8(data, 872); } }

        /// <summary>
        /// Smf42FGW (smCTDMAXTT):
        /// The largest DIM I/O time
        /// </summary>
        public Duration? smf42fgw { get { return MfData.Binary8MSSeconds(data, 896); } }
        /// <summary>
        /// Smf42FGW as decimal seconds
        /// </summary>
        public Double? smf42fgwSeconds { get { return MfData.ToSeconds(smf42fgw); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FGW as the original integer value
        /// </summary>
        public UInt64? smf42fgwRawValue { get { return MfData.ConvertUnsignedBinary8(data, 896); } }

        /// <summary>
        /// Smf42FGX (smCmaxLDTT):
        /// The largest DIM I/O load time
        /// </summary>
        public Duration? smf42fgx { get { return MfData.Binary4MS(data, 904); } }
        /// <summary>
        /// Smf42FGX as decimal seconds
        /// </summary>
        public Double? smf42fgxSeconds { get { return MfData.ToSeconds(smf42fgx); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FGX as the original integer value
        /// </summary>
        public UInt32? smf42fgxRawValue { get { return MfData.ConvertUnsignedBinary4(data, 904); } }

        /// <summary>
        /// Smf42FGY (smCminLDTT):
        /// The smallest DIM I/O load time
        /// </summary>
        public Duration? smf42fgy { get { return MfData.Binary4MS(data, 908); } }
        /// <summary>
        /// Smf42FGY as decimal seconds
        /// </summary>
        public Double? smf42fgySeconds { get { return MfData.ToSeconds(smf42fgy); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FGY as the original integer value
        /// </summary>
        public UInt32? smf42fgyRawValue { get { return MfData.ConvertUnsignedBinary4(data, 908); } }

        /// <summary>
        /// Smf42FHA: 
        /// The number of actions to read data pages from real frames
        /// </summary>
        public UInt32? smf42fha { get { return MfData.ConvertUnsignedBinary4(data, 952); } }

        /// <summary>
        /// Smf42FHB: 
        /// The number of actions to read data pages from expanded storage frames
        /// </summary>
        public UInt32? smf42fhb { get { return MfData.ConvertUnsignedBinary4(data, 956); } }

        /// <summary>
        /// Smf42FHC: 
        /// The number of actions to read data requiring syncio from real frames
        /// </summary>
        public UInt32? smf42fhc { get { return MfData.ConvertUnsignedBinary4(data, 960); } }

        /// <summary>
        /// Smf42FHD: 
        /// The number of actions to read real storage data requiring syncio from 
        /// expanded storage frames
        /// </summary>
        public UInt32? smf42fhd { get { return MfData.ConvertUnsignedBinary4(data, 964); } }

        /// <summary>
        /// Smf42FHE: 
        /// The number of actions to read expanded storage data requiring syncio 
        /// from expanded storage frames
        /// </summary>
        public UInt32? smf42fhe { get { return MfData.ConvertUnsignedBinary4(data, 968); } }

        /// <summary>
        /// Smf42FHF: 
        /// The number of actions to write real storage data from real frames
        /// </summary>
        public UInt32? smf42fhf { get { return MfData.ConvertUnsignedBinary4(data, 972); } }

        /// <summary>
        /// Smf42FHG: 
        /// The number of actions to write real storage data from expanded storage 
        /// frames
        /// </summary>
        public UInt32? smf42fhg { get { return MfData.ConvertUnsignedBinary4(data, 976); } }

        /// <summary>
        /// Smf42FHH: 
        /// The number of real frames containing data pages in expanded storage
        /// </summary>
        public UInt32? smf42fhh { get { return MfData.ConvertUnsignedBinary4(data, 980); } }

        /// <summary>
        /// Smf42FHI: 
        /// The number of actions to write expanded storage data from real frames
        /// </summary>
        public UInt32? smf42fhi { get { return MfData.ConvertUnsignedBinary4(data, 984); } }

        /// <summary>
        /// Smf42FHJ: 
        /// The number of actions to write expanded storage data from expanded 
        /// storage frames
        /// </summary>
        public UInt32? smf42fhj { get { return MfData.ConvertUnsignedBinary4(data, 988); } }

        /// <summary>
        /// Smf42FHK: 
        /// The number of actions to read paging data from real frames
        /// </summary>
        public UInt32? smf42fhk { get { return MfData.ConvertUnsignedBinary4(data, 992); } }

        /// <summary>
        /// Smf42FHL: 
        /// The number of actions to read paging data from expanded storage 
        /// frames
        /// </summary>
        public UInt32? smf42fhl { get { return MfData.ConvertUnsignedBinary4(data, 996); } }

        /// <summary>
        /// Smf42FHM: 
        /// The number of actions to read paging data requiring syncio from real 
        /// frames
        /// </summary>
        public UInt32? smf42fhm { get { return MfData.ConvertUnsignedBinary4(data, 1000); } }

        /// <summary>
        /// Smf42FHN: 
        /// The number of actions to read paging data requiring syncio from 
        /// expanded storage frames
        /// </summary>
        public UInt32? smf42fhn { get { return MfData.ConvertUnsignedBinary4(data, 1004); } }

        /// <summary>
        /// Smf42FHO: 
        /// The number of actions to write paging data from real frames
        /// </summary>
        public UInt32? smf42fho { get { return MfData.ConvertUnsignedBinary4(data, 1008); } }

        /// <summary>
        /// Smf42FHP: 
        /// The number of actions to write paging data from expanded storage
        /// frames
        /// </summary>
        public UInt32? smf42fhp { get { return MfData.ConvertUnsignedBinary4(data, 1012); } }

        /// <summary>
        /// Smf42FHQ (smMPIB):
        /// The total migration I/O bytes
        /// </summary>
        public UInt64? smf42fhq { get { return MfData.ConvertUnsignedBinary8(data, 1016); } }

        /// <summary>
        /// Smf42FHR: 
        /// The number of true hard errors corrected by migration I/O
        /// </summary>
        public UInt32? smf42fhr { get { return MfData.ConvertUnsignedBinary4(data, 1024); } }

        /// <summary>
        /// Smf42FHS: 
        /// The number of SYNCIO errors corrected by migration I/O retries
        /// </summary>
        public UInt32? smf42fhs { get { return MfData.ConvertUnsignedBinary4(data, 1028); } }

        /// <summary>
        /// Smf42FHT (smMTDTT):
        /// The total migration I/O time
        /// </summary>
        public UInt64? smf42fht { get { return MfData.ConvertUnsignedBinary8(data, 1032); } }

        /// <summary>
        /// Smf42FHU (smMLDTT):
        /// The migration I/O time of the last access
        /// </summary>
        public UInt64? smf42fhu { get { return MfData.ConvertUnsignedBinary8(data, 1040); } }

        /// <summary>
        /// Smf42FHW (smMTDMAXTT):
        /// The largest migration I/O time
        /// </summary>
        public Duration? smf42fhw { get { return MfData.Binary8MSSeconds(data, 1064); } }
        /// <summary>
        /// Smf42FHW as decimal seconds
        /// </summary>
        public Double? smf42fhwSeconds { get { return MfData.ToSeconds(smf42fhw); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FHW as the original integer value
        /// </summary>
        public UInt64? smf42fhwRawValue { get { return MfData.ConvertUnsignedBinary8(data, 1064); } }

        /// <summary>
        /// Smf42FHX (smMmaxLDTT):
        /// The largest migration I/O load time
        /// </summary>
        public Duration? smf42fhx { get { return MfData.Binary4MS(data, 1072); } }
        /// <summary>
        /// Smf42FHX as decimal seconds
        /// </summary>
        public Double? smf42fhxSeconds { get { return MfData.ToSeconds(smf42fhx); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FHX as the original integer value
        /// </summary>
        public UInt32? smf42fhxRawValue { get { return MfData.ConvertUnsignedBinary4(data, 1072); } }

        /// <summary>
        /// Smf42FHY (smMminLDTT):
        /// The smallest migration I/O load time
        /// </summary>
        public Duration? smf42fhy { get { return MfData.Binary4MS(data, 1076); } }
        /// <summary>
        /// Smf42FHY as decimal seconds
        /// </summary>
        public Double? smf42fhySeconds { get { return MfData.ToSeconds(smf42fhy); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FHY as the original integer value
        /// </summary>
        public UInt32? smf42fhyRawValue { get { return MfData.ConvertUnsignedBinary4(data, 1076); } }

        /// <summary>
        /// Smf42FOA: 
        /// The number of actions to read data pages from real frames
        /// </summary>
        public UInt32? smf42foa { get { return MfData.ConvertUnsignedBinary4(data, 1120); } }

        /// <summary>
        /// Smf42FOB: 
        /// The number of actions to read data pages from expanded storage frames
        /// </summary>
        public UInt32? smf42fob { get { return MfData.ConvertUnsignedBinary4(data, 1124); } }

        /// <summary>
        /// Smf42FOC: 
        /// The number of actions to read data requiring syncio from real frames
        /// </summary>
        public UInt32? smf42foc { get { return MfData.ConvertUnsignedBinary4(data, 1128); } }

        /// <summary>
        /// Smf42FOD: 
        /// The number of actions to read real storage data requiring syncio from 
        /// expanded storage frames
        /// </summary>
        public UInt32? smf42fod { get { return MfData.ConvertUnsignedBinary4(data, 1132); } }

        /// <summary>
        /// Smf42FOE: 
        /// The number of actions to read expanded storage data requiring syncio 
        /// from expanded storage frames
        /// </summary>
        public UInt32? smf42foe { get { return MfData.ConvertUnsignedBinary4(data, 1136); } }

        /// <summary>
        /// Smf42FOF: 
        /// The number of actions to write real storage data from real frames
        /// </summary>
        public UInt32? smf42fof { get { return MfData.ConvertUnsignedBinary4(data, 1140); } }

        /// <summary>
        /// Smf42FUA: 
        /// The number of actions to write real storage data from expanded storage 
        /// frames
        /// </summary>
        public UInt32? smf42fua { get { return MfData.ConvertUnsignedBinary4(data, 1144); } }

        /// <summary>
        /// Smf42FUB: 
        /// The number of real frames containing data pages in expanded storage
        /// </summary>
        public UInt32? smf42fub { get { return MfData.ConvertUnsignedBinary4(data, 1148); } }

        /// <summary>
        /// Smf42FOH: 
        /// The number of actions to write expanded storage data from real frames
        /// </summary>
        public UInt32? smf42foh { get { return MfData.ConvertUnsignedBinary4(data, 1152); } }

        /// <summary>
        /// Smf42FOI: 
        /// The number of actions to write expanded storage data from expanded 
        /// storage frames
        /// </summary>
        public UInt32? smf42foi { get { return MfData.ConvertUnsignedBinary4(data, 1156); } }

        /// <summary>
        /// Smf42FOJ: 
        /// The number of actions to read paging data from real frames
        /// </summary>
        public UInt32? smf42foj { get { return MfData.ConvertUnsignedBinary4(data, 1160); } }

        /// <summary>
        /// Smf42FOK: 
        /// The number of actions to read paging data from expanded storage 
        /// frames
        /// </summary>
        public UInt32? smf42fok { get { return MfData.ConvertUnsignedBinary4(data, 1164); } }

        /// <summary>
        /// Smf42FOL: 
        /// The number of actions to read paging data requiring syncio from real 
        /// frames
        /// </summary>
        public UInt32? smf42fol { get { return MfData.ConvertUnsignedBinary4(data, 1168); } }

        /// <summary>
        /// Smf42FOM: 
        /// The number of actions to read paging data requiring syncio from 
        /// expanded storage frames
        /// </summary>
        public UInt32? smf42fom { get { return MfData.ConvertUnsignedBinary4(data, 1172); } }

        /// <summary>
        /// Smf42FON: 
        /// The number of actions to write paging data from real frames
        /// </summary>
        public UInt32? smf42fon { get { return MfData.ConvertUnsignedBinary4(data, 1176); } }

        /// <summary>
        /// Smf42FOO: 
        /// The number of actions to write paging data from expanded storage
        /// frames
        /// </summary>
        public UInt32? smf42foo { get { return MfData.ConvertUnsignedBinary4(data, 1180); } }

        /// <summary>
        /// Smf42FOP: 
        /// The number of hard errors corrected by move page requests using
        /// I/O retries
        /// </summary>
        public UInt32? smf42fop { get { return MfData.ConvertUnsignedBinary4(data, 1184); } }

        /// <summary>
        /// Smf42FOQ: 
        /// The number of software errors corrected by move page requests using
        /// I/O retries
        /// </summary>
        public UInt32? smf42foq { get { return MfData.ConvertUnsignedBinary4(data, 1188); } }

        /// <summary>
        /// Smf42FOR: 
        /// The number of SYNCIO errors corrected by move pagerequests using I/O
        /// retries
        /// </summary>
        public UInt32? smf42for { get { return MfData.ConvertUnsignedBinary4(data, 1192); } }

        /// <summary>
        /// Smf42FOS: 
        /// The number of pages requested to be moved to a different storage
        /// class
        /// </summary>
        public UInt32? smf42fos { get { return MfData.ConvertUnsignedBinary4(data, 1196); } }

        /// <summary>
        /// Smf42FOT: 
        /// The number of pages that were moved to a different storage class 
        /// successfully
        /// </summary>
        public UInt32? smf42fot { get { return MfData.ConvertUnsignedBinary4(data, 1200); } }

        /// <summary>
        /// Smf42FOU: 
        /// The number of pages that were not moved because a restricting 
        /// condition was found
        /// </summary>
        public UInt32? smf42fou { get { return MfData.ConvertUnsignedBinary4(data, 1204); } }

        /// <summary>
        /// Smf42FOV: 
        /// The number of pages that were not moved because they were non-
        /// disabled pages and the storage class is storage type collection dis-
        /// abled
        /// </summary>
        public UInt32? smf42fov { get { return MfData.ConvertUnsignedBinary4(data, 1208); } }

        /// <summary>
        /// Smf42FOW: 
        /// The number of pages causing an error in a move page request
        /// </summary>
        public UInt32? smf42fow { get { return MfData.ConvertUnsignedBinary4(data, 1212); } }

        /// <summary>
        /// Smf42FUD: 
        /// The number of pending writes scheduled but not run because a page
        /// that is going to be written is moved to a different storage class
        /// </summary>
        public UInt32? smf42fud { get { return MfData.ConvertUnsignedBinary4(data, 1216); } }

        /// <summary>
        /// Smf42FUE: 
        /// The number of pending write locations scheduled but not run because
        /// a page that is going to be written is moved to a different storage
        /// class
        /// </summary>
        public UInt32? smf42fue { get { return MfData.ConvertUnsignedBinary4(data, 1220); } }

        /// <summary>
        /// Smf42FUF: 
        /// The number of required memory objects set to 0 because a page that
        /// is going to be read is moved to a different storage class
        /// </summary>
        public UInt32? smf42fuf { get { return MfData.ConvertUnsignedBinary4(data, 1224); } }

        /// <summary>
        /// Smf42FUG: 
        /// The number of requiredmemory locations set to 0 because a page that
        /// is going to be read is moved to a different storage class
        /// </summary>
        public UInt32? smf42fug { get { return MfData.ConvertUnsignedBinary4(data, 1228); } }

        /// <summary>
        /// Smf42FPH: 
        /// The number of pages (and auxiliary pages) assigned by this storage
        /// class
        /// </summary>
        public UInt32? smf42fph { get { return MfData.ConvertUnsignedBinary4(data, 1232); } }

        /// <summary>
        /// Smf42FPI: 
        /// The number of frames (and auxiliary frames) owned by PAGE_TYPE=-
        /// DOWN
        /// </summary>
        public UInt32? smf42fpi { get { return MfData.ConvertUnsignedBinary4(data, 1236); } }

        /// <summary>
        /// Smf42FPJ: 
        /// The number of pages owned by LPA on page fix
        /// </summary>
        public UInt32? smf42fpj { get { return MfData.ConvertUnsignedBinary4(data, 1240); } }

        /// <summary>
        /// Smf42FPK: 
        /// The number of pages owned by LFX on page fix
        /// </summary>
        public UInt32? smf42fpk { get { return MfData.ConvertUnsignedBinary4(data, 1244); } }

        /// <summary>
        /// Smf42FPR:
        /// 8-byte time value
        /// </summary>
        public Duration? smf42fpr { get { return MfData.Binary8MSSeconds(data, 1248); } }
        /// <summary>
        /// Smf42FPR as decimal seconds
        /// </summary>
        public Double? smf42fprSeconds { get { return MfData.ToSeconds(smf42fpr); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FPR as the original integer value
        /// </summary>
        public UInt64? smf42fprRawValue { get { return MfData.ConvertUnsignedBinary8(data, 1248); } }

        /// <summary>
        /// Smf42FPS: 
        /// The number of requests to fix a range of pages
        /// </summary>
        public UInt32? smf42fps { get { return MfData.ConvertUnsignedBinary4(data, 1256); } }

        /// <summary>
        /// Smf42FPU (smPTTT):
        /// The total page fix service time
        /// </summary>
        public Duration? smf42fpu { get { return MfData.Binary4MS(data, 1264); } }
        /// <summary>
        /// Smf42FPU as decimal seconds
        /// </summary>
        public Double? smf42fpuSeconds { get { return MfData.ToSeconds(smf42fpu); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FPU as the original integer value
        /// </summary>
        public UInt32? smf42fpuRawValue { get { return MfData.ConvertUnsignedBinary4(data, 1264); } }

        /// <summary>
        /// Smf42FPV (smPTMAXTT):
        /// The largest page fix service time
        /// </summary>
        public Duration? smf42fpv { get { return MfData.Binary4MS(data, 1268); } }
        /// <summary>
        /// Smf42FPV as decimal seconds
        /// </summary>
        public Double? smf42fpvSeconds { get { return MfData.ToSeconds(smf42fpv); } }  // Don't make this a computed duration - precision errors would creep in
        /// <summary>
        /// Smf42FPV as the original integer value
        /// </summary>
        public UInt32? smf42fpvRawValue { get { return MfData.ConvertUnsignedBinary4(data, 1268); } }

        /// <summary>
        /// Smf42FAI (SMF42COM):
        /// A 16-byte storage class identifier
        /// </summary>
        public String smf42fai { get { return MfData.ConvertEbcdic(data, 1280, 16); } }

        /// <summary>
        /// Smf42FAJ The 8-byte name of the component
        /// </summary>
        public String smf42faj { get { return MfData.ConvertEbcdic(data, 1296, 8); } }

        /// <summary>
        /// Factory method to create structure
        /// Use this instead of the constructor
        /// </summary>
        public static StorageClassSummaryBelowBar create(Byte[] Data, Int32 offset, Int32 length)
        {
            // This is the only way to build the type from outside, because the constructor is
            // private. The offset and length are passed unchanged to the SmfData base.
            return new StorageClassSummaryBelowBar(Data, offset, length);
        }

        /// <summary>
        /// This table lists the offset and byte length of each field, and it must agree with the
        /// offsets the getters pass to MfData. If a getter's offset changes, its entry here must
        /// change with it.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// This is a 4-byte count of seconds at offset 0. The duration, seconds and raw getters
            /// all read these same bytes.
            /// </summary>
            public static FieldInfo smf42faa = new FieldInfo(0, 4);
            /// <summary>
            /// These are 12 EBCDIC characters, covering offsets 4 through 15.
            /// </summary>
            public static FieldInfo smf42f00 = new FieldInfo(4, 12);
            /// <summary>
            /// This is a 2-byte length that gives the size of the text in smf42fac.
            /// </summary>
            public static FieldInfo smf42fab = new FieldInfo(16, 2);
            /// <summary>
            /// The length is 0 because the field is variable. Its real length comes from smf42fab
            /// at run time. The next fixed field starts at 48, which is 30 bytes after this start.
            /// </summary>
            public static FieldInfo smf42fac = new FieldInfo(18, 0);
            /// <summary>
            /// This is a 2-byte length that gives the size of the text in smf42fad.
            /// </summary>
            public static FieldInfo smf42f01 = new FieldInfo(48, 2);
            /// <summary>
            /// The length is 0 for the same reason as smf42fac. The text size comes from smf42f01,
            /// and the next fixed field starts at 80.
            /// </summary>
            public static FieldInfo smf42fad = new FieldInfo(50, 0);
            /// <summary>
            /// This is a 4-byte address value, exposed only as an unsigned integer.
            /// </summary>
            public static FieldInfo smf42fae = new FieldInfo(80, 4);
            public static FieldInfo smf42faf = new FieldInfo(84, 4);
            public static FieldInfo smf42fag = new FieldInfo(88, 4);
            /// <summary>
            /// These two 2-byte sizes sit side by side at 92 and 94. Bytes 96 to 102 are not
            /// mapped.
            /// </summary>
            public static FieldInfo smf42f02 = new FieldInfo(92, 2);
            public static FieldInfo smf42f12 = new FieldInfo(94, 2);
            /// <summary>
            /// This is the single flag byte at 103. Both smf42fsc and smf42fst depend on it, and
            /// both return null when it cannot be read.
            /// </summary>
            public static FieldInfo smf42fy3 = new FieldInfo(103, 1);
            /// <summary>
            /// The 4-byte counters start here at 104, right after the flag byte, so they line up on
            /// 4-byte boundaries.
            /// </summary>
            public static FieldInfo smf42fsa = new FieldInfo(104, 4);
            public static FieldInfo smf42fsb = new FieldInfo(108, 4);
            public static FieldInfo smf42fca = new FieldInfo(112, 4);
            public static FieldInfo smf42fcb = new FieldInfo(116, 4);
            public static FieldInfo smf42fcc = new FieldInfo(120, 4);
            public static FieldInfo smf42fcd = new FieldInfo(124, 4);
            public static FieldInfo smf42fce = new FieldInfo(128, 4);
            public static FieldInfo smf42fcf = new FieldInfo(132, 4);
            public static FieldInfo smf42fcg = new FieldInfo(136, 4);
            public static FieldInfo smf42fch = new FieldInfo(140, 4);
            public static FieldInfo smf42fci = new FieldInfo(144, 4);
            public static FieldInfo smf42fcj = new FieldInfo(148, 4);
            public static FieldInfo smf42fck = new FieldInfo(152, 4);
            public static FieldInfo smf42fcl = new FieldInfo(156, 4);
            public static FieldInfo smf42fcm = new FieldInfo(160, 4);
            public static FieldInfo smf42fcn = new FieldInfo(164, 4);
            public static FieldInfo smf42fco = new FieldInfo(168, 4);
            public static FieldInfo smf42fcp = new FieldInfo(172, 4);
            /// <summary>
            /// Byte totals are 8 bytes wide and are read as UInt64. Their 4-byte neighbours, such
            /// as the last or largest request, are read as UInt32.
            /// </summary>
            public static FieldInfo smf42fcq = new FieldInfo(176, 8);
            public static FieldInfo smf42fcr = new FieldInfo(184, 4);
            public static FieldInfo smf42fcs = new FieldInfo(188, 4);
            public static FieldInfo smf42fct = new FieldInfo(192, 8);
            public static FieldInfo smf42fcu = new FieldInfo(200, 8);
            /// <summary>
            /// Offsets 208 to 223 are not mapped. This time value is 8 bytes and is read through
            /// the 8-byte converter. The 4-byte largest and smallest times that follow use
            /// Binary4MS instead.
            /// </summary>
            public static FieldInfo smf42fcw = new FieldInfo(224, 8);
            public static FieldInfo smf42fcx = new FieldInfo(232, 4);
            public static FieldInfo smf42fcy = new FieldInfo(236, 4);
            /// <summary>
            /// Offsets 240 to 279 are not mapped. This block of counters starts 168 bytes after the
            /// one at 112 (112 + 168 = 280).
            /// </summary>
            public static FieldInfo smf42fda = new FieldInfo(280, 4);
            public static FieldInfo smf42fdb = new FieldInfo(284, 4);
            public static FieldInfo smf42fdc = new FieldInfo(288, 4);
            public static FieldInfo smf42fdd = new FieldInfo(292, 4);
            public static FieldInfo smf42fde = new FieldInfo(296, 4);
            public static FieldInfo smf42fdf = new FieldInfo(300, 4);
            public static FieldInfo smf42fdg = new FieldInfo(304, 4);
            public static FieldInfo smf42fdh = new FieldInfo(308, 4);
            public static FieldInfo smf42fdi = new FieldInfo(312, 4);
            public static FieldInfo smf42fdj = new FieldInfo(316, 4);
            public static FieldInfo smf42fdk = new FieldInfo(320, 4);
            public static FieldInfo smf42fdl = new FieldInfo(324, 4);
            public static FieldInfo smf42fdm = new FieldInfo(328, 4);
            public static FieldInfo smf42fdn = new FieldInfo(332, 4);
            public static FieldInfo smf42fdo = new FieldInfo(336, 4);
            public static FieldInfo smf42fdp = new FieldInfo(340, 4);
            /// <summary>
            /// This is an 8-byte total. The 4-byte last and largest values follow at 352 and 356.
            /// </summary>
            public static FieldInfo smf42fdq = new FieldInfo(344, 8);
            public static FieldInfo smf42fdr = new FieldInfo(352, 4);
            public static FieldInfo smf42fds = new FieldInfo(356, 4);
            public static FieldInfo smf42fdt = new FieldInfo(360, 8);
            /// <summary>
            /// This entry is 8 bytes, matching the UInt64 read in its getter.
            /// </summary>
            public static FieldInfo smf42fdu = new FieldInfo(368, 8);
            /// <summary>
            /// Offsets 376 to 391 are not mapped. The 8/4/4 time layout is the same as at 224.
            /// </summary>
            public static FieldInfo smf42fdw = new FieldInfo(392, 8);
            public static FieldInfo smf42fdx = new FieldInfo(400, 4);
            public static FieldInfo smf42fdy = new FieldInfo(404, 4);
            /// <summary>
            /// This block starts at 448, which is 280 + 168. Offsets 408 to 447 are not mapped.
            /// </summary>
            public static FieldInfo smf42fea = new FieldInfo(448, 4);
            public static FieldInfo smf42feb = new FieldInfo(452, 4);
            public static FieldInfo smf42fec = new FieldInfo(456, 4);
            public static FieldInfo smf42fed = new FieldInfo(460, 4);
            public static FieldInfo smf42fee = new FieldInfo(464, 4);
            public static FieldInfo smf42fef = new FieldInfo(468, 4);
            public static FieldInfo smf42feg = new FieldInfo(472, 4);
            public static FieldInfo smf42feh = new FieldInfo(476, 4);
            public static FieldInfo smf42fei = new FieldInfo(480, 4);
            public static FieldInfo smf42fej = new FieldInfo(484, 4);
            public static FieldInfo smf42fek = new FieldInfo(488, 4);
            public static FieldInfo smf42fel = new FieldInfo(492, 4);
            public static FieldInfo smf42fem = new FieldInfo(496, 4);
            public static FieldInfo smf42fen = new FieldInfo(500, 4);
            public static FieldInfo smf42feo = new FieldInfo(504, 4);
            public static FieldInfo smf42fep = new FieldInfo(508, 4);
            /// <summary>
            /// This 8-byte value is exposed only as a raw UInt64, with no duration conversion.
            /// </summary>
            public static FieldInfo smf42feq = new FieldInfo(512, 8);
            public static FieldInfo smf42fer = new FieldInfo(520, 4);
            public static FieldInfo smf42fes = new FieldInfo(524, 4);
            public static FieldInfo smf42fet = new FieldInfo(528, 8);
            public static FieldInfo smf42feu = new FieldInfo(536, 8);
            /// <summary>
            /// Offsets 544 to 559 are not mapped. The 8/4/4 time layout repeats here.
            /// </summary>
            public static FieldInfo smf42few = new FieldInfo(560, 8);
            public static FieldInfo smf42fex = new FieldInfo(568, 4);
            public static FieldInfo smf42fey = new FieldInfo(572, 4);
            /// <summary>
            /// This block starts at 616, which is 448 + 168. The same pattern of sixteen 4-byte
            /// counters then repeats at 784 and 952.
            /// </summary>
            public static FieldInfo smf42ffa = new FieldInfo(616, 4);
            public static FieldInfo smf42ffb = new FieldInfo(620, 4);
            public static FieldInfo smf42ffc = new FieldInfo(624, 4);
            public static FieldInfo smf42ffd = new FieldInfo(628, 4);
            public static FieldInfo smf42ffe = new FieldInfo(632, 4);
            public static FieldInfo smf42fff = new FieldInfo(636, 4);
            public static FieldInfo smf42ffg = new FieldInfo(640, 4);
            public static FieldInfo smf42ffh = new FieldInfo(644, 4);
            public static FieldInfo smf42ffi = new FieldInfo(648, 4);
            public static FieldInfo smf42ffj = new FieldInfo(652, 4);
            public static FieldInfo smf42ffk = new FieldInfo(656, 4);
            public static FieldInfo smf42ffl = new FieldInfo(660, 4);
            public static FieldInfo smf42ffm = new FieldInfo(664, 4);
            public static FieldInfo smf42ffn = new FieldInfo(668, 4);
            public static FieldInfo smf42ffo = new FieldInfo(672, 4);
            public static FieldInfo smf42ffp = new FieldInfo(676, 4);
            public static FieldInfo smf42ffq = new FieldInfo(680, 8);
            public static FieldInfo smf42ffr = new FieldInfo(688, 4);
            public static FieldInfo smf42ffs = new FieldInfo(692, 4);
            /// <summary>
            /// These two 8-byte time values are exposed as raw UInt64 only. The later 8/4/4 trio at
            /// 728 is the one that gets duration getters.
            /// </summary>
            public static FieldInfo smf42fft = new FieldInfo(696, 8);
            public static FieldInfo smf42ffu = new FieldInfo(704, 8);
            /// <summary>
            /// Offsets 712 to 727 are not mapped.
            /// </summary>
            public static FieldInfo smf42ffw = new FieldInfo(728, 8);
            public static FieldInfo smf42ffx = new FieldInfo(736, 4);
            public static FieldInfo smf42ffy = new FieldInfo(740, 4);
            /// <summary>
            /// This block starts at 784, which is 616 + 168. Its layout mirrors the block at 616
            /// entry for entry.
            /// </summary>
            public static FieldInfo smf42fga = new FieldInfo(784, 4);
            public static FieldInfo smf42fgb = new FieldInfo(788, 4);
            public static FieldInfo smf42fgc = new FieldInfo(792, 4);
            public static FieldInfo smf42fgd = new FieldInfo(796, 4);
            public static FieldInfo smf42fge = new FieldInfo(800, 4);
            public static FieldInfo smf42fgf = new FieldInfo(804, 4);
            public static FieldInfo smf42fgg = new FieldInfo(808, 4);
            public static FieldInfo smf42fgh = new FieldInfo(812, 4);
            public static FieldInfo smf42fgi = new FieldInfo(816, 4);
            public static FieldInfo smf42fgj = new FieldInfo(820, 4);
            public static FieldInfo smf42fgk = new FieldInfo(824, 4);
            public static FieldInfo smf42fgl = new FieldInfo(828, 4);
            public static FieldInfo smf42fgm = new FieldInfo(832, 4);
            public static FieldInfo smf42fgn = new FieldInfo(836, 4);
            public static FieldInfo smf42fgo = new FieldInfo(840, 4);
            public static FieldInfo smf42fgp = new FieldInfo(844, 4);
            public static FieldInfo smf42fgq = new FieldInfo(848, 8);
            public static FieldInfo smf42fgr = new FieldInfo(856, 4);
            public static FieldInfo smf42fgs = new FieldInfo(860, 4);
            /// <summary>
            /// These are raw 8-byte times with no duration conversion, the same as at 696 and 704.
            /// </summary>
            public static FieldInfo smf42fgt = new FieldInfo(864, 8);
            public static FieldInfo smf42fgu = new FieldInfo(872, 8);
            /// <summary>
            /// Offsets 880 to 895 are not mapped. The 8/4/4 time layout repeats here.
            /// </summary>
            public static FieldInfo smf42fgw = new FieldInfo(896, 8);
            public static FieldInfo smf42fgx = new FieldInfo(904, 4);
            public static FieldInfo smf42fgy = new FieldInfo(908, 4);
            /// <summary>
            /// This block starts at 952, which is 784 + 168, and again mirrors the 616 layout.
            /// </summary>
            public static FieldInfo smf42fha = new FieldInfo(952, 4);
            public static FieldInfo smf42fhb = new FieldInfo(956, 4);
            public static FieldInfo smf42fhc = new FieldInfo(960, 4);
            public static FieldInfo smf42fhd = new FieldInfo(964, 4);
            public static FieldInfo smf42fhe = new FieldInfo(968, 4);
            public static FieldInfo smf42fhf = new FieldInfo(972, 4);
            public static FieldInfo smf42fhg = new FieldInfo(976, 4);
            public static FieldInfo smf42fhh = new FieldInfo(980, 4);
            public static FieldInfo smf42fhi = new FieldInfo(984, 4);
            public static FieldInfo smf42fhj = new FieldInfo(988, 4);
            public static FieldInfo smf42fhk = new FieldInfo(992, 4);
            public static FieldInfo smf42fhl = new FieldInfo(996, 4);
            public static FieldInfo smf42fhm = new FieldInfo(1000, 4);
            public static FieldInfo smf42fhn = new FieldInfo(1004, 4);
            public static FieldInfo smf42fho = new FieldInfo(1008, 4);
            public static FieldInfo smf42fhp = new FieldInfo(1012, 4);
            public static FieldInfo smf42fhq = new FieldInfo(1016, 8);
            public static FieldInfo smf42fhr = new FieldInfo(1024, 4);
            public static FieldInfo smf42fhs = new FieldInfo(1028, 4);
            /// <summary>
            /// These are raw 8-byte times with no duration conversion, the same as the earlier
            /// blocks.
            /// </summary>
            public static FieldInfo smf42fht = new FieldInfo(1032, 8);
            public static FieldInfo smf42fhu = new FieldInfo(1040, 8);
            /// <summary>
            /// Offsets 1048 to 1063 are not mapped.
            /// </summary>
            public static FieldInfo smf42fhw = new FieldInfo(1064, 8);
            public static FieldInfo smf42fhx = new FieldInfo(1072, 4);
            public static FieldInfo smf42fhy = new FieldInfo(1076, 4);
            /// <summary>
            /// This block starts at 1120, which is 952 + 168. From here the 4-byte counters run
            /// without gaps up to 1248.
            /// </summary>
            public static FieldInfo smf42foa = new FieldInfo(1120, 4);
            public static FieldInfo smf42fob = new FieldInfo(1124, 4);
            public static FieldInfo smf42foc = new FieldInfo(1128, 4);
            public static FieldInfo smf42fod = new FieldInfo(1132, 4);
            public static FieldInfo smf42foe = new FieldInfo(1136, 4);
            public static FieldInfo smf42fof = new FieldInfo(1140, 4);
            /// <summary>
            /// The names change from the FO series to the FU series here, but the offsets stay
            /// contiguous in steps of 4.
            /// </summary>
            public static FieldInfo smf42fua = new FieldInfo(1144, 4);
            public static FieldInfo smf42fub = new FieldInfo(1148, 4);
            public static FieldInfo smf42foh = new FieldInfo(1152, 4);
            public static FieldInfo smf42foi = new FieldInfo(1156, 4);
            public static FieldInfo smf42foj = new FieldInfo(1160, 4);
            public static FieldInfo smf42fok = new FieldInfo(1164, 4);
            public static FieldInfo smf42fol = new FieldInfo(1168, 4);
            public static FieldInfo smf42fom = new FieldInfo(1172, 4);
            public static FieldInfo smf42fon = new FieldInfo(1176, 4);
            public static FieldInfo smf42foo = new FieldInfo(1180, 4);
            public static FieldInfo smf42fop = new FieldInfo(1184, 4);
            public static FieldInfo smf42foq = new FieldInfo(1188, 4);
            public static FieldInfo smf42for = new FieldInfo(1192, 4);
            public static FieldInfo smf42fos = new FieldInfo(1196, 4);
            public static FieldInfo smf42fot = new FieldInfo(1200, 4);
            public static FieldInfo smf42fou = new FieldInfo(1204, 4);
            public static FieldInfo smf42fov = new FieldInfo(1208, 4);
            public static FieldInfo smf42fow = new FieldInfo(1212, 4);
            /// <summary>
            /// The FU-named counters resume here, still at 4-byte steps after 1212.
            /// </summary>
            public static FieldInfo smf42fud = new FieldInfo(1216, 4);
            public static FieldInfo smf42fue = new FieldInfo(1220, 4);
            public static FieldInfo smf42fuf = new FieldInfo(1224, 4);
            public static FieldInfo smf42fug = new FieldInfo(1228, 4);
            public static FieldInfo smf42fph = new FieldInfo(1232, 4);
            public static FieldInfo smf42fpi = new FieldInfo(1236, 4);
            public static FieldInfo smf42fpj = new FieldInfo(1240, 4);
            public static FieldInfo smf42fpk = new FieldInfo(1244, 4);
            /// <summary>
            /// This 8-byte time begins right after the counters and uses the 8-byte converter.
            /// </summary>
            public static FieldInfo smf42fpr = new FieldInfo(1248, 8);
            public static FieldInfo smf42fps = new FieldInfo(1256, 4);
            /// <summary>
            /// Offset 1260 is not mapped. These two times are 4 bytes each and are read with
            /// Binary4MS, unlike the 8-byte totals elsewhere.
            /// </summary>
            public static FieldInfo smf42fpu = new FieldInfo(1264, 4);
            public static FieldInfo smf42fpv = new FieldInfo(1268, 4);
            /// <summary>
            /// Offsets 1272 to 1279 are not mapped. These are 16 EBCDIC characters.
            /// </summary>
            public static FieldInfo smf42fai = new FieldInfo(1280, 16);
            /// <summary>
            /// These are 8 EBCDIC characters, the last field in the section, ending at 1304 to
            /// match SMF420FA_LEN.
            /// </summary>
            public static FieldInfo smf42faj = new FieldInfo(1296, 8);
        }
    }
}
