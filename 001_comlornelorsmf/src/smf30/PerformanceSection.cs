/*
 * Decodes a fixed-layout byte section into typed values. Each property reads one field at a fixed
 * offset of the inherited data buffer through an MfData helper, and the helper is chosen by the
 * field's width and kind: unsigned 1, 2, 4 or 8 bytes, EBCDIC text, a Duration, or a single bit.
 * Instances are built only through the static create method, which passes the buffer, offset and
 * length to the SmfData base. Nothing is cached, so every property read decodes the bytes again.
 * Flag properties first read their one-byte field and then test one mask constant against it, and
 * the nested Field class keeps the same offset and width pairs as a separate table.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf30 {
    /// <summary>
    /// Properties read offsets 0 through 215 of data. No property reads bytes 138 to 143 or byte
    /// 211, so the 8-byte group starts at 144 rather than 138 and the last 4-byte field starts at
    /// 212.
    /// </summary>
    public class PerformanceSection : com.lornelor.common.SmfData {

        /** 
         * Bit settings for SMF30PF1              
         */                                       
        public const uint SMF30PFJ                     = 0x80;
        /// <summary>
        /// Masks for the byte at offset 112 (smf30pf1), one bit per constant, running from 0x80
        /// (SMF30PFJ) down to 0x01, so all eight bits are named. For example, a byte of 0x90 has
        /// only the SMF30PFJ and SMF30RTR bits set.
        /// </summary>
        public const uint SMF30PFR                     = 0x40;
        public const uint SMF30PFF                     = 0x20;
        public const uint SMF30RTR                     = 0x10;
        public const uint SMF30MSI                     = 0x08;
        public const uint SMF30WMI                     = 0x04;
        public const uint SMF30CCP                     = 0x02;
        public const uint SMF30CSP                     = 0x01;

        /**                                           
         * Bit settings for SMF30PF2                  
         */                                           
        public const uint SMF30ASP                     = 0x80;
        /// <summary>
        /// Masks for the byte at offset 113 (smf30pf2). Together with SMF30ASP they name bits 0x80
        /// down to 0x04, so bits 0x02 and 0x01 have neither a constant nor a property.
        /// </summary>
        public const uint SMF30SME                     = 0x40;
        public const uint SMF30CPR                     = 0x20;
        public const uint SMF30SPR                     = 0x10;
        public const uint SMF30PIN                     = 0x08;
        public const uint SMF30CRM                     = 0x04;

        /**                                           
         * Bit settings for SMF30INV                  
         */                                           
        public const uint SMF30SRV_INV                 = 0x80;
        /// <summary>
        /// Masks for the byte at offset 114 (smf30inv), tested by the properties whose names end in
        /// Inv. As with SMF30PF2, bits 0x02 and 0x01 are left unnamed.
        /// </summary>
        public const uint SMF30CSU_INV                 = 0x40;
        public const uint SMF30SRB_INV                 = 0x20;
        public const uint SMF30IO_INV                  = 0x10;
        public const uint SMF30MSO_INV                 = 0x08;
        public const uint SMF30ESU_INV                 = 0x04;

        /**                                           
         * Bit settings for SMF30ACB                  
         */                                           
        public const uint SMF30LGA                     = 0x80;
        /// <summary>
        /// Masks for the byte at offset 192 (smf30acb); only the top two bits, 0x80 and this 0x40,
        /// are named.
        /// </summary>
        public const uint SMF30P1A                     = 0x40;

		/**
		 * Bit settings for SMF30CapacityFlags
		 */
		public const uint SMF30_Event_Driven_Intvl_Rec = 0x80;
		/// <summary>
		/// Masks for the byte at offset 210 (smf30CapacityFlags), naming the top four bits; the low
		/// bits 0x0F have no constant.
		/// </summary>
		public const uint SMF30_RQSVSUS_Err			   = 0x40;
		public const uint SMF30_Capacity_Data_err	   = 0x20;
		public const uint SMF30_PCD_Rsvd_Exists		   = 0x10;

        /// <summary>
        /// Private, so create is the only way to build an instance. The buffer, offset and length
        /// go unchanged to the SmfData base, and the data member every property reads is not
        /// declared here but comes from that base.
        /// </summary>
        private PerformanceSection(byte[] Data, int offset, int length)
            : base(Data, offset, length) {
        }
			   
		/// <summary>
		/// Unsigned four-byte read at offset 0; the first five properties are back-to-back 4-byte
		/// fields at 0, 4, 8, 12 and 16.
		/// </summary>
		public uint? smf30srv {
	      get {  return MfData.ConvertUnsignedBinary4(data, 0); }
	    }
			   
		public uint? smf30csu {
	      get {  return MfData.ConvertUnsignedBinary4(data, 4); }
	    }
			   
		public uint? smf30srb {
	      get {  return MfData.ConvertUnsignedBinary4(data, 8); }
	    }
			   
		public uint? smf30io {
	      get {  return MfData.ConvertUnsignedBinary4(data, 12); }
	    }
			   
		public uint? smf30mso {
	      get {  return MfData.ConvertUnsignedBinary4(data, 16); }
	    }
			   
		/// <summary>
		/// Duration view of the four bytes at offset 20, produced by Binary4x1024MS. The Seconds
		/// and RawValue properties that follow read the same bytes, so all three must keep offset
		/// 20 together.
		/// </summary>
		public Nullable<Duration> smf30tat {
	      get {  return MfData.Binary4x1024MS(data, 20); }
	    }

		/// <summary>
		/// Goes through smf30tat instead of reading data itself, so its offset and its null
		/// handling follow smf30tat's.
		/// </summary>
		public Nullable<double> smf30tatSeconds
		{
			get {  return MfData.ToSeconds(smf30tat); }
		}

		/// <summary>
		/// Reads the same four bytes as smf30tat as a plain unsigned number with no time
		/// conversion, for callers that need the stored value.
		/// </summary>
		public uint? smf30tatRawValue {
	      get {  return MfData.ConvertUnsignedBinary4(data, 20); }
	    }
			   
		public uint? smf30sus {
	      get {  return MfData.ConvertUnsignedBinary4(data, 24); }
	    }
			   
		/// <summary>
		/// Same three-view pattern as smf30tat (Duration, Seconds, raw), on the four bytes at
		/// offset 28.
		/// </summary>
		public Nullable<Duration> smf30res {
	      get {  return MfData.Binary4x1024MS(data, 28); }
	    }

		public Nullable<double> smf30resSeconds
		{
			get {  return MfData.ToSeconds(smf30res); }
		}

		public uint? smf30resRawValue {
	      get {  return MfData.ConvertUnsignedBinary4(data, 28); }
	    }
			   
		public uint? smf30trs {
	      get {  return MfData.ConvertUnsignedBinary4(data, 32); }
	    }
			   
		/// <summary>
		/// Eight bytes at offset 36 decoded as EBCDIC text. smf30wlm, smf30scn, smf30grn and
		/// smf30rcn are four adjacent 8-byte text fields covering offsets 36 to 67.
		/// </summary>
		public string smf30wlm {
	      get {  return MfData.ConvertEbcdic(data, 36, 8); }
	    }
			   
		public string smf30scn {
	      get {  return MfData.ConvertEbcdic(data, 44, 8); }
	    }
			   
		public string smf30grn {
	      get {  return MfData.ConvertEbcdic(data, 52, 8); }
	    }
			   
		public string smf30rcn {
	      get {  return MfData.ConvertEbcdic(data, 60, 8); }
	    }
			   
		/// <summary>
		/// Same three-view pattern again, on the four bytes at offset 68.
		/// </summary>
		public Nullable<Duration> smf30eta {
	      get {  return MfData.Binary4x1024MS(data, 68); }
	    }

		public Nullable<double> smf30etaSeconds
		{
			get {  return MfData.ToSeconds(smf30eta); }
		}

		public uint? smf30etaRawValue {
	      get {  return MfData.ConvertUnsignedBinary4(data, 68); }
	    }
			   
		public uint? smf30esu {
	      get {  return MfData.ConvertUnsignedBinary4(data, 72); }
	    }
			   
		public uint? smf30etc {
	      get {  return MfData.ConvertUnsignedBinary4(data, 76); }
	    }
			   
		/// <summary>
		/// The only 16-byte text field, spanning offsets 80 to 95, directly before the four time
		/// fields at 96, 100, 104 and 108.
		/// </summary>
		public string smf30pfl {
	      get {  return MfData.ConvertEbcdic(data, 80, 16); }
	    }
			   
		/// <summary>
		/// First of four adjacent time fields; each of them offers a Duration, a Seconds and a
		/// RawValue property over the same four bytes.
		/// </summary>
		public Nullable<Duration> smf30jqt {
	      get {  return MfData.Binary4x1024MS(data, 96); }
	    }

		public Nullable<double> smf30jqtSeconds
		{
			get {  return MfData.ToSeconds(smf30jqt); }
		}

		public uint? smf30jqtRawValue {
	      get {  return MfData.ConvertUnsignedBinary4(data, 96); }
	    }
			   
		/// <summary>
		/// Same pattern at offset 100; its Seconds and RawValue companions must use the same
		/// offset.
		/// </summary>
		public Nullable<Duration> smf30rqt {
	      get {  return MfData.Binary4x1024MS(data, 100); }
	    }

		public Nullable<double> smf30rqtSeconds
		{
			get {  return MfData.ToSeconds(smf30rqt); }
		}

		public uint? smf30rqtRawValue {
	      get {  return MfData.ConvertUnsignedBinary4(data, 100); }
	    }
			   
		/// <summary>
		/// Same pattern at offset 104.
		/// </summary>
		public Nullable<Duration> smf30hqt {
	      get {  return MfData.Binary4x1024MS(data, 104); }
	    }

		public Nullable<double> smf30hqtSeconds
		{
			get {  return MfData.ToSeconds(smf30hqt); }
		}

		public uint? smf30hqtRawValue {
	      get {  return MfData.ConvertUnsignedBinary4(data, 104); }
	    }
			   
		/// <summary>
		/// Last of the time fields, at offset 108, ending just before the flag bytes at 112.
		/// </summary>
		public Nullable<Duration> smf30sqt {
	      get {  return MfData.Binary4x1024MS(data, 108); }
	    }

		public Nullable<double> smf30sqtSeconds
		{
			get {  return MfData.ToSeconds(smf30sqt); }
		}

		public uint? smf30sqtRawValue {
	      get {  return MfData.ConvertUnsignedBinary4(data, 108); }
	    }
			   
		/// <summary>
		/// First of three one-byte flag fields, at 112, 113 and 114. The value comes back as a
		/// nullable int, which the flag properties below widen to long before passing it to
		/// ConvertFlag.
		/// </summary>
		public Nullable<int> smf30pf1 {
	      get {  return MfData.ConvertUnsignedBinary1(data, 112); }
	    }

		/// <summary>
		/// Reads smf30pf1 twice, once for HasValue and once for Value, then passes data, the byte
		/// value and the SMF30PFJ mask to ConvertFlag. When the byte read gives no value, it
		/// returns null instead of false, so callers can tell "no value" apart from a clear bit.
		/// </summary>
		public Nullable<bool> smf30pfj {
			get { 
				if (smf30pf1.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf1.Value, SMF30PFJ);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30pfr {
			get { 
				if (smf30pf1.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf1.Value, SMF30PFR);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30pff {
			get { 
				if (smf30pf1.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf1.Value, SMF30PFF);
				}
				else {
					return null;
				}
			}
		}

		/// <summary>
		/// Same pattern as smf30pfj, tested against the 0x10 mask.
		/// </summary>
		public Nullable<bool> smf30rtr {
			get { 
				if (smf30pf1.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf1.Value, SMF30RTR);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30msi {
			get { 
				if (smf30pf1.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf1.Value, SMF30MSI);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30wmi {
			get { 
				if (smf30pf1.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf1.Value, SMF30WMI);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30ccp {
			get { 
				if (smf30pf1.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf1.Value, SMF30CCP);
				}
				else {
					return null;
				}
			}
		}

		/// <summary>
		/// Tests the lowest bit, 0x01, of smf30pf1; it is the last of the eight properties over
		/// this byte.
		/// </summary>
		public Nullable<bool> smf30csp {
			get { 
				if (smf30pf1.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf1.Value, SMF30CSP);
				}
				else {
					return null;
				}
			}
		}

		/// <summary>
		/// Second flag byte, at offset 113. Its properties use the SMF30PF2 mask group, so adding a
		/// bit here needs both a constant in that group and a property following this pattern.
		/// </summary>
		public Nullable<int> smf30pf2 {
	      get {  return MfData.ConvertUnsignedBinary1(data, 113); }
	    }

		public Nullable<bool> smf30asp {
			get { 
				if (smf30pf2.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf2.Value, SMF30ASP);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30sme {
			get { 
				if (smf30pf2.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf2.Value, SMF30SME);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30cpr {
			get { 
				if (smf30pf2.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf2.Value, SMF30CPR);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30spr {
			get { 
				if (smf30pf2.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf2.Value, SMF30SPR);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30pin {
			get { 
				if (smf30pf2.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf2.Value, SMF30PIN);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30crm {
			get { 
				if (smf30pf2.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30pf2.Value, SMF30CRM);
				}
				else {
					return null;
				}
			}
		}

		/// <summary>
		/// Flag byte at offset 114. Each of its properties shares a name stem with a counter
		/// property (smf30srvInv with smf30srv, smf30esuInv with smf30esu), but only the bit test
		/// is done here; the counters are read independently.
		/// </summary>
		public Nullable<int> smf30inv {
	      get {  return MfData.ConvertUnsignedBinary1(data, 114); }
	    }

		public Nullable<bool> smf30srvInv {
			get { 
				if (smf30inv.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30inv.Value, SMF30SRV_INV);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30csuInv {
			get { 
				if (smf30inv.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30inv.Value, SMF30CSU_INV);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30srbInv {
			get { 
				if (smf30inv.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30inv.Value, SMF30SRB_INV);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30ioInv {
			get { 
				if (smf30inv.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30inv.Value, SMF30IO_INV);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30msoInv {
			get { 
				if (smf30inv.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30inv.Value, SMF30MSO_INV);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30esuInv {
			get { 
				if (smf30inv.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30inv.Value, SMF30ESU_INV);
				}
				else {
					return null;
				}
			}
		}

		/// <summary>
		/// A single byte at offset 115, read as a number; no mask constants or flag properties are
		/// defined for it.
		/// </summary>
		public Nullable<int> smf30zep {
	      get {  return MfData.ConvertUnsignedBinary1(data, 115); }
	    }
			   
		public string smf30jpn {
	      get {  return MfData.ConvertEbcdic(data, 116, 8); }
	    }
			   
		/// <summary>
		/// Four-byte read at offset 124, ending just before the run of two-byte fields at 128 to
		/// 137.
		/// </summary>
		public uint? smf30msc {
	      get {  return MfData.ConvertUnsignedBinary4(data, 124); }
	    }
			   
		/// <summary>
		/// Unsigned two-byte read returned as a nullable int. The five fields from here through
		/// smf30snf are adjacent and end at offset 137.
		/// </summary>
		public Nullable<int> smf30cpc {
	      get {  return MfData.ConvertUnsignedBinary2(data, 128); }
	    }
			   
		public Nullable<int> smf30loc {
	      get {  return MfData.ConvertUnsignedBinary2(data, 130); }
	    }
			   
		public Nullable<int> smf30src {
	      get {  return MfData.ConvertUnsignedBinary2(data, 132); }
	    }
			   
		public Nullable<int> smf30znf {
	      get {  return MfData.ConvertUnsignedBinary2(data, 134); }
	    }
			   
		public Nullable<int> smf30snf {
	      get {  return MfData.ConvertUnsignedBinary2(data, 136); }
	    }
			   
		/// <summary>
		/// Unsigned eight-byte reads returned as ulong, six of them back-to-back from 144 to 191.
		/// These are separate fields from the four-byte smf30srv through smf30esu, not wider views
		/// of the same bytes.
		/// </summary>
		public ulong? smf30srvL {
	      get {  return MfData.ConvertUnsignedBinary8(data, 144); }
	    }
			   
		public ulong? smf30csuL {
	      get {  return MfData.ConvertUnsignedBinary8(data, 152); }
	    }
			   
		public ulong? smf30srbL {
	      get {  return MfData.ConvertUnsignedBinary8(data, 160); }
	    }
			   
		public ulong? smf30ioL {
	      get {  return MfData.ConvertUnsignedBinary8(data, 168); }
	    }
			   
		public ulong? smf30msoL {
	      get {  return MfData.ConvertUnsignedBinary8(data, 176); }
	    }
			   
		public ulong? smf30esuL {
	      get {  return MfData.ConvertUnsignedBinary8(data, 184); }
	    }
			   
		/// <summary>
		/// One-byte field at offset 192, tested by smf30lga and smf30p1a using the SMF30ACB masks.
		/// </summary>
		public Nullable<int> smf30acb {
	      get {  return MfData.ConvertUnsignedBinary1(data, 192); }
	    }

		public Nullable<bool> smf30lga {
			get { 
				if (smf30acb.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30acb.Value, SMF30LGA);
				}
				else {
					return null;
				}
			}
		}

		public Nullable<bool> smf30p1a {
			get { 
				if (smf30acb.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30acb.Value, SMF30P1A);
				}
				else {
					return null;
				}
			}
		}

		/// <summary>
		/// Plain one-byte number at offset 193, not split into flags.
		/// </summary>
		public Nullable<int> smf30cr {
	      get {  return MfData.ConvertUnsignedBinary1(data, 193); }
	    }

		/// <summary>
		/// Two-byte count at offset 194, sitting between the one-byte smf30cr at 193 and the
		/// four-byte group starting at 196.
		/// </summary>
		public Nullable<int> smf30CapacityChangeCnt {
	      get {  return MfData.ConvertUnsignedBinary2(data, 194); }
	    }

		/// <summary>
		/// Three adjacent four-byte reads at 196, 200 and 204. Each is returned as read; nothing
		/// here combines them or applies the one named as a scaling factor.
		/// </summary>
		public uint? smf30RctpcpuaActual {
	      get {  return MfData.ConvertUnsignedBinary4(data, 196); }
	    }

		public uint? smf30RctpcpuaNominal {
	      get {  return MfData.ConvertUnsignedBinary4(data, 200); }
	    }

		public uint? smf30RctpcpuaScalingFactor {
	      get {  return MfData.ConvertUnsignedBinary4(data, 204); }
	    }

		/// <summary>
		/// Single-byte numbers at 208 and 209 with no masks defined; smf30CapacityFlags at 210 is
		/// the byte that does have masks.
		/// </summary>
		public Nullable<int> smf30CapacityAdjustmentInd {
	      get {  return MfData.ConvertUnsignedBinary1(data, 208); }
	    }

		public Nullable<int> smf30CapacityChangeRsn {
	      get {  return MfData.ConvertUnsignedBinary1(data, 209); }
	    }

		/// <summary>
		/// Flag byte at offset 210. Byte 211 after it is not read, and the last field starts at
		/// 212.
		/// </summary>
		public Nullable<int> smf30CapacityFlags {
	      get {  return MfData.ConvertUnsignedBinary1(data, 210); }
	    }
			   
		/// <summary>
		/// Tests SMF30_Event_Driven_Intvl_Rec (0x80) in smf30CapacityFlags, using the same
		/// null-passing pattern as the other flag properties.
		/// </summary>
		public Nullable<bool> smf30EventDrivenIntvlRec {
			get { 
				if (smf30CapacityFlags.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30CapacityFlags.Value, SMF30_Event_Driven_Intvl_Rec);
				}
				else {
					return null;
				}
			}
		}
			   
		public Nullable<bool> smf30RqsvsusErr {
			get { 
				if (smf30CapacityFlags.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30CapacityFlags.Value, SMF30_RQSVSUS_Err);
				}
				else {
					return null;
				}
			}
		}
			   
		public Nullable<bool> smf30CapacityDataErr {
			get { 
				if (smf30CapacityFlags.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30CapacityFlags.Value, SMF30_Capacity_Data_err);
				}
				else {
					return null;
				}
			}
		}
			   
		public Nullable<bool> smf30PcdRsvdExists {
			get { 
				if (smf30CapacityFlags.HasValue) {
					return MfData.ConvertFlag(data, (long)smf30CapacityFlags.Value, SMF30_PCD_Rsvd_Exists);
				}
				else {
					return null;
				}
			}
		}
			   
		/// <summary>
		/// Last field: four bytes at offsets 212 to 215, the highest offset any property here
		/// reads.
		/// </summary>
		public uint? smf30RmctadjnNominal {
	      get {  return MfData.ConvertUnsignedBinary4(data, 212); }
	    }
			   
		/// <summary>
		/// The only public way to build an instance. It does no checks of its own before calling
		/// the constructor, so any check on offset and length is left to SmfData.
		/// </summary>
		public static PerformanceSection create(byte[] Data, int offset, int length) {
	      return new PerformanceSection(Data, offset, length);
	    }

        /// <summary>
        /// Offset and width table with one entry per stored field. The Seconds, RawValue and
        /// single-bit properties, which re-read or derive from those fields, have no entry. Each
        /// pair repeats the literals in the matching getter, so moving a field means editing both
        /// places.
        /// </summary>
        internal static class Field {
			/// <summary>
			/// FieldInfo takes the offset first and the width second, for example (0, 4) for the
			/// four bytes smf30srv reads.
			/// </summary>
			public static com.lornelor.common.FieldInfo smf30srv = new com.lornelor.common.FieldInfo( 0, 4);
			
			public static com.lornelor.common.FieldInfo smf30csu = new com.lornelor.common.FieldInfo( 4, 4);
			
			public static com.lornelor.common.FieldInfo smf30srb = new com.lornelor.common.FieldInfo( 8, 4);
			
			public static com.lornelor.common.FieldInfo smf30io = new com.lornelor.common.FieldInfo( 12, 4);
			
			public static com.lornelor.common.FieldInfo smf30mso = new com.lornelor.common.FieldInfo( 16, 4);
			
			public static com.lornelor.common.FieldInfo smf30tat = new com.lornelor.common.FieldInfo( 20, 4);
			
			public static com.lornelor.common.FieldInfo smf30sus = new com.lornelor.common.FieldInfo( 24, 4);
			
			public static com.lornelor.common.FieldInfo smf30res = new com.lornelor.common.FieldInfo( 28, 4);
			
			public static com.lornelor.common.FieldInfo smf30trs = new com.lornelor.common.FieldInfo( 32, 4);
			
			public static com.lornelor.common.FieldInfo smf30wlm = new com.lornelor.common.FieldInfo( 36, 8);
			
			public static com.lornelor.common.FieldInfo smf30scn = new com.lornelor.common.FieldInfo( 44, 8);
			
			public static com.lornelor.common.FieldInfo smf30grn = new com.lornelor.common.FieldInfo( 52, 8);
			
			public static com.lornelor.common.FieldInfo smf30rcn = new com.lornelor.common.FieldInfo( 60, 8);
			
			public static com.lornelor.common.FieldInfo smf30eta = new com.lornelor.common.FieldInfo( 68, 4);
			
			public static com.lornelor.common.FieldInfo smf30esu = new com.lornelor.common.FieldInfo( 72, 4);
			
			public static com.lornelor.common.FieldInfo smf30etc = new com.lornelor.common.FieldInfo( 76, 4);
			
			/// <summary>
			/// Width 16 matches the length smf30pfl passes to ConvertEbcdic.
			/// </summary>
			public static com.lornelor.common.FieldInfo smf30pfl = new com.lornelor.common.FieldInfo( 80, 16);
			
			public static com.lornelor.common.FieldInfo smf30jqt = new com.lornelor.common.FieldInfo( 96, 4);
			
			public static com.lornelor.common.FieldInfo smf30rqt = new com.lornelor.common.FieldInfo( 100, 4);
			
			public static com.lornelor.common.FieldInfo smf30hqt = new com.lornelor.common.FieldInfo( 104, 4);
			
			public static com.lornelor.common.FieldInfo smf30sqt = new com.lornelor.common.FieldInfo( 108, 4);
			
			public static com.lornelor.common.FieldInfo smf30pf1 = new com.lornelor.common.FieldInfo( 112, 1);
			
			public static com.lornelor.common.FieldInfo smf30pf2 = new com.lornelor.common.FieldInfo( 113, 1);
			
			public static com.lornelor.common.FieldInfo smf30inv = new com.lornelor.common.FieldInfo( 114, 1);
			
			public static com.lornelor.common.FieldInfo smf30zep = new com.lornelor.common.FieldInfo( 115, 1);
			
			public static com.lornelor.common.FieldInfo smf30jpn = new com.lornelor.common.FieldInfo( 116, 8);
			
			public static com.lornelor.common.FieldInfo smf30msc = new com.lornelor.common.FieldInfo( 124, 4);
			
			public static com.lornelor.common.FieldInfo smf30cpc = new com.lornelor.common.FieldInfo( 128, 2);
			
			public static com.lornelor.common.FieldInfo smf30loc = new com.lornelor.common.FieldInfo( 130, 2);
			
			public static com.lornelor.common.FieldInfo smf30src = new com.lornelor.common.FieldInfo( 132, 2);
			
			public static com.lornelor.common.FieldInfo smf30znf = new com.lornelor.common.FieldInfo( 134, 2);
			
			public static com.lornelor.common.FieldInfo smf30snf = new com.lornelor.common.FieldInfo( 136, 2);
			
			/// <summary>
			/// The 8-byte entries start at 144, matching smf30srvL and leaving offsets 138 to 143
			/// without an entry.
			/// </summary>
			public static com.lornelor.common.FieldInfo smf30srvL = new com.lornelor.common.FieldInfo( 144, 8);
			
			public static com.lornelor.common.FieldInfo smf30csuL = new com.lornelor.common.FieldInfo( 152, 8);
			
			public static com.lornelor.common.FieldInfo smf30srbL = new com.lornelor.common.FieldInfo( 160, 8);
			
			public static com.lornelor.common.FieldInfo smf30ioL = new com.lornelor.common.FieldInfo( 168, 8);
			
			public static com.lornelor.common.FieldInfo smf30msoL = new com.lornelor.common.FieldInfo( 176, 8);
			
			public static com.lornelor.common.FieldInfo smf30esuL = new com.lornelor.common.FieldInfo( 184, 8);
			
			public static com.lornelor.common.FieldInfo smf30acb = new com.lornelor.common.FieldInfo( 192, 1);
			
			public static com.lornelor.common.FieldInfo smf30cr = new com.lornelor.common.FieldInfo( 193, 1);
			
			public static com.lornelor.common.FieldInfo smf30CapacityChangeCnt = new com.lornelor.common.FieldInfo( 194, 2);
			
			public static com.lornelor.common.FieldInfo smf30RctpcpuaActual = new com.lornelor.common.FieldInfo( 196, 4);
			
			public static com.lornelor.common.FieldInfo smf30RctpcpuaNominal = new com.lornelor.common.FieldInfo( 200, 4);
			
			public static com.lornelor.common.FieldInfo smf30RctpcpuaScalingFactor = new com.lornelor.common.FieldInfo( 204, 4);
			
			public static com.lornelor.common.FieldInfo smf30CapacityAdjustmentInd = new com.lornelor.common.FieldInfo( 208, 1);
			
			public static com.lornelor.common.FieldInfo smf30CapacityChangeRsn = new com.lornelor.common.FieldInfo( 209, 1);
			
			/// <summary>
			/// Covers only byte 210, so byte 211 has no entry before smf30RmctadjnNominal at 212.
			/// </summary>
			public static com.lornelor.common.FieldInfo smf30CapacityFlags = new com.lornelor.common.FieldInfo( 210, 1);
			
			public static com.lornelor.common.FieldInfo smf30RmctadjnNominal = new com.lornelor.common.FieldInfo( 212, 4);
			
	    }
    }
}
