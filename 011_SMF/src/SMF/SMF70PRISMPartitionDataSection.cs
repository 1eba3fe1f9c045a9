/*
 * Decodes one PR/SM partition entry from the raw section bytes in data: EBCDIC names at offsets 0,
 * 20, 28 and 60, the partition number at byte 8, and flag bits at bytes 9 and 56. SMF70UPI and
 * SMF70GNM are returned only when their flag in byte 56 is set. PartitionID and IsHomePartition
 * combine these fields. The latter compares the partition number with SMFRMFPTN, reached through
 * productSection.
 */
using SMF;
using static SMF.FieldConversion;
using System.Text.RegularExpressions;
using System.ComponentModel;
using com.lornelor.smf;

namespace SMF
{
    public partial class SMF70PRISMPartitionDataSection : SMFRMFSection
    {
        /// <summary>
        /// Caches for the decoded names and the built PartitionId. Each is null until its first
        /// successful read.
        /// </summary>
        private string _SMF70LPM;
        private string _SMF70SPN;
        private string _SMF70STN;
        private string _SMF70GNM;
        private PartitionId _PartitionID;

        #region 70DK - RMF PR/SM Partition Data - Local system information
        #region fields
        /// <summary>
        /// Eight-byte names are decoded with EbcdicNameDecoder only when the whole field is present
        /// and its first byte is nonzero. Otherwise the getter returns null and checks again on the
        /// next read.
        /// </summary>
        [Field(Offset = 0, Length = 8, Name = "SMF70LPM", Description = "Partition (LP) name")]
        public virtual string SMF70LPM
        {get { if (_SMF70LPM == null && data.Length >= 8 && data[0] != 0) _SMF70LPM = EbcdicNameDecoder.ToString(data, 0); return _SMF70LPM; }}
       
        [Field(Offset = 8, Name = "SMF70LPN", Description = "Partition identifier, or nn if the LPAR cluster technology is active and the partition identifier was reassigned to a different logical partition", HogConvert = Manual)]
        public byte? SMF70LPN
        {get { if (data.Length >= 8 + 1) return data[8]; return null; }}
        
        /// <summary>
        /// Byte 9 holds the partition flags, read from the most significant bit down. Each flag
        /// needs a length of at least 10 and returns 0 when the byte is missing.
        /// </summary>
        [Field(Offset = 9, BitNum = 0, Length = 1, Name = "SMF70PFG_activated_deactivated", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFG_activated_deactivated
        {
            get { if (data.Length >= 9 + 1) return (byte)(data[9] >> 7); else return 0; }
        }

        [Field(Offset = 9, BitNum = 1, Length = 1, Name = "SMF70PFG_num_LPs_changed", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFG_num_LPs_changed
        {
            get { if (data.Length >= 9 + 1) return (byte)((data[9] & 0x40) >> 6); else return 0; }
        }

        [Field(Offset = 9, BitNum = 2, Length = 1, Name = "SMF70PFG_num_dedicated_changed", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFG_num_dedicated_changed
        {
            get { if (data.Length >= 9 + 1) return (byte)((data[9] & 0x20) >> 5); else return 0; }
        }

        [Field(Offset = 9, BitNum = 3, Length = 1, Name = "SMF70PFG_num_shared_changed", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFG_num_shared_changed
        {
            get { if (data.Length >= 9 + 1) return (byte)((data[9] & 0x10) >> 4); else return 0; }
        }

        [Field(Offset = 9, BitNum = 4, Length = 1, Name = "SMF70PFG_WLM_LPAR_management", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFG_WLM_LPAR_management
        {
            get { if (data.Length >= 9 + 1) return (byte)((data[9] & 0x08) >> 3); else return 0; }
        }

        [Field(Offset = 9, BitNum = 5, Length = 1, Name = "SMF70PFG_SMF70WST_defined", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFG_SMF70WST_defined
        {
            get { if (data.Length >= 9 + 1) return (byte)((data[9] & 0x04) >> 2); else return 0; }
        }

        [Field(Offset = 9, BitNum = 6, Length = 1, Name = "SMF70PFG_defined_capacity_changed", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFG_defined_capacity_changed
        {
            get { if (data.Length >= 9 + 1) return (byte)((data[9] & 0x02) >> 1); else return 0; }
        }

        [Field(Offset = 20, Length = 8, Name = "SMF70SPN", Description = "Central processor complex (CPC) name")]
        public virtual string SMF70SPN
        {get { if (_SMF70SPN == null && data.Length >= 20+8 && data[20] != 0) _SMF70SPN = EbcdicNameDecoder.ToString(data, 20); return _SMF70SPN; }}
       
        [Field(Offset = 28, Length = 8, Name = "SMF70STN", Description = "")]
        public virtual string SMF70STN
        {get { if (_SMF70STN == null && data.Length >= 28+8 && data[28] != 0) _SMF70STN = EbcdicNameDecoder.ToString(data, 28); return _SMF70STN; }}
        
        [Field(Offset = 56, BitNum = 0, Length = 1, Name = "SMF70PFL_SMF70UPI_valid", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFL_SMF70UPI_valid
        {
            get { if (data.Length >= 56 + 1) return (byte)(data[56] >> 7); else return 0; }
        }

        [Field(Offset = 56, BitNum = 1, Length = 1, Name = "SMF70PFL_capacity_group_member", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFL_capacity_group_member
        {
            get { if (data.Length >= 56 + 1) return (byte)((data[56] & 0x40) >> 6); else return 0; }
        }

        [Field(Offset = 56, BitNum = 2, Length = 1, Name = "SMF70PFL_polarization_flag", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70PFL_polarization_flag
        {
            get { if (data.Length >= 56 + 1) return (byte)((data[56] & 0x20) >> 5); else return 0; }
        }

        /// <summary>
        /// Returns data[58] only when the top bit of byte 56 (SMF70PFL_SMF70UPI_valid) is set. With
        /// byte 56 = 0x40 the result is null even if byte 58 holds a value. The length test of 59
        /// already covers byte 56.
        /// </summary>
        [Field(Offset = 58, Length = 1, Name = "SMF70UPI", Description = "Logical partition cluster ID")]
        public byte? SMF70UPI
        {get { if (data.Length >= 58+1 && data.Length >= 56 && ((data[56] & 0x80) != 0)) return data[58]; else return null; }}
       
        [Field(Offset = 59, Length = 1, Name = "SMF70MTID", Description = "")]
        public byte? SMF70MTID
        {get { if (data.Length >= 59 + 1) return data[59]; return null; }}
        
        /// <summary>
        /// Decoded only when bit 0x40 of byte 56 (the capacity group member flag) is set, at least
        /// 68 bytes are present, and byte 60 is nonzero. When the flag is clear, the result is null
        /// whatever bytes 60 onward hold.
        /// </summary>
        [Field(Offset = 60, Length = 16, Name = "SMF70GNM", Description = "Group name")]
        public virtual string SMF70GNM
        {get { if (data.Length >= 57 && (data[56] & 0x40) != 0 && _SMF70GNM == null && data.Length >= 60+8 && data[60] != 0) _SMF70GNM = EbcdicNameDecoder.ToString(data, 60); return _SMF70GNM; }}

        /// <summary>
        /// Built once from the name, the partition number widened to int, and SMF70STN. Any of
        /// these can be null for a short or zero-filled section, and is passed on as null.
        /// </summary>
        public PartitionId PartitionID
        {
            get 
            {
                if (_PartitionID == null)
                {
                    int? lpn = null;
                    lpn = (data.Length >= 9) ? (int?)data[8] : null;
                    _PartitionID = new PartitionId(SMF70LPM, lpn, SMF70STN);
                }
                return(_PartitionID);
            }
        }

        /// <summary>
        /// Compares the partition number with the home partition number from the product section
        /// using lifted nullable equality. Two nulls count as equal, so a section shorter than 9
        /// bytes with no product section returns true, while a null on only one side returns false.
        /// The result is not cached, so it reflects productSection at each read.
        /// </summary>
        public bool IsHomePartition
        {
            get
            {
                byte? lpn = (data.Length >= 9) ? (byte?)data[8] : null;
                byte? hpn = productSection?.SMFRMFPTN;
                return (lpn == hpn);
            }
        }

        #endregion fields
        #endregion 70DK
    }
}
