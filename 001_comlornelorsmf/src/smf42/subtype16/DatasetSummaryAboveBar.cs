using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf42.subtype16
{
    // Section: SMF Type 42, Subtype 16 Structures (Dataset Summary-Above Bar)
    public class DatasetSummaryAboveBar : SmfData
    {		
		// Section: Flags: SMF2AGAI - Dataset flags
        public const uint SMF2AGAI0 = 0x80000000; // Bit 0
        /// <summary>
        /// Bits are numbered from the most significant end, as in mainframe layouts. Bit 0 is
        /// 0x80000000, bit 1 is 0x40000000, and bit n is 0x80000000 &gt;&gt; n.
        /// </summary>
        public const uint SMF2AGAI1 = 0x40000000; // Bit 1
		
        // Section: Constants
        public const uint SMF2AGA3_LEN = 168; // Active First CA Information.
        public const uint SMF2AGA4_LEN = 168; // Active Second CA Information.
        /// <summary>
        /// This equals SMF2AGA3_LEN + SMF2AGA4_LEN, 168 + 168 = 336. If either part length changes,
        /// this total must change with it.
        /// </summary>
        public const uint SMF2AGA2_LEN = 336; // Active Data Information subsection.
        public const uint SMF2AGA6_LEN = 168; // Inactive First CA Information.
        public const uint SMF2AGA7_LEN = 168; // Inactive Second CA Information.
        public const uint SMF2AGA8_LEN = 168; // Seven Component Pool First Information.
        public const uint SMF2AGA9_LEN = 168; // Seven Component Pool Second Information.
        /// <summary>
        /// This equals four 168-byte parts, 168 * 4 = 672: SMF2AGA6, 7, 8 and 9. If any of those
        /// lengths changes, this total must change with it.
        /// </summary>
        public const uint SMF2AGA5_LEN = 672; // Inactive Data Information subsection.
        public const uint SMF2AFX5_LEN = 128; // V AGAS sublevels 2A (Grp 3 entry length).
        public const uint SMF2AFX7_LEN = 64; // V AGAS sublevels 2C (Grp 5 entry length).
        /// <summary>
        /// The Field table ends with smf2agaq at 1472 + 16 = 1488, which matches this buffer
        /// length. Fields added past that point would exceed it.
        /// </summary>
        public const uint SMF2A0GA_LEN = 1488; // V AGAS sublevel 0 (Buffer length).
		
        /// <summary>
        /// The constructor is private, so instances come only from create(); it passes the buffer,
        /// start offset and length to SmfData unchanged.
        /// </summary>
        private DatasetSummaryAboveBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		
		// Section: Offsets
		public Duration? smf2agaa       // Total VSAM OPEN time for this record see processing notes.
        {
            // This decodes the same four bytes at 0 that smf2agaaRawValue returns undecoded.
            // Moving one offset without the other would make the two disagree.
            get { return MfData.Binary4_Seconds(data, 0); }
        }
        public double? smf2agaaSeconds
        {
            // This is derived from smf2agaa, so it follows any change to that getter's offset or
            // decoding.
            get { return MfData.ToSeconds(smf2agaa); }
        }
        public uint? smf2agaaRawValue
        {
            // These are the undecoded bytes behind smf2agaa, so a caller can check the decoded
            // Duration against them.
            get { return MfData.ConvertUnsignedBinary4(data, 0); }
        }
        public string smf2agab          // Dataset name.
        {
            // The dataset name is a fixed 44-byte EBCDIC slot. Bytes 4 to 15 between the time and
            // the name are not read by any getter.
            get { return MfData.ConvertEbcdic(data, 16, 44); }
        }
        public string smf2agac          // CA Split dataset name.
        {
            get { return MfData.ConvertEbcdic(data, 64, 44); }
        }
        public int? smf2agad            // Active Data Information block length.
        {
            // This is a two-byte unsigned length but is typed int?. It bounds how many bytes
            // smf2agae reads starting at 114.
            get { return MfData.ConvertUnsignedBinary2(data, 112); }
        }
        public string smf2agae          // Active Data Information.
        {
            get {  
            	// If smf2agad is null, the lifted addition 114 + smf2agad is null and the
            	// comparison is false, so the getter returns null and does not read. For example,
            	// a block length of 20 needs data.Length of at least 134.
            	if (data.Length >= 114 + smf2agad) 
            	{ 
					// The text starts right after the two-byte length field at 112. Its length
					// comes from the record, so the bytes it reads depend on what smf2agad holds
					// rather than on a fixed slot.
					return MfData.ConvertEbcdic(data, 114, smf2agad); 
            	}
            	return null;
            }
        }
        public int? smf2aa03            // Inactive Data Information block length.
        {
            // This is a two-byte unsigned length at 144. It bounds how many bytes smf2agaf reads
            // starting at 146.
            get { return MfData.ConvertUnsignedBinary2(data, 144); }
        }
        public string smf2agaf          // Inactive Data Information.
        {
            get {  
            	// This uses the same guard as smf2agae: a null smf2aa03 makes the comparison false
            	// and the result null. For example, a block length of 10 needs data.Length of at
            	// least 156.
            	if (data.Length >= 146 + smf2aa03) 
            	{ 
					// The text starts right after the two-byte length field at 144. Its length
					// comes from smf2aa03.
					return MfData.ConvertEbcdic(data, 146, smf2aa03); 
            	}
            	return null;
            }
        }
        public string smf2agah          // DUMP operator.
        {
            get { return MfData.ConvertEbcdic(data, 178, 30); }
        }
        public uint? smf2agai           // Dataset flags.
        {
            // This is the raw 32-bit flag word. The bool getters below test single bits of it
            // against the SMF2AGAI masks.
            get { return MfData.ConvertUnsignedBinary4(data, 208); }
        }
        public bool? smf2agai0          // The dataset's VSAM sphere was open when the record was cut indicating that the other fields may not represent the complete state. (bit 0)
        {
            // This returns null when the flag word cannot be read, so a missing word is not
            // reported as a cleared flag. The shown getter does not decide how ConvertFlag treats
            // the buffer argument.
            get { return smf2agai == null ? (bool?)null : MfData.ConvertFlag(data, (uint)smf2agai, SMF2AGAI0); }
        }
        public bool? smf2agai1          // The ALTER failed for this dataset (bit 1)
        {
            // This has the same null handling as smf2agai0, but tests SMF2AGAI1 instead.
            get { return smf2agai == null ? (bool?)null : MfData.ConvertFlag(data, (uint)smf2agai, SMF2AGAI1); }
        }
        public string smf2agaj
        {
            // This is a twelve-byte EBCDIC slot between the flag word and the counters at 224.
            get { return MfData.ConvertEbcdic(data, 212, 12); }
        }
        public uint? smf2agak
        {
            get { return MfData.ConvertUnsignedBinary4(data, 224); }
        }
        public uint? smf2agal           // Count of Active data records.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 228); }
        }
        public uint? smf2agam           // Count of Actual data records.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 232); }
        }
        public int? smf2agz1            // Reserved.
        {
            // This is a two-byte field read as unsigned and typed int?. smf2agz2 takes the other
            // half of the word at 236.
            get { return MfData.ConvertUnsignedBinary2(data, 236); }
        }
        public int? smf2agz2            // Reserved.
        {
            get { return MfData.ConvertUnsignedBinary2(data, 238); }
        }
        public string smf2agan          
        {
            get { return MfData.ConvertEbcdic(data, 240, 8); }
        }
        public string smf2agao          
        {
            get { return MfData.ConvertEbcdic(data, 248, 8); }
        }
        public string smf2agap              // Reserved
        {
            get { return MfData.ConvertEbcdic(data, 256, 16); }
        }
        public uint? smf2agca               // Reserved
        {
            get { return MfData.ConvertUnsignedBinary4(data, 272); }
        }
        public uint? smf2agcb               // Lowest number of Control Intervals contained in a CA record.   
        {
            get { return MfData.ConvertUnsignedBinary4(data, 276); }
        }
        public uint? smf2agcc               // Number of Control Intervals in all free CA records.  
        {
            get { return MfData.ConvertUnsignedBinary4(data, 280); }
        }
        public uint? smf2agcd               // Number of CA records containing 2 Control Intervals.  
        {
            get { return MfData.ConvertUnsignedBinary4(data, 284); }
        }
        public uint? smf2agce               // Number of CA records containing 3 Control Intervals.  
        {
            get { return MfData.ConvertUnsignedBinary4(data, 288); }
        }
        public uint? smf2agcf               // Number of CA records containing 4 Control Intervals. 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 292); }
        }
        public uint? smf2agcg               // Number of data Control Intervals in unused area. 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 296); }
        }
        public uint? smf2agch               // Number of data Control Intervals in the last CA record. 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 300); }
        }
        public uint? smf2agci               // Total number of data Control Intervals. 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 304); }
        }
        public uint? smf2agcj               // Number of index free blocks read. 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 308); }
        }
        public uint? smf2agck               // Number of index records read
        {
            get { return MfData.ConvertUnsignedBinary4(data, 312); }
        }
        public uint? smf2agcl               // Number of data records read
        {
            get { return MfData.ConvertUnsignedBinary4(data, 316); }
        }
        public uint? smf2agcm               // Number of data records updated
        {
            get { return MfData.ConvertUnsignedBinary4(data, 320); }
        }
        public uint? smf2agcn               // Number of split updates
        {
            get { return MfData.ConvertUnsignedBinary4(data, 324); }
        }
        public uint? smf2agco               // Number of CI splits
        {
            get { return MfData.ConvertUnsignedBinary4(data, 328); }
        }
        public uint? smf2agcp               // Number of CA extents.  1-16
        {
            get { return MfData.ConvertUnsignedBinary4(data, 332); }
        }
        /// <summary>
        /// This is an eight-byte space amount, so it is typed ulong?. The next field starts at 344.
        /// </summary>
        public ulong? smf2agcq              // Amount of space allocated for the data components of all CA extents.
        {
            get { return MfData.ConvertUnsignedBinary8(data, 336); }
        }
        public uint? smf2agcr               // Length of the data component block that holds the most data CA extents. 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 344); }
        }
        public uint? smf2agcs
        {
            get { return MfData.ConvertUnsignedBinary4(data, 348); }
        }
        /// <summary>
        /// This is an eight-byte total at 352, followed by another eight-byte field at 360. Bytes
        /// 368 to 383 are not read by any getter.
        /// </summary>
        public ulong? smf2agct              // Total unused space for this and preceeding CA extents.
        {
            get { return MfData.ConvertUnsignedBinary8(data, 352); }
        }
        public ulong? smf2agcu
        {
            get { return MfData.ConvertUnsignedBinary8(data, 360); }
        }
        public Duration? smf2agcw           // Time to open for this dataset.
        {
            // The eight-byte time at 384 is read two ways: decoded here and raw in
            // smf2agcwRawValue. Both must keep the same offset.
            get { return MfData.Binary8MSSeconds(data, 384); }
        }
        public double? smf2agcwSeconds
        {
            // This is derived from smf2agcw and so follows its decoding.
            get { return MfData.ToSeconds(smf2agcw); }
        }
        public ulong? smf2agcwRawValue
        {
            // These are the undecoded eight bytes behind smf2agcw.
            get { return MfData.ConvertUnsignedBinary8(data, 384); }
        }
        public Duration? smf2agcx           // OPEN TIME (LSOA): Time to open for the quietest (fastest) CA Extent(s) of this sibling class.
        {
            // Unlike smf2agcw, this time is a four-byte field and uses a different decoder. Its
            // raw value is therefore uint?, not ulong?.
            get { return MfData.Binary4MS(data, 392); }
        }
        public double? smf2agcxSeconds
        {
            get { return MfData.ToSeconds(smf2agcx); }
        }
        public uint? smf2agcxRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 392); }
        }
        public Duration? smf2agcy           // OPEN TIME (SIGMA): This dataset open time standard deviation. See Processing Notes.
        {
            // This is a four-byte time decoded the same way as smf2agcx, at the next word. Bytes
            // 400 to 439 after it are not read by any getter.
            get { return MfData.Binary4MS(data, 396); }
        }
        public double? smf2agcySeconds
        {
            get { return MfData.ToSeconds(smf2agcy); }
        }
        public uint? smf2agcyRawValue
        {
            // These are the undecoded four bytes behind smf2agcy.
            get { return MfData.ConvertUnsignedBinary4(data, 396); }
        }
        public uint? smf2agda               // Number of CAs containing added Data CIs
        {
            get { return MfData.ConvertUnsignedBinary4(data, 440); }
        }
        public uint? smf2agdb               // Number of CA splits experienced.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 444); }
        }
        public uint? smf2agdc
        {
            get { return MfData.ConvertUnsignedBinary4(data, 448); }
        }
        public uint? smf2agdd               // Number of 50-50 CA splits experienced.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 452); }
        }
        public uint? smf2agde               // Number of 90-10 CA splits experienced.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 456); }
        }
        public uint? smf2agdf               // Number of CIs available to split into 90-10 splits. 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 460); }
        }
        public uint? smf2agdg               // Number of non-data CIs in previous CA.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 464); }
        }
        public uint? smf2agdh               // Number of data CIs in the previous CA.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 468); }
        }
        public uint? smf2agdi
        {
            get { return MfData.ConvertUnsignedBinary4(data, 472); }
        }
        public uint? smf2agdj
        {
            get { return MfData.ConvertUnsignedBinary4(data, 476); }
        }
        public uint? smf2agdk
        {
            get { return MfData.ConvertUnsignedBinary4(data, 480); }
        }
        public uint? smf2agdl               // Number of spareCIs remaining in live data CA since the last CA split.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 484); }
        }
        public uint? smf2agdm
        {
            get { return MfData.ConvertUnsignedBinary4(data, 488); }
        }
        public uint? smf2agdn
        {
            get { return MfData.ConvertUnsignedBinary4(data, 492); }
        }
        public uint? smf2agdo
        {
            get { return MfData.ConvertUnsignedBinary4(data, 496); }
        }
        public uint? smf2agdp
        {
            get { return MfData.ConvertUnsignedBinary4(data, 500); }
        }
        /// <summary>
        /// This is an eight-byte total at 504. smf2agdt at 520 has the same comment but its own
        /// offset.
        /// </summary>
        public ulong? smf2agdq              // Total space
        {
            get { return MfData.ConvertUnsignedBinary8(data, 504); }
        }
        public uint? smf2agdr               // Number of VRDSs in the data component.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 512); }
        }
        public uint? smf2agds               // Number of full track sequential allocation.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 516); }
        }
        public ulong? smf2agdt              // Total space
        {
            get { return MfData.ConvertUnsignedBinary8(data, 520); }
        }
        /// <summary>
        /// This is an eight-byte value at 528. Bytes 536 to 551 are not read by any getter.
        /// </summary>
        public ulong? smf2agdu              // Lowest data extent space allocation.
        {
            get { return MfData.ConvertUnsignedBinary8(data, 528); }
        }
        public Duration? smf2agdw           // Time to process all CIs split events during an OPEN processing.
        {
            // This eight-byte time follows the same pattern as smf2agcw: decoded here, raw in
            // smf2agdwRawValue, at the same offset 552.
            get { return MfData.Binary8MSSeconds(data, 552); }
        }
        public double? smf2agdwSeconds
        {
            get { return MfData.ToSeconds(smf2agdw); }
        }
        public ulong? smf2agdwRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 552); }
        }
        public Duration? smf2agdx           // OPEN TIME (QCIs): Time to process all CIs split events for the quietest (fastest) CA Extent(s).
        {
            // This is a four-byte time with the same decoding as smf2agcx. Its raw partner is
            // smf2agdxRawValue at 560.
            get { return MfData.Binary4MS(data, 560); }
        }
        public double? smf2agdxSeconds
        {
            get { return MfData.ToSeconds(smf2agdx); }
        }
        public uint? smf2agdxRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 560); }
        }
        public Duration? smf2agdy           // SIGMA: This dataset CI split open time standard deviation. See Processing Notes.
        {
            // This is a four-byte time at 564. Bytes 568 to 607 before smf2agea are not read by
            // any getter.
            get { return MfData.Binary4MS(data, 564); }
        }
        public double? smf2agdySeconds
        {
            get { return MfData.ToSeconds(smf2agdy); }
        }
        public uint? smf2agdyRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 564); }
        }
        public uint? smf2agea
        {
            get { return MfData.ConvertUnsignedBinary4(data, 608); }
        }
        public uint? smf2ageb               // Number of times CA split (in both subparts) was recovered by local SRB or action packet.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 612); }
        }
        public uint? smf2agec               // Number of times CA split (in both subparts) experienced a recoverable error (I/O, system error)
        {
            get { return MfData.ConvertUnsignedBinary4(data, 616); }
        }
        public uint? smf2aged               // Number of A level SHAREOPTION 4
        {
            get { return MfData.ConvertUnsignedBinary4(data, 620); }
        }
        public uint? smf2agee               // Number of B level SHAREOPTION 4 or RLS.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 624); }
        }
        public uint? smf2agef               // Dataset not locked remotely by another system or this system (opened by non LSR/NSR code).
        {
            get { return MfData.ConvertUnsignedBinary4(data, 628); }
        }
        public uint? smf2ageg               // Number of local post requests
        {
            get { return MfData.ConvertUnsignedBinary4(data, 632); }
        }
        public uint? smf2ageh               // Number of remote post requests
        {
            get { return MfData.ConvertUnsignedBinary4(data, 636); }
        }
        public uint? smf2agei               // Number of A to B transitions
        {
            get { return MfData.ConvertUnsignedBinary4(data, 640); }
        }
        public uint? smf2agej               // Number of B to A transitions
        {
            get { return MfData.ConvertUnsignedBinary4(data, 644); }
        }
        public uint? smf2agek
        {
            get { return MfData.ConvertUnsignedBinary4(data, 648); }
        }
        public uint? smf2agel
        {
            get { return MfData.ConvertUnsignedBinary4(data, 652); }
        }
        public uint? smf2agem
        {
            get { return MfData.ConvertUnsignedBinary4(data, 656); }
        }
        public uint? smf2agen
        {
            get { return MfData.ConvertUnsignedBinary4(data, 660); }
        }
        public uint? smf2ageo
        {
            get { return MfData.ConvertUnsignedBinary4(data, 664); }
        }
        public uint? smf2agep
        {
            get { return MfData.ConvertUnsignedBinary4(data, 668); }
        }
        public ulong? smf2ageq
        {
            get { return MfData.ConvertUnsignedBinary8(data, 672); }
        }
        public uint? smf2ager               // Successful I/O 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 680); }
        }
        public uint? smf2ages               // Helper reads to fetch actual data being modified
        {
            get { return MfData.ConvertUnsignedBinary4(data, 684); }
        }
        /// <summary>
        /// This is an eight-byte byte count at 688. The I/O total at 696 is also eight bytes, and
        /// bytes 704 to 719 are not read by any getter.
        /// </summary>
        public ulong? smf2aget              // Bytes of helper reads
        {
            get { return MfData.ConvertUnsignedBinary8(data, 688); }
        }
        public ulong? smf2ageu              // Total bytes of I/O requested
        {
            get { return MfData.ConvertUnsignedBinary8(data, 696); }
        }
        public Duration? smf2agew           // Elapsed time of all physical I/O.
        {
            // This eight-byte time at 720 has its raw partner smf2agewRawValue at the same offset.
            get { return MfData.Binary8MSSeconds(data, 720); }
        }
		public double? smf2agewSeconds
        {
            get { return MfData.ToSeconds(smf2agew); }
        }
        public ulong? smf2agewRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 720); }
        }
        public Duration? smf2agex           // I/O time for the quietest (fastest) CA Extent(s) of this sibling class.  This can represent part of, all of, or none of SMF2AFE. 
        {
            // This is a four-byte time at 728, decoded the same way as the other four-byte times.
            get { return MfData.Binary4MS(data, 728); }
        }
        public double? smf2agexSeconds
        {
            get { return MfData.ToSeconds(smf2agex); }
        }
        public uint? smf2agexRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 728); }
        }
        public Duration? smf2agey       // DATASET I/O TIME (SIGMA): This dataset I/O time standard devia-tion. See Processing Notes. 
        {
            // This is a four-byte time at 732. Bytes 736 to 775 before smf2agfa are not read by
            // any getter.
            get { return MfData.Binary4MS(data, 732); }
        }
        public double? smf2ageySeconds
        {
            get { return MfData.ToSeconds(smf2agey); }
        }
        public uint? smf2ageyRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 732); }
        }
        /// <summary>
        /// This begins a group of failure counters. Three groups before it and after it share one
        /// layout: sixteen four-byte write counters, an eight-byte write total, two four-byte read
        /// counters, then eight-byte read and byte totals. The groups start at 776, 944 and 1112,
        /// each 168 bytes apart.
        /// </summary>
        public uint? smf2agfa               // Number of write failed because of address space out of virtual storage
        {
            get { return MfData.ConvertUnsignedBinary4(data, 776); }
        }
        public uint? smf2agfb             // Number of write failed because of internal error
        {
            get { return MfData.ConvertUnsignedBinary4(data, 780); }
        }
        public uint? smf2agfc              // Number of write failed because of in line exit command
        {
            get { return MfData.ConvertUnsignedBinary4(data, 784); }
        }
        public uint? smf2agfd               // Number of write failed because of buffer improper length
        {
            get { return MfData.ConvertUnsignedBinary4(data, 788); }
        }
        public uint? smf2agfe                // Number of write failed because of logic error in writing
        {
            get { return MfData.ConvertUnsignedBinary4(data, 792); }
        }
        public uint? smf2agff             // Number of write failed because of invalid return code
        {
            get { return MfData.ConvertUnsignedBinary4(data, 796); }
        }
        public uint? smf2agfg             // Number of write failed because of incorrect storage key
        {
            get { return MfData.ConvertUnsignedBinary4(data, 800); }
        }
        public uint? smf2agfh              // Number of write failed because of loss of connection to CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 804); }
        }
        public uint? smf2agfi                // Number of write failed because of buffer storage lost
        {
            get { return MfData.ConvertUnsignedBinary4(data, 808); }
        }
        public uint? smf2agfj             // Number of write failed because of post time out for CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 812); }
        }
        public uint? smf2agfk             // Number of write failed because of write to multiple CFs
        {
            get { return MfData.ConvertUnsignedBinary4(data, 816); }
        }
        public uint? smf2agfl            // Number of write failed because of write to CF error stop
        {
            get { return MfData.ConvertUnsignedBinary4(data, 820); }
        }
        public uint? smf2agfm             // Number of write failed because of write to CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 824); }
        }
        public uint? smf2agfn        // Number of write failed because of XI mismatch
        {
            get { return MfData.ConvertUnsignedBinary4(data, 828); }
        }
        public uint? smf2agfo       // Number of write failed because of lack of storage
        {
            get { return MfData.ConvertUnsignedBinary4(data, 832); }
        }
        public uint? smf2agfp        // Number of write failed because of invalid PX
        {
            get { return MfData.ConvertUnsignedBinary4(data, 836); }
        }
        /// <summary>
        /// This is an eight-byte counter, so it is typed ulong?, unlike the four-byte counters
        /// around it.
        /// </summary>
        public ulong? smf2agfq              // Number of all other unclassified failed writes
        {
            get { return MfData.ConvertUnsignedBinary8(data, 840); }
        }
        public uint? smf2agfr             // Number of read failed because of valid data present
        {
            get { return MfData.ConvertUnsignedBinary4(data, 848); }
        }
        public uint? smf2agfs             // Number of read failed because of address space out of virtual storage
        {
            get { return MfData.ConvertUnsignedBinary4(data, 852); }
        }
        /// <summary>
        /// This is an eight-byte counter at 856, followed by another eight-byte counter at 864.
        /// </summary>
        public ulong? smf2agft              // Number of all other unclassified failed reads
        {
            get { return MfData.ConvertUnsignedBinary8(data, 856); }
        }
        public ulong? smf2agfu              // Number of bytes transferred in sequential order
        {
            get { return MfData.ConvertUnsignedBinary8(data, 864); }
        }
        public Duration? smf2agfw       // Total elapsed time of these I/Os.
        {
            // This eight-byte time at 888 has its raw partner smf2agfwRawValue.
            get { return MfData.Binary8MSSeconds(data, 888); }
        }
		public double? smf2agfwSeconds
        {
            get { return MfData.ToSeconds(smf2agfw); }
        }
        public ulong? smf2agfwRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 888); }
        }
        public Duration? smf2agfx     // I/O time for the quietest (fastest) CA Extent(s) of this sibling class. This can represent part of, all of, or none of SMF2AFI. 
        {
            // This is a four-byte time at 896, with its raw partner smf2agfxRawValue.
            get { return MfData.Binary4MS(data, 896); }
        }
        public double? smf2agfxSeconds
        {
            get { return MfData.ToSeconds(smf2agfx); }
        }
        public uint? smf2agfxRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 896); }
        }
        public Duration? smf2agfy       // DATASET I/O TIME (SIGMA): This dataset I/O time standard deviation. 
        {
            // This is a four-byte time at 900. The next group of counters starts at 944.
            get { return MfData.Binary4MS(data, 900); }
        }
        public double? smf2agfySeconds
        {
            get { return MfData.ToSeconds(smf2agfy); }
        }
        public uint? smf2agfyRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 900); }
        }
        /// <summary>
        /// This is the second group with the same layout as the one at 776, shifted by 168 bytes.
        /// For example, 776 + 168 = 944.
        /// </summary>
        public uint? smf2agga               // Number of write failed because of address space out of virtual storage.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 944); }
        }
        public uint? smf2aggb               // Number of write failed because of internal error. 
        {
            get { return MfData.ConvertUnsignedBinary4(data, 948); }
        }
        public uint? smf2aggc               // Number of write failed because of in line exit command
        {
            get { return MfData.ConvertUnsignedBinary4(data, 952); }
        }
        public uint? smf2aggd               // Number of write failed because of buffer improper length
        {
            get { return MfData.ConvertUnsignedBinary4(data, 956); }
        }
        public uint? smf2agge             // Number of write failed because of logic error in writing
        {
            get { return MfData.ConvertUnsignedBinary4(data, 960); }
        }
        public uint? smf2aggf              // Number of write failed because of invalid return code
        {
            get { return MfData.ConvertUnsignedBinary4(data, 964); }
        }
        public uint? smf2aggg               // Number of write failed because of incorrect storage key
        {
            get { return MfData.ConvertUnsignedBinary4(data, 968); }
        }
        public uint? smf2aggh              // Number of write failed because of loss of connection to CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 972); }
        }
        public uint? smf2aggi          // Number of write failed because of buffer storage lost
        {
            get { return MfData.ConvertUnsignedBinary4(data, 976); }
        }
        public uint? smf2aggj             // Number of write failed because of post timed out for CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 980); }
        }
        public uint? smf2aggk             // Number of write failed because of write to multiple CFs
        {
            get { return MfData.ConvertUnsignedBinary4(data, 984); }
        }
        public uint? smf2aggl            // Number of write failed because of write to CF error stop
        {
            get { return MfData.ConvertUnsignedBinary4(data, 988); }
        }
        public uint? smf2aggm             // Number of write failed because of write to CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 992); }
        }
        public uint? smf2aggn             // Number of write failed because of XI mismatch
        {
            get { return MfData.ConvertUnsignedBinary4(data, 996); }
        }
        public uint? smf2aggo           // Number of write failed because of lack of storage
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1000); }
        }
        public uint? smf2aggp              // Number of write failed because of invalid PX
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1004); }
        }
        public ulong? smf2aggq              // Number of all other unclassified failed writes
        {
            get { return MfData.ConvertUnsignedBinary8(data, 1008); }
        }
        public uint? smf2aggr           // Number of read failed because of valid data present
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1016); }
        }
        public uint? smf2aggs              // Number of read failed because of address space out of virtual storage
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1020); }
        }
        public ulong? smf2aggt              // Number of all other unclassified failed reads
        {
            get { return MfData.ConvertUnsignedBinary8(data, 1024); }
        }
        public ulong? smf2aggu              // Number of bytes transferred in sequential order
        {
            get { return MfData.ConvertUnsignedBinary8(data, 1032); }
        }
        public Duration? smf2aggw       // Total elapsed time of these I/Os.
        {
            // This eight-byte time at 1056 has its raw partner smf2aggwRawValue.
            get { return MfData.Binary8MSSeconds(data, 1056); }
        }
		public double? smf2aggwSeconds
        {
            get { return MfData.ToSeconds(smf2aggw); }
        }
        public ulong? smf2aggwRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 1056); }
        }
        public Duration? smf2aggx     // I/O time for the quietest (fastest) CA Extent(s) of this sibling class.  This can represent part of, all of, or none of SMF2AFM. (SA53585) 
        {
            // This is a four-byte time at 1064, with its raw partner smf2aggxRawValue.
            get { return MfData.Binary4MS(data, 1064); }
        }
        public double? smf2aggxSeconds
        {
            get { return MfData.ToSeconds(smf2aggx); }
        }
        public uint? smf2aggxRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1064); }
        }
        public Duration? smf2aggy       // DATASET I/O TIME (SIGMA): This dataset I/O time standard deviation. See Processing Notes. 
        {
            // This is a four-byte time at 1068. The next group of counters starts at 1112.
            get { return MfData.Binary4MS(data, 1068); }
        }
        public double? smf2aggySeconds
        {
            get { return MfData.ToSeconds(smf2aggy); }
        }
        public uint? smf2aggyRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1068); }
        }
        /// <summary>
        /// This is the third group with the same layout, shifted by a further 168 bytes: 944 + 168
        /// = 1112.
        /// </summary>
        public uint? smf2agha               // Number of write failed because of address space out of virtual storage.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1112); }
        }
        public uint? smf2aghb               // Number of write failed because of internal error
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1116); }
        }
        public uint? smf2aghc              // Number of write failed because of in line exit command
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1120); }
        }
        public uint? smf2aghd               // Number of write failed because of buffer improper length
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1124); }
        }
        public uint? smf2aghe              // Number of write failed because of logic error in writing
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1128); }
        }
        public uint? smf2aghf            // Number of write failed because of invalid return code
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1132); }
        }
        public uint? smf2aghg              // Number of write failed because of incorrect storage key
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1136); }
        }
        public uint? smf2aghh              // Number of write failed because of loss of connection to CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1140); }
        }
        public uint? smf2aghi              // Number of write failed because of buffer storage lost
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1144); }
        }
        public uint? smf2aghj             // Number of write failed because of post time out for CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1148); }
        }
        public uint? smf2aghk              // Number of write failed because of write to multiple CFs
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1152); }
        }
        public uint? smf2aghl             // Number of write failed because of write to CF error stop
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1156); }
        }
        public uint? smf2aghm         // Number of write failed because of write to CF
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1160); }
        }
        public uint? smf2aghn            // Number of write failed because of XI mismatch
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1164); }
        }
        public uint? smf2agho             // Number of write failed because of lack of storage
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1168); }
        }
        public uint? smf2aghp             // Number of write failed because of invalid PX
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1172); }
        }
        public ulong? smf2aghq              // Number of all other unclassified failed writes
        {
            get { return MfData.ConvertUnsignedBinary8(data, 1176); }
        }
        public uint? smf2aghr            // Number of read failed because of valid data present
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1184); }
        }
        public uint? smf2aghs              // Number of read failed because of address space out of virtual storage
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1188); }
        }
        public ulong? smf2aght              // Number of all other unclassified failed reads
        {
            get { return MfData.ConvertUnsignedBinary8(data, 1192); }
        }
        public ulong? smf2aghu              // Number of bytes transferred in sequential order
        {
            get { return MfData.ConvertUnsignedBinary8(data, 1200); }
        }
        public Duration? smf2aghw       // Total elapsed time of these I/Os.
        {
            // This eight-byte time at 1224 has its raw partner smf2aghwRawValue.
            get { return MfData.Binary8MSSeconds(data, 1224); }
        }
		public double? smf2aghwSeconds
        {
            get { return MfData.ToSeconds(smf2aghw); }
        }
        public ulong? smf2aghwRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 1224); }
        }
        public Duration? smf2aghx     // I/O time for the quietest (fastest) CA Extent(s) of this sibling class. This can represent part of, all of, or none of SMF2AFQ. (SA53585) 
        {
            // This is a four-byte time at 1232, with its raw partner smf2aghxRawValue.
            get { return MfData.Binary4MS(data, 1232); }
        }
        public double? smf2aghxSeconds
        {
            get { return MfData.ToSeconds(smf2aghx); }
        }
        public uint? smf2aghxRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1232); }
        }
        public Duration? smf2aghy       // DATASET I/O TIME (SIGMA): This dataset I/O time standard deviation. 
        {
            // This is a four-byte time at 1236. The next group of counters starts at 1280.
            get { return MfData.Binary4MS(data, 1236); }
        }
        public double? smf2aghySeconds
        {
            get { return MfData.ToSeconds(smf2aghy); }
        }
        public uint? smf2aghyRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1236); }
        }
        /// <summary>
        /// From here the fields run as four-byte words at every fourth offset from 1280 to 1460.
        /// This includes the counts of unclassified failures and bytes, which are eight bytes wide
        /// in the earlier groups.
        /// </summary>
        public uint? smf2agpa               // Number of write failed because of address space out of virtual storage.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1280); }
        }
        public uint? smf2agpb               // Number of write failed because of internal error
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1284); }
        }
        public uint? smf2agpc              // Number of write failed because of in line exit command
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1288); }
        }
        public uint? smf2agpd              // Number of write failed because of buffer improper length
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1292); }
        }
        public uint? smf2agpe             // Number of write failed because of logic error in writing
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1296); }
        }
        public uint? smf2agpf             // Number of write failed because of invalid return code
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1300); }
        }
        public uint? smf42guaa
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1304); }
        }
        public uint? smf42guba              // Number of writes failed because no buffers were available
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1308); }
        }
        public uint? smf2agph               // Number of writes failed because of loss of connection to a CF cache structure (or CF of CF caching resources)
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1312); }
        }
        public uint? smf2agpi                 // Number of writes failed because local buffer storage was lost
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1316); }
        }
        public uint? smf2agpj                // Number of cross invalidations (XIs) delivered asynchronously by post after the writer had obtained control
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1320); }
        }
        public uint? smf2agpk                 // Number of writes failed because CF errors were captured and data writing was quiesce for the whole group buffer pool (GBP)  
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1324); }
        }
        public uint? smf2agpl                // Number of writes failed because RLS cache resource was lost on the writing system
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1328); }
        }
        public uint? smf2agpm               // Number of writes failed because connection XES
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1332); }
        }
        public uint? smf2agpn        // Number of writes failed because the XI list at IO exceeded the maximum and the XIs were resolved
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1336); }
        }
        public uint? smf2agpo         // Number of writes failed because storage was not available for the request
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1340); }
        }
        public uint? smf2agpp            // Number of writes failed because of invalid PX
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1344); }
        }
        public uint? smf2agpq                // Number of all other unclassified failed writes
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1348); }
        }
        public uint? smf2agpr                // Number of reads failed because of VALID_DATA_PRESENT
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1352); }
        }
        public uint? smf2agps              // Number of read failed because address space storage was short
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1356); }
        }
        public uint? smf2agpt               // Number of all other unclassified failed reads
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1360); }
        }
        /// <summary>
        /// This byte count is read as four bytes here, while the matching counts in the earlier
        /// groups are eight bytes.
        /// </summary>
        public uint? smf2agpu            // Number of bytes transferred in sequential order
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1364); }
        }
        public uint? smf2agpv            // Count (32-bit) of the all other unclassified failed reads because connection is lost
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1368); }
        }
        /// <summary>
        /// Per its comment, this word holds the most significant bits that go with smf2agpv. The
        /// getter returns it on its own and does not combine the two.
        /// </summary>
        public uint? smf2agpw              // MSBs of the Count (64-bit)
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1372); }
        }
        public uint? smf42guda       // Number of writes failed because they were not processed on a three-step process workload while controlled locks were held
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1376); }
        }
        public uint? smf42guea          // Number of writes failed because page set invalidation adn subsystem restart were executing
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1380); }
        }
        public uint? smf42gufa              // Number of writes failed because no storage was available below the 2 GB storage bar
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1384); }
        }
        public uint? smf42guga          // Number of writes failed because of a remote processing failure
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1388); }
        }
        public uint? smf42gsha         // Number of combined authority faulures
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1392); }
        }
        public uint? smf42gsia          // Number of failures to locate EXIT_PROGRAM_ADDRESS.
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1396); }
        }
        public uint? smf42gsja         // Number of failures to turn on a bit in parm_bit_vector field
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1400); }
        }
        public uint? smf42gska         // Number of failures to load the module identified by the LDEX function
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1404); }
        }
        public uint? smf2agra               // Count that writes were not done (direct writes only) because of unavailable data space extent
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1408); }
        }
        public uint? smf2agrb               // Count that entries were posted while write/split recovery was in progress
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1412); }
        }
        public uint? smf2agrc               // Number of X37 abends
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1416); }
        }
        public uint? smf2agrd               // Number of X38 abends
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1420); }
        }
        public uint? smf2agre               // Sum of ACBEP for unsuccessful attempts
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1424); }
        }
        /// <summary>
        /// Offsets 1440 to 1447 between smf2agri and smf2agrw are not read by any getter.
        /// </summary>
        public uint? smf2agrg
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1428); }
        }
        public uint? smf2agrh               // Number of split retries because ACB is in use in wrong mode
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1432); }
        }
        public uint? smf2agri               // Number of ACB failures
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1436); }
        }
        public uint? smf2agrw               // Number of times a request for control lock could not be granted
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1448); }
        }
        public uint? smf2agrj               // Number of LSCBs held by a share group that require write backout at restart
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1452); }
        }
        public string smf2agy1              // Reserved.
        {
            // This reads the same eight bytes that smf42gsaa and smf42gsba read as two four-byte
            // counters.
            get { return MfData.ConvertEbcdic(data, 1456, 8); }
        }
        public uint? smf42gsaa         // Number of failures to locate a CF structure
        {
            // This starts at 1456, the same offset as smf2agy1, and smf42gsba follows at 1460.
            // Bytes 1464 to 1471 are not read by any getter.
            get { return MfData.ConvertUnsignedBinary4(data, 1456); }
        }
        public uint? smf42gsba              // Number of sets not allowed
        {
            get { return MfData.ConvertUnsignedBinary4(data, 1460); }
        }
        public string smf2agaq              // Reserved.
        {
            // This is the last field. It ends at 1472 + 16 = 1488, which is SMF2A0GA_LEN.
            get { return MfData.ConvertEbcdic(data, 1472, 16); }
        }
        public static DatasetSummaryAboveBar create(byte[] Data, int offset, int length)
        {
            return new DatasetSummaryAboveBar(Data, offset, length);
        }

        // Section: Field Info
        internal static class Field
        {
            /// <summary>
            /// This length is 4 and matches the four-byte read in smf2agaa. The Seconds and
            /// RawValue views have no entries of their own.
            /// </summary>
            public static FieldInfo smf2agaa = new FieldInfo(0, 4);
            public static FieldInfo smf2agab = new FieldInfo(16, 44);
            public static FieldInfo smf2agac = new FieldInfo(64, 44);
            public static FieldInfo smf2agad = new FieldInfo(112, 2);
            /// <summary>
            /// The length is 0 because the text is variable. Its real length is the value read
            /// through smf2agad at offset 112.
            /// </summary>
            public static FieldInfo smf2agae = new FieldInfo(114, 0);
            public static FieldInfo smf2aa03 = new FieldInfo(144, 2);
            /// <summary>
            /// The length is 0 because the text is variable. Its real length is the value read
            /// through smf2aa03 at offset 144.
            /// </summary>
            public static FieldInfo smf2agaf = new FieldInfo(146, 0);
            public static FieldInfo smf2agah = new FieldInfo(178, 30);
            public static FieldInfo smf2agai = new FieldInfo(208, 4);
            public static FieldInfo smf2agaj = new FieldInfo(212, 12);
            public static FieldInfo smf2agak = new FieldInfo(224, 4);
            public static FieldInfo smf2agal = new FieldInfo(228, 4);
            public static FieldInfo smf2agam = new FieldInfo(232, 4);
            public static FieldInfo smf2agz1 = new FieldInfo(236, 2);
            public static FieldInfo smf2agz2 = new FieldInfo(238, 2);
            public static FieldInfo smf2agan = new FieldInfo(240, 8);
            public static FieldInfo smf2agao = new FieldInfo(248, 8);
            public static FieldInfo smf2agap = new FieldInfo(256, 16);
            public static FieldInfo smf2agca = new FieldInfo(272, 4);
            public static FieldInfo smf2agcb = new FieldInfo(276, 4);
            public static FieldInfo smf2agcc = new FieldInfo(280, 4);
            public static FieldInfo smf2agcd = new FieldInfo(284, 4);
            public static FieldInfo smf2agce = new FieldInfo(288, 4);
            public static FieldInfo smf2agcf = new FieldInfo(292, 4);
            public static FieldInfo smf2agcg = new FieldInfo(296, 4);
            public static FieldInfo smf2agch = new FieldInfo(300, 4);
            public static FieldInfo smf2agci = new FieldInfo(304, 4);
            public static FieldInfo smf2agcj = new FieldInfo(308, 4);
            public static FieldInfo smf2agck = new FieldInfo(312, 4);
            public static FieldInfo smf2agcl = new FieldInfo(316, 4);
            public static FieldInfo smf2agcm = new FieldInfo(320, 4);
            public static FieldInfo smf2agcn = new FieldInfo(324, 4);
            public static FieldInfo smf2agco = new FieldInfo(328, 4);
            public static FieldInfo smf2agcp = new FieldInfo(332, 4);
            public static FieldInfo smf2agcq = new FieldInfo(336, 8);
            public static FieldInfo smf2agcr = new FieldInfo(344, 4);
            public static FieldInfo smf2agcs = new FieldInfo(348, 4);
            public static FieldInfo smf2agct = new FieldInfo(352, 8);
            public static FieldInfo smf2agcu = new FieldInfo(360, 8);
            /// <summary>
            /// The eight-byte times at 384, 552, 720, 888, 1056 and 1224 each have one entry, which
            /// covers the Duration, Seconds and RawValue views alike.
            /// </summary>
            public static FieldInfo smf2agcw = new FieldInfo(384, 8);
            public static FieldInfo smf2agcx = new FieldInfo(392, 4);
            public static FieldInfo smf2agcy = new FieldInfo(396, 4);
            public static FieldInfo smf2agda = new FieldInfo(440, 4);
            public static FieldInfo smf2agdb = new FieldInfo(444, 4);
            public static FieldInfo smf2agdc = new FieldInfo(448, 4);
            public static FieldInfo smf2agdd = new FieldInfo(452, 4);
            public static FieldInfo smf2agde = new FieldInfo(456, 4);
            public static FieldInfo smf2agdf = new FieldInfo(460, 4);
            public static FieldInfo smf2agdg = new FieldInfo(464, 4);
            public static FieldInfo smf2agdh = new FieldInfo(468, 4);
            public static FieldInfo smf2agdi = new FieldInfo(472, 4);
            public static FieldInfo smf2agdj = new FieldInfo(476, 4);
            public static FieldInfo smf2agdk = new FieldInfo(480, 4);
            public static FieldInfo smf2agdl = new FieldInfo(484, 4);
            public static FieldInfo smf2agdm = new FieldInfo(488, 4);
            public static FieldInfo smf2agdn = new FieldInfo(492, 4);
            public static FieldInfo smf2agdo = new FieldInfo(496, 4);
            public static FieldInfo smf2agdp = new FieldInfo(500, 4);
            public static FieldInfo smf2agdq = new FieldInfo(504, 8);
            public static FieldInfo smf2agdr = new FieldInfo(512, 4);
            public static FieldInfo smf2agds = new FieldInfo(516, 4);
            public static FieldInfo smf2agdt = new FieldInfo(520, 8);
            public static FieldInfo smf2agdu = new FieldInfo(528, 8);
            public static FieldInfo smf2agdw = new FieldInfo(552, 8);
            public static FieldInfo smf2agdx = new FieldInfo(560, 4);
            public static FieldInfo smf2agdy = new FieldInfo(564, 4);
            public static FieldInfo smf2agea = new FieldInfo(608, 4);
            public static FieldInfo smf2ageb = new FieldInfo(612, 4);
            public static FieldInfo smf2agec = new FieldInfo(616, 4);
            public static FieldInfo smf2aged = new FieldInfo(620, 4);
            public static FieldInfo smf2agee = new FieldInfo(624, 4);
            public static FieldInfo smf2agef = new FieldInfo(628, 4);
            public static FieldInfo smf2ageg = new FieldInfo(632, 4);
            public static FieldInfo smf2ageh = new FieldInfo(636, 4);
            public static FieldInfo smf2agei = new FieldInfo(640, 4);
            public static FieldInfo smf2agej = new FieldInfo(644, 4);
            public static FieldInfo smf2agek = new FieldInfo(648, 4);
            public static FieldInfo smf2agel = new FieldInfo(652, 4);
            public static FieldInfo smf2agem = new FieldInfo(656, 4);
            public static FieldInfo smf2agen = new FieldInfo(660, 4);
            public static FieldInfo smf2ageo = new FieldInfo(664, 4);
            public static FieldInfo smf2agep = new FieldInfo(668, 4);
            /// <summary>
            /// This length is 8 because the getter reads eight bytes, so the next field starts at
            /// 680.
            /// </summary>
            public static FieldInfo smf2ageq = new FieldInfo(672, 8);
            public static FieldInfo smf2ager = new FieldInfo(680, 4);
            public static FieldInfo smf2ages = new FieldInfo(684, 4);
            public static FieldInfo smf2aget = new FieldInfo(688, 8);
            public static FieldInfo smf2ageu = new FieldInfo(696, 8);
            public static FieldInfo smf2agew = new FieldInfo(720, 8);
            public static FieldInfo smf2agex = new FieldInfo(728, 4);
            public static FieldInfo smf2agey = new FieldInfo(732, 4);
            public static FieldInfo smf2agfa = new FieldInfo(776, 4);
            public static FieldInfo smf2agfb = new FieldInfo(780, 4);
            public static FieldInfo smf2agfc = new FieldInfo(784, 4);
            public static FieldInfo smf2agfd = new FieldInfo(788, 4);
            public static FieldInfo smf2agfe = new FieldInfo(792, 4);
            public static FieldInfo smf2agff = new FieldInfo(796, 4);
            public static FieldInfo smf2agfg = new FieldInfo(800, 4);
            public static FieldInfo smf2agfh = new FieldInfo(804, 4);
            public static FieldInfo smf2agfi = new FieldInfo(808, 4);
            public static FieldInfo smf2agfj = new FieldInfo(812, 4);
            public static FieldInfo smf2agfk = new FieldInfo(816, 4);
            public static FieldInfo smf2agfl = new FieldInfo(820, 4);
            public static FieldInfo smf2agfm = new FieldInfo(824, 4);
            public static FieldInfo smf2agfn = new FieldInfo(828, 4);
            public static FieldInfo smf2agfo = new FieldInfo(832, 4);
            public static FieldInfo smf2agfp = new FieldInfo(836, 4);
            public static FieldInfo smf2agfq = new FieldInfo(840, 8);
            public static FieldInfo smf2agfr = new FieldInfo(848, 4);
            public static FieldInfo smf2agfs = new FieldInfo(852, 4);
            public static FieldInfo smf2agft = new FieldInfo(856, 8);
            public static FieldInfo smf2agfu = new FieldInfo(864, 8);
            public static FieldInfo smf2agfw = new FieldInfo(888, 8);
            public static FieldInfo smf2agfx = new FieldInfo(896, 4);
            public static FieldInfo smf2agfy = new FieldInfo(900, 4);
            public static FieldInfo smf2agga = new FieldInfo(944, 4);
            public static FieldInfo smf2aggb = new FieldInfo(948, 4);
            public static FieldInfo smf2aggc = new FieldInfo(952, 4);
            public static FieldInfo smf2aggd = new FieldInfo(956, 4);
            public static FieldInfo smf2agge = new FieldInfo(960, 4);
            public static FieldInfo smf2aggf = new FieldInfo(964, 4);
            public static FieldInfo smf2aggg = new FieldInfo(968, 4);
            public static FieldInfo smf2aggh = new FieldInfo(972, 4);
            public static FieldInfo smf2aggi = new FieldInfo(976, 4);
            public static FieldInfo smf2aggj = new FieldInfo(980, 4);
            public static FieldInfo smf2aggk = new FieldInfo(984, 4);
            public static FieldInfo smf2aggl = new FieldInfo(988, 4);
            public static FieldInfo smf2aggm = new FieldInfo(992, 4);
            public static FieldInfo smf2aggn = new FieldInfo(996, 4);
            public static FieldInfo smf2aggo = new FieldInfo(1000, 4);
            public static FieldInfo smf2aggp = new FieldInfo(1004, 4);
            public static FieldInfo smf2aggq = new FieldInfo(1008, 8);
            public static FieldInfo smf2aggr = new FieldInfo(1016, 4);
            public static FieldInfo smf2aggs = new FieldInfo(1020, 4);
            public static FieldInfo smf2aggt = new FieldInfo(1024, 8);
            public static FieldInfo smf2aggu = new FieldInfo(1032, 8);
            public static FieldInfo smf2aggw = new FieldInfo(1056, 8);
            public static FieldInfo smf2aggx = new FieldInfo(1064, 4);
            public static FieldInfo smf2aggy = new FieldInfo(1068, 4);
            public static FieldInfo smf2agha = new FieldInfo(1112, 4);
            public static FieldInfo smf2aghb = new FieldInfo(1116, 4);
            public static FieldInfo smf2aghc = new FieldInfo(1120, 4);
            public static FieldInfo smf2aghd = new FieldInfo(1124, 4);
            public static FieldInfo smf2aghe = new FieldInfo(1128, 4);
            public static FieldInfo smf2aghf = new FieldInfo(1132, 4);
            public static FieldInfo smf2aghg = new FieldInfo(1136, 4);
            public static FieldInfo smf2aghh = new FieldInfo(1140, 4);
            public static FieldInfo smf2aghi = new FieldInfo(1144, 4);
            public static FieldInfo smf2aghj = new FieldInfo(1148, 4);
            public static FieldInfo smf2aghk = new FieldInfo(1152, 4);
            public static FieldInfo smf2aghl = new FieldInfo(1156, 4);
            public static FieldInfo smf2aghm = new FieldInfo(1160, 4);
            public static FieldInfo smf2aghn = new FieldInfo(1164, 4);
            public static FieldInfo smf2agho = new FieldInfo(1168, 4);
            public static FieldInfo smf2aghp = new FieldInfo(1172, 4);
            public static FieldInfo smf2aghq = new FieldInfo(1176, 8);
            public static FieldInfo smf2aghr = new FieldInfo(1184, 4);
            public static FieldInfo smf2aghs = new FieldInfo(1188, 4);
            public static FieldInfo smf2aght = new FieldInfo(1192, 8);
            public static FieldInfo smf2aghu = new FieldInfo(1200, 8);
            public static FieldInfo smf2aghw = new FieldInfo(1224, 8);
            public static FieldInfo smf2aghx = new FieldInfo(1232, 4);
            public static FieldInfo smf2aghy = new FieldInfo(1236, 4);
            public static FieldInfo smf2agpa = new FieldInfo(1280, 4);
            public static FieldInfo smf2agpb = new FieldInfo(1284, 4);
            public static FieldInfo smf2agpc = new FieldInfo(1288, 4);
            public static FieldInfo smf2agpd = new FieldInfo(1292, 4);
            public static FieldInfo smf2agpe = new FieldInfo(1296, 4);
            public static FieldInfo smf2agpf = new FieldInfo(1300, 4);
            public static FieldInfo smf42guaa = new FieldInfo(1304, 4);
            public static FieldInfo smf42guba = new FieldInfo(1308, 4);
            public static FieldInfo smf2agph = new FieldInfo(1312, 4);
            public static FieldInfo smf2agpi = new FieldInfo(1316, 4);
            public static FieldInfo smf2agpj = new FieldInfo(1320, 4);
            public static FieldInfo smf2agpk = new FieldInfo(1324, 4);
            public static FieldInfo smf2agpl = new FieldInfo(1328, 4);
            public static FieldInfo smf2agpm = new FieldInfo(1332, 4);
            public static FieldInfo smf2agpn = new FieldInfo(1336, 4);
            public static FieldInfo smf2agpo = new FieldInfo(1340, 4);
            public static FieldInfo smf2agpp = new FieldInfo(1344, 4);
            public static FieldInfo smf2agpq = new FieldInfo(1348, 4);
            public static FieldInfo smf2agpr = new FieldInfo(1352, 4);
            public static FieldInfo smf2agps = new FieldInfo(1356, 4);
            public static FieldInfo smf2agpt = new FieldInfo(1360, 4);
            /// <summary>
            /// This length is 4, matching the four-byte read in smf2agpu, unlike the eight-byte
            /// byte counts at 864, 1032 and 1200.
            /// </summary>
            public static FieldInfo smf2agpu = new FieldInfo(1364, 4);
            public static FieldInfo smf2agpv = new FieldInfo(1368, 4);
            public static FieldInfo smf2agpw = new FieldInfo(1372, 4);
            public static FieldInfo smf42guda = new FieldInfo(1376, 4);
            public static FieldInfo smf42guea = new FieldInfo(1380, 4);
            public static FieldInfo smf42gufa = new FieldInfo(1384, 4);
            public static FieldInfo smf42guga = new FieldInfo(1388, 4);
            public static FieldInfo smf42gsha = new FieldInfo(1392, 4);
            public static FieldInfo smf42gsia = new FieldInfo(1396, 4);
            public static FieldInfo smf42gsja = new FieldInfo(1400, 4);
            public static FieldInfo smf42gska = new FieldInfo(1404, 4);
            public static FieldInfo smf2agra = new FieldInfo(1408, 4);
            public static FieldInfo smf2agrb = new FieldInfo(1412, 4);
            public static FieldInfo smf2agrc = new FieldInfo(1416, 4);
            public static FieldInfo smf2agrd = new FieldInfo(1420, 4);
            public static FieldInfo smf2agre = new FieldInfo(1424, 4);
            public static FieldInfo smf2agrg = new FieldInfo(1428, 4);
            public static FieldInfo smf2agrh = new FieldInfo(1432, 4);
            public static FieldInfo smf2agri = new FieldInfo(1436, 4);
            /// <summary>
            /// This jumps from 1436 to 1448. Offsets 1440 to 1447 have no entry.
            /// </summary>
            public static FieldInfo smf2agrw = new FieldInfo(1448, 4);
            public static FieldInfo smf2agrj = new FieldInfo(1452, 4);
            /// <summary>
            /// This entry and smf42gsaa both start at 1456. The first spans 8 bytes and covers
            /// smf42gsba too.
            /// </summary>
            public static FieldInfo smf2agy1 = new FieldInfo(1456, 8);
            public static FieldInfo smf42gsaa = new FieldInfo(1456, 4);
            public static FieldInfo smf42gsba = new FieldInfo(1460, 4);
            /// <summary>
            /// This entry ends the table at 1472 + 16 = 1488, which equals SMF2A0GA_LEN.
            /// </summary>
            public static FieldInfo smf2agaq = new FieldInfo(1472, 16);
        }
    }
}
