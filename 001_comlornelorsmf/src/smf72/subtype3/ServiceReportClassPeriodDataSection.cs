using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf72.subtype3
{
    // Service Class or Report Class service level reporting data
    public class ServiceReportClassPeriodDataSection : SmfData
    {
        /// <summary>
        /// Construction goes only through create, so every instance is made with the same three
        /// arguments. The base class holds the record bytes, and offsets in Field are relative to
        /// this section's start.
        /// </summary>
        private ServiceReportClassPeriodDataSection(byte[] Data, int offset, int length)
            :base(Data, offset, length)
        {
        }

        /// <summary>
        /// The three leading halfwords are read as unsigned 16-bit big-endian values. This class
        /// does not follow them to another section; callers that need those sections must resolve
        /// them.
        /// </summary>
        public int? r723crtx { get { return ConvertUnsignedBinary2(data, Field.r723crtx.offset); } }     // Offset to the Standard Usage Section     +000       H        Binary
        public int? r723cwmx { get { return ConvertUnsignedBinary2(data, Field.r723cwmx.offset); } }     // Offset to the Workload Activity Section     +002       H        Binary
        public int? r723cwmn { get { return ConvertUnsignedBinary2(data, Field.r723cwmn.offset); } }     // Offset to the Workload Manager State section     +004       H        Binary


        /// <summary>
        /// The flag getters below pass this byte's value into ConvertFlag and test it against their
        /// mask. When this byte cannot be read they return null without testing any bit.
        /// </summary>
        public int? r723crs1 { get { return ConvertUnsignedBinary1(data, Field.r723crs1.offset); } }     // Reserved     +006       X        Binary
        public bool? r723crph { get { if (r723crs1 == null) return null; return ConvertFlag(data, r723crs1.Value, R723CRPH); } }     // Enclave Data Section is present for this interval     BX      Binary
        public const uint R723CRPH = 0x80;

        public bool? r723ccimp { get { if (r723crs1 == null) return null; return ConvertFlag(data, r723crs1.Value, R723CCIMP); } }     // Last update included in this interval     BX      Binary
        public const uint R723CCIMP = 0x40;



        /// <summary>
        /// This is a one-byte flag field at +007. Each bit getter below returns null when this byte
        /// is null, so callers can tell "not readable" apart from "bit clear".
        /// </summary>
        public int? r723cadf { get { return ConvertUnsignedBinary1(data, Field.r723cadf.offset); } }     // Adjusted service level period flags     +007       X       Binary

        public bool? r723crca { get { if (r723cadf == null) return null; return ConvertFlag(data, r723cadf.Value, R723CRCA); } }     // The period is the cycle time adjustment     B.......       Binary
        public const uint R723CRCA = 0x80;

        /// <summary>
        /// The description of this bit sits on the constant line below instead of on the getter.
        /// </summary>
        public bool? r723crta { get { if (r723cadf == null) return null; return ConvertFlag(data, r723cadf.Value, R723CRTA); } }
        public const uint R723CRTA = 0x40;     // The period is the target time adjustment     .B......       Binary

        public bool? r723ceda { get { if (r723cadf == null) return null; return ConvertFlag(data, r723cadf.Value, R723CEDA); } }     // The SMF type 30 SMFEADP flag is on.     ..B.....       Binary
        public const uint R723CEDA = 0x20;



        /// <summary>
        /// The field table gives this entry a length of 1 at offset 8, and that length is what is
        /// passed here. Changing the read length means changing both this call and Field.r723coal.
        /// </summary>
        public string r723coal { get { return ConvertEbcdic(data, Field.r723coal.offset, 1); } }     // Service Class Name or RC/Period name     +008       CL8     EBCDIC
        /// <summary>
        /// This reads offset 8, the same byte where r723coal starts. The two properties are
        /// alternative views of one location, not separate fields.
        /// </summary>
        public int? r723cper { get { return ConvertUnsignedBinary1(data, Field.r723cper.offset); } }     // Report Class period     +008       X       Binary

        /// <summary>
        /// The unit bits below are independent masks 0x80, 0x40, 0x20 and 0x10. More than one
        /// getter can return true for the same byte, and they are not decoded as an enum.
        /// </summary>
        public int? r723crtf { get { return ConvertUnsignedBinary1(data, Field.r723crtf.offset); } }     // Time measurement unit flags     +009 1001       X       Binary

        public bool? r723cmil { get { if (r723crtf == null) return null; return ConvertFlag(data, r723crtf.Value, R723CMIL); } }     // Microsecond time measurement unit     B.......       Binary
        public const uint R723CMIL = 0x80;

        public bool? r723csec { get { if (r723crtf == null) return null; return ConvertFlag(data, r723crtf.Value, R723CSEC); } }     // Second time measurement unit     .B......       Binary
        public const uint R723CSEC = 0x40;

        public bool? r723cmin { get { if (r723crtf == null) return null; return ConvertFlag(data, r723crtf.Value, R723CMIN); } }     // Minute time measurement unit     ..B.....       Binary
        public const uint R723CMIN = 0x20;

        public bool? r723chou { get { if (r723crtf == null) return null; return ConvertFlag(data, r723crtf.Value, R723CHOU); } }     // Hour time measurement unit     ...B....       Binary
        public const uint R723CHOU = 0x10;


        /// <summary>
        /// The resource unit flags use masks 0x80 down to 0x08. Each getter tests one bit of this
        /// byte only.
        /// </summary>
        public int? r723crgf { get { return ConvertUnsignedBinary1(data, Field.r723crgf.offset); } }     // Resource measurement unit flags      +00A        X       Binary

        public bool? r723cprc { get { if (r723crgf == null) return null; return ConvertFlag(data, r723crgf.Value, R723CPRC); } }     // Processor time measurement unit     B.......       Binary
        public const uint R723CPRC = 0x80;

        public bool? r723cavg { get { if (r723crgf == null) return null; return ConvertFlag(data, r723crgf.Value, R723CAVG); } }     // Service unit time measurement unit     .B......       Binary
        public const uint R723CAVG = 0x40;

        public bool? r723cvel { get { if (r723crgf == null) return null; return ConvertFlag(data, r723crgf.Value, R723CVEL); } }     // Service unit rate time measurement unit     ..B.....       Binary
        public const uint R723CVEL = 0x20;

        public bool? r723cdsc { get { if (r723crgf == null) return null; return ConvertFlag(data, r723crgf.Value, R723CDSC); } }     // Delay sample count     ...B....       Binary
        public const uint R723CDSC = 0x10;

        public bool? r723cstm { get { if (r723crgf == null) return null; return ConvertFlag(data, r723crgf.Value, R723CSTM); } }     // WLM Sampling time measurement unit     ....B...       Binary
        public const uint R723CSTM = 0x08;



        public int ? r723crs4 { get { return ConvertUnsignedBinary1(data, Field.r723crs4.offset); } } // Reserved     +00B        X       Binary


        /// <summary>
        /// This is read as unsigned 32-bit, so values above int.MaxValue stay positive. For
        /// example, bytes FF FF FF FF give 4294967295, not -1.
        /// </summary>
        public uint? r723cval { get { return ConvertUnsignedBinary4(data, Field.r723cval.offset); } }     // Service class actual value     +00C       F       Binary     
        /// <summary>
        /// The halfwords here are unsigned, so they range from 0 to 65535.
        /// </summary>
        public int? r723cpct { get { return ConvertUnsignedBinary2(data, Field.r723cpct.offset); } }     // Percent of goal achieved while meeting goal     +010       H       Binary
        public int? r723cimp { get { return ConvertUnsignedBinary2(data, Field.r723cimp.offset); } }     // WLM goal importance     +012       H       Binary
        /// <summary>
        /// This is kept as a raw unsigned count. Unlike the time fields below, no Duration is
        /// produced for it.
        /// </summary>
        public uint? r723cdur { get { return ConvertUnsignedBinary4(data, Field.r723cdur.offset); } }     // Sample duration in microseconds     +014       F       Binary


        // 8 byte floating point bytes     
        // big endian format [sign, exponent, 56 bit fraction]
        public double? r723csrv { get { return ConvertLongFPHex(data, Field.r723csrv.offset); } }         // Total service units     +018        FD   Floating point       

        /// <summary>
        /// All FD fields are 8-byte IBM hexadecimal floating point, not IEEE 754. The layout is one
        /// sign bit, then a 7-bit base-16 exponent biased by 64, then a 56-bit fraction. For
        /// example, 41 10 00 00 00 00 00 00 decodes as 16^(65-64) × 0x1/16 = 1.0.
        /// </summary>
        public double? r723ccpu { get { return ConvertLongFPHex(data, Field.r723ccpu.offset); } }         // CPU service units     +020        FD       Floating point
        public double? r723cioc { get { return ConvertLongFPHex(data, Field.r723cioc.offset); } }         // I/O service units     +028        FD       Floating point
        public double? r723cmso { get { return ConvertLongFPHex(data, Field.r723cmso.offset); } }         // Memory service units     +030        FD       Floating point
        public double? r723csrb { get { return ConvertLongFPHex(data, Field.r723csrb.offset); } }         // SRB service units     +038        FD       Floating point
        public double? r723cpir { get { return ConvertLongFPHex(data, Field.r723cpir.offset); } }         // Page in service units     +040        FD       Floating point
        public double? r723chpi { get { return ConvertLongFPHex(data, Field.r723chpi.offset); } }         // Hiperspace page-in service units     +048        FD       Floating point
        public double? r723cbpi { get { return ConvertLongFPHex(data, Field.r723cbpi.offset); } }         // I/O service units-block I/O     +050        FD       Floating point
        public double? r723cpie { get { return ConvertLongFPHex(data, Field.r723cpie.offset); } }         // I/O service units-page I/O     +058        FD       Floating point
        public double? r723cbpe { get { return ConvertLongFPHex(data, Field.r723cbpe.offset); } }         // I/O service units-block and page I/O     +060        FD       Floating point
        public double? r723cbka { get { return ConvertLongFPHex(data, Field.r723cbka.offset); } }         // I/O service units-data set and ENQ blocking     +068        FD       Floating point
        public double? r723cbke { get { return ConvertLongFPHex(data, Field.r723cbke.offset); } }         // I/O service units-data set and ENQ blocking and extended I/O     +070        FD       Floating point


        // 8 byte long floating point time/seconds
        public NodaTime.Duration? r723cprs { get { return LongFpHex_1024_US(data, Field.r723cprs.offset); } }         // Processor resource i/s
        /// <summary>
        /// The seconds view is derived from the Duration above, so it is null whenever the Duration
        /// is null. It carries only the precision that the Duration keeps.
        /// </summary>
        public double? r723cprsSeconds { get { return ToSeconds(r723cprs); } }
        /// <summary>
        /// The raw value re-reads the same 8 bytes with no scaling. This lets callers check or redo
        /// the conversion that the helper performed.
        /// </summary>
        public double? r723cprsRawValue { get { return ConvertLongFPHex(data, Field.r723cprs.offset); } }
        

        public NodaTime.Duration? r723cers { get { return LongFpHex_1024_US(data, Field.r723cers.offset); } }         // Execution resource i/s 
        public double? r723cersSeconds { get { return ToSeconds(r723cers); } }
        public double? r723cersRawValue { get { return ConvertLongFPHex(data, Field.r723cers.offset); } }
        

        public NodaTime.Duration? r723ctrr { get { return LongFpHex_1024_US(data, Field.r723ctrr.offset); } }         // Transaction residency    i/s
        public double? r723ctrrSeconds { get { return ToSeconds(r723ctrr); } }
        public double? r723ctrrRawValue { get { return ConvertLongFPHex(data, Field.r723ctrr.offset); } }
        

        public NodaTime.Duration? r723ctat { get { return LongFpHex_1024_US(data, Field.r723ctat.offset); } }         // Transaction active time    i/s
        public double? r723ctatSeconds { get { return ToSeconds(r723ctat); } }
        public double? r723ctatRawValue { get { return ConvertLongFPHex(data, Field.r723ctat.offset); } }
        

        /// <summary>
        /// This group uses LongFpHex_US, while the fields above use LongFpHex_1024_US. The helper
        /// chosen sets the scaling, so moving a field between groups changes every value it
        /// reports.
        /// </summary>
        public NodaTime.Duration? r723crct { get { return LongFpHex_US(data, Field.r723crct.offset); } }         // Resource consumption time    seconds
        public double? r723crctSeconds { get { return ToSeconds(r723crct); } }
        public double? r723crctRawValue { get { return ConvertLongFPHex(data, Field.r723crct.offset); } }
        

        public NodaTime.Duration? r723ciit { get { return LongFpHex_US(data, Field.r723ciit.offset); } }         // In-ready interval time    seconds
        public double? r723ciitSeconds { get { return ToSeconds(r723ciit); } }
        public double? r723ciitRawValue { get { return ConvertLongFPHex(data, Field.r723ciit.offset); } }
        

        public NodaTime.Duration? r723chst { get { return LongFpHex_US(data, Field.r723chst.offset); } }         // Held elapsed interval time    seconds
        public double? r723chstSeconds { get { return ToSeconds(r723chst); } }
        public double? r723chstRawValue { get { return ConvertLongFPHex(data, Field.r723chst.offset); } }
        

        /// <summary>
        /// The counters from here on are unsigned 32-bit big-endian values returned as uint?.
        /// </summary>
        public uint? r723cswc { get { return ConvertUnsignedBinary4(data, Field.r723cswc.offset); } }     // Swap-in count     F        Binary
        public uint? r723ccrm { get { return ConvertUnsignedBinary4(data, Field.r723ccrm.offset); } }     // Count of second pass long-wait transactions which were in-ready     F        Binary
        public uint? r723crcp { get { return ConvertUnsignedBinary4(data, Field.r723crcp.offset); } }     // Address space page reference count     F        Binary
        public uint? r723carc { get { return ConvertUnsignedBinary4(data, Field.r723carc.offset); } }     // Interval address space reference count     F        Binary
        public uint? r723cncp { get { return ConvertUnsignedBinary4(data, Field.r723cncp.offset); } }     // CPU not-capped count     F        Binary
        public uint? r723canc { get { return ConvertUnsignedBinary4(data, Field.r723canc.offset); } }     // Absolute not-capped count     F        Binary


        // 8 byte long floating point time in seconds
        public NodaTime.Duration? r723ctet { get { return LongFpHex_1024_US(data, Field.r723ctet.offset); } }         // Transaction elapsed time     seconds
        public double? r723ctetSeconds { get { return ToSeconds(r723ctet); } }
        public double? r723ctetRawValue { get { return ConvertLongFPHex(data, Field.r723ctet.offset); } }
        

        public NodaTime.Duration? r723cxet { get { return LongFpHex_1024_US(data, Field.r723cxet.offset); } }         // Transaction using-active elapsed time     seconds
        public double? r723cxetSeconds { get { return ToSeconds(r723cxet); } }
        public double? r723cxetRawValue { get { return ConvertLongFPHex(data, Field.r723cxet.offset); } }
        


        // 8 byte long floating point time * time in seconds * seconds
        public double? r723cetsSecondsSq { get { return LongFpHex_1024_US_Squared(data, Field.r723cets.offset); } }         // Transaction elapsed time times transaction elapsed time     seconds2
        /// <summary>
        /// This is the unscaled value of the squared field, useful for recomputing a variance
        /// together with r723ctetRawValue and a count.
        /// </summary>
        public double? r723cetsRawValue { get { return ConvertLongFPHex(data, Field.r723cets.offset); } }



        public uint? r723ccus { get { return ConvertUnsignedBinary4(data, Field.r723ccus.offset); } }     // CPU not-capped success     F        Binary
        public uint? r723ctot { get { return ConvertUnsignedBinary4(data, Field.r723ctot.offset); } }     // CPU sampled-capped times     F        Binary
        public uint? r723ccde { get { return ConvertUnsignedBinary4(data, Field.r723ccde.offset); } }     // CPU failed-capped times     F        Binary
        public uint? r723ccca { get { return ConvertUnsignedBinary4(data, Field.r723ccca.offset); } }     // CPU considered-capped times     F        Binary
        public uint? r723cswi { get { return ConvertUnsignedBinary4(data, Field.r723cswi.offset); } }     // Swap-in inelig count     F        Binary
        public uint? r723cmpl { get { return ConvertUnsignedBinary4(data, Field.r723cmpl.offset); } }     // MPL residency count     F        Binary
        public uint? r723capr { get { return ConvertUnsignedBinary4(data, Field.r723capr.offset); } }     // Sum of all swap-out condition reasons     F        Binary
        public uint? r723caco { get { return ConvertUnsignedBinary4(data, Field.r723caco.offset); } }     // Address space swap count     F        Binary
        public uint? r723caxm { get { return ConvertUnsignedBinary4(data, Field.r723caxm.offset); } }     // MPL limit     F        Binary
        public uint? r723cvio { get { return ConvertUnsignedBinary4(data, Field.r723cvio.offset); } }     // Abnormal swap-out    F        Binary
        public uint? r723chsp { get { return ConvertUnsignedBinary4(data, Field.r723chsp.offset); } }     // Hiperspace swap count     F        Binary
        public uint? r723cchs { get { return ConvertUnsignedBinary4(data, Field.r723cchs.offset); } }     // CPU-hog swap count     F        Binary
        public uint? r723cunk { get { return ConvertUnsignedBinary4(data, Field.r723cunk.offset); } }     // Unknown swap reason count     F        Binary
        public uint? r723cidl { get { return ConvertUnsignedBinary4(data, Field.r723cidl.offset); } }     // No swap reason count     F        Binary
        public uint? r723cpde { get { return ConvertUnsignedBinary4(data, Field.r723cpde.offset); } }     // Processor delay swap count     F        Binary
        public uint? r723cpqu { get { return ConvertUnsignedBinary4(data, Field.r723cpqu.offset); } }     // Processor queue swap count     F        Binary
        public uint? r723csac { get { return ConvertUnsignedBinary4(data, Field.r723csac.offset); } }     // SRM CPU adsorption count     F        Binary



        // 8 byte long floating point
        public NodaTime.Duration? r723csrs { get { return LongFpHex_1024_US(data, Field.r723csrs.offset); } }         // Service units-CPU active time under SRM control     seconds
        public double? r723csrsSeconds { get { return ToSeconds(r723csrs); } }
        public double? r723csrsRawValue { get { return ConvertLongFPHex(data, Field.r723csrs.offset); } }


        // 8 byte long floating point
        public double? r723cspa { get { return ConvertLongFPHex(data, Field.r723cspa.offset); } }         // Capping pattern active time     seconds
        public double? r723cspe { get { return ConvertLongFPHex(data, Field.r723cspe.offset); } }         // Capping pattern effectiveness time     seconds


        // 8 byte floating point time in seconds    
        public NodaTime.Duration? r723cict { get { return LongFpHex_128_US(data, Field.r723cict.offset); } }         // Transaction in-capping elapsed time     seconds
        public double? r723cictSeconds { get { return ToSeconds(r723cict); } }
        public double? r723cictRawValue { get { return ConvertLongFPHex(data, Field.r723cict.offset); } }
        

        public NodaTime.Duration? r723ciwt { get { return LongFpHex_128_US(data, Field.r723ciwt.offset); } }         // Transaction in-ready elapsed time with standard usage protection
        public double? r723ciwtSeconds { get { return ToSeconds(r723ciwt); } }
        public double? r723ciwtRawValue { get { return ConvertLongFPHex(data, Field.r723ciwt.offset); } }
        

        public NodaTime.Duration? r723cidt { get { return LongFpHex_128_US(data, Field.r723cidt.offset); } }         // Transaction in-ready elapsed time with down level usage  protection
        public double? r723cidtSeconds { get { return ToSeconds(r723cidt); } }
        public double? r723cidtRawValue { get { return ConvertLongFPHex(data, Field.r723cidt.offset); } }
        


        public uint? r723circ { get { return ConvertUnsignedBinary4(data, Field.r723circ.offset); } }     // Number of ready user address spaces during interval     F        Binary
        public uint? r723ctou { get { return ConvertUnsignedBinary4(data, Field.r723ctou.offset); } }     // Number of unready transactions with standard usage protection sampled during interval     F        Binary
        public uint? r723ciou { get { return ConvertUnsignedBinary4(data, Field.r723ciou.offset); } }     // Number of unready transactions with down level usage protection sampled during interval     F        Binary
        public uint? r723ciod { get { return ConvertUnsignedBinary4(data, Field.r723ciod.offset); } }     // Number of unready transactions with no protection sampled during interval     F        Binary
        public uint? r723cq { get { return ConvertUnsignedBinary4(data, Field.r723cq.offset); } }      // Number of unready users sampled that were using-active (WLM control id)     F        Binary
        public uint? r723cspv { get { return ConvertUnsignedBinary4(data, Field.r723cspv.offset); } }     // Number of users sampled having an active capping pattern     F        Binary
        public uint? r723csvi { get { return ConvertUnsignedBinary4(data, Field.r723csvi.offset); } }     // Number of sampled users that were serialized with the captured team owner      F        Binary
        public uint? r723cshs { get { return ConvertUnsignedBinary4(data, Field.r723cshs.offset); } }     // Number of sampled users with the hooks executed     F        Binary
        public uint? r723csmp { get { return ConvertUnsignedBinary4(data, Field.r723csmp.offset); } }     // Number of sampled users whose MPL was increased     F        Binary
        public uint? r723cssw { get { return ConvertUnsignedBinary4(data, Field.r723cssw.offset); } }     // Number of system security switches    F        Binary
        public uint? r723cndi { get { return ConvertUnsignedBinary4(data, Field.r723cndi.offset); } }     // Number of ready users sampled in non-dispatchable state     F        Binary
        public uint? r723ctdq { get { return ConvertUnsignedBinary4(data, Field.r723ctdq.offset); } }     // Total number of samples taken for used users that were using-active (WLM control id)     F        Binary


        /// <summary>
        /// This is a raw hex-float double with no time conversion applied.
        /// </summary>
        public double? r723ctsa { get { return ConvertLongFPHex(data, Field.r723ctsa.offset); } }         // Elapsed time sum for using-active of sampled used users that were using-active (WLM control id)     FD        Floating point


        /// <summary>
        /// The 128 variant is used here, while the accumulated delay times that follow use the 1024
        /// variant.
        /// </summary>
        public NodaTime.Duration? r723ciot { get { return LongFpHex_128_US(data, Field.r723ciot.offset); } }         // Unready elapsed interval time    seconds
        public double? r723ciotSeconds { get { return ToSeconds(r723ciot); } }
        public double? r723ciotRawValue { get { return ConvertLongFPHex(data, Field.r723ciot.offset); } }
        

        public NodaTime.Duration? r723cqdt { get { return LongFpHex_1024_US(data, Field.r723cqdt.offset); } }         // Accumulated in-ready queue delay time     seconds
        public double? r723cqdtSeconds { get { return ToSeconds(r723cqdt); } }
        public double? r723cqdtRawValue { get { return ConvertLongFPHex(data, Field.r723cqdt.offset); } }
        

        public NodaTime.Duration? r723cadt { get { return LongFpHex_1024_US(data, Field.r723cadt.offset); } }         // Accumulated address space delay time     seconds
        public double? r723cadtSeconds { get { return ToSeconds(r723cadt); } }
        public double? r723cadtRawValue { get { return ConvertLongFPHex(data, Field.r723cadt.offset); } }
        

        public NodaTime.Duration? r723ccvt { get { return LongFpHex_1024_US(data, Field.r723ccvt.offset); } }         // Accumulated capped delay time     seconds
        public double? r723ccvtSeconds { get { return ToSeconds(r723ccvt); } }
        public double? r723ccvtRawValue { get { return ConvertLongFPHex(data, Field.r723ccvt.offset); } }
        

        public NodaTime.Duration? r723ciqt { get { return LongFpHex_1024_US(data, Field.r723ciqt.offset); } }         // Accumulated in-ready queue time     seconds
        public double? r723ciqtSeconds { get { return ToSeconds(r723ciqt); } }
        public double? r723ciqtRawValue { get { return ConvertLongFPHex(data, Field.r723ciqt.offset); } }
        

        public NodaTime.Duration? r723ciea { get { return LongFpHex_1024_US(data, Field.r723ciea.offset); } }         // Accumulated in-ready elapsed time     seconds
        public double? r723cieaSeconds { get { return ToSeconds(r723ciea); } }
        public double? r723cieaRawValue { get { return ConvertLongFPHex(data, Field.r723ciea.offset); } }

        
        public NodaTime.Duration? r723cxea { get { return LongFpHex_1024_US(data, Field.r723cxea.offset); } }         // Accumulated using-active elapsed time     seconds
        public double? r723cxeaSeconds { get { return ToSeconds(r723cxea); } }
        public double? r723cxeaRawValue { get { return ConvertLongFPHex(data, Field.r723cxea.offset); } }
        

        public NodaTime.Duration? r723cfea { get { return LongFpHex_1024_US(data, Field.r723cfea.offset); } }         // Accumulated using-active with failed caps elapsed time     seconds
        public double? r723cfeaSeconds { get { return ToSeconds(r723cfea); } }
        public double? r723cfeaRawValue { get { return ConvertLongFPHex(data, Field.r723cfea.offset); } }


        public uint? r723camu { get { return ConvertUnsignedBinary4(data, Field.r723camu.offset); } }     //       Number of sampled in-ready users having MPL credits remaining     F        Binary
        public uint? r723camd { get { return ConvertUnsignedBinary4(data, Field.r723camd.offset); } }     //       Number of sampled in-ready users having MPL credits exhausted     F        Binary
        public uint? r723apu { get { return ConvertUnsignedBinary4(data, Field.r723apu.offset); } }     //       Number of sampled in-ready users having ASID active page credits remaining     F        Binary
        public uint? r723apd { get { return ConvertUnsignedBinary4(data, Field.r723apd.offset); } }     //       Number of sampled in-ready users having ASID active page credits below average     F        Binary
        public uint? r723fqd { get { return ConvertUnsignedBinary4(data, Field.r723fqd.offset); } }     //       Number of in-ready users sampled that were in ineligible queue/long aging list     F        Binary



        /// <summary>
        /// The resource group name is 8 EBCDIC bytes and is decoded as text, not as binary.
        /// </summary>
        public string r723plsc { get { return ConvertEbcdic(data, Field.r723plsc.offset, 8); } }     //       Resource Group name     CL8     EBCDIC
        public uint? r723rcod { get { return ConvertUnsignedBinary4(data, Field.r723rcod.offset); } }     //       Delay sample count DLPAR degraded mode     F        Binary
        /// <summary>
        /// The source record gives no description for this field, only its F Binary layout at +1EC.
        /// </summary>
        public uint? r723rcou { get { return ConvertUnsignedBinary4(data, Field.r723rcou.offset); } }     //       F        Binary



        public NodaTime.Duration? r723ectc { get { return LongFpHex_1024_US(data, Field.r723ectc.offset); } }         // Enclave CPU time accumulated     seconds
        public double? r723ectcSeconds { get { return ToSeconds(r723ectc); } }
        public double? r723ectcRawValue { get { return ConvertLongFPHex(data, Field.r723ectc.offset); } }
        

        /// <summary>
        /// The table labels these fields as I, but they are read the same way as the F fields:
        /// unsigned 32-bit.
        /// </summary>
        public uint? r723ifau { get { return ConvertUnsignedBinary4(data, Field.r723ifau.offset); } }     //       Ineligible for promotion: above average active pages.  sampled address spaces     I        Binary
        public uint? r723ifcu { get { return ConvertUnsignedBinary4(data, Field.r723ifcu.offset); } }     //       Ineligible for promotion: above importance CPU target.  sampled address spaces     I        Binary
        public uint? r723ifad { get { return ConvertUnsignedBinary4(data, Field.r723ifad.offset); } }     //       Ineligible for promotion: above importance delay target.  sampled address spaces     I        Binary



        /// <summary>
        /// These use the plain US variant, unlike r723ectc just above, which uses the 1024 variant.
        /// </summary>
        public NodaTime.Duration? r723ifat { get { return LongFpHex_US(data, Field.r723ifat.offset); } }         // Ineligible for promotion: above average active pages. seconds
        public double? r723ifatSeconds { get { return ToSeconds(r723ifat); } }
        public double? r723ifatRawValue { get { return ConvertLongFPHex(data, Field.r723ifat.offset); } }


        public NodaTime.Duration? r723ifct { get { return LongFpHex_US(data, Field.r723ifct.offset); } }         // Ineligible for promotion: above importance CPU target. seconds
        public double? r723ifctSeconds { get { return ToSeconds(r723ifct); } }
        public double? r723ifctRawValue { get { return ConvertLongFPHex(data, Field.r723ifct.offset); } }


        public uint? r723supu { get { return ConvertUnsignedBinary4(data, Field.r723supu.offset); } }     //       Service units above cap on the pricing domain.  sampled address spaces     I        Binary
        public uint? r723sucu { get { return ConvertUnsignedBinary4(data, Field.r723sucu.offset); } }     //       Service units below cap on the pricing domain.  sampled address spaces     I        Binary
        public uint? r723supd { get { return ConvertUnsignedBinary4(data, Field.r723supd.offset); } }     //       Interval service units above cap on the pricing domain.  sampled address spaces     I        Binary


        /// <summary>
        /// These are raw hex-float doubles. Service-unit figures get no time conversion.
        /// </summary>
        public double? r723csup { get { return ConvertLongFPHex(data, Field.r723csup.offset); } }         // Service units above cap on the pricing domain.  08 FD      Floating point
        public double? r723csuc { get { return ConvertLongFPHex(data, Field.r723csuc.offset); } }         // Service units below cap on the pricing domain.  08 FD      Floating point
        public double? r723cifa { get { return ConvertLongFPHex(data, Field.r723cifa.offset); } }         // Ineligible for promotion: above average active pages.  08 FD      Floating point
        public double? r723cifc { get { return ConvertLongFPHex(data, Field.r723cifc.offset); } }         // Ineligible for promotion: above importance CPU target. 08 FD      Floating point


        // time in seconds
        public NodaTime.Duration? r723tpdp { get { return LongFpHex_1024_US(data, Field.r723tpdp.offset); } }         // Accumulated processor delay promotable time     seconds FD 	Floating point
        public double? r723tpdpSeconds { get { return ToSeconds(r723tpdp); } }
        public double? r723tpdpRawValue { get { return ConvertLongFPHex(data, Field.r723tpdp.offset); } }

        public NodaTime.Duration? r723cpdp { get { return LongFpHex_1024_US(data, Field.r723cpdp.offset); } }         // Accumulated processor delay promoted time     seconds FD 	Floating point
        public double? r723cpdpSeconds { get { return ToSeconds(r723cpdp); } }
        public double? r723cpdpRawValue { get { return ConvertLongFPHex(data, Field.r723cpdp.offset); } }

        public NodaTime.Duration? r723lpdp { get { return LongFpHex_1024_US(data, Field.r723lpdp.offset); } }         // Accumulated processor delay locked time     seconds FD 	Floating point
        public double? r723lpdpSeconds { get { return ToSeconds(r723lpdp); } }
        public double? r723lpdpRawValue { get { return ConvertLongFPHex(data, Field.r723lpdp.offset); } }

        public NodaTime.Duration? r723spdp { get { return LongFpHex_1024_US(data, Field.r723spdp.offset); } }         // Accumulated processor delay shareable time     seconds FD 	Floating point
        public double? r723spdpSeconds { get { return ToSeconds(r723spdp); } }
        public double? r723spdpRawValue { get { return ConvertLongFPHex(data, Field.r723spdp.offset); } }


        // time in milliseconds
        public NodaTime.Duration? r723rtdm { get { return Binary4MS(data, Field.r723rtdm.offset); } } //        Re-tune delay measured time     milliseconds F Binary             
        public double? r723rtdmSeconds { get { return ToSeconds(r723rtdm); } }
        /// <summary>
        /// This returns the undivided millisecond count as stored.
        /// </summary>
        public uint? r723rtdmRawValue { get { return ConvertUnsignedBinary4(data, Field.r723rtdm.offset); } }




        public uint? r723rtdc { get { return ConvertUnsignedBinary4(data, Field.r723rtdc.offset); } }     //     Re-tune delay sample count     F        Binary




        // time in STCK
        public NodaTime.ZonedDateTime? r723rtdt { get { return Binary8xStckTime(data, Field.r723rtdt.offset); } }     //     Re-tune delay measured-time timestamp     STCK        Binary
        /// <summary>
        /// The raw view keeps the full 64 bits, including the sub-microsecond low 12 bits that the
        /// timestamp view does not show.
        /// </summary>
        public ulong? r723rtdtRawValue { get { return ConvertUnsignedBinary8(data, Field.r723rtdt.offset); } }



        /// <summary>
        /// The tenant figures are all raw hex-float doubles with no scaling.
        /// </summary>
        public double? r723tsucp { get { return ConvertLongFPHex(data, Field.r723tsucp.offset); } }         // MSUTARGET of sampled tenants with CPU logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723tsusp { get { return ConvertLongFPHex(data, Field.r723tsusp.offset); } }         // MSUTARGET of sampled tenants with standard logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723tsuocp { get { return ConvertLongFPHex(data, Field.r723tsuocp.offset); } }         // MSUTARGET of sampled tenants with old CPU logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723msucp { get { return ConvertLongFPHex(data, Field.r723msucp.offset); } }         // Maximum MSUTARGET of sampled tenants with CPU logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723msusp { get { return ConvertLongFPHex(data, Field.r723msusp.offset); } }         // Maximum MSUTARGET of sampled tenants with standard logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723msuocp { get { return ConvertLongFPHex(data, Field.r723msuocp.offset); } }         // Maximum MSUTARGET of sampled tenants with old CPU logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723asucp { get { return ConvertLongFPHex(data, Field.r723asucp.offset); } }         // Sum of MSUTARGET of sampled tenants with CPU logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723asusp { get { return ConvertLongFPHex(data, Field.r723asusp.offset); } }         // Sum of MSUTARGET of sampled tenants with standard logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723asuocp { get { return ConvertLongFPHex(data, Field.r723asuocp.offset); } }         // Sum of MSUTARGET of sampled tenants with old CPU logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723bsucp { get { return ConvertLongFPHex(data, Field.r723bsucp.offset); } }         // MSUTARGET baseline of sampled tenants with CPU logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723bsusp { get { return ConvertLongFPHex(data, Field.r723bsusp.offset); } }         // MSUTARGET baseline of sampled tenants with standard logic used in PROJECT CPU.     08 FD      Floating point
        public double? r723bsuocp { get { return ConvertLongFPHex(data, Field.r723bsuocp.offset); } }         // MSUTARGET baseline of sampled tenants with old CPU logic used in PROJECT CPU.     08 FD      Floating point



        /// <summary>
        /// This repeats r723ctet at a later offset but uses the plain US variant rather than the
        /// 1024 variant.
        /// </summary>
        public NodaTime.Duration? r723ctetx { get { return LongFpHex_US(data, Field.r723ctetx.offset); } }         // Transaction elapsed time     seconds FD      Floating point
        public double? r723ctetxSeconds { get { return ToSeconds(r723ctetx); } }
        public double? r723ctetxRawValue { get { return ConvertLongFPHex(data, Field.r723ctetx.offset); } }


        public NodaTime.Duration? r723cxetx { get { return LongFpHex_US(data, Field.r723cxetx.offset); } }         // Transaction using-active elapsed time     seconds FD      Floating point
        public double? r723cxetxSeconds { get { return ToSeconds(r723cxetx); } }
        public double? r723cxetxRawValue { get { return ConvertLongFPHex(data, Field.r723cxetx.offset); } }



        /// <summary>
        /// This is the squared counterpart of r723ctetx and uses the matching squared US helper.
        /// </summary>
        public double? r723cetsxSecondsSq { get { return LongFpHex_US_Squared(data, Field.r723cetsx.offset); } }         // Transaction elapsed time times transaction elapsed time     seconds2 FD      Floating point
        public double? r723cetsxRawValue { get { return ConvertLongFPHex(data, Field.r723cetsx.offset); } }


        /// <summary>
        /// The later copies of the delay times use the plain US variant. The earlier fields of the
        /// same names, at +194 onward, use the 1024 variant.
        /// </summary>
        public NodaTime.Duration? r723cqdtx { get { return LongFpHex_US(data, Field.r723cqdtx.offset); } }         // Accumulated in-ready queue delay time     seconds FD      FC 	Floating point
        public double? r723cqdtxSeconds { get { return ToSeconds(r723cqdtx); } }
        public double? r723cqdtxRawValue { get { return ConvertLongFPHex(data, Field.r723cqdtx.offset); } }


        public NodaTime.Duration? r723cadtx { get { return LongFpHex_US(data, Field.r723cadtx.offset); } }         // Accumulated address space delay time     seconds FD      FC 	Floating point
        public double? r723cadtxSeconds { get { return ToSeconds(r723cadtx); } }
        public double? r723cadtxRawValue { get { return ConvertLongFPHex(data, Field.r723cadtx.offset); } }


        public NodaTime.Duration? r723ccvtx { get { return LongFpHex_US(data, Field.r723ccvtx.offset); } }         // Accumulated capped delay time     seconds FD      FC 	Floating point
        public double? r723ccvtxSeconds { get { return ToSeconds(r723ccvtx); } }
        public double? r723ccvtxRawValue { get { return ConvertLongFPHex(data, Field.r723ccvtx.offset); } }


        public NodaTime.Duration? r723ciqtx { get { return LongFpHex_US(data, Field.r723ciqtx.offset); } }         // Accumulated in-ready queue time     seconds FD     FC 	Floating point
        public double? r723ciqtxSeconds { get { return ToSeconds(r723ciqtx); } }
        public double? r723ciqtxRawValue { get { return ConvertLongFPHex(data, Field.r723ciqtx.offset); } }


        /// <summary>
        /// The enclave counters start at +318, and the getters here read exactly those offsets.
        /// </summary>
        public uint? r723enctrxnum { get { return ConvertUnsignedBinary4(data, Field.r723enctrxnum.offset); } }     // Enclave transactions completed in this reporting interval     F        Binary 
        public uint? r723enctrxcalls { get { return ConvertUnsignedBinary4(data, Field.r723enctrxcalls.offset); } }     // Total number of enclave transactions     F        Binary



        public NodaTime.Duration? r723enctrxet { get { return LongFpHex_US(data, Field.r723enctrxet.offset); } }         // Total elapsed time of all enclave transactions in this reporting interval seconds FD     FC 	Floating point
        public double? r723enctrxetSeconds { get { return ToSeconds(r723enctrxet); } }
        public double? r723enctrxetRawValue { get { return ConvertLongFPHex(data, Field.r723enctrxet.offset); } }


        /// <summary>
        /// The squared elapsed time is returned as a raw hex-float double, without the
        /// squared-seconds helper used for r723cets and r723cetsx.
        /// </summary>
        public double? r723enctrxets { get { return ConvertLongFPHex(data, Field.r723enctrxets.offset); } }         // Total squared elapsed time of all enclave transactions in this reporting interval seconds2 FD 	Floating point

        /// <summary>
        /// This is the only way to construct the class. It passes the buffer, the section start and
        /// the section length through unchanged.
        /// </summary>
        public static ServiceReportClassPeriodDataSection create(byte[] Data, int offset, int length)
        {
            return new ServiceReportClassPeriodDataSection(Data, offset, length);
        }

        /// <summary>
        /// Each entry gives the byte offset from the section start and the field length in bytes.
        /// Offsets are in hex, matching the +nnn column. The getters read from these offsets, so
        /// moving an entry here moves what that property returns.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r723crtx = new FieldInfo(0x000, 2); //       Offset to the Standard Usage Section     +000       H        Binary
            public static FieldInfo r723cwmx = new FieldInfo(0x002, 2); //       Offset to the Workload Activity Section     +002       H        Binary
            public static FieldInfo r723cwmn = new FieldInfo(0x004, 2); //       Offset to the Workload Manager State section     +004       H        Binary
            public static FieldInfo r723crs1 = new FieldInfo(0x006, 1); //       Reserved     +006       X        Binary
            public static FieldInfo r723cadf = new FieldInfo(0x007, 1); //       Adjusted service level period flags     +007       X       Binary
            /// <summary>
            /// This shares offset 0x008 with r723cper below. Both entries describe the same byte
            /// position.
            /// </summary>
            public static FieldInfo r723coal = new FieldInfo(0x008, 1); //      Service Class Name or RC/Period name     +008       CL8     EBCDIC
            public static FieldInfo r723cper = new FieldInfo(0x008, 1); //       Report Class period     +008       X       Binary
            public static FieldInfo r723crtf = new FieldInfo(0x009, 1); //       Time measurement unit flags     +009 1001       X       Binary
            public static FieldInfo r723crgf = new FieldInfo(0x00A, 1); //       Resource measurement unit flags      +00A        X       Binary
            public static FieldInfo r723crs4 = new FieldInfo(0x00B, 1); //       Reserved     +00B        X       Binary
            public static FieldInfo r723cval = new FieldInfo(0x00C, 4); //       Service class actual value     +00C       F       Binary                 
            public static FieldInfo r723cpct = new FieldInfo(0x010, 2); //       Percent of goal achieved while meeting goal     +010       H       Binary
            public static FieldInfo r723cimp = new FieldInfo(0x012, 2); //       WLM goal importance     +012       H       Binary
            public static FieldInfo r723cdur = new FieldInfo(0x014, 4); //       Sample duration in microseconds     +014       F       Binary
            // 8 byte floating point bytes     
            // big endian format [sign, exponent, 56 bit fraction]        
            public static FieldInfo r723csrv = new FieldInfo(0x018, 8); //       Total service units     +018        FD   Floating point                         
            public static FieldInfo r723ccpu = new FieldInfo(0x020, 8); //       CPU service units     +020        FD       Floating point    
            public static FieldInfo r723cioc = new FieldInfo(0x028, 8); //       I/O service units     +028        FD       Floating point    
            public static FieldInfo r723cmso = new FieldInfo(0x030, 8); //       Memory service units     +030        FD       Floating point    
            public static FieldInfo r723csrb = new FieldInfo(0x038, 8); //       SRB service units     +038        FD       Floating point    
            public static FieldInfo r723cpir = new FieldInfo(0x040, 8); //       Page in service units     +040        FD       Floating point    
            public static FieldInfo r723chpi = new FieldInfo(0x048, 8); //       Hiperspace page-in service units     +048        FD       Floating point    
            public static FieldInfo r723cbpi = new FieldInfo(0x050, 8); //       I/O service units-block I/O     +050        FD       Floating point    
            public static FieldInfo r723cpie = new FieldInfo(0x058, 8); //       I/O service units-page I/O     +058        FD       Floating point    
            public static FieldInfo r723cbpe = new FieldInfo(0x060, 8); //       I/O service units-block and page I/O     +060        FD       Floating point    
            public static FieldInfo r723cbka = new FieldInfo(0x068, 8); //       I/O service units-data set and ENQ blocking     +068        FD       Floating point    
            public static FieldInfo r723cbke = new FieldInfo(0x070, 8); //       I/O service units-data set and ENQ blocking and extended I/O     +070        FD       Floating point    
            /// <summary>
            /// From here, the 8-byte entries advance by exactly 8. For example, 0x078 + 8 = 0x080
            /// for r723cers.
            /// </summary>
            public static FieldInfo r723cprs = new FieldInfo(0x078, 8); //       Processor resource i/s                                           +078        FD        Floating point   
            public static FieldInfo r723cers = new FieldInfo(0x080, 8); //       Execution resource i/s                                           +080        FD        Floating point   
            public static FieldInfo r723ctrr = new FieldInfo(0x088, 8); //       Transaction residency    i/s                                     +088       FD        Floating point   
            public static FieldInfo r723ctat = new FieldInfo(0x090, 8); //       Transaction active time    i/s                                   +090       FD        Floating point   
            public static FieldInfo r723crct = new FieldInfo(0x098, 8); //       Resource consumption time    seconds                             +098       FD    Floating point       
            public static FieldInfo r723ciit = new FieldInfo(0x0A0, 8); //       In-ready interval time    seconds                                +0A0       FD    Floating point       
            public static FieldInfo r723chst = new FieldInfo(0x0A8, 8); //       Held elapsed interval time    seconds                             +0A8       FD    Floating point       
            public static FieldInfo r723cswc = new FieldInfo(0x0B0, 4); //       Swap-in count     +0B0       F        Binary
            public static FieldInfo r723ccrm = new FieldInfo(0x0B4, 4); //       Count of second pass long-wait transactions which were in-ready     +0B4       F        Binary
            public static FieldInfo r723crcp = new FieldInfo(0x0B8, 4); //       Address space page reference count     +0B8       F        Binary
            public static FieldInfo r723carc = new FieldInfo(0x0BC, 4); //       Interval address space reference count     +0BC       F        Binary
            public static FieldInfo r723cncp = new FieldInfo(0x0C0, 4); //       CPU not-capped count     +0C0       F        Binary
            public static FieldInfo r723canc = new FieldInfo(0x0C4, 4); //       Absolute not-capped count     +0C4       F        Binary
            public static FieldInfo r723ctet = new FieldInfo(0x0C8, 8); //       Transaction elapsed time     +0C8          FD        Floating point       seconds  
            public static FieldInfo r723cxet = new FieldInfo(0x0D0, 8); //       Transaction using-active elapsed time     +0D0      FD        Floating point       seconds
            public static FieldInfo r723cets = new FieldInfo(0x0D8, 8); //       Transaction elapsed time times transaction elapsed time     +0D8       FD        Floating point     seconds2
            public static FieldInfo r723ccus = new FieldInfo(0x0E0, 4); //       CPU not-capped success     +0E0       F        Binary
            public static FieldInfo r723ctot = new FieldInfo(0x0E4, 4); //       CPU sampled-capped times     +0E4       F        Binary
            public static FieldInfo r723ccde = new FieldInfo(0x0E8, 4); //       CPU failed-capped times     +0E8       F        Binary
            public static FieldInfo r723ccca = new FieldInfo(0x0EC, 4); //       CPU considered-capped times     +0EC       F        Binary
            public static FieldInfo r723cswi = new FieldInfo(0x0F0, 4); //       Swap-in inelig count     +0F0       F        Binary
            public static FieldInfo r723cmpl = new FieldInfo(0x0F4, 4); //       MPL residency count     +0F4       F        Binary
            public static FieldInfo r723capr = new FieldInfo(0x0F8, 4); //       Sum of all swap-out condition reasons     +0F8       F        Binary
            public static FieldInfo r723caco = new FieldInfo(0x0FC, 4); //       Address space swap count     +0FC       F        Binary
            public static FieldInfo r723caxm = new FieldInfo(0x100, 4); //       MPL limit     +100       F        Binary
            public static FieldInfo r723cvio = new FieldInfo(0x104, 4); //       Abnormal swap-out    +104       F        Binary
            public static FieldInfo r723chsp = new FieldInfo(0x108, 4); //       Hiperspace swap count     +108       F        Binary
            public static FieldInfo r723cchs = new FieldInfo(0x10C, 4); //       CPU-hog swap count     +10C       F        Binary
            public static FieldInfo r723cunk = new FieldInfo(0x110, 4); //       Unknown swap reason count     +110       F        Binary
            public static FieldInfo r723cidl = new FieldInfo(0x114, 4); //       No swap reason count     +114       F        Binary
            public static FieldInfo r723cpde = new FieldInfo(0x118, 4); //       Processor delay swap count     +118       F        Binary
            public static FieldInfo r723cpqu = new FieldInfo(0x11C, 4); //       Processor queue swap count     +11C       F        Binary
            public static FieldInfo r723csac = new FieldInfo(0x120, 4); //       SRM CPU adsorption count     +120       F        Binary
            /// <summary>
            /// The 4-byte counters end at 0x124, so this 8-byte field starts mid-doubleword and the
            /// ones after it stay 4 off alignment. For example, 0x124 + 8 = 0x12C.
            /// </summary>
            public static FieldInfo r723csrs = new FieldInfo(0x124, 8); //       Service units-CPU active time under SRM control     +124          FD        Floating point     seconds
            public static FieldInfo r723cspa = new FieldInfo(0x12C, 8); //       Capping pattern active time     +12C       FD        Floating point     seconds
            public static FieldInfo r723cspe = new FieldInfo(0x134, 8); //       Capping pattern effectiveness time     +134       FD        Floating point     seconds
            public static FieldInfo r723cict = new FieldInfo(0x13C, 8); //       Transaction in-capping elapsed time     +13C          FD   Floating point     seconds
            public static FieldInfo r723ciwt = new FieldInfo(0x144, 8); //       Transaction in-ready elapsed time with standard usage protection      +144         FD   Floating point    seconds
            public static FieldInfo r723cidt = new FieldInfo(0x14C, 8); //       Transaction in-ready elapsed time with down level usage  protection       +14C         FD   Floating point    seconds
            public static FieldInfo r723circ = new FieldInfo(0x154, 4); //       Number of ready user address spaces during interval     +154       F        Binary
            public static FieldInfo r723ctou = new FieldInfo(0x158, 4); //       Number of unready transactions with standard usage protection sampled during interval     +158       F        Binary
            public static FieldInfo r723ciou = new FieldInfo(0x15C, 4); //       Number of unready transactions with down level usage protection sampled during interval     +15C       F        Binary
            public static FieldInfo r723ciod = new FieldInfo(0x160, 4); //       Number of unready transactions with no protection sampled during interval     +160       F        Binary
            public static FieldInfo r723cq = new FieldInfo(0x164, 4);   //       Number of unready users sampled that were using-active (WLM control id)     +164       F        Binary
            public static FieldInfo r723cspv = new FieldInfo(0x168, 4); //       Number of users sampled having an active capping pattern     +168       F        Binary
            public static FieldInfo r723csvi = new FieldInfo(0x16C, 4); //       Number of sampled users that were serialized with the captured team owner      +16C       F        Binary
            public static FieldInfo r723cshs = new FieldInfo(0x170, 4); //       Number of sampled users with the hooks executed     +170       F        Binary
            public static FieldInfo r723csmp = new FieldInfo(0x174, 4); //       Number of sampled users whose MPL was increased     +174       F        Binary
            public static FieldInfo r723cssw = new FieldInfo(0x178, 4); //       Number of system security switches    +178       F        Binary
            public static FieldInfo r723cndi = new FieldInfo(0x17C, 4); //       Number of ready users sampled in non-dispatchable state     +17C       F        Binary
            public static FieldInfo r723ctdq = new FieldInfo(0x180, 4); //       Total number of samples taken for used users that were using-active (WLM control id)     +180       F        Binary
            public static FieldInfo r723ctsa = new FieldInfo(0x184, 8); //       Elapsed time sum for using-active of sampled used users that were using-active (WLM control id)     +184        FD        Floating point
            public static FieldInfo r723ciot = new FieldInfo(0x18C, 8); //       Unready elapsed interval time    +18C          FD   Floating point     seconds
            public static FieldInfo r723cqdt = new FieldInfo(0x194, 8); //       Accumulated in-ready queue delay time     +194          FD    Floating point    seconds
            public static FieldInfo r723cadt = new FieldInfo(0x19C, 8); //       Accumulated address space delay time     +19C          FD     Floating point   seconds
            public static FieldInfo r723ccvt = new FieldInfo(0x1A4, 8); //       Accumulated capped delay time     +1A4          FD    Floating point    seconds
            public static FieldInfo r723ciqt = new FieldInfo(0x1AC, 8); //       Accumulated in-ready queue time     +1AC          FD    Floating point       seconds
            public static FieldInfo r723ciea = new FieldInfo(0x1B4, 8); //       Accumulated in-ready elapsed time     +1B4          FD    Floating point       seconds
            public static FieldInfo r723cxea = new FieldInfo(0x1BC, 8); //       Accumulated using-active elapsed time     +1BC          FD        Floating point    seconds
            public static FieldInfo r723cfea = new FieldInfo(0x1C4, 8); //       Accumulated using-active with failed caps elapsed time     +1C4          FD        Floating point    seconds
            public static FieldInfo r723camu = new FieldInfo(0x1CC, 4); //       Number of sampled in-ready users having MPL credits remaining     +1CC       F        Binary
            public static FieldInfo r723camd = new FieldInfo(0x1D0, 4); //       Number of sampled in-ready users having MPL credits exhausted     +1D0       F        Binary
            public static FieldInfo r723apu = new FieldInfo(0x1D4, 4);  //       Number of sampled in-ready users having ASID active page credits remaining     +1D4       F        Binary
            public static FieldInfo r723apd = new FieldInfo(0x1D8, 4);  //       Number of sampled in-ready users having ASID active page credits below average     +1D8       F        Binary
            public static FieldInfo r723fqd = new FieldInfo(0x1DC, 4);  //       Number of in-ready users sampled that were in ineligible queue/long aging list     +1DC       F        Binary
            public static FieldInfo r723plsc = new FieldInfo(0x1E0, 8); //       Resource Group name     +1E0       CL8     EBCDIC
            public static FieldInfo r723rcod = new FieldInfo(0x1E8, 4); //       Delay sample count DLPAR degraded mode     +1E8       F        Binary
            public static FieldInfo r723rcou = new FieldInfo(0x1EC, 4); //       +1EC       F        Binary
            public static FieldInfo r723ectc = new FieldInfo(0x1F0, 8); //       Enclave CPU time accumulated     +1F0          FD   Floating point     seconds
            public static FieldInfo r723ifau = new FieldInfo(0x1F8, 4); //       Ineligible for promotion: above average active pages.  sampled address spaces     +1F8       I        Binary
            public static FieldInfo r723ifcu = new FieldInfo(0x1FC, 4); //       Ineligible for promotion: above importance CPU target.  sampled address spaces     +1FC       I        Binary
            public static FieldInfo r723ifad = new FieldInfo(0x200, 4); //       Ineligible for promotion: above importance delay target.  sampled address spaces     +200       I        Binary
            public static FieldInfo r723ifat = new FieldInfo(0x204, 8); //       Ineligible for promotion: above average active pages.                +204          FD        Floating point    seconds
            public static FieldInfo r723ifct = new FieldInfo(0x20C, 8); //       Ineligible for promotion: above importance CPU target.               +20C          FD        Floating point    seconds
            public static FieldInfo r723supu = new FieldInfo(0x214, 4); //       Service units above cap on the pricing domain.  sampled address spaces     +214       I        Binary
            public static FieldInfo r723sucu = new FieldInfo(0x218, 4); //       Service units below cap on the pricing domain.  sampled address spaces     +218       I        Binary
            public static FieldInfo r723supd = new FieldInfo(0x21C, 4); //       Interval service units above cap on the pricing domain.  sampled address spaces     +21C       I        Binary
            public static FieldInfo r723csup = new FieldInfo(0x220, 8); //       Service units above cap on the pricing domain.                       +220          08 FD      Floating point
            public static FieldInfo r723csuc = new FieldInfo(0x228, 8); //       Service units below cap on the pricing domain.                       +228          08 FD      Floating point
            public static FieldInfo r723cifa = new FieldInfo(0x230, 8); //       Ineligible for promotion: above average active pages.                +230          08 FD      Floating point
            public static FieldInfo r723cifc = new FieldInfo(0x238, 8); //       Ineligible for promotion: above importance CPU target.               +238          08 FD      Floating point
            public static FieldInfo r723tpdp = new FieldInfo(0x240, 8); //       Accumulated processor delay promotable time     +240          FD   Floating point     seconds
            public static FieldInfo r723cpdp = new FieldInfo(0x248, 8); //       Accumulated processor delay promoted time     +248          FD   Floating point     seconds
            public static FieldInfo r723lpdp = new FieldInfo(0x250, 8); //       Accumulated processor delay locked time     +250          FD   Floating point       seconds
            public static FieldInfo r723spdp = new FieldInfo(0x258, 8); //       Accumulated processor delay shareable time     +258          FD   Floating point    seconds
            // time in milliseconds 
            public static FieldInfo r723rtdm = new FieldInfo(0x260, 4); //        Re-tune delay measured time     +260        millisecond F Binary Divide by 1000         
            public static FieldInfo r723rtdc = new FieldInfo(0x264, 4); //       Re-tune delay sample count     +264       F        Binary
            // time in STCK
            public static FieldInfo r723rtdt = new FieldInfo(0x268, 8); //       Re-tune delay measured-time timestamp     +268       STCK        Binary
            public static FieldInfo r723tsucp = new FieldInfo(0x270, 8); //       MSUTARGET of sampled tenants with CPU logic used in PROJECT CPU.                  +270          08 FD      Floating point
            public static FieldInfo r723tsusp = new FieldInfo(0x278, 8); //       MSUTARGET of sampled tenants with standard logic used in PROJECT CPU.             +278          08 FD      Floating point
            public static FieldInfo r723tsuocp = new FieldInfo(0x280, 8); //       MSUTARGET of sampled tenants with old CPU logic used in PROJECT CPU.             +280          08 FD      Floating point
            public static FieldInfo r723msucp = new FieldInfo(0x288, 8); //       Maximum MSUTARGET of sampled tenants with CPU logic used in PROJECT CPU.         +288          08 FD      Floating point
            public static FieldInfo r723msusp = new FieldInfo(0x290, 8); //       Maximum MSUTARGET of sampled tenants with standard logic used in PROJECT CPU.    +290          08 FD      Floating point
            public static FieldInfo r723msuocp = new FieldInfo(0x298, 8); //       Maximum MSUTARGET of sampled tenants with old CPU logic used in PROJECT CPU.      +298          08 FD      Floating point
            public static FieldInfo r723asucp = new FieldInfo(0x2A0, 8); //       Sum of MSUTARGET of sampled tenants with CPU logic used in PROJECT CPU.             +2A0          08 FD      Floating point
            public static FieldInfo r723asusp = new FieldInfo(0x2A8, 8); //       Sum of MSUTARGET of sampled tenants with standard logic used in PROJECT CPU.        +2A8          08 FD      Floating point
            public static FieldInfo r723asuocp = new FieldInfo(0x2B0, 8); //       Sum of MSUTARGET of sampled tenants with old CPU logic used in PROJECT CPU.         +2B0          08 FD      Floating point
            public static FieldInfo r723bsucp = new FieldInfo(0x2B8, 8); //       MSUTARGET baseline of sampled tenants with CPU logic used in PROJECT CPU.          +2B8          08 FD      Floating point
            public static FieldInfo r723bsusp = new FieldInfo(0x2C0, 8); //       MSUTARGET baseline of sampled tenants with standard logic used in PROJECT CPU.     +2C0          08 FD      Floating point
            public static FieldInfo r723bsuocp = new FieldInfo(0x2C8, 8); //       MSUTARGET baseline of sampled tenants with old CPU logic used in PROJECT CPU.      +2C8          08 FD      Floating point
            public static FieldInfo r723ctetx = new FieldInfo(0x2D0, 8); //       Transaction elapsed time     +2D0          FD     Floating point     seconds       
            public static FieldInfo r723cxetx = new FieldInfo(0x2D8, 8); //       Transaction using-active elapsed time     +2D8          FD      Floating point     seconds      
            public static FieldInfo r723cetsx = new FieldInfo(0x2E0, 8); //       Transaction elapsed time times transaction elapsed time     +2E0          FD      Floating point     seconds2      
            public static FieldInfo r723cqdtx = new FieldInfo(0x2E8, 8); //       Accumulated in-ready queue delay time     +2E8          FD      FC 	Floating point       seconds
            public static FieldInfo r723cadtx = new FieldInfo(0x2F0, 8); //       Accumulated address space delay time     +2F0          FD      FC 	Floating point      seconds
            public static FieldInfo r723ccvtx = new FieldInfo(0x2F8, 8); //       Accumulated capped delay time     +2F8          FD      FC 	Floating point       seconds
            public static FieldInfo r723ciqtx = new FieldInfo(0x300, 8); //       Accumulated in-ready queue time     +300          FD       FC 	Floating point      seconds
            /// <summary>
            /// The enclave entries start at 0x318. The previous entry, r723ciqtx, ends at 0x308.
            /// </summary>
            public static FieldInfo r723enctrxnum = new FieldInfo(0x318, 4); //       Enclave transactions completed in this reporting interval     +318       F        Binary 
            public static FieldInfo r723enctrxcalls = new FieldInfo(0x31C, 4); //       Total number of enclave transactions     +31C       F        Binary
            public static FieldInfo r723enctrxet = new FieldInfo(0x320, 8); //       Total elapsed time of all enclave transactions in this reporting interval     +320          FD      FC 	Floating point      seconds
            public static FieldInfo r723enctrxets = new FieldInfo(0x328, 8); //       Total squared elapsed time of all enclave transactions in this reporting interval     +328          FD      FC       Floating point    seconds2
        }
    }
}
