/*
 * Exposes a fixed binary record as named, read-only properties, each computed from the inherited
 * data buffer on every read. Each raw property hands a fixed offset, and for text a length, to an
 * MfData converter, and gets back an int?, UInt32? or string. Each bool? property first reads one
 * raw property, returns null if that has no value, and otherwise passes the buffer, the value and
 * a constant from the top of the class to MfData.ConvertFlag or MfData.ConvertEquateValue. Many
 * raw properties share offsets, so the same bytes are offered under several names and widths, and
 * the class never decides which view applies. Instances come only from the static create method,
 * and the nested Field table restates each offset and length beside the getters.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.fenbetix
{
    /// <summary>
    /// Declares no instance fields, so the only state is what the SmfData base holds. Every
    /// property rereads the buffer, so nothing is cached, and a change to the bytes after creation
    /// shows up on the next read.
    /// </summary>
    public class Dcb : SmfData
    {
        // side constants


		//	DCBABSDD FLAGS - Dump class Key
		// OR *DCBSRCH*
		// SR 03.0 
		public const UInt32 DCBDV311 = 0x20 + 0x01;   // TAPE 3420 
		
		// 2821 CONTROL UNIT FOR 9-TRACK TAPE DRIVES. 
		public const UInt32 DCBDV301 = 0x20 + 0x02;   
		
		// 3803 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV303 = 0x20 + 0x03;   
		
		// 3805 CARTRIDGE TAPE DRIVE, 3480 
		public const UInt32 DCBDV345 = 0x20 + 0x04;   
		
		// 3420 CONTROL UNIT FOR 9-TRACK TAPE DRIVES.
		public const UInt32 DCBDV321 = 0x20 + 0x05;  
		
		// 1305 CONTROL UNIT I/O DEVICES
		public const UInt32 DCBD1305 = 0x20 + 0x06; 
		
		// 3803 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV305 = 0x20 + 0x07;  
		
		// 3844 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV314 = 0x20 + 0x08;  
		
		// 3830 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV330 = 0x20 + 0x09; 
		
		// 3840 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV340 = 0x20 + 0x0A;  
		
		// 3850 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV350 = 0x20 + 0x0B;  
		
		// 3870  3874 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV375 = 0x20 + 0x0C;   
		
		// 3831 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV331 = 0x20 + 0x0D; 
		
		// 3880 CONTROL UNIT I/O DEVICES 
		public const UInt32 DCBDV380 = 0x20 + 0x0E;   
		
		// 3890 TAPE CARTRIDGE SUBSYSTEMS 
		public const UInt32 DCBDV390 = 0x20 + 0x0F;

		//	DCBTRTCH VALUES
		public const UInt32 DCBMTE = 0x20 + 0x03;   
		/// <summary>
		/// DCBTRTCH values are whole-byte codes on a 0x20 base: 0x20 + 0x1B gives 0x3B. The dcbmtt
		/// getter compares it with the byte at offset 16 through ConvertEquateValue, so it is never
		/// tested as a single bit.
		/// </summary>
		public const UInt32 DCBMTT = 0x20 + 0x1B;   
		/// <summary>
		/// Written as a plain 0x13, without the 0x20 base its neighbours add. It differs from
		/// DCBMTE (0x23) in both the 0x10 and 0x20 bits, and it equals none of the other DCBTRTCH
		/// codes.
		/// </summary>
		public const UInt32 DCBMTC = 0x13;  
		/// <summary>
		/// 0x20 + 0x0B gives 0x2B, whose set bits are 0x20, 0x08, 0x02 and 0x01; DCBMTT (0x3B)
		/// holds the same bits plus 0x10.
		/// </summary>
		public const UInt32 DCBMTET = 0x20 + 0x0B;   
		/// <summary>
		/// Unlike the codes above, dcbcmpac and dcbnopac pass these two values to ConvertFlag, so
		/// they are bits inside the same DCBTRTCH byte. The 0x08 bit is also present in DCBMTET
		/// (0x2B) and DCBMTT (0x3B), so a byte holding either code carries this bit as well.
		/// </summary>
		public const UInt32 DCBCMPAC = 0x08;
		/// <summary>
		/// None of the four DCBTRTCH codes (0x23, 0x3B, 0x13, 0x2B) has the 0x04 bit set, so this
		/// bit never coincides with one of them.
		/// </summary>
		public const UInt32 DCBNOPAC = 0x04;   

		//	DCBDEVT CONSTANTS - DEVICE TYPES 
		public const UInt32 DCBDVMT = 0x80 + 0x01;   
		/// <summary>
		/// Device-type codes on an 0x80 base are compared whole with the dcbdevt byte at offset 17;
		/// 0x80 + 0x02 gives 0x82.
		/// </summary>
		public const UInt32 DCBDVMT2 = 0x80 + 0x02;
		/// <summary>
		/// 0x80 + 0x03 gives 0x83.
		/// </summary>
		public const UInt32 DCBDVMT3 = 0x80 + 0x03;
		/// <summary>
		/// 0x80 + 0x00 is the base alone, 0x80, which is also the only 0x80-based code with no low
		/// bits set.
		/// </summary>
		public const UInt32 DCBDVMT4 = 0x80 + 0x00;   
		/// <summary>
		/// Same value as DCBDVMT3 (0x83), so dcbdvmt3 and dcbdvmt5 hand the same arguments to
		/// ConvertEquateValue and return the same answer for any record.
		/// </summary>
		public const UInt32 DCBDVMT5 = 0x80 + 0x03;   

		//	TAPE DENSITY OPTIONS AVAILABLE
		public const UInt32 DCBMTDN0 = 0x03;		//VES 800  1600   3200 6250     
		/// <summary>
		/// The density codes share the low bits 0x03 and differ only in the top two bits: 0x03,
		/// 0x43, 0x83 and 0xC3 carry 0x00, 0x40, 0x80 and 0xC0 there. Each is compared whole with
		/// dcbden at offset 18.
		/// </summary>
		public const UInt32 DCBMTDN1 = 0x43;		//YES           1600   3200      
		/// <summary>
		/// 0x83 here is also the value of DCBDVMT3 and DCBDVMT5, but those are compared with
		/// dcbdevt at offset 17, a different byte, so the equal values never meet.
		/// </summary>
		public const UInt32 DCBMTDN2 = 0x83;		//YES                  3200      
		public const UInt32 DCBMTDN3 = 0xC3;		//YES                        6250
		/// <summary>
		/// 0xD3 is 0xC3 plus the 0x10 bit, the only density code with a bit set outside the top two
		/// bits and 0x03, and it has no trailing comment giving its densities.
		/// </summary>
		public const UInt32 DCBMTDN4 = 0xD3;


		//	DCBPTCDN CONSTANTS - DEVICE ERROR CODES
		public const UInt32 DCBPTCDN = 0x80;   
		/// <summary>
		/// DCBPTCDN down to DCBPTCDT are single bits from 0x80 to 0x02, each tested by ConvertFlag
		/// against dcbcode, the byte at offset 16.
		/// </summary>
		public const UInt32 DCBPTCDI = 0x40;   
		public const UInt32 DCBPTCDF = 0x20;   
		public const UInt32 DCBPTCDB = 0x10;   
		public const UInt32 DCBPTCDC = 0x08;   
		public const UInt32 DCBPTCDA = 0x04;   
		/// <summary>
		/// Lowest bit of the group; the 0x01 bit of dcbcode has no constant and no getter here.
		/// </summary>
		public const UInt32 DCBPTCDT = 0x02;


		//	DCBDVPTP CONSTANTS - DEVICE TYPES
		public const UInt32 DCBDVPTP = 0x50;


		//	DCBPTFLG CONSTANTS - OBTAINING RDE DATA IN ABSIO 
		public const UInt32 DCBPTIC = 0x10;   
		/// <summary>
		/// DCBPTIC through DCBPTERR are the five low bits 0x10 to 0x01 tested against dcbptflg at
		/// offset 19; the bits 0x80, 0x40 and 0x20 of that byte have no constant in this group.
		/// </summary>
		public const UInt32 DCBPTECT = 0x08;   
		public const UInt32 DCBPTECR = 0x04;   
		public const UInt32 DCBPTUCT = 0x02;   
		public const UInt32 DCBPTERR = 0x01;


		//	DCBPRTSP CONSTANTS - CARRIAGE CONTROL CHARACTERISTICS
		public const UInt32 DCBPRSP0 = 0x01;   
		/// <summary>
		/// Carriage-control values are codes, not bits: 0x01, 0x09, 0x11 and 0x19 are each compared
		/// whole with dcbprtsp at offset 16 through ConvertEquateValue.
		/// </summary>
		public const UInt32 DCBPRSP1 = 0x09;   
		/// <summary>
		/// 0x10 + 0x01 gives 0x11.
		/// </summary>
		public const UInt32 DCBPRSP2 = 0x10 + 0x01;   
		/// <summary>
		/// 0x10 + 0x09 gives 0x19, which holds every bit of DCBPRSP0, DCBPRSP1 and DCBPRSP2.
		/// Because the getters compare whole values rather than bits, the overlap does not make the
		/// other three getters see it.
		/// </summary>
		public const UInt32 DCBPRSP3 = 0x10 + 0x09;


		//	DCBDVPR1 DEVICES WITH WHEEL PRINT CHARACTERISTICS 3211 
		public const UInt32 DCBDVPR1 = 0x40 + 0x08;   
		/// <summary>
		/// The 0x40-based printer codes here are 0x48, 0x4A, 0x49, 0x4B, 0x4D and 0x4E. With the
		/// DCBDVCR0 group (0x41 to 0x46 and 0x4C) and DCBDVTRM (0x4F), no two 0x40-based device
		/// codes share a value.
		/// </summary>
		public const UInt32 DCBDVPR2 = 0x40 + 0x0A;   
		public const UInt32 DCBDVPR3 = 0x40 + 0x09;   
		public const UInt32 DCBDVPR4 = 0x40 + 0x0B;   
		/// <summary>
		/// 0x40 + 0x0D gives 0x4D, which sits between DCBDVCP1 (0x4C) and DCBDVPR5 (0x4E) in the
		/// same dcbdevt value space.
		/// </summary>
		public const UInt32 DCBDVPRT = 0x40 + 0x0D;   
		public const UInt32 DCBDVPR5 = 0x40 + 0x0E;    


		//	DCBPRTOV CONSTANTS - PRINTER FORMAT CONTROL CHARACTERISTICS 
		public const UInt32 DCBPRC9 = 0x20;   
		/// <summary>
		/// DCBPRC9 (0x20) and DCBPRC12 (0x10) are single bits tested against dcbprtov, the byte at
		/// offset 18.
		/// </summary>
		public const UInt32 DCBPRC12 = 0x10;


		//	DCBPRBYT CONSTANTS - FC=P,PC,PCA CHARACTERISTICS
		public const UInt32 DCBTRCID = 0x03;


		//	DCBMODE CONSTANTS - GROUP ON OFF FLAGS 
		public const UInt32 DCBMODEC = 0x80;   
		/// <summary>
		/// The mode flags take the high nibble, 0x80 to 0x10, of the byte at offset 16. The DCBSTCK
		/// bits take 0x02 and 0x01 of that same byte, read as dcbstack, so the two groups never
		/// share a bit.
		/// </summary>
		public const UInt32 DCBMODEE = 0x40;   
		public const UInt32 DCBMODEO = 0x20;   
		public const UInt32 DCBMODER = 0x10;


		//	DCBSTACK CONSTANTS - TOGGLING DEVICE - CONSOLE
		public const UInt32 DCBSTCK2 = 0x02;   
		/// <summary>
		/// Together with DCBSTCK2 these are the two lowest bits of offset 16; the bits 0x08 and
		/// 0x04 of that byte have no constant in either group.
		/// </summary>
		public const UInt32 DCBSTCK1 = 0x01;


		//	DCBDVCR0 DEVICES WITH ON OFF DATA - 3215 
		public const UInt32 DCBDVCR0 = 0x40 + 0x01;   
		/// <summary>
		/// Console-device codes are compared whole with dcbdevt: 0x41, 0x42, 0x43, 0x44, 0x45, 0x46
		/// and 0x4C.
		/// </summary>
		public const UInt32 DCBDVCP0 = 0x40 + 0x02;   
		public const UInt32 DCBDVCRP = 0x40 + 0x03;   
		public const UInt32 DCBDVCR1 = 0x40 + 0x04;   
		public const UInt32 DCBDVCPR = 0x40 + 0x05;   
		public const UInt32 DCBDVCR2 = 0x40 + 0x06;   
		/// <summary>
		/// 0x40 + 0x0C gives 0x4C, leaving a gap after DCBDVCR2 (0x46) that the printer codes 0x48
		/// to 0x4B fill.
		/// </summary>
		public const UInt32 DCBDVCP1 = 0x40 + 0x0C;


		//	DCBFUNC FLAGS - FUNCTIONAL FLAGS
		public const UInt32 DCBFNCBI = 0x80;   
		/// <summary>
		/// The functional flags are the seven bits 0x80 to 0x02 of dcbfunc at offset 19. dcbptflg
		/// and dcbprbyt read that same byte, so DCBFNCBW and DCBPTIC, both 0x10, are answered from
		/// one bit.
		/// </summary>
		public const UInt32 DCBFNCBR = 0x40;   
		public const UInt32 DCBFNCBP = 0x20;   
		public const UInt32 DCBFNCBW = 0x10;   
		public const UInt32 DCBFNCBD = 0x08;   
		public const UInt32 DCBFNCBX = 0x04;   
		public const UInt32 DCBFNCBT = 0x02;


		//	DCBEOPFG FLAGS - EOPFG: END-OF-PROCESS FLAGS USED BY VTAM 
		public const UInt32 DCBEOPFG = 0x80;


		//	DCBORSYN FLAGS - ORSYN: ERROR SYNDROME BIT FLAGS 
		public const UInt32 DCBORSYN = 0x80;   
		/// <summary>
		/// DCBORSYN, DCBOREOF and DCBORBFP are the top three bits of dcborbyt at offset 16.
		/// DCBORSYN has the same 0x80 as DCBEOPFG, but that one is tested against dcborflg at
		/// offset 6.
		/// </summary>
		public const UInt32 DCBOREOF = 0x40;   
		public const UInt32 DCBORBFP = 0x20;


		//	DIRECT DCB FDAD'S
		public const UInt32 DCBDVOR5 = 0x50 + 0x0A;   
		/// <summary>
		/// The direct-access codes on an 0x50 base are 0x5A, 0x5B, 0x5C and 0x57; with the VSAM
		/// codes 0x5D, 0x5F, 0x56 and 0x59 below, no two 0x50-based dcbdevt codes are equal.
		/// </summary>
		public const UInt32 DCBDVOR7 = 0x50 + 0x0B;   
		public const UInt32 DCBDVOR8 = 0x50 + 0x0C;   
		public const UInt32 DCBDVOR9 = 0x50 + 0x07;


		//	DCBIOFLG - I/O FLAG
		public const UInt32 DCBORNRM = 0x40;   
		/// <summary>
		/// The I/O flags are bits 0x40 to 0x01 of dcbeib at offset 18, the byte also read as
		/// dcbden, dcbprtov and dcbappin and as the first byte of dcbtrbal; bit 0x80 has no
		/// constant here.
		/// </summary>
		public const UInt32 DCBORREJ = 0x20;   
		public const UInt32 DCBORERR = 0x10;    
		public const UInt32 DCBORECK = 0x08;    
		public const UInt32 DCBORWLR = 0x04;    
		public const UInt32 DCBORHPR = 0x02;    
		public const UInt32 DCBORDCK = 0x01;


		//	DCBMACR READ/WRITE ERROR CODE
		public const UInt32 DCBMRBCT = 0x80 + 0x40;   
		/// <summary>
		/// 0x80 + 0x40 + 0x20 sums to 0xE0, which contains every bit of DCBMRBCT (0xC0) plus the
		/// 0x20 bit.
		/// </summary>
		public const UInt32 DCBMRDCT = 0x80 + 0x40 + 0x20;   
		/// <summary>
		/// DCBMRSCU to DCBMRERS are the five low bits tested against dcbmrind, the byte at offset
		/// 12 that also begins dcbblkct, dcbfrtba, dcbecblt and dcbhdr.
		/// </summary>
		public const UInt32 DCBMRSCU = 0x10;   
		public const UInt32 DCBMRPLO = 0x08;   
		public const UInt32 DCBMRPLS = 0x04;   
		public const UInt32 DCBMRERP = 0x02;   
		public const UInt32 DCBMRERS = 0x01;


		//	DCBMRFG - MACRF=(PM) AND (R) OPTION
		public const UInt32 DCBMRSCC = 0x80;   
		/// <summary>
		/// DCBMRSCC through DCBMRUE are tested against dcbmrflg at offset 16, another of the
		/// several readings of that byte.
		/// </summary>
		public const UInt32 DCBMRDBG = 0x40;   
		public const UInt32 DCBMRDRU = 0x20;   
		public const UInt32 DCBMRDR = 0x10;   
		/// <summary>
		/// 0x08 + 0x04 gives 0x0C, two bits at once. No getter passes this value, so dcbmrflg's
		/// 0x08 and 0x04 bits have no getter of their own.
		/// </summary>
		public const UInt32 DCBMRPCC = 0x08 + 0x04;   
		public const UInt32 DCBMRDWT = 0x02;   
		public const UInt32 DCBMRUE = 0x01;


		//	VSAM ONLY FIELDS - RMODE ... 
		public const UInt32 DCBDVMR = 0x50 + 0x0D;   
		/// <summary>
		/// The VSAM device codes 0x5F, 0x56 and 0x59 here, and 0x5D above, are compared whole with
		/// dcbdevt like the other device codes.
		/// </summary>
		public const UInt32 DCBDVORS = 0x50 + 0x0F;   
		public const UInt32 DCBDVMRS = 0x50 + 0x06;   
		public const UInt32 DCBDVDRI = 0x50 + 0x09;   
		/// <summary>
		/// 0x40 + 0x0F gives 0x4F, the top of the 0x40-based range, and this constant sits in the
		/// same dcbdevt value space as the printer and console codes.
		/// </summary>
		public const UInt32 DCBDVTRM = 0x40 + 0x0F;


		//	DSORG- DATA SET ORGANIZATION
		public const UInt32 DCBDSGIS = 0x80;   
		/// <summary>
		/// The organisation bits are tested by the getters from dcbdsgis to dcbdsgu with a final
		/// argument of 0. These getters also pass the two-byte dcbdsorg value and
		/// Field.dcbdsorg.length.
		/// </summary>
		public const UInt32 DCBDSGPS = 0x40;   
		public const UInt32 DCBDSGDA = 0x20;   
		public const UInt32 DCBDSGCX = 0x10;   
		public const UInt32 DCBDSGPO = 0x02;   
		/// <summary>
		/// The 0x01 bit completes the group; 0x08 and 0x04 of the same byte have no constant here.
		/// </summary>
		public const UInt32 DCBDSGU = 0x01;


		//	VSAM ONLY FIELDS - RMODE ... 
		public const UInt32 DCBDSGGS = 0x80;    
		/// <summary>
		/// These values reuse 0x80, 0x40 and 0x20 from the group above. Only the final argument 1,
		/// rather than 0, passed by dcbdsggs, dcbdsgtx and dcbdsgtq sets them apart from dcbdsgis,
		/// dcbdsgps and dcbdsgda.
		/// </summary>
		public const UInt32 DCBDSGTX = 0x40; 
		public const UInt32 DCBDSGTQ = 0x20;   
		public const UInt32 DCBACBM = 0x08;   
		/// <summary>
		/// DCBACBM (0x08) and DCBDSGTR (0x04) complete the second group; its bits 0x10, 0x02 and
		/// 0x01 have no constant.
		/// </summary>
		public const UInt32 DCBDSGTR = 0x04;


		//	REFERBACK FLAGS F - 1 UPDATE CONTROL 
		public const UInt32 DCB1DVDS = 0x80;   
		/// <summary>
		/// These values apply to dcbqslm at offset 28, the byte that also begins the four-byte
		/// dcbiobad, dcbicqe, dcbodeb and dcbsvcxl.
		/// </summary>
		public const UInt32 DCBUPDCM = 0x40;   
		/// <summary>
		/// 0x20 + 0x10 gives 0x30, the same value as DCBNUPD.
		/// </summary>
		public const UInt32 DCBUPDBT = 0x20 + 0x10;   
		/// <summary>
		/// Passed by dcbupdt together with DCBNUPD (0x30): 0x20 is one of the two bits that 0x30
		/// spans.
		/// </summary>
		public const UInt32 DCBUPDT = 0x20;   
		public const UInt32 DCBNUPD = 0x20 + 0x10;   
		/// <summary>
		/// 0x10 is the other bit inside DCBNUPD's 0x30, and dcbsvdeb tests it on its own through
		/// ConvertFlag.
		/// </summary>
		public const UInt32 DCBSVDEB = 0x10;


		//	OPTIONAL FLAGS - PRESENT IN MOST MACROS 
		public const UInt32 DCBH1 = 0x80;   
		/// <summary>
		/// The buffer-alignment values are all compared whole with dcbbfaln at offset 32 through
		/// ConvertEquateValue, even those that are single bits. 0x70 spans the bits 0x40, 0x20 and
		/// 0x10.
		/// </summary>
		public const UInt32 DCBBFT = 0x70;   
		/// <summary>
		/// 0x20 + 0x40 gives 0x60, the union of DCBBFTR (0x20) and DCBBFTS (0x40).
		/// </summary>
		public const UInt32 DCBBFTA = 0x20 + 0x40;   
		public const UInt32 DCBBFTR = 0x20;   
		public const UInt32 DCBBFTS = 0x40;   
		/// <summary>
		/// Equal to DCBBFTR (0x20), so dcbbftkr and dcbbftr return the same answer.
		/// </summary>
		public const UInt32 DCBBFTKR = 0x20;   
		public const UInt32 DCBBFTE = 0x10;   
		public const UInt32 DCBBFTKD = 0x08;   
		/// <summary>
		/// Equal to DCBBFTKD (0x08), so dcbbftk and dcbbftkd return the same answer.
		/// </summary>
		public const UInt32 DCBBFTK = 0x08;   
		/// <summary>
		/// 0x20 + 0x40 + 0x08 gives 0x68, which is DCBBFTA (0x60) plus the 0x08 of DCBBFTKD.
		/// </summary>
		public const UInt32 DCBBXLRI = 0x20 + 0x40 + 0x08;   
		/// <summary>
		/// 0x04 is the only bit value of this group not covered by another constant here.
		/// </summary>
		public const UInt32 DCBH0 = 0x04;


		//	COMMON BUFFER ATTRIBUTES	
		public const UInt32 DCBBFA = 0x02 + 0x01;   
		/// <summary>
		/// DCBBFAD (0x02) and DCBBFAF1 (0x01) are the two bits whose sum 0x03 is DCBBFA.
		/// </summary>
		public const UInt32 DCBBFAD = 0x02;   
		public const UInt32 DCBBFAF1 = 0x01;   
		/// <summary>
		/// 0x02 + 0x01 gives 0x03, equal to DCBBFA, so dcbbfaf2 and dcbbfa return the same answer.
		/// </summary>
		public const UInt32 DCBBFAF2 = 0x02 + 0x01;


		//	RECORD FORMAT FLAGS
		public const UInt32 DCBRECLA = 0xC0 + 0x20;   
		/// <summary>
		/// DCBRECD is tested as a bit; the 0x20 it holds is also inside DCBRECLA (0xC0 + 0x20 =
		/// 0xE0).
		/// </summary>
		public const UInt32 DCBRECD = 0x20;   
		/// <summary>
		/// 0xC0 is also the value of DCBRECU, the group value the format getters pass with F, V and
		/// U.
		/// </summary>
		public const UInt32 DCBRECL = 0xC0;   
		/// <summary>
		/// dcbrecf passes this 0x80 with DCBRECU (0xC0). For a byte of 0x94, the bits inside 0xC0
		/// come to 0x80, the DCBRECF value, and the bits inside DCBRECCC (0x06) come to 0x04, the
		/// DCBRECCA value.
		/// </summary>
		public const UInt32 DCBRECF = 0x80;   
		public const UInt32 DCBRECV = 0x40;   
		/// <summary>
		/// 0x80 + 0x40 gives 0xC0, both format bits at once. It is passed as both arguments by
		/// dcbrecu and as the second argument by dcbrecf and dcbrecv.
		/// </summary>
		public const UInt32 DCBRECU = 0x80 + 0x40;   
		public const UInt32 DCBRECTO = 0x20;   
		public const UInt32 DCBRECBR = 0x10;   
		public const UInt32 DCBRECSB = 0x08;   
		/// <summary>
		/// 0x06 spans the bits 0x04 and 0x02; dcbrecca, dcbreccm and dcbrecc pass it as their
		/// second constant.
		/// </summary>
		public const UInt32 DCBRECCC = 0x06;   
		public const UInt32 DCBRECCA = 0x04;   
		public const UInt32 DCBRECCM = 0x02;   
		/// <summary>
		/// A zero value within the two bits of DCBRECCC; dcbrecc pairs it with 0x06 rather than
		/// using ConvertFlag, where a zero bit could not be tested.
		/// </summary>
		public const UInt32 DCBRECC = 0x00;   
		/// <summary>
		/// The lowest bit of the record-format byte, tested by dcbreckl through ConvertFlag.
		/// </summary>
		public const UInt32 DCBRECKL = 0x01;


		//	OFLGS FLAGS - OFLGS: OPEN FLAGS
		public const UInt32 DCBOFLWR = 0x80;   
		/// <summary>
		/// The open flags contain three pairs of equal values: 0x80 for DCBOFLWR and DCBOFIOD, 0x02
		/// for DCBOFUEX and DCBOLOCK, and 0x01 for DCBOFIOF and DCBOBUSY. Each getter of a pair
		/// returns the same answer as the other.
		/// </summary>
		public const UInt32 DCBOFIOD = 0x80;   
		public const UInt32 DCBOFLRB = 0x40;   
		public const UInt32 DCBOFEOV = 0x20;   
		public const UInt32 DCBOFOPN = 0x10;   
		public const UInt32 DCBOFPPC = 0x08;   
		public const UInt32 DCBOFTM = 0x04;   
		public const UInt32 DCBOFUEX = 0x02;   
		/// <summary>
		/// Same bit as DCBOFUEX just above.
		/// </summary>
		public const UInt32 DCBOLOCK = 0x02;   
		public const UInt32 DCBOFIOF = 0x01;   
		/// <summary>
		/// Same bit as DCBOFIOF; both are tested against dcboflgs at offset 48.
		/// </summary>
		public const UInt32 DCBOBUSY = 0x01;


		//	DCBIFLG CONSTANTS - DCBIFLG: I/O FLAGS
		public const UInt32 DCBIBEC = 0xC0;   
		/// <summary>
		/// 0x00, DCBEX (0x40) and DCBIFPEC (0xC0) are whole values within the top two bits;
		/// dcbifnep, dcbex and dcbifpec each pass DCBIFPEC as the second constant.
		/// </summary>
		public const UInt32 DCBIFNEP = 0x00;   
		public const UInt32 DCBEX = 0x40;   
		/// <summary>
		/// Equal to DCBIBEC (0xC0), and it is DCBIFPEC rather than DCBIBEC that the getters pass.
		/// </summary>
		public const UInt32 DCBIFPEC = 0xC0;   
		/// <summary>
		/// 0x30 spans DCBIFC9 (0x20) and DCBIFC12 (0x10), which are tested as separate bits.
		/// </summary>
		public const UInt32 DCBIBPCT = 0x30;   
		public const UInt32 DCBIFC9 = 0x20;   
		public const UInt32 DCBIFC12 = 0x10;   
		/// <summary>
		/// 0x08 + 0x04 gives 0x0C; dcbifer, dcbifne1, dcbiftim, dcbifne2 and dcbifne3 pass it as
		/// their second constant.
		/// </summary>
		public const UInt32 DCBIBIOE = 0x08 + 0x04;   
		public const UInt32 DCBIFER = 0x00;   
		public const UInt32 DCBIFNE1 = 0x04;   
		/// <summary>
		/// Equal to DCBIFNE1 (0x04), so dcbiftim and dcbifne1 return the same answer.
		/// </summary>
		public const UInt32 DCBIFTIM = 0x04;   
		public const UInt32 DCBIFNE2 = 0x08;   
		/// <summary>
		/// 0x08 + 0x04 gives 0x0C, both bits of DCBIBIOE; a byte whose bits there are 0x0C matches
		/// this value and not DCBIFNE2 (0x08).
		/// </summary>
		public const UInt32 DCBIFNE3 = 0x08 + 0x04;


		//	DCBMACR1 - REQUEST OPTIONS
		public const UInt32 DCBMRECP = 0x80;   
		/// <summary>
		/// Request bits for dcbmacr1 at offset 50, with several names per bit: 0x40 is DCBMRFE,
		/// DCBMRGET and DCBMRPTQ, and 0x20 is DCBMRAPG, DCBMRRD and DCBMRWRQ. All getters for one
		/// bit return the same answer.
		/// </summary>
		public const UInt32 DCBMRFE = 0x40;   
		public const UInt32 DCBMRGET = 0x40;   
		public const UInt32 DCBMRPTQ = 0x40;   
		public const UInt32 DCBMRAPG = 0x20;   
		public const UInt32 DCBMRRD = 0x20;   
		public const UInt32 DCBMRWRQ = 0x20;   
		/// <summary>
		/// 0x10 is shared by DCBMRCI, DCBMRMVG and DCBMRRDK.
		/// </summary>
		public const UInt32 DCBMRCI = 0x10;   
		public const UInt32 DCBMRMVG = 0x10;   
		public const UInt32 DCBMRRDK = 0x10;   
		/// <summary>
		/// 0x08 is shared by DCBMRLCG and DCBMRRDI.
		/// </summary>
		public const UInt32 DCBMRLCG = 0x08;   
		public const UInt32 DCBMRRDI = 0x08;   
		/// <summary>
		/// 0x04 is shared by DCBMRABC, DCBMRPT1, DCBMRSBG and DCBMRDBF.
		/// </summary>
		public const UInt32 DCBMRABC = 0x04;   
		public const UInt32 DCBMRPT1 = 0x04;   
		public const UInt32 DCBMRSBG = 0x04;   
		public const UInt32 DCBMRDBF = 0x04;   
		/// <summary>
		/// 0x02 is shared by DCBPGFXA, DCBMRCRL, DCBMRCHK and DCBMRRDX.
		/// </summary>
		public const UInt32 DCBPGFXA = 0x02;   
		public const UInt32 DCBMRCRL = 0x02;   
		public const UInt32 DCBMRCHK = 0x02;   
		public const UInt32 DCBMRRDX = 0x02;   
		/// <summary>
		/// 0x01 is shared by DCBMRDMG and DCBMRCK; DCBMRECP (0x80) is the only name with a bit to
		/// itself in this group.
		/// </summary>
		public const UInt32 DCBMRDMG = 0x01;   
		public const UInt32 DCBMRCK = 0x01;


		//	DCBMACR2 - REQUEST OPTIONS
		public const UInt32 DCBMRSTL = 0x80;   
		/// <summary>
		/// Request bits for dcbmacr2 at offset 51, again with shared values: 0x40 is DCBMRPUT and
		/// DCBMRGTQ, and 0x20 is DCBMRWRT and DCBMRRDQ.
		/// </summary>
		public const UInt32 DCBMRPUT = 0x40;   
		public const UInt32 DCBMRGTQ = 0x40;   
		public const UInt32 DCBMRWRT = 0x20;   
		public const UInt32 DCBMRRDQ = 0x20;   
		/// <summary>
		/// 0x10 is shared by DCBMRMVP and DCBMRWRK.
		/// </summary>
		public const UInt32 DCBMRMVP = 0x10;   
		public const UInt32 DCBMRWRK = 0x10;   
		/// <summary>
		/// 0x08 is shared by DCBMR5WD, DCBMRLDM, DCBMRLCP and DCBMRIDW.
		/// </summary>
		public const UInt32 DCBMR5WD = 0x08;   
		public const UInt32 DCBMRLDM = 0x08;   
		public const UInt32 DCBMRLCP = 0x08;   
		public const UInt32 DCBMRIDW = 0x08;   
		/// <summary>
		/// 0x04 is shared by DCBMR4WD, DCBMRPT2, DCBMRTMD and DCBMRUIP.
		/// </summary>
		public const UInt32 DCBMR4WD = 0x04;   
		public const UInt32 DCBMRPT2 = 0x04;   
		public const UInt32 DCBMRTMD = 0x04;   
		public const UInt32 DCBMRUIP = 0x04;   
		/// <summary>
		/// 0x02 is shared by DCBMR3WD, DCBMRCTL, DCBMRSTK and DCBMRAWR.
		/// </summary>
		public const UInt32 DCBMR3WD = 0x02;   
		public const UInt32 DCBMRCTL = 0x02;   
		public const UInt32 DCBMRSTK = 0x02;   
		public const UInt32 DCBMRAWR = 0x02;   
		/// <summary>
		/// 0x01 is shared by DCBMR1WD, DCBMRSWA, DCBMRDMD and DCBMRSTI; only DCBMRSTL (0x80) stands
		/// alone in this group.
		/// </summary>
		public const UInt32 DCBMR1WD = 0x01;   
		public const UInt32 DCBMRSWA = 0x01;   
		public const UInt32 DCBMRDMD = 0x01;   
		public const UInt32 DCBMRSTI = 0x01;


		//	DCBIFLG FLAG
		public const UInt32 DCBIFEC = 0xC0;   // 1100=0000
		/// <summary>
		/// These repeat values of the earlier DCBIFLG group: DCBIFEC equals DCBIFPEC (0xC0),
		/// DCBIFPCT equals DCBIBPCT (0x30), and DCBIFIOE equals DCBIBIOE (0x0C).
		/// </summary>
		public const UInt32 DCBIFPCT = 0x30;   
		public const UInt32 DCBIFIOE = 0x08 + 0x04;   
		/// <summary>
		/// dcbifldt tests this bit against dcbiflgs at offset 44, not against dcbiflg at offset 49
		/// as the earlier DCBIFLG group does.
		/// </summary>
		public const UInt32 DCBIFLDT = 0x02;


		//	DCBOPTCD FLAGS - FULL FORMAT OPTION OVERRIDE 
		public const UInt32 DCBOPTTO = 0x40;   
		/// <summary>
		/// DCBOPTTO to DCBOPTRB are bits 0x40 to 0x01, each tested by ConvertFlag against dcboptcd
		/// at offset 52.
		/// </summary>
		public const UInt32 DCBOPTE = 0x20;   
		public const UInt32 DCBOPTF = 0x10;   
		public const UInt32 DCBOPTA = 0x08;   
		public const UInt32 DCBOPTDB = 0x04;   
		public const UInt32 DCBOPTRE = 0x02;   
		public const UInt32 DCBOPTRB = 0x01;


		//	DCBOPTCD FLAGS - USED BY OFFLINE FOR RETRIEVAL 
		public const UInt32 DCBOPTW = 0x80;   
		/// <summary>
		/// The second option group tests the same dcboptcd byte, and every value but DCBOPTW's 0x80
		/// repeats a bit of the group above. For example, DCBOPTU and DCBOPTTO are both 0x40, and
		/// dcboptc and dcbopte both read 0x20.
		/// </summary>
		public const UInt32 DCBOPTU = 0x40;   
		public const UInt32 DCBOPTC = 0x20;   
		/// <summary>
		/// 0x10 is held by DCBOPTH, DCBOPTO, DCBBCKPT and DCBOPTF, so those four getters agree on
		/// every record.
		/// </summary>
		public const UInt32 DCBOPTH = 0x10;   
		public const UInt32 DCBOPTO = 0x10;   
		public const UInt32 DCBBCKPT = 0x10;   
		public const UInt32 DCBOPTQ = 0x08;   
		/// <summary>
		/// 0x04 is held by DCBOPTZ, DCBSRCHD and DCBOPTDB.
		/// </summary>
		public const UInt32 DCBOPTZ = 0x04;   
		public const UInt32 DCBSRCHD = 0x04;   
		public const UInt32 DCBOPTT = 0x02;   
		public const UInt32 DCBOPTJ = 0x01;			//YES  BUFFER POOL CREATED BY CATALOG     


		//	TIOT CODES
		public const UInt32 DCBCNTOV = 0x80;   
		/// <summary>
		/// The indicator bits are tested against dcbcind1 at offset 60. 0x80 is shared by DCBCNTOV
		/// and DCBSTQCK, 0x40 by DCBSTFLS and DCBCNSRD, and 0x01 by DCBCNEXB and DCBCDWDO.
		/// </summary>
		public const UInt32 DCBSTQCK = 0x80;   
		public const UInt32 DCBSTFLS = 0x40;   
		public const UInt32 DCBCNSRD = 0x40;   
		public const UInt32 DCBCNEVB = 0x20;   
		public const UInt32 DCBCNEVA = 0x10;   
		public const UInt32 DCBCNCI = 0x08;   
		public const UInt32 DCBCNBRM = 0x04;   
		public const UInt32 DCBCBNDF = 0x02;   
		/// <summary>
		/// Same 0x01 as DCBCDWDO just below, so dcbcnexb and dcbcdwdo return the same answer.
		/// </summary>
		public const UInt32 DCBCNEXB = 0x01;   
		public const UInt32 DCBCDWDO = 0x01;


		//	ACCESS METHOD CODES - DCBIND2- 634A
		public const UInt32 DCBCNSTO = 0x80;   
		/// <summary>
		/// DCBCNSTO to DCBCNQSM use each of the eight bits of dcbcind2 at offset 61 once, with no
		/// shared values.
		/// </summary>
		public const UInt32 DCBCNWR0 = 0x40;   
		public const UInt32 DCBCNCLO = 0x20;   
		public const UInt32 DCBCNIOE = 0x10;   
		public const UInt32 DCBCNBFP = 0x08;   
		public const UInt32 DCBCNCHS = 0x04;   
		public const UInt32 DCBCNFEO = 0x02;   
		public const UInt32 DCBCNQSM = 0x01;


		//	QSAM CODES
		public const UInt32 DCBPOPEN = 0x04;   
		/// <summary>
		/// DCBPOPEN (0x04) is tested against dcbqsws and the bits from DCBBLBP on against dcbusasi,
		/// but both getters read offset 80. No dcbusasi constant uses 0x04, so the two groups never
		/// test the same bit.
		/// </summary>
		public const UInt32 DCBBLBP = 0x40;   
		/// <summary>
		/// 0x38 is the sum of DCBQADF1 (0x20), DCBQADF2 (0x10) and DCBQADF3 (0x08).
		/// </summary>
		public const UInt32 DCBQADFS = 0x38;   
		public const UInt32 DCBQADF1 = 0x20;   
		public const UInt32 DCBQADF2 = 0x10;   
		public const UInt32 DCBQADF3 = 0x08;   
		/// <summary>
		/// The 0x02 and 0x01 bits of offset 80 are tested by dcb3525a and dcbqstru.
		/// </summary>
		public const UInt32 DCB3525A = 0x02;   
		public const UInt32 DCBQSTRU = 0x01;


		//	LFMAT
		public const UInt32 DCBLNGBS = 0x58;   
		/// <summary>
		/// DCBLNGBS and DCBLNGPO are equal, 0x58 or 88 in decimal.
		/// </summary>
		public const UInt32 DCBLNGPO = 0x58;
	

		//	QSAM MACRI TYPES - MACRF
		public const UInt32 DCBERACC = 0x80;   
		/// <summary>
		/// DCBERACC to DCBERABE are the top three bits, and DCBERBAM the lowest bit, of dcberopt at
		/// offset 84.
		/// </summary>
		public const UInt32 DCBERSKP = 0x40;   
		public const UInt32 DCBERABE = 0x20;   
		public const UInt32 DCBERBAM = 0x01;

		//	LFMAT
		public const UInt32 DCBLNGQS = 0x60;   
		/// <summary>
		/// DCBLNGQS and DCBLNGPS are equal, 0x60 or 96 in decimal.
		/// </summary>
		public const UInt32 DCBLNGPS = 0x60;


		// constructor
        private Dcb(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // fields
        public UInt32? dcbdcbe
        {
            // Reads four bytes at offset 0 through ConvertUnsignedBinary4. dcbrelad and dcbqsmex
            // read the same bytes, and dcbssid reads them as the first half of its eight
            // characters, so all four are views of one area.
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }
        /// <summary>
        /// Same call as dcbdcbe, so the two always return equal values.
        /// </summary>
        public UInt32? dcbrelad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }
        /// <summary>
        /// Single-byte reads return int?, while four-byte reads return UInt32?. Offset 4 is also
        /// read as dcblnnum and as the first byte of dcbssad and dcbimg.
        /// </summary>
        public int? dcbkeycn
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }
        /// <summary>
        /// Spans bytes 5 to 8, so it overlaps dcberrca, dcblfmat and dcborflg, and its last byte is
        /// the first byte of dcblctbl and dcbimage at offset 8.
        /// </summary>
        public UInt32? dcbfdad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 5);
            }
        }
        /// <summary>
        /// Three bytes at 13 to 15, the same as dcbresca, dcbrdlna and dcbecbla, and the low three
        /// bytes of the four-byte fields at offset 12.
        /// </summary>
        public int? dcbdvtba
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 13);
            }
        }

        /// <summary>
        /// This is the model for every device-code getter. It reads dcbdevt at offset 17, returns
        /// null if that has no value, and otherwise passes the buffer, the byte widened to long,
        /// and 0x21 to ConvertEquateValue. The next fourteen getters change only the constant.
        /// </summary>
        public bool? dcbdv311
        {
            get
            {
                // Returning null keeps "byte not read" apart from "code does not match"; without
                // this check, dcbdevt.Value on an empty nullable would throw
                // InvalidOperationException.
                if (!dcbdevt.HasValue) return null;
                // The int? value is cast to long for the call, while the constant stays UInt32.
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV311);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x22, 0x20 + 0x02.
        /// </summary>
        public bool? dcbdv301
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV301);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x23. DCBMTE has the same value but is matched against dcbtrtch at
        /// offset 16, so the two getters read different bytes.
        /// </summary>
        public bool? dcbdv303
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV303);
            }
        }
        public bool? dcbdv345
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV345);
            }
        }
        public bool? dcbdv321
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV321);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x26, 0x20 + 0x06.
        /// </summary>
        public bool? dcbd1305
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBD1305);
            }
        }
        public bool? dcbdv305
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV305);
            }
        }
        public bool? dcbdv314
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV314);
            }
        }
        public bool? dcbdv330
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV330);
            }
        }
        public bool? dcbdv340
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV340);
            }
        }
        public bool? dcbdv350
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV350);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x2C, 0x20 + 0x0C.
        /// </summary>
        public bool? dcbdv375
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV375);
            }
        }
        public bool? dcbdv331
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV331);
            }
        }
        public bool? dcbdv380
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV380);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x2F, the last of the fifteen 0x20-based device codes, which take
        /// the values 0x21 to 0x2F once each.
        /// </summary>
        public bool? dcbdv390
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDV390);
            }
        }
        /// <summary>
        /// Reads two bytes at 18 and 19. The first is also dcbden, dcbprtov, dcbeib and dcbappin,
        /// and the second is dcbptflg, dcbprbyt and dcbfunc.
        /// </summary>
        public int? dcbtrbal
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 18);
            }
        }
        /// <summary>
        /// Four bytes at 12, the same as dcbfrtba, dcbecblt and dcbhdr; the first byte is dcbmrind
        /// and the last three are dcbdvtba.
        /// </summary>
        public UInt32? dcbblkct
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }
        /// <summary>
        /// Offset 16 carries the most readings in the class: dcbtrtch, dcbcode, dcbprtsp, dcbmode,
        /// dcbstack, dcborbyt, dcbmrflg and dcbkeyle all return this one byte.
        /// </summary>
        public int? dcbtrtch
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 16);
            }
        }
        /// <summary>
        /// Same null guard as the device getters, but it reads dcbtrtch and compares it whole with
        /// 0x23.
        /// </summary>
        public bool? dcbmte
        {
            get
            {
                if (!dcbtrtch.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbtrtch.Value, DCBMTE);
            }
        }
        public bool? dcbmtt
        {
            get
            {
                if (!dcbtrtch.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbtrtch.Value, DCBMTT);
            }
        }
        /// <summary>
        /// Compares dcbtrtch with 0x13, the only DCBTRTCH code without the 0x20 bit.
        /// </summary>
        public bool? dcbmtc
        {
            get
            {
                if (!dcbtrtch.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbtrtch.Value, DCBMTC);
            }
        }
        public bool? dcbmtet
        {
            get
            {
                if (!dcbtrtch.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbtrtch.Value, DCBMTET);
            }
        }
        /// <summary>
        /// Uses ConvertFlag rather than ConvertEquateValue, so 0x08 is handled as a bit of the byte
        /// and not as a whole code.
        /// </summary>
        public bool? dcbcmpac
        {
            get
            {
                if (!dcbtrtch.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbtrtch.Value, DCBCMPAC);
            }

        }
        public bool? dcbnopac
        {
            get
            {
                if (!dcbtrtch.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbtrtch.Value, DCBNOPAC);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x81.
        /// </summary>
        public bool? dcbdvmt
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVMT);
            }
        }
        public bool? dcbdvmt2
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVMT2);
            }
        }
        public bool? dcbdvmt3
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVMT3);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x80, the bare base value.
        /// </summary>
        public bool? dcbdvmt4
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVMT4);
            }
        }
        /// <summary>
        /// Passes 0x83, the same value dcbdvmt3 passes, so both return the same answer on every
        /// record.
        /// </summary>
        public bool? dcbdvmt5
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVMT5);
            }
        }
        /// <summary>
        /// Reads offset 18, the byte dcbprtov, dcbeib and dcbappin also return.
        /// </summary>
        public int? dcbden
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 18);
            }
        }
        /// <summary>
        /// Compares dcbden whole with 0x03, so a byte such as 0x43 matches dcbmtdn1 instead, even
        /// though it also holds the bits 0x03.
        /// </summary>
        public bool? dcbmtdn0
        {
            get
            {
                if (!dcbden.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbden.Value, DCBMTDN0);
            }
        }
        public bool? dcbmtdn1
        {
            get
            {
                if (!dcbden.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbden.Value, DCBMTDN1);
            }
        }
        public bool? dcbmtdn2
        {
            get
            {
                if (!dcbden.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbden.Value, DCBMTDN2);
            }
        }
        public bool? dcbmtdn3
        {
            get
            {
                if (!dcbden.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbden.Value, DCBMTDN3);
            }
        }
        /// <summary>
        /// Compares dcbden with 0xD3.
        /// </summary>
        public bool? dcbmtdn4
        {
            get
            {
                if (!dcbden.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbden.Value, DCBMTDN4);
            }
        }
        /// <summary>
        /// Four bytes at 8, the same as dcbimage. The first byte is dcbmrfg, and the last three are
        /// dcbdspla and dcbimaga.
        /// </summary>
        public UInt32? dcblctbl
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }
        /// <summary>
        /// Reads the byte at 16 again under this name; the DCBPTCD bit getters use it.
        /// </summary>
        public int? dcbcode
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 16);
            }
        }
        /// <summary>
        /// This is the model for the bit getters. It reads dcbcode, returns null if that has no
        /// value, and passes the byte and the single-bit constant 0x80 to ConvertFlag.
        /// </summary>
        public bool? dcbptcdn
        {
            get
            {
                if (!dcbcode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcode.Value, DCBPTCDN);
            }
        }
        public bool? dcbptcdi
        {
            get
            {
                if (!dcbcode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcode.Value, DCBPTCDI);
            }
        }
        public bool? dcbptcdf
        {
            get
            {
                if (!dcbcode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcode.Value, DCBPTCDF);
            }
        }
        public bool? dcbptcdb
        {
            get
            {
                if (!dcbcode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcode.Value, DCBPTCDB);
            }
        }
        public bool? dcbptcdc
        {
            get
            {
                if (!dcbcode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcode.Value, DCBPTCDC);
            }
        }
        public bool? dcbptcda
        {
            get
            {
                if (!dcbcode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcode.Value, DCBPTCDA);
            }
        }
        public bool? dcbptcdt
        {
            get
            {
                if (!dcbcode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcode.Value, DCBPTCDT);
            }
        }
        /// <summary>
        /// Reads offset 19, shared with dcbprbyt and dcbfunc and the low byte of dcbtrbal.
        /// </summary>
        public int? dcbptflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 19);
            }
        }
        public bool? dcbptic
        {
            get
            {
                if (!dcbptflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbptflg.Value, DCBPTIC);
            }
        }
        public bool? dcbptect
        {
            get
            {
                if (!dcbptflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbptflg.Value, DCBPTECT);
            }
        }
        public bool? dcbptecr
        {
            get
            {
                if (!dcbptflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbptflg.Value, DCBPTECR);
            }
        }
        public bool? dcbptuct
        {
            get
            {
                if (!dcbptflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbptflg.Value, DCBPTUCT);
            }
        }
        public bool? dcbpterr
        {
            get
            {
                if (!dcbptflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbptflg.Value, DCBPTERR);
            }
        }
        /// <summary>
        /// Reads offset 16 again under this name; the carriage-control code getters use it.
        /// </summary>
        public int? dcbprtsp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 16);
            }
        }
        /// <summary>
        /// Compares dcbprtsp whole with 0x01.
        /// </summary>
        public bool? dcbprsp0
        {
            get
            {
                if (!dcbprtsp.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbprtsp.Value, DCBPRSP0);
            }
        }
        public bool? dcbprsp1
        {
            get
            {
                if (!dcbprtsp.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbprtsp.Value, DCBPRSP1);
            }
        }
        public bool? dcbprsp2
        {
            get
            {
                if (!dcbprtsp.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbprtsp.Value, DCBPRSP2);
            }
        }
        /// <summary>
        /// Compares dcbprtsp whole with 0x19.
        /// </summary>
        public bool? dcbprsp3
        {
            get
            {
                if (!dcbprtsp.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbprtsp.Value, DCBPRSP3);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x48.
        /// </summary>
        public bool? dcbdvpr1
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVPR1);
            }
        }
        public bool? dcbdvpr2
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVPR2);
            }
        }
        public bool? dcbdvpr3
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVPR3);
            }
        }
        public bool? dcbdvpr4
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVPR4);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x4D.
        /// </summary>
        public bool? dcbdvprt
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVPRT);
            }
        }
        public bool? dcbdvpr5
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVPR5);
            }
        }
        /// <summary>
        /// Reads offset 18; DCBPRC9 and DCBPRC12 are tested against it as bits.
        /// </summary>
        public int? dcbprtov
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 18);
            }
        }
        public bool? dcbprc9
        {
            get
            {
                if (!dcbprtov.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbprtov.Value, DCBPRC9);
            }
        }
        public bool? dcbprc12
        {
            get
            {
                if (!dcbprtov.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbprtov.Value, DCBPRC12);
            }
        }
        /// <summary>
        /// Reads offset 19 under yet another name.
        /// </summary>
        public int? dcbprbyt
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 19);
            }
        }
        /// <summary>
        /// Treats DCBTRCID (0x03) as a whole code through ConvertEquateValue, unlike the
        /// ConvertFlag getters that read the same byte through dcbfunc and dcbptflg.
        /// </summary>
        public bool? dcbtrcid
        {
            get
            {
                if (!dcbprbyt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbprbyt.Value, DCBTRCID);
            }
        }
        /// <summary>
        /// dcbmode and dcbstack below make identical calls on offset 16. The mode getters use the
        /// high nibble and the stack getters use the two lowest bits.
        /// </summary>
        public int? dcbmode
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 16);
            }
        }
        /// <summary>
        /// Identical to dcbmode; kept as a separate source for dcbstck1 and dcbstck2.
        /// </summary>
        public int? dcbstack
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 16);
            }
        }
        public bool? dcbmodec
        {
            get
            {
                if (!dcbmode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmode.Value, DCBMODEC);
            }
        }
        public bool? dcbmodee
        {
            get
            {
                if (!dcbmode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmode.Value, DCBMODEE);
            }
        }
        public bool? dcbmodeo
        {
            get
            {
                if (!dcbmode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmode.Value, DCBMODEO);
            }
        }
        public bool? dcbmoder
        {
            get
            {
                if (!dcbmode.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmode.Value, DCBMODER);
            }
        }
        public bool? dcbstck2
        {
            get
            {
                if (!dcbstack.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbstack.Value, DCBSTCK2);
            }
        }
        public bool? dcbstck1
        {
            get
            {
                if (!dcbstack.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbstack.Value, DCBSTCK1);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x41.
        /// </summary>
        public bool? dcbdvcr0
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVCR0);
            }
        }
        public bool? dcbdvcp0
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVCP0);
            }
        }
        public bool? dcbdvcrp
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVCRP);
            }
        }
        public bool? dcbdvcr1
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVCR1);
            }
        }
        public bool? dcbdvcpr
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVCPR);
            }
        }
        public bool? dcbdvcr2
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVCR2);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x4C.
        /// </summary>
        public bool? dcbdvcp1
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVCP1);
            }
        }
        /// <summary>
        /// Reads offset 19 for the functional flags.
        /// </summary>
        public int? dcbfunc
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 19);
            }
        }
        public bool? dcbfncbi
        {
            get
            {
                if (!dcbfunc.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbfunc.Value, DCBFNCBI);
            }
        }
        public bool? dcbfncbr
        {
            get
            {
                if (!dcbfunc.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbfunc.Value, DCBFNCBR);
            }
        }
        public bool? dcbfncbp
        {
            get
            {
                if (!dcbfunc.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbfunc.Value, DCBFNCBP);
            }
        }
        public bool? dcbfncbw
        {
            get
            {
                if (!dcbfunc.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbfunc.Value, DCBFNCBW);
            }
        }
        public bool? dcbfncbd
        {
            get
            {
                if (!dcbfunc.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbfunc.Value, DCBFNCBD);
            }
        }
        public bool? dcbfncbx
        {
            get
            {
                if (!dcbfunc.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbfunc.Value, DCBFNCBX);
            }
        }
        public bool? dcbfncbt
        {
            get
            {
                if (!dcbfunc.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbfunc.Value, DCBFNCBT);
            }
        }

        /// <summary>
        /// Three bytes at 1 to 3, the low three bytes of the word at offset 0 that dcbdcbe reads
        /// whole.
        /// </summary>
        public int? dcbwtoia
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 1);
            }
        }
        /// <summary>
        /// Three bytes at 5 to 7, the same as dcbssada and the first three bytes of dcbfdad.
        /// </summary>
        public int? dcberrca
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 5);
            }
        }
        /// <summary>
        /// Same byte as dcbkeycn at offset 4.
        /// </summary>
        public int? dcblnnum
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }
        /// <summary>
        /// Offset 5, the first byte of dcberrca, dcbssada and dcbfdad.
        /// </summary>
        public int? dcblfmat
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 5);
            }
        }
        /// <summary>
        /// Offset 6, the middle byte of dcberrca; DCBEOPFG is tested against it.
        /// </summary>
        public int? dcborflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 6);
            }
        }
        /// <summary>
        /// Tests bit 0x80 of offset 6. DCBORSYN, with the same value, is tested against offset 16
        /// instead.
        /// </summary>
        public bool? dcbeopfg
        {
            get
            {
                if (!dcborflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcborflg.Value, DCBEOPFG);
            }
        }
        /// <summary>
        /// Three bytes at 9 to 11, the same as dcbimaga and the low three bytes of dcblctbl.
        /// </summary>
        public int? dcbdspla
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 9);
            }
        }
        /// <summary>
        /// Four bytes at 12, identical to dcbblkct.
        /// </summary>
        public UInt32? dcbfrtba
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }
        /// <summary>
        /// dcbresca and dcbrdlna make the same three-byte read at offset 13.
        /// </summary>
        public int? dcbresca
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 13);
            }
        }
        public int? dcbrdlna
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 13);
            }
        }
        /// <summary>
        /// Offset 16 under the name the DCBOR bit getters use.
        /// </summary>
        public int? dcborbyt
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 16);
            }
        }
        public bool? dcborsyn
        {
            get
            {
                if (!dcborbyt.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcborbyt.Value, DCBORSYN);
            }
        }
        public bool? dcboreof
        {
            get
            {
                if (!dcborbyt.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcborbyt.Value, DCBOREOF);
            }
        }
        public bool? dcborbfp
        {
            get
            {
                if (!dcborbyt.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcborbyt.Value, DCBORBFP);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x5A.
        /// </summary>
        public bool? dcbdvor5
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVOR5);
            }
        }
        public bool? dcbdvor7
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVOR7);
            }
        }
        public bool? dcbdvor8
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVOR8);
            }
        }
        public bool? dcbdvor9
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVOR9);
            }
        }
        /// <summary>
        /// Offset 18; the seven I/O flag getters test it through ConvertFlag.
        /// </summary>
        public int? dcbeib
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 18);
            }
        }
        public bool? dcbornrm
        {
            get
            {
                if (!dcbeib.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbeib.Value, DCBORNRM);
            }
        }
        public bool? dcborrej
        {
            get
            {
                if (!dcbeib.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbeib.Value, DCBORREJ);
            }
        }
        public bool? dcborerr
        {
            get
            {
                if (!dcbeib.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbeib.Value, DCBORERR);
            }
        }
        public bool? dcboreck
        {
            get
            {
                if (!dcbeib.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbeib.Value, DCBORECK);
            }
        }
        public bool? dcborwlr
        {
            get
            {
                if (!dcbeib.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbeib.Value, DCBORWLR);
            }
        }
        public bool? dcborhpr
        {
            get
            {
                if (!dcbeib.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbeib.Value, DCBORHPR);
            }
        }
        public bool? dcbordck
        {
            get
            {
                if (!dcbeib.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbeib.Value, DCBORDCK);
            }
        }
        /// <summary>
        /// Decodes eight bytes from offset 0 as EBCDIC text. It returns a string reference rather
        /// than a nullable struct, so it has no HasValue guard, and it covers the same bytes as
        /// dcbdcbe and dcbssad.
        /// </summary>
        public string dcbssid
        {
            get
            {
                return MfData.ConvertEbcdic(data, 0, 8);
            }
        }
        /// <summary>
        /// Same four bytes at 0 as dcbdcbe and dcbrelad.
        /// </summary>
        public UInt32? dcbqsmex
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }
        /// <summary>
        /// Four bytes at 4, identical to dcbimg; dcbssada reads the last three of them.
        /// </summary>
        public UInt32? dcbssad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 4);
            }
        }
        public UInt32? dcbimg
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 4);
            }
        }
        /// <summary>
        /// Three bytes at 5, the low part of dcbssad.
        /// </summary>
        public int? dcbssada
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 5);
            }
        }
        /// <summary>
        /// Four bytes at 8, identical to dcblctbl.
        /// </summary>
        public UInt32? dcbimage
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }
        /// <summary>
        /// Offset 8, the first byte of dcbimage and dcblctbl.
        /// </summary>
        public int? dcbmrfg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 8);
            }
        }
        public int? dcbimaga
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 9);
            }
        }
        /// <summary>
        /// dcbecblt and dcbhdr both read the four bytes at 12.
        /// </summary>
        public UInt32? dcbecblt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }
        public UInt32? dcbhdr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }
        /// <summary>
        /// Offset 12, the first byte of dcbecblt and dcbhdr; the DCBMR error bits are tested
        /// against it.
        /// </summary>
        public int? dcbmrind
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 12);
            }
        }
        /// <summary>
        /// Tests bit 0x10 of dcbmrind.
        /// </summary>
        public bool? dcbmrscu
        {
            get
            {
                if (!dcbmrind.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrind.Value, DCBMRSCU);
            }
        }
        public bool? dcbmrplo
        {
            get
            {
                if (!dcbmrind.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrind.Value, DCBMRPLO);
            }
        }
        public bool? dcbmrpls
        {
            get
            {
                if (!dcbmrind.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrind.Value, DCBMRPLS);
            }
        }
        public bool? dcbmrerp
        {
            get
            {
                if (!dcbmrind.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrind.Value, DCBMRERP);
            }
        }
        public bool? dcbmrers
        {
            get
            {
                if (!dcbmrind.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrind.Value, DCBMRERS);
            }
        }


        /// <summary>
        /// Three bytes at 13, the low part of dcbecblt.
        /// </summary>
        public int? dcbecbla
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 13);
            }
        }
        /// <summary>
        /// Offset 16 once more; the MACRF option bits test it.
        /// </summary>
        public int? dcbmrflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 16);
            }
        }
        public bool? dcbmrscc
        {
            get
            {
                if (!dcbmrflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrflg.Value, DCBMRSCC);
            }
        }
        public bool? dcbmrdbg
        {
            get
            {
                if (!dcbmrflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrflg.Value, DCBMRDBG);
            }
        }
        public bool? dcbmrdru
        {
            get
            {
                if (!dcbmrflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrflg.Value, DCBMRDRU);
            }
        }
        public bool? dcbmrdr
        {
            get
            {
                if (!dcbmrflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrflg.Value, DCBMRDR);
            }
        }
        public bool? dcbmrdwt
        {
            get
            {
                if (!dcbmrflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrflg.Value, DCBMRDWT);
            }
        }
        public bool? dcbmrue
        {
            get
            {
                if (!dcbmrflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmrflg.Value, DCBMRUE);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x5D.
        /// </summary>
        public bool? dcbdvmr
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVMR);
            }
        }
        public bool? dcbdvors
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVORS);
            }
        }
        public bool? dcbdvmrs
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVMRS);
            }
        }
        public bool? dcbdvdri
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVDRI);
            }
        }
        /// <summary>
        /// Offset 18, the same byte as dcbden, dcbprtov and dcbeib.
        /// </summary>
        public int? dcbappin
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 18);
            }
        }
        /// <summary>
        /// Offset 16, read here as a plain count-like byte with no getters built on it.
        /// </summary>
        public int? dcbkeyle
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 16);
            }
        }
        /// <summary>
        /// The byte at offset 17 that every device-code getter compares. It is declared after its
        /// users, which C# allows for members, and it is also the first byte of dcbrel.
        /// </summary>
        public int? dcbdevt
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 17);
            }
        }
        /// <summary>
        /// Compares dcbdevt with 0x4F.
        /// </summary>
        public bool? dcbdvtrm
        {
            get
            {
                if (!dcbdevt.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbdevt.Value, DCBDVTRM);
            }
        }
        /// <summary>
        /// Three bytes at 17 to 19, so it includes dcbdevt and both bytes of dcbtrbal.
        /// </summary>
        public int? dcbrel
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 17);
            }
        }
        /// <summary>
        /// Four bytes at 20; dcbbufno is its first byte and dcbbufca its last three.
        /// </summary>
        public UInt32? dcbbufcb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }
        public int? dcbbufno
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 20);
            }
        }
        public int? dcbbufca
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 21);
            }
        }
        /// <summary>
        /// Two bytes at 24 to 25, just before the two dcbdsorg bytes.
        /// </summary>
        public int? dcbbufl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 24);
            }
        }
        /// <summary>
        /// Reads both organisation bytes at 26 and 27 as one two-byte value; dcbdsrg1 and dcbdsrg2
        /// give them one at a time.
        /// </summary>
        public int? dcbdsorg
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 26);
            }
        }
        public int? dcbdsrg1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 26);
            }
        }
        /// <summary>
        /// Unlike the one-byte flag getters, this passes the int value without a long cast, plus
        /// the field length from Field.dcbdsorg (2) and a final 0. The six getters for the first
        /// DSORG group all pass 0.
        /// </summary>
        public bool? dcbdsgis
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGIS, Dcb.Field.dcbdsorg.length, 0);
            }
        }
        public bool? dcbdsgps
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGPS, Dcb.Field.dcbdsorg.length, 0);
            }
        }
        public bool? dcbdsgda
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGDA, Dcb.Field.dcbdsorg.length, 0);
            }
        }
        public bool? dcbdsgcx
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGCX, Dcb.Field.dcbdsorg.length, 0);
            }
        }
        public bool? dcbdsgpo
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGPO, Dcb.Field.dcbdsorg.length, 0);
            }
        }
        public bool? dcbdsgu
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGU, Dcb.Field.dcbdsorg.length, 0);
            }
        }
        /// <summary>
        /// Offset 27, the second byte of dcbdsorg. The VSAM bit getters read dcbdsorg with index 1,
        /// not this property.
        /// </summary>
        public int? dcbdsrg2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 27);
            }
        }
        /// <summary>
        /// Passes the same 0x80 that dcbdsgis passes, and only the final 1 instead of 0 sets the
        /// two calls apart.
        /// </summary>
        public bool? dcbdsggs
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGGS, Dcb.Field.dcbdsorg.length, 1);
            }
        }
        public bool? dcbdsgtx
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGTX, Dcb.Field.dcbdsorg.length, 1);
            }
        }
        public bool? dcbdsgtq
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGTQ, Dcb.Field.dcbdsorg.length, 1);
            }
        }
        public bool? dcbacbm
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBACBM, Dcb.Field.dcbdsorg.length, 1);
            }
        }
        public bool? dcbdsgtr
        {
            get
            {
                if (!dcbdsorg.HasValue) return null;
                return MfData.ConvertFlag(data, dcbdsorg.Value, DCBDSGTR, Dcb.Field.dcbdsorg.length, 1);
            }
        }
        /// <summary>
        /// dcbiobad, dcbicqe, dcbodeb and dcbsvcxl all read the four bytes at 28.
        /// </summary>
        public UInt32? dcbiobad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }
        public UInt32? dcbicqe
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }
        public UInt32? dcbodeb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }
        /// <summary>
        /// dcblnp and dcbqslm both read offset 28, the first byte of those four-byte fields.
        /// </summary>
        public int? dcblnp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 28);
            }
        }
        public int? dcbqslm
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 28);
            }
        }
        /// <summary>
        /// Tests bit 0x80 of dcbqslm.
        /// </summary>
        public bool? dcb1dvds
        {
            get
            {
                if (!dcbqslm.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbqslm.Value, DCB1DVDS);
            }
        }
        public bool? dcbupdcm
        {
            get
            {
                if (!dcbqslm.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbqslm.Value, DCBUPDCM);
            }
        }
        /// <summary>
        /// Passes 0x20 with DCBNUPD (0x30) to ConvertEquateValue. For a byte of 0xA0, the bits that
        /// fall inside 0x30 come to 0x20, the DCBUPDT value.
        /// </summary>
        public bool? dcbupdt
        {
            get
            {
                if (!dcbqslm.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbqslm.Value, DCBUPDT, DCBNUPD);
            }
        }
        /// <summary>
        /// Passes 0x30 as both the value and the second constant, the same pairing dcbrecu uses
        /// with 0xC0.
        /// </summary>
        public bool? dcbnupd
        {
            get
            {
                if (!dcbqslm.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbqslm.Value, DCBNUPD, DCBNUPD);
            }
        }
        /// <summary>
        /// Tests bit 0x10 on its own, one of the two bits inside the 0x30 that dcbupdt and dcbnupd
        /// pass.
        /// </summary>
        public bool? dcbsvdeb
        {
            get
            {
                if (!dcbqslm.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbqslm.Value, DCBSVDEB);
            }
        }
        /// <summary>
        /// dcbiobaa, dcbicqea, dcbodeba and dcbsvcxa read the three bytes at 29.
        /// </summary>
        public int? dcbiobaa
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 29);
            }
        }
        public int? dcbicqea
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 29);
            }
        }
        public int? dcbodeba
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 29);
            }
        }
        public UInt32? dcbsvcxl
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }
        public int? dcbsvcxa
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 29);
            }
        }
        /// <summary>
        /// Four bytes at 32; dcbhiarc, dcbbftek and dcbbfaln read its first byte and dcbeoda its
        /// last three.
        /// </summary>
        public UInt32? dcbeodad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 32);
            }
        }
        public int? dcbhiarc
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 32);
            }
        }
        public int? dcbbftek
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 32);
            }
        }
        /// <summary>
        /// Offset 32; the buffer-alignment getters compare it whole through ConvertEquateValue.
        /// </summary>
        public int? dcbbfaln
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 32);
            }
        }
        /// <summary>
        /// Even a single-bit value such as 0x80 is passed to ConvertEquateValue here, so this
        /// getter follows the code-comparison path and not ConvertFlag.
        /// </summary>
        public bool? dcbh1
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBH1);
            }
        }
        /// <summary>
        /// Compares dcbbfaln with 0x70.
        /// </summary>
        public bool? dcbbft
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFT);
            }
        }
        /// <summary>
        /// Compares dcbbfaln with 0x60.
        /// </summary>
        public bool? dcbbfta
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFTA);
            }
        }
        public bool? dcbbftr
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFTR);
            }
        }
        public bool? dcbbfts
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFTS);
            }
        }
        /// <summary>
        /// Passes 0x20, the same value dcbbftr passes.
        /// </summary>
        public bool? dcbbftkr
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFTKR);
            }
        }
        public bool? dcbbfte
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFTE);
            }
        }
        public bool? dcbbftkd
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFTKD);
            }
        }
        /// <summary>
        /// Passes 0x08, the same value dcbbftkd passes.
        /// </summary>
        public bool? dcbbftk
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFTK);
            }
        }
        /// <summary>
        /// Compares dcbbfaln with 0x68.
        /// </summary>
        public bool? dcbbxlri
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBXLRI);
            }
        }
        public bool? dcbh0
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBH0);
            }
        }
        /// <summary>
        /// Passes 0x03, the same value dcbbfaf2 passes.
        /// </summary>
        public bool? dcbbfa
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFA);
            }
        }
        public bool? dcbbfad
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFAD);
            }
        }
        public bool? dcbbfaf1
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFAF1);
            }
        }
        public bool? dcbbfaf2
        {
            get
            {
                if (!dcbbfaln.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbbfaln.Value, DCBBFAF2);
            }
        }
        /// <summary>
        /// Three bytes at 33 to 35, the low part of dcbeodad.
        /// </summary>
        public int? dcbeoda
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 33);
            }
        }
        /// <summary>
        /// Four bytes at 36; dcbrecfm is its first byte and dcbexlsa its last three.
        /// </summary>
        public UInt32? dcbexlst
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 36);
            }
        }
        /// <summary>
        /// Offset 36. The record-format getters mix ConvertFlag for single bits with
        /// ConvertEquateValue for values inside two-bit groups.
        /// </summary>
        public int? dcbrecfm
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 36);
            }
        }
        /// <summary>
        /// Tests the single bit 0x20.
        /// </summary>
        public bool? dcbrecd
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbrecfm.Value, DCBRECD);
            }
        }
        /// <summary>
        /// Pairs 0x80 with DCBRECU (0xC0). A byte of 0xC0 holds both bits, which equal DCBRECU
        /// itself rather than DCBRECF.
        /// </summary>
        public bool? dcbrecf
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbrecfm.Value, DCBRECF, DCBRECU);
            }
        }
        public bool? dcbrecv
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbrecfm.Value, DCBRECV, DCBRECU);
            }
        }
        /// <summary>
        /// Passes 0xC0 as both arguments.
        /// </summary>
        public bool? dcbrecu
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbrecfm.Value, DCBRECU, DCBRECU);
            }
        }
        public bool? dcbrecto
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbrecfm.Value, DCBRECTO);
            }
        }
        public bool? dcbrecbr
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbrecfm.Value, DCBRECBR);
            }
        }
        public bool? dcbrecsb
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbrecfm.Value, DCBRECSB);
            }
        }
        /// <summary>
        /// Pairs DCBRECCA (0x04) with DCBRECCC (0x06); for a byte of 0x86 the bits inside 0x06 are
        /// 0x06, equal to DCBRECCC and not to DCBRECCA.
        /// </summary>
        public bool? dcbrecca
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbrecfm.Value, DCBRECCA, DCBRECCC);
            }
        }
        public bool? dcbreccm
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbrecfm.Value, DCBRECCM, DCBRECCC);
            }
        }
        /// <summary>
        /// Pairs 0x00 with 0x06, so the value here is the absence of both bits inside 0x06.
        /// </summary>
        public bool? dcbrecc
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbrecfm.Value, DCBRECC, DCBRECCC);
            }
        }
        /// <summary>
        /// Tests the lowest bit 0x01.
        /// </summary>
        public bool? dcbreckl
        {
            get
            {
                if (!dcbrecfm.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbrecfm.Value, DCBRECKL);
            }
        }
        public int? dcbexlsa
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 37);
            }
        }
        /// <summary>
        /// Decodes eight bytes at 40 to 47 as EBCDIC text. dcbtiot, dcbmacrf, dcbmacf1, dcbmacf2,
        /// dcbdebad, dcbiflgs and dcbdeba read the same bytes as binary.
        /// </summary>
        public string dcbddnam
        {
            get
            {
                return MfData.ConvertEbcdic(data, 40, 8);
            }
        }
        /// <summary>
        /// Offset 48, the same byte as dcboflg and dcboflg1 and the first byte of dcbread,
        /// dcbwrite, dcbget and dcbput.
        /// </summary>
        public int? dcboflgs
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 48);
            }
        }
        public bool? dcboflwr
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFLWR);
            }
        }
        /// <summary>
        /// Passes 0x80, the same value as dcboflwr.
        /// </summary>
        public bool? dcbofiod
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFIOD);
            }
        }
        public bool? dcboflrb
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFLRB);
            }
        }
        public bool? dcbofeov
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFEOV);
            }
        }
        public bool? dcbofopn
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFOPN);
            }
        }
        public bool? dcbofppc
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFPPC);
            }
        }
        public bool? dcboftm
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFTM);
            }
        }
        public bool? dcbofuex
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFUEX);
            }
        }
        /// <summary>
        /// Passes 0x02, the same value as dcbofuex.
        /// </summary>
        public bool? dcbolock
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOLOCK);
            }
        }
        public bool? dcbofiof
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOFIOF);
            }
        }
        /// <summary>
        /// Passes 0x01, the same value as dcbofiof.
        /// </summary>
        public bool? dcbobusy
        {
            get
            {
                if (!dcboflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboflgs.Value, DCBOBUSY);
            }
        }
        /// <summary>
        /// Offset 49, the first byte of dcbreada, dcbwrita, dcbgeta and dcbputa, which reach
        /// through 51 into the dcbmacr bytes.
        /// </summary>
        public int? dcbiflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 49);
            }
        }
        /// <summary>
        /// Pairs 0x00 with 0xC0, so the value here is neither of the top two bits.
        /// </summary>
        public bool? dcbifnep
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbiflg.Value, DCBIFNEP, DCBIFPEC);
            }
        }
        /// <summary>
        /// Pairs 0x40 with 0xC0.
        /// </summary>
        public bool? dcbex
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbiflg.Value, DCBEX, DCBIFPEC);
            }
        }
        public bool? dcbifpec
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbiflg.Value, DCBIFPEC, DCBIFPEC);
            }
        }
        public bool? dcbifc9
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbiflg.Value, DCBIFC9);
            }
        }
        public bool? dcbifc12
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbiflg.Value, DCBIFC12);
            }
        }
        /// <summary>
        /// Pairs 0x00 with 0x0C, covering bits 0x08 and 0x04.
        /// </summary>
        public bool? dcbifer
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbiflg.Value, DCBIFER, DCBIBIOE);
            }
        }
        public bool? dcbifne1
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbiflg.Value, DCBIFNE1, DCBIBIOE);
            }
        }
        /// <summary>
        /// Passes the same 0x04 and 0x0C as dcbifne1, so both return the same answer.
        /// </summary>
        public bool? dcbiftim
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbiflg.Value, DCBIFTIM, DCBIBIOE);
            }
        }
        public bool? dcbifne2
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbiflg.Value, DCBIFNE2, DCBIBIOE);
            }
        }
        public bool? dcbifne3
        {
            get
            {
                if (!dcbiflg.HasValue) return null;
                return MfData.ConvertEquateValue(data, (long)dcbiflg.Value, DCBIFNE3, DCBIBIOE);
            }
        }
        /// <summary>
        /// Two bytes at 50 and 51 as one value; dcbmacr1 and dcbmacr2 give them separately for the
        /// bit getters.
        /// </summary>
        public int? dcbmacr
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 50);
            }
        }
        public int? dcbmacr1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 50);
            }
        }
        /// <summary>
        /// Tests bit 0x80 of dcbmacr1, the only bit in that byte with a single name.
        /// </summary>
        public bool? dcbmrecp
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRECP);
            }
        }
        public bool? dcbmrfe
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRFE);
            }
        }
        /// <summary>
        /// Tests the same 0x40 as dcbmrfe and dcbmrptq.
        /// </summary>
        public bool? dcbmrget
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRGET);
            }
        }
        public bool? dcbmrptq
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRPTQ);
            }
        }
        public bool? dcbmrapg
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRAPG);
            }
        }
        public bool? dcbmrrd
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRRD);
            }
        }
        public bool? dcbmrwrq
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRWRQ);
            }
        }
        public bool? dcbmrci
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRCI);
            }
        }
        public bool? dcbmrmvg
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRMVG);
            }
        }
        public bool? dcbmrrdk
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRRDK);
            }
        }
        public bool? dcbmrlcg
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRLCG);
            }
        }
        public bool? dcbmrrdi
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRRDI);
            }
        }
        public bool? dcbmrabc
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRABC);
            }
        }
        public bool? dcbmrpt1
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRPT1);
            }
        }
        public bool? dcbmrsbg
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRSBG);
            }
        }
        public bool? dcbmrdbf
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRDBF);
            }
        }
        public bool? dcbpgfxa
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBPGFXA);
            }
        }
        public bool? dcbmrcrl
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRCRL);
            }
        }
        public bool? dcbmrchk
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRCHK);
            }
        }
        public bool? dcbmrrdx
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRRDX);
            }
        }
        public bool? dcbmrdmg
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRDMG);
            }
        }
        public bool? dcbmrck
        {
            get
            {
                if (!dcbmacr1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr1.Value, DCBMRCK);
            }
        }
        /// <summary>
        /// Offset 51; the DCBMACR2 bit getters test it.
        /// </summary>
        public int? dcbmacr2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 51);
            }
        }
        public bool? dcbmrstl
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRSTL);
            }
        }
        public bool? dcbmrput
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRPUT);
            }
        }
        public bool? dcbmrgtq
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRGTQ);
            }
        }
        public bool? dcbmrwrt
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRWRT);
            }
        }
        public bool? dcbmrrdq
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRRDQ);
            }
        }
        public bool? dcbmrmvp
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRMVP);
            }
        }
        public bool? dcbmrwrk
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRWRK);
            }
        }
        public bool? dcbmr5wd
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMR5WD);
            }
        }
        public bool? dcbmrldm
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRLDM);
            }
        }
        public bool? dcbmrlcp
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRLCP);
            }
        }
        public bool? dcbmridw
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRIDW);
            }
        }
        public bool? dcbmr4wd
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMR4WD);
            }
        }
        public bool? dcbmrpt2
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRPT2);
            }
        }
        public bool? dcbmrtmd
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRTMD);
            }
        }
        public bool? dcbmruip
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRUIP);
            }
        }
        public bool? dcbmr3wd
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMR3WD);
            }
        }
        public bool? dcbmrctl
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRCTL);
            }
        }
        public bool? dcbmrstk
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRSTK);
            }
        }
        public bool? dcbmrawr
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRAWR);
            }
        }
        public bool? dcbmr1wd
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMR1WD);
            }
        }
        public bool? dcbmrswa
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRSWA);
            }
        }
        public bool? dcbmrdmd
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRDMD);
            }
        }
        public bool? dcbmrsti
        {
            get
            {
                if (!dcbmacr2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbmacr2.Value, DCBMRSTI);
            }
        }

        /// <summary>
        /// Two bytes at 40 and 41, the first two of the eight that dcbddnam decodes as text.
        /// </summary>
        public int? dcbtiot
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 40);
            }
        }
        /// <summary>
        /// Two bytes at 42 and 43; dcbmacf1 and dcbmacf2 give them separately.
        /// </summary>
        public int? dcbmacrf
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 42);
            }
        }
        public int? dcbmacf1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 42);
            }
        }
        public int? dcbmacf2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 43);
            }
        }
        /// <summary>
        /// Four bytes at 44; dcbiflgs is its first byte and dcbdeba its last three.
        /// </summary>
        public UInt32? dcbdebad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 44);
            }
        }
        public int? dcbiflgs
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 44);
            }
        }
        /// <summary>
        /// Tests bit 0x02 of dcbiflgs at offset 44.
        /// </summary>
        public bool? dcbifldt
        {
            get
            {
                if (!dcbiflgs.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbiflgs.Value, DCBIFLDT);
            }
        }
        public int? dcbdeba
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 45);
            }
        }
        /// <summary>
        /// dcbread, dcbwrite, dcbget and dcbput all read the same four bytes at 48.
        /// </summary>
        public UInt32? dcbread
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }
        public UInt32? dcbwrite
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }
        /// <summary>
        /// dcboflg and dcboflg1 read offset 48 just as dcboflgs does.
        /// </summary>
        public int? dcboflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 48);
            }
        }
        /// <summary>
        /// dcbreada, dcbwrita, dcbgeta and dcbputa all read the three bytes at 49.
        /// </summary>
        public int? dcbreada
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 49);
            }
        }
        public int? dcbwrita
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 49);
            }
        }
        public UInt32? dcbget
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }
        public UInt32? dcbput
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }
        public int? dcboflg1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 48);
            }
        }
        public int? dcbgeta
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 49);
            }
        }
        public int? dcbputa
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 49);
            }
        }
        /// <summary>
        /// Four bytes at 52, identical to dcbgerr and dcbperr; dcboptcd is its first byte and
        /// dcbchcka its last three.
        /// </summary>
        public UInt32? dcbcheck
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 52);
            }
        }
        /// <summary>
        /// Offset 52. Both DCBOPTCD constant groups are tested against this one byte.
        /// </summary>
        public int? dcboptcd
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 52);
            }
        }
        /// <summary>
        /// Tests 0x40, the same bit dcboptu tests.
        /// </summary>
        public bool? dcboptto
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTTO);
            }
        }
        public bool? dcbopte
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTE);
            }
        }
        public bool? dcboptf
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTF);
            }
        }
        public bool? dcbopta
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTA);
            }
        }
        public bool? dcboptdb
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTDB);
            }
        }
        public bool? dcboptre
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTRE);
            }
        }
        public bool? dcboptrb
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTRB);
            }
        }
        /// <summary>
        /// Three bytes at 53, identical to dcbgerra and dcbperra.
        /// </summary>
        public int? dcbchcka
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 53);
            }
        }
        /// <summary>
        /// Four bytes at 56; dcbiobl is its first byte and dcbsyna its last three.
        /// </summary>
        public UInt32? dcbsynad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 56);
            }
        }
        /// <summary>
        /// Two bytes at 62 and 63. Bytes 60 and 61 before them are read as dcbflag1, dcbcind1 and
        /// dcbcind2.
        /// </summary>
        public int? dcbblksi
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 62);
            }
        }
        /// <summary>
        /// Four bytes at 64, which dcbwcpo, dcbwcpl, dcboffsr and dcboffsw read one byte at a time.
        /// </summary>
        public UInt32? dcbiobsq
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 64);
            }
        }
        /// <summary>
        /// Four bytes at 68, identical to dcbioba and dcbcicb.
        /// </summary>
        public UInt32? dcbsqnd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 68);
            }
        }
        /// <summary>
        /// Four bytes at 72, identical to dcbeobr, dcblccw and dcbeobad.
        /// </summary>
        public UInt32? dcbiobuq
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 72);
            }
        }
        /// <summary>
        /// Four bytes at 76, identical to dcbeobw, dcbcccw and dcbrecad.
        /// </summary>
        public UInt32? dcbuqnd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 76);
            }
        }
        /// <summary>
        /// Three bytes at 81 to 83, overlapping dcbbufof and dcbdircq at 81 and both bytes of
        /// dcblrecl.
        /// </summary>
        public int? dcblimct
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 81);
            }
        }
        /// <summary>
        /// Four bytes at 84, identical to dcbcntrl, dcbnote and dcbpoint.
        /// </summary>
        public UInt32? dcbxarg
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 84);
            }
        }
        /// <summary>
        /// Offset 84, the same byte as dcberopt.
        /// </summary>
        public int? dcbxcnt
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 84);
            }
        }
        /// <summary>
        /// Three bytes at 85, identical to dcbxlrec.
        /// </summary>
        public int? dcbxarga
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 85);
            }
        }
        /// <summary>
        /// Four bytes at 88; dcbmvxno is its first byte, dcbdrdxa its last three, and dcbprecl its
        /// last two.
        /// </summary>
        public UInt32? dcbdrdx
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 88);
            }
        }
        public int? dcbmvxno
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 88);
            }
        }
        public int? dcbdrdxa
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 89);
            }
        }
        /// <summary>
        /// Four bytes at 92, identical to dcbeob.
        /// </summary>
        public UInt32? dcbdfor
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 92);
            }
        }
        public UInt32? dcbdfbk
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 96);
            }
        }
        /// <summary>
        /// Bytes 100 to 103, the furthest read in the class, so the buffer must hold at least 104
        /// bytes for this field to be present.
        /// </summary>
        public UInt32? dcbdynb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 100);
            }
        }
        /// <summary>
        /// Tests 0x80 of dcboptcd, the one bit not shared with the first option group.
        /// </summary>
        public bool? dcboptw
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTW);
            }
        }
        public bool? dcboptu
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTU);
            }
        }
        public bool? dcboptc
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTC);
            }
        }
        public bool? dcbopth
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTH);
            }
        }
        /// <summary>
        /// Tests 0x10, the same bit as dcboptf, dcbopth and dcbbckpt.
        /// </summary>
        public bool? dcbopto
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTO);
            }
        }
        public bool? dcbbckpt
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBBCKPT);
            }
        }
        public bool? dcboptq
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTQ);
            }
        }
        public bool? dcboptz
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTZ);
            }
        }
        /// <summary>
        /// Tests 0x04, the same bit as dcboptz and dcboptdb.
        /// </summary>
        public bool? dcbsrchd
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBSRCHD);
            }
        }
        public bool? dcboptt
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTT);
            }
        }
        public bool? dcboptj
        {
            get
            {
                if (!dcboptcd.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcboptcd.Value, DCBOPTJ);
            }
        }
        /// <summary>
        /// Offset 56, the first byte of dcbsynad.
        /// </summary>
        public int? dcbiobl
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 56);
            }
        }
        public int? dcbsyna
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 57);
            }
        }
        /// <summary>
        /// Offset 60, identical to dcbcind1.
        /// </summary>
        public int? dcbflag1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 60);
            }
        }
        public int? dcbcind1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 60);
            }
        }
        /// <summary>
        /// Tests 0x80 of dcbcind1, the same bit dcbstqck tests.
        /// </summary>
        public bool? dcbcntov
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCNTOV);
            }
        }
        public bool? dcbstqck
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBSTQCK);
            }
        }
        public bool? dcbstfls
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBSTFLS);
            }
        }
        public bool? dcbcnsrd
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCNSRD);
            }
        }
        public bool? dcbcnevb
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCNEVB);
            }
        }
        public bool? dcbcneva
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCNEVA);
            }
        }
        public bool? dcbcnci
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCNCI);
            }
        }
        public bool? dcbcnbrm
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCNBRM);
            }
        }
        public bool? dcbcbndf
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCBNDF);
            }
        }
        public bool? dcbcnexb
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCNEXB);
            }
        }
        public bool? dcbcdwdo
        {
            get
            {
                if (!dcbcind1.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind1.Value, DCBCDWDO);
            }
        }
        /// <summary>
        /// Offset 61; eight getters below test each of its bits once.
        /// </summary>
        public int? dcbcind2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 61);
            }
        }
        public bool? dcbcnsto
        {
            get
            {
                if (!dcbcind2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind2.Value, DCBCNSTO);
            }
        }
        public bool? dcbcnwr0
        {
            get
            {
                if (!dcbcind2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind2.Value, DCBCNWR0);
            }
        }
        public bool? dcbcnclo
        {
            get
            {
                if (!dcbcind2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind2.Value, DCBCNCLO);
            }
        }
        public bool? dcbcnioe
        {
            get
            {
                if (!dcbcind2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind2.Value, DCBCNIOE);
            }
        }
        public bool? dcbcnbfp
        {
            get
            {
                if (!dcbcind2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind2.Value, DCBCNBFP);
            }
        }
        public bool? dcbcnchs
        {
            get
            {
                if (!dcbcind2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind2.Value, DCBCNCHS);
            }
        }
        public bool? dcbcnfeo
        {
            get
            {
                if (!dcbcind2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind2.Value, DCBCNFEO);
            }
        }
        public bool? dcbcnqsm
        {
            get
            {
                if (!dcbcind2.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbcind2.Value, DCBCNQSM);
            }
        }
        /// <summary>
        /// Offset 64; with dcbwcpl, dcboffsr and dcboffsw it splits dcbiobsq into four single
        /// bytes.
        /// </summary>
        public int? dcbwcpo
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 64);
            }
        }
        public int? dcbwcpl
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 65);
            }
        }
        public int? dcboffsr
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 66);
            }
        }
        public int? dcboffsw
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 67);
            }
        }
        /// <summary>
        /// Four bytes at 68, identical to dcbsqnd and dcbcicb.
        /// </summary>
        public UInt32? dcbioba
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 68);
            }
        }
        /// <summary>
        /// Three bytes at 69, identical to dcbcicba.
        /// </summary>
        public int? dcbiobb
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 69);
            }
        }
        public UInt32? dcbcicb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 68);
            }
        }
        public int? dcbcicba
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 69);
            }
        }
        /// <summary>
        /// Two bytes at 80 and 81. The first is dcbqsws and dcbusasi, and the second is dcbbufof,
        /// dcbdircq and the first byte of dcblimct.
        /// </summary>
        public int? dcbdirct
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 80);
            }
        }
        public int? dcbqsws
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 80);
            }
        }
        /// <summary>
        /// Tests bit 0x04 of offset 80, read through dcbqsws.
        /// </summary>
        public bool? dcbpopen
        {
            get
            {
                if (!dcbqsws.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbqsws.Value, DCBPOPEN);
            }
        }
        public int? dcbusasi
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 80);
            }
        }
        /// <summary>
        /// Tests bit 0x40 of the same offset-80 byte, read through dcbusasi.
        /// </summary>
        public bool? dcbblbp
        {
            get
            {
                if (!dcbusasi.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbusasi.Value, DCBBLBP);
            }
        }
        public bool? dcbqadf1
        {
            get
            {
                if (!dcbusasi.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbusasi.Value, DCBQADF1);
            }
        }
        public bool? dcbqadf2
        {
            get
            {
                if (!dcbusasi.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbusasi.Value, DCBQADF2);
            }
        }
        public bool? dcbqadf3
        {
            get
            {
                if (!dcbusasi.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbusasi.Value, DCBQADF3);
            }
        }
        public bool? dcb3525a
        {
            get
            {
                if (!dcbusasi.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbusasi.Value, DCB3525A);
            }
        }
        public bool? dcbqstru
        {
            get
            {
                if (!dcbusasi.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcbusasi.Value, DCBQSTRU);
            }
        }
        public int? dcbbufof
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 81);
            }
        }
        public int? dcbdircq
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 81);
            }
        }
        /// <summary>
        /// Four bytes at 72; dcbncp is its first byte and dcbeobra its last three.
        /// </summary>
        public UInt32? dcbeobr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 72);
            }
        }
        public int? dcbncp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 72);
            }
        }
        public int? dcbeobra
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 73);
            }
        }
        public UInt32? dcbeobw
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 76);
            }
        }
        /// <summary>
        /// Two bytes at 82 and 83, the last two bytes of dcblimct.
        /// </summary>
        public int? dcblrecl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 82);
            }
        }
        /// <summary>
        /// Four bytes at 84, identical to dcbxarg, dcbnote and dcbpoint.
        /// </summary>
        public UInt32? dcbcntrl
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 84);
            }
        }
        public UInt32? dcbnote
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 84);
            }
        }
        public UInt32? dcbpoint
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 84);
            }
        }
        /// <summary>
        /// Four bytes at 52, identical to dcbcheck and dcbperr.
        /// </summary>
        public UInt32? dcbgerr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 52);
            }
        }
        public UInt32? dcbperr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 52);
            }
        }
        public int? dcbgerra
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 53);
            }
        }
        public int? dcbperra
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 53);
            }
        }
        /// <summary>
        /// Four bytes at 72, identical to dcbeobad.
        /// </summary>
        public UInt32? dcblccw
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 72);
            }
        }
        public UInt32? dcbeobad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 72);
            }
        }
        public UInt32? dcbcccw
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 76);
            }
        }
        /// <summary>
        /// Four bytes at 76; dcbreca reads its last three.
        /// </summary>
        public UInt32? dcbrecad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 76);
            }
        }
        public int? dcbreca
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 77);
            }
        }
        /// <summary>
        /// Offset 84; the DCBER option bits are tested against it.
        /// </summary>
        public int? dcberopt
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 84);
            }
        }
        /// <summary>
        /// Tests bit 0x80 of dcberopt.
        /// </summary>
        public bool? dcberacc
        {
            get
            {
                if (!dcberopt.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcberopt.Value, DCBERACC);
            }
        }
        public bool? dcberskp
        {
            get
            {
                if (!dcberopt.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcberopt.Value, DCBERSKP);
            }
        }
        public bool? dcberabe
        {
            get
            {
                if (!dcberopt.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcberopt.Value, DCBERABE);
            }
        }
        public bool? dcberbam
        {
            get
            {
                if (!dcberopt.HasValue) return null;
                return MfData.ConvertFlag(data, (long)dcberopt.Value, DCBERBAM);
            }
        }
        /// <summary>
        /// Three bytes at 85, the low part of the word at 84.
        /// </summary>
        public int? dcbxlrec
        {
            get
            {
                return MfData.ConvertUnsignedBinary3(data, 85);
            }
        }
        /// <summary>
        /// Two bytes at 90 and 91, the low half of dcbdrdx.
        /// </summary>
        public int? dcbprecl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 90);
            }
        }
        /// <summary>
        /// Four bytes at 92, identical to dcbdfor.
        /// </summary>
        public UInt32? dcbeob
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 92);
            }
        }


        // create
        public static Dcb create(byte[] Data, int offset, int length)
        {
            // The constructor is private, so this is the only way to obtain an instance. It passes
            // the array, offset and length unchanged to the constructor and the SmfData base, and
            // returns a new object on each call.
            return new Dcb(Data, offset, length);
        }


        // Data Item definitions
        internal static class Field
        {
            /// <summary>
            /// Each entry pairs an offset with a length, in that order, and repeats the literal
            /// offset used by the getter of the same name. The getters do not read these entries,
            /// so moving a field means editing both places; only dcbdsorg.length is read in this
            /// class.
            /// </summary>
            public static FieldInfo dcbdcbe = new FieldInfo(0, 4);
            public static FieldInfo dcbrelad = new FieldInfo(0, 4);
            public static FieldInfo dcbkeycn = new FieldInfo(4, 1);
            public static FieldInfo dcbfdad = new FieldInfo(5, 4);
            public static FieldInfo dcbdvtba = new FieldInfo(13, 3);
            public static FieldInfo dcbtrbal = new FieldInfo(18, 2);
            public static FieldInfo dcbblkct = new FieldInfo(12, 4);
            public static FieldInfo dcbtrtch = new FieldInfo(16, 1);
            public static FieldInfo dcbden = new FieldInfo(18, 1);
            public static FieldInfo dcblctbl = new FieldInfo(8, 4);
            public static FieldInfo dcbcode = new FieldInfo(16, 1);
            public static FieldInfo dcbptflg = new FieldInfo(19, 1);
            public static FieldInfo dcbprtsp = new FieldInfo(16, 1);
            public static FieldInfo dcbprtov = new FieldInfo(18, 1);
            public static FieldInfo dcbprbyt = new FieldInfo(19, 1);
            public static FieldInfo dcbmode = new FieldInfo(16, 1);
            public static FieldInfo dcbstack = new FieldInfo(16, 1);
            public static FieldInfo dcbfunc = new FieldInfo(19, 1);
            public static FieldInfo dcbwtoia = new FieldInfo(1, 3);
            public static FieldInfo dcberrca = new FieldInfo(5, 3);
            public static FieldInfo dcblnnum = new FieldInfo(4, 1);
            public static FieldInfo dcblfmat = new FieldInfo(5, 1);
            public static FieldInfo dcborflg = new FieldInfo(6, 1);
            public static FieldInfo dcbdspla = new FieldInfo(9, 3);
            public static FieldInfo dcbfrtba = new FieldInfo(12, 4);
            public static FieldInfo dcbresca = new FieldInfo(13, 3);
            public static FieldInfo dcbrdlna = new FieldInfo(13, 3);
            public static FieldInfo dcborbyt = new FieldInfo(16, 1);
            public static FieldInfo dcbeib = new FieldInfo(18, 1);
            /// <summary>
            /// The eight-byte entry matches dcbssid's ConvertEbcdic call at offset 0 with length 8.
            /// </summary>
            public static FieldInfo dcbssid = new FieldInfo(0, 8);
            public static FieldInfo dcbqsmex = new FieldInfo(0, 4);
            public static FieldInfo dcbssad = new FieldInfo(4, 4);
            public static FieldInfo dcbimg = new FieldInfo(4, 4);
            public static FieldInfo dcbssada = new FieldInfo(5, 3);
            public static FieldInfo dcbimage = new FieldInfo(8, 4);
            public static FieldInfo dcbmrfg = new FieldInfo(8, 1);
            public static FieldInfo dcbimaga = new FieldInfo(9, 3);
            public static FieldInfo dcbecblt = new FieldInfo(12, 4);
            public static FieldInfo dcbhdr = new FieldInfo(12, 4);
            public static FieldInfo dcbmrind = new FieldInfo(12, 1);
            public static FieldInfo dcbecbla = new FieldInfo(13, 3);
            public static FieldInfo dcbmrflg = new FieldInfo(16, 1);
            public static FieldInfo dcbappin = new FieldInfo(18, 1);
            public static FieldInfo dcbkeyle = new FieldInfo(16, 1);
            public static FieldInfo dcbdevt = new FieldInfo(17, 1);
            /// <summary>
            /// Three bytes from 17, overlapping the one-byte dcbdevt entry.
            /// </summary>
            public static FieldInfo dcbrel = new FieldInfo(17, 3);
            public static FieldInfo dcbbufcb = new FieldInfo(20, 4);
            public static FieldInfo dcbbufno = new FieldInfo(20, 1);
            public static FieldInfo dcbbufca = new FieldInfo(21, 3);
            public static FieldInfo dcbbufl = new FieldInfo(24, 2);
            /// <summary>
            /// Its length, 2, is passed by the eleven DSORG bit getters, so changing it changes the
            /// arguments ConvertFlag receives.
            /// </summary>
            public static FieldInfo dcbdsorg = new FieldInfo(26, 2);
            public static FieldInfo dcbdsrg1 = new FieldInfo(26, 1);
            public static FieldInfo dcbdsrg2 = new FieldInfo(27, 1);
            public static FieldInfo dcbiobad = new FieldInfo(28, 4);
            public static FieldInfo dcbicqe = new FieldInfo(28, 4);
            public static FieldInfo dcbodeb = new FieldInfo(28, 4);
            public static FieldInfo dcblnp = new FieldInfo(28, 1);
            public static FieldInfo dcbqslm = new FieldInfo(28, 1);
            public static FieldInfo dcbiobaa = new FieldInfo(29, 3);
            public static FieldInfo dcbicqea = new FieldInfo(29, 3);
            public static FieldInfo dcbodeba = new FieldInfo(29, 3);
            public static FieldInfo dcbsvcxl = new FieldInfo(28, 4);
            public static FieldInfo dcbsvcxa = new FieldInfo(29, 3);
            public static FieldInfo dcbeodad = new FieldInfo(32, 4);
            public static FieldInfo dcbhiarc = new FieldInfo(32, 1);
            public static FieldInfo dcbbftek = new FieldInfo(32, 1);
            public static FieldInfo dcbbfaln = new FieldInfo(32, 1);
            public static FieldInfo dcbeoda = new FieldInfo(33, 3);
            public static FieldInfo dcbexlst = new FieldInfo(36, 4);
            public static FieldInfo dcbrecfm = new FieldInfo(36, 1);
            public static FieldInfo dcbexlsa = new FieldInfo(37, 3);
            /// <summary>
            /// Covers bytes 40 to 47, which the dcbtiot, dcbmacrf, dcbmacf1, dcbmacf2, dcbdebad,
            /// dcbiflgs and dcbdeba entries also cover.
            /// </summary>
            public static FieldInfo dcbddnam = new FieldInfo(40, 8);
            public static FieldInfo dcboflgs = new FieldInfo(48, 1);
            public static FieldInfo dcbiflg = new FieldInfo(49, 1);
            public static FieldInfo dcbmacr = new FieldInfo(50, 2);
            public static FieldInfo dcbmacr1 = new FieldInfo(50, 1);
            public static FieldInfo dcbmacr2 = new FieldInfo(51, 1);
            public static FieldInfo dcbtiot = new FieldInfo(40, 2);
            public static FieldInfo dcbmacrf = new FieldInfo(42, 2);
            public static FieldInfo dcbmacf1 = new FieldInfo(42, 1);
            public static FieldInfo dcbmacf2 = new FieldInfo(43, 1);
            public static FieldInfo dcbdebad = new FieldInfo(44, 4);
            public static FieldInfo dcbiflgs = new FieldInfo(44, 1);
            public static FieldInfo dcbdeba = new FieldInfo(45, 3);
            public static FieldInfo dcbread = new FieldInfo(48, 4);
            public static FieldInfo dcbwrite = new FieldInfo(48, 4);
            public static FieldInfo dcboflg = new FieldInfo(48, 1);
            public static FieldInfo dcbreada = new FieldInfo(49, 3);
            public static FieldInfo dcbwrita = new FieldInfo(49, 3);
            public static FieldInfo dcbget = new FieldInfo(48, 4);
            public static FieldInfo dcbput = new FieldInfo(48, 4);
            public static FieldInfo dcboflg1 = new FieldInfo(48, 1);
            public static FieldInfo dcbgeta = new FieldInfo(49, 3);
            public static FieldInfo dcbputa = new FieldInfo(49, 3);
            public static FieldInfo dcbcheck = new FieldInfo(52, 4);
            public static FieldInfo dcboptcd = new FieldInfo(52, 1);
            public static FieldInfo dcbchcka = new FieldInfo(53, 3);
            public static FieldInfo dcbsynad = new FieldInfo(56, 4);
            public static FieldInfo dcbblksi = new FieldInfo(62, 2);
            public static FieldInfo dcbiobsq = new FieldInfo(64, 4);
            public static FieldInfo dcbsqnd = new FieldInfo(68, 4);
            public static FieldInfo dcbiobuq = new FieldInfo(72, 4);
            public static FieldInfo dcbuqnd = new FieldInfo(76, 4);
            public static FieldInfo dcblimct = new FieldInfo(81, 3);
            public static FieldInfo dcbxarg = new FieldInfo(84, 4);
            public static FieldInfo dcbxcnt = new FieldInfo(84, 1);
            public static FieldInfo dcbxarga = new FieldInfo(85, 3);
            public static FieldInfo dcbdrdx = new FieldInfo(88, 4);
            public static FieldInfo dcbmvxno = new FieldInfo(88, 1);
            public static FieldInfo dcbdrdxa = new FieldInfo(89, 3);
            public static FieldInfo dcbdfor = new FieldInfo(92, 4);
            public static FieldInfo dcbdfbk = new FieldInfo(96, 4);
            /// <summary>
            /// The highest offset in the table, ending at byte 103.
            /// </summary>
            public static FieldInfo dcbdynb = new FieldInfo(100, 4);
            public static FieldInfo dcbiobl = new FieldInfo(56, 1);
            public static FieldInfo dcbsyna = new FieldInfo(57, 3);
            public static FieldInfo dcbflag1 = new FieldInfo(60, 1);
            public static FieldInfo dcbcind1 = new FieldInfo(60, 1);
            public static FieldInfo dcbcind2 = new FieldInfo(61, 1);
            public static FieldInfo dcbwcpo = new FieldInfo(64, 1);
            public static FieldInfo dcbwcpl = new FieldInfo(65, 1);
            public static FieldInfo dcboffsr = new FieldInfo(66, 1);
            public static FieldInfo dcboffsw = new FieldInfo(67, 1);
            public static FieldInfo dcbioba = new FieldInfo(68, 4);
            public static FieldInfo dcbiobb = new FieldInfo(69, 3);
            public static FieldInfo dcbcicb = new FieldInfo(68, 4);
            public static FieldInfo dcbcicba = new FieldInfo(69, 3);
            public static FieldInfo dcbdirct = new FieldInfo(80, 2);
            public static FieldInfo dcbqsws = new FieldInfo(80, 1);
            public static FieldInfo dcbusasi = new FieldInfo(80, 1);
            public static FieldInfo dcbbufof = new FieldInfo(81, 1);
            public static FieldInfo dcbdircq = new FieldInfo(81, 1);
            public static FieldInfo dcbeobr = new FieldInfo(72, 4);
            public static FieldInfo dcbncp = new FieldInfo(72, 1);
            public static FieldInfo dcbeobra = new FieldInfo(73, 3);
            public static FieldInfo dcbeobw = new FieldInfo(76, 4);
            public static FieldInfo dcblrecl = new FieldInfo(82, 2);
            public static FieldInfo dcbcntrl = new FieldInfo(84, 4);
            public static FieldInfo dcbnote = new FieldInfo(84, 4);
            public static FieldInfo dcbpoint = new FieldInfo(84, 4);
            public static FieldInfo dcbgerr = new FieldInfo(52, 4);
            public static FieldInfo dcbperr = new FieldInfo(52, 4);
            public static FieldInfo dcbgerra = new FieldInfo(53, 3);
            public static FieldInfo dcbperra = new FieldInfo(53, 3);
            public static FieldInfo dcblccw = new FieldInfo(72, 4);
            public static FieldInfo dcbeobad = new FieldInfo(72, 4);
            public static FieldInfo dcbcccw = new FieldInfo(76, 4);
            public static FieldInfo dcbrecad = new FieldInfo(76, 4);
            public static FieldInfo dcbreca = new FieldInfo(77, 3);
            public static FieldInfo dcberopt = new FieldInfo(84, 1);
            public static FieldInfo dcbxlrec = new FieldInfo(85, 3);
            public static FieldInfo dcbprecl = new FieldInfo(90, 2);
            /// <summary>
            /// Matches dcbeob's read of four bytes at 92, the same span as the dcbdfor entry.
            /// </summary>
            public static FieldInfo dcbeob = new FieldInfo(92, 4);
        }
    }
}
