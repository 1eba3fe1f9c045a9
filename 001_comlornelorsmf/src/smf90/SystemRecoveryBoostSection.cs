using com.lornelor.common;
using NodaTime;
using System;
using System.Linq;
using System.Numerics;

namespace com.lornelor.smf.smf90
{
    public class SystemRecoveryBoostSection : SmfData
    {
        private SystemRecoveryBoostSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        // Self section (type 90, subtype 40)
        internal new static class Field
        {
            // fields with YAML identifier include here
            public static FieldInfo smf90t40Etod = new FieldInfo(0x00, 16);  // STCKE
            /// <summary>
            /// This 8-byte field shares offset 0x00 with the 16-byte smf90t40Etod, so both read the
            /// high-order part of the same extended timestamp. Changing either offset moves the
            /// other's meaning.
            /// </summary>
            public static FieldInfo smf90t40RpbEndEtod07 = new FieldInfo(0x00, 8);
            /// <summary>
            /// Read as a signed 4-byte value before being mapped to BoostEvent, so a value not in
            /// the table still keeps its number in smf90t40EventRawValue.
            /// </summary>
            public static FieldInfo smf90t40Event = new FieldInfo(0x10, 4); // BOOST_EVENT
            public static FieldInfo smf90t40NumTransientZiipCores = new FieldInfo(0x14, 2); // BINARY
            // flags separate
            public static FieldInfo smf90t40Flags0 = new FieldInfo(0x16, 1); // Boost state
            /// <summary>
            /// Aliases the smf90t40Flags0 byte. The boost class is the low three bits of that byte,
            /// not a separate byte.
            /// </summary>
            public static FieldInfo smf90t40BoostClass = new FieldInfo(0x16, 1); // smf90t40Flags0.BOOSTCLASS
            public static FieldInfo smf90t40Flags1 = new FieldInfo(0x17, 1); // Why boost was removed
            /// <summary>
            /// Shares offset 0x18 with smf90t40RpStartRequestorId. Both return the same byte, and
            /// only the field name tells a pid/asid reading from a pid reading.
            /// </summary>
            public static FieldInfo smf90t40RpbStartRequestorId = new FieldInfo(0x18, 1);  // BINARY pid or asid
            public static FieldInfo smf90t40RpStartRequestorId = new FieldInfo(0x18, 1);  // BINARY pid
            public static FieldInfo smf90t40BoostLevel = new FieldInfo(0x19, 1); // BINARY
            /// <summary>
            /// Shares offset 0x20 with smf90t40RpDuration. The RPB and RP duration accessors always
            /// return identical values from the same eight bytes.
            /// </summary>
            public static FieldInfo smf90t40RpbDuration = new FieldInfo(0x20, 8); // STCK_INTERVAL
            public static FieldInfo smf90t40RpDuration = new FieldInfo(0x20, 8); // STCK_INTERVAL
            public static FieldInfo smf90t40RpbDurationDelta = new FieldInfo(0x28, 8); // STCK_INTERVAL
            public static FieldInfo smf90t40RpbDurationPotential = new FieldInfo(0x30, 8); // STCK_INTERVAL
            public static FieldInfo smf90t40RpbDurationPotentialDelta = new FieldInfo(0x38, 8);  // STCK_INTERVAL
            public static FieldInfo smf90t40RpbDurationPotentialE = new FieldInfo(0x40, 8); // STCK_INTERVAL
            public static FieldInfo smf90t40RpbDurationPotentialEDelta = new FieldInfo(0x48, 8);  // STCK_INTERVAL
            public static FieldInfo smf90t40RpbMidProcName = new FieldInfo(0x50, 8);  // EBCDIC
            public static FieldInfo smf90t40RpbMidStepName = new FieldInfo(0x58, 8);  // EBCDIC
            public static FieldInfo smf90t40RpbMidPgmName = new FieldInfo(0x60, 8);  // EBCDIC
            public static FieldInfo smf90t40Tzo = new FieldInfo(0x68, 8); // STCK_GMT_OFFSET
            public static FieldInfo smf90t40LeapSeconds = new FieldInfo(0x70, 8); // STCK_INTERVAL Value of DR94MGLS, in stck format
            public static FieldInfo smf90t40RpbStartEtod07 = new FieldInfo(0x78, 8); // STCK, ASID
        }

        // Offset	0x00		0000
        // Identifier    smf90t40Etod
        // Length	16 bytes	(hex 10)
        // Type	STCK extended
        // Name	stck	-	
        // Description	Timestamp of record generation

        public System.Nullable<ZonedDateTime> smf90t40Etod { get { return MfData.Binary16StckeTime(data, Field.smf90t40Etod.offset); } }

        // Offset	0x00		0
        // Identifier    smf90t40Etod07
        // Length	8 bytes	(hex 08)
        // Type	STCK start of 16 bytes
        // Name	stck	-	
        // Description	Timestamp of record generation. Machine-format (low-order 8 bytes is 9036 extension).

        public System.Nullable<BigInteger> smf90t40EtodRawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t40Etod.offset, Field.smf90t40Etod.length); } }

        // Offset	0x00		0
        // Identifier    smf90t40RpbEndEtod07
        // Length	8 bytes	(hex 08)
        // Type	STCK (Start of 16 byte field)
        // Name	rpb_end_extended_tod	-	
        // Description	RPB End Extended TOD

        public System.Nullable<ZonedDateTime> smf90t40RpbEndEtod07 { get { return MfData.Binary8HiStckeTime(data, Field.smf90t40RpbEndEtod07.offset); } }
        /// <summary>
        /// The raw value is an unsigned big integer over the field's eight bytes, so a set top bit
        /// is not read as negative.
        /// </summary>
        public System.Nullable<BigInteger> smf90t40RpbEndEtod07RawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t40RpbEndEtod07.offset, Field.smf90t40RpbEndEtod07.length); } }

        // Offset	0x10		16
        // Identifier    smf90t40Event
        // Length	4 bytes	(hex 04)
        // Type	BOOST_EVENT
        // Name	event	-	
        // Description	WLM transient boost event.
        //     +------+-----------------------+---------------------------------------------------+
        //     | Name |        Value          |                    Description                    |
        //     +------+-----------------------+---------------------------------------------------+
        //     | BEV_START | 1                     | Boost start.                                      |
        //     | BEV_END | 2                     | Boost end.                                        |
        //     | WAVE_BECAME_ELIGIBLE | 3                     | Wave became eligible.                             |
        //     | WAVE_GOT_ONE _GRANTED | 4                     | Wave got at least one grant.                      |
        //     | NO_PSW_AVAIL | 33 (X´ 0000 0021´)        | No request logged because WLM PSW retrieval error |
        //     +------+-----------------------+---------------------------------------------------+

        public System.Nullable<BoostEvent> smf90t40Event { get { System.Nullable<int> x = MfData.ConvertSignedBinary4(data, Field.smf90t40Event.offset); return BoostEvents.value(x); } }

        /// <summary>
        /// The undecoded event number. It stays available when the BoostEvent mapping has no entry
        /// for it.
        /// </summary>
        public System.Nullable<int> smf90t40EventRawValue { get { return MfData.ConvertSignedBinary4(data, Field.smf90t40Event.offset); } }

        // Offset	0x14		20
        // Identifier    smf90t40NumTransientZiipCores
        // Length	2 bytes	(hex 02)
        // Type	Binary
        // Name	number_of_transient_ziip_cores	-	
        // Description	Number of zIIP cores altered by the transient zIIP boost. Zero for zIIP end.

        public System.Nullable<int> smf90t40NumTransientZiipCores { get { return MfData.ConvertUnsignedBinary2(data, Field.smf90t40NumTransientZiipCores.offset); } }

        // Offset	0x16		22
        // Identifier    smf90t40Flags0
        // Length	1 bytes	(hex 01)
        // Type	Binary
        // Name	flags0	-	
        // Description	Flags

        public System.Nullable<int> smf90t40Flags0 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf90t40Flags0.offset); } }

        // Bit	Mask	Name	Description
        //     0-0	0x80	SMF90T40_zIIPBoost_Active	1: Active zIIP boost
        //     1-1	0x40	SMF90T40_SpeedBoost_Active	1: Speed boost is in effect
        //     2-2	0x20	SMF90T40_zIIPBoost_EndedByError	1: zIIP boost ended due to error
        //     3-3	0x10	SMF90T40_SpeedBoost_EndedByError	1: Speed boost ended due to error (note: FYI: speed boost does not end due to error. Is expected to be 0 always)
        //     4-4	0x08	SMF90T40_RPBoosts_Last_EndedByError	1: Recovery processing boosts ended due to error
        //     5-7	BOOSTCLASS	Class of boost initiated by this Recovery Processing Request
        // When bits 0 and 1 are off, this indicates no Boost present.

        public System.Nullable<bool> smf90t40ZiipBoostActive { get { return smf90t40Flags0.HasValue ? MfData.ConvertFlag(data, smf90t40Flags0.Value, 0x80) : default(bool?); } }
        /// <summary>
        /// Each flag accessor returns null rather than false when the flags0 byte itself cannot be
        /// read. Callers comparing with == true treat both cases as not set.
        /// </summary>
        public System.Nullable<bool> smf90t40SpeedBoostActive { get { return smf90t40Flags0.HasValue ? MfData.ConvertFlag(data, smf90t40Flags0.Value, 0x40) : default(bool?); } }
        public System.Nullable<bool> smf90t40ZiipBoostEndedByError { get { return smf90t40Flags0.HasValue ? MfData.ConvertFlag(data, smf90t40Flags0.Value, 0x20) : default(bool?); } }
        public System.Nullable<bool> smf90t40SpeedBoostEndedByError { get { return smf90t40Flags0.HasValue ? MfData.ConvertFlag(data, smf90t40Flags0.Value, 0x10) : default(bool?); } }
        public System.Nullable<bool> smf90t40RPBoostsLastEndedByError { get { return smf90t40Flags0.HasValue ? MfData.ConvertFlag(data, smf90t40Flags0.Value, 0x08) : default(bool?); } }

        /// <summary>
        /// Keeps only the low three bits of the flags0 byte, so the result is always 0 to 7. For
        /// example, a flags0 byte of 0xC5 gives boost class 5, with both the zIIP and speed active
        /// bits also set.
        /// </summary>
        public System.Nullable<int> smf90t40BoostClass {get { return MfData.ConvertUnsignedBinary1(data, Field.smf90t40Flags0.offset, 0x07); } }

        // Offset	0x17		23
        // Identifier    smf90t40Flags1
        // Length	1 bytes	(hex 01)
        // Type	Binary
        // Name	flags1	-	
        // Description	Flags

        public System.Nullable<int> smf90t40Flags1 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf90t40Flags1.offset); } }

        // Bit	Mask	Name	Description
        //     0-0	0x80	SMF90T40_Boosts_EndedByTimer	End of zIIP speed boost ended by expiration of goal data sampling timer (zT), where T = boost trigger, unit
        //     0-0	0x80	SMF90T40_Boosts_EndedByTimer	End of ziIIP and/or speed boosts ended by expiration of grant timer
        //     1-1	0x40	SMF90T40_Boosts_EndedByPgm	zIIP boost ended by the running program in an address space in a service class with boost = 7 that turned off boost
        //     2-2	0x20	SMF90T40_Boosts_EndedBySD	zIIP boost had no selected service definition (SD = NULL) for a period longer than the specified trigger
        //     3-3	0x10	SMF90T40_Boosts_EndedByError	zIIP boost had an error (SD = ERROR)
        //     7-7	0x01	SMF90T40_RPB_Disabled	This System did not communicate with the Spin Loop Coordinator / Recovery Processing Routine

        public System.Nullable<bool> smf90t40BoostsEndedByTimer { get { return smf90t40Flags1.HasValue ? MfData.ConvertFlag(data, smf90t40Flags1.Value, 0x80) : default(bool?); } }
        /// <summary>
        /// Flags1 accessors follow the same rule as flags0: they return null when the byte is
        /// unreadable, and otherwise test one mask bit.
        /// </summary>
        public System.Nullable<bool> smf90t40BoostsEndedByPgm { get { return smf90t40Flags1.HasValue ? MfData.ConvertFlag(data, smf90t40Flags1.Value, 0x40) : default(bool?); } }
        public System.Nullable<bool> smf90t40BoostsEndedBySD { get { return smf90t40Flags1.HasValue ? MfData.ConvertFlag(data, smf90t40Flags1.Value, 0x20) : default(bool?); } }
        public System.Nullable<bool> smf90t40BoostsEndedByError { get { return smf90t40Flags1.HasValue ? MfData.ConvertFlag(data, smf90t40Flags1.Value, 0x10) : default(bool?); } }
        /// <summary>
        /// Bits 0x08 through 0x02 of flags1 have no accessor, so only the five masks listed are
        /// exposed.
        /// </summary>
        public System.Nullable<bool> smf90t40RpbDisabled { get { return smf90t40Flags1.HasValue ? MfData.ConvertFlag(data, smf90t40Flags1.Value, 0x01) : default(bool?); } }


        // Offset	0x18		24
        // Identifier    smf90t40RpbStartRequestorId
        // Length	1 bytes	(hex 01)
        // Type	BINARY pid or asid
        // Name	rpbStartRequestorId	-	
        // Description	RPB start requestor ID Pid or Asid

        public System.Nullable<int> smf90t40RpbStartRequestorId { get { return MfData.ConvertUnsignedBinary1(data, Field.smf90t40RpbStartRequestorId.offset); } }

        // Offset	0x18		24
        // Identifier    smf90t40RpStartRequestorId
        // Length	1 bytes	(hex 01)
        // Type	BINARY pid
        // Name	rpStartRequestorId	-	
        // Description	RP start requestor ID Pid

        public System.Nullable<int> smf90t40RpStartRequestorId { get { return MfData.ConvertUnsignedBinary1(data, Field.smf90t40RpStartRequestorId.offset); } }

        // Offset	0x19		25
        // Identifier    smf90t40BoostLevel
        // Length	1 bytes	(hex 01)
        // Type	BINARY
        // Name	boost_level	-	
        // Description	Boost level

        public System.Nullable<int> smf90t40BoostLevel { get { return MfData.ConvertUnsignedBinary1(data, Field.smf90t40BoostLevel.offset); } }


        // Offset	0x20		32
        // Identifier    smf90t40RpbDuration
        // Length	8 bytes	(hex 08)
        // Type	STCK_INTERVAL
        // Name	rpb_duration	-	
        // Description	RPB Duration - Boost Duration

        public System.Nullable<Duration> smf90t40RpbDuration { get { return MfData.Binary8StckInterval(data, Field.smf90t40RpbDuration.offset); } }

        // Offset	0x20		32
        // Identifier    smf90t40RpDuration
        // Length	8 bytes	(hex 08)
        // Type	STCK_INTERVAL
        // Name	rp_duration	-	
        // Description	RP Duration - Boost Duration

        public System.Nullable<double> smf90t40RpbDurationSeconds { get { return MfData.ToSeconds(smf90t40RpbDuration); } }
        /// <summary>
        /// Raw values are read as signed 8-byte integers, while the Duration form goes through the
        /// STCK interval conversion. In the STCK format, one microsecond is 4096 units, so a raw
        /// 4,096,000 is one millisecond.
        /// </summary>
        public System.Nullable<Int64> smf90t40RpbDurationRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40RpbDuration.offset); } }

        /// <summary>
        /// This reads the same eight bytes as smf90t40RpbDuration, so the Duration, seconds and raw
        /// forms all match those of the RPB accessors.
        /// </summary>
        public System.Nullable<Duration> smf90t40RpDuration { get { return MfData.Binary8StckInterval(data, Field.smf90t40RpDuration.offset); } }
        public System.Nullable<double> smf90t40RpDurationSeconds { get { return MfData.ToSeconds(smf90t40RpDuration); } }
        public System.Nullable<Int64> smf90t40RpDurationRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40RpDuration.offset); } }

        // Offset	0x28		40
        // Identifier    smf90t40RpbDurationDelta
        // Length	8 bytes	(hex 08)
        // Type	STCK_INTERVAL
        // Name	rpb_duration_delta	-	
        // Description	RPB Duration - Delta

        public System.Nullable<Duration> smf90t40RpbDurationDelta { get { return MfData.Binary8StckInterval(data, Field.smf90t40RpbDurationDelta.offset); } }
        /// <summary>
        /// Seconds are derived from the Duration form. When the Duration is null, the seconds value
        /// depends on MfData.ToSeconds.
        /// </summary>
        public System.Nullable<double> smf90t40RpbDurationDeltaSeconds { get { return MfData.ToSeconds(smf90t40RpbDurationDelta); } }
        public System.Nullable<Int64> smf90t40RpbDurationDeltaRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40RpbDurationDelta.offset); } }

        // Offset	0x30		48
        // Identifier    smf90t40RpbDurationPotential
        // Length	8 bytes	(hex 08)
        // Type	STCK_INTERVAL
        // Name	rpb_duration_potential	-	
        // Description	RPB Duration Potential (effect on the local system)

        public System.Nullable<Duration> smf90t40RpbDurationPotential { get { return MfData.Binary8StckInterval(data, Field.smf90t40RpbDurationPotential.offset); } }
        public System.Nullable<double> smf90t40RpbDurationPotentialSeconds { get { return MfData.ToSeconds(smf90t40RpbDurationPotential); } }
        public System.Nullable<Int64> smf90t40RpbDurationPotentialRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40RpbDurationPotential.offset); } }

        // Offset	0x38		56
        // Identifier    smf90t40RpbDurationPotentialDelta
        // Length	8 bytes	(hex 08)
        // Type	STCK_INTERVAL
        // Name	rpb_duration_potential_delta	-	
        // Description	RPB Duration Potential - Delta (IBM data, site_delta)

        public System.Nullable<Duration> smf90t40RpbDurationPotentialDelta { get { return MfData.Binary8StckInterval(data, Field.smf90t40RpbDurationPotentialDelta.offset); } }
        public System.Nullable<double> smf90t40RpbDurationPotentialDeltaSeconds { get { return MfData.ToSeconds(smf90t40RpbDurationPotentialDelta); } }
        public System.Nullable<Int64> smf90t40RpbDurationPotentialDeltaRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40RpbDurationPotentialDelta.offset); } }

        // Offset	0x40		64
        // Identifier    smf90t40RpbDurationPotentialE
        // Length	8 bytes	(hex 08)
        // Type	STCK_INTERVAL
        // Name	rpb_duration_potential_e	-	
        // Description	RPB Duration Potential E (effect on the environment)

        public System.Nullable<Duration> smf90t40RpbDurationPotentialE { get { return MfData.Binary8StckInterval(data, Field.smf90t40RpbDurationPotentialE.offset); } }
        public System.Nullable<double> smf90t40RpbDurationPotentialESeconds { get { return MfData.ToSeconds(smf90t40RpbDurationPotentialE); } }
        public System.Nullable<Int64> smf90t40RpbDurationPotentialERawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40RpbDurationPotentialE.offset); } }

        // Offset	0x48		72
        // Identifier    smf90t40RpbDurationPotentialEDelta
        // Length	8 bytes	(hex 08)
        // Type	STCK_INTERVAL
        // Name	rpb_duration_potential_delta_e	-	
        // Description	RPB Potential Duration - Delta (environmental effect)

        public System.Nullable<Duration> smf90t40RpbDurationPotentialEDelta { get { return MfData.Binary8StckInterval(data, Field.smf90t40RpbDurationPotentialEDelta.offset); } }
        public System.Nullable<double> smf90t40RpbDurationPotentialEDeltaSeconds { get { return MfData.ToSeconds(smf90t40RpbDurationPotentialEDelta); } }
        public System.Nullable<Int64> smf90t40RpbDurationPotentialEDeltaRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40RpbDurationPotentialEDelta.offset); } }


        // Offset	0x50		80
        // Identifier    smf90t40RpbMidProcName
        // Length	8 bytes	(hex 08)
        // Type	EBCDIC
        // Name	mid_procname	-	
        // Description	MID Procedure name

        public string smf90t40RpbMidProcName { get { return MfData.ConvertEbcdic(data, Field.smf90t40RpbMidProcName.offset, Field.smf90t40RpbMidProcName.length); } }


        // Offset	0x58		88
        // Identifier    smf90t40RpbMidStepName
        // Length	8 bytes	(hex 08)
        // Type	EBCDIC
        // Name	mid_step_name	-	
        // Description	MID Step name

        public string smf90t40RpbMidStepName { get { return MfData.ConvertEbcdic(data, Field.smf90t40RpbMidStepName.offset, Field.smf90t40RpbMidStepName.length); } }


        // Offset	0x60		96
        // Identifier    smf90t40RpbMidPgmName
        // Length	8 bytes	(hex 08)
        // Type	EBCDIC
        // Name	mid_pgmname	-	
        // Description	MID Program name

        public string smf90t40RpbMidPgmName { get { return MfData.ConvertEbcdic(data, Field.smf90t40RpbMidPgmName.offset, Field.smf90t40RpbMidPgmName.length); } }


        // Offset	0x68		104
        // Identifier    smf90t40Tzo
        // Length	8 bytes	(hex 08)
        // Type	STCK_GMT_OFFSET
        // Name	tzo	-	
        // Description	Timezone offset from GMT

        public System.Nullable<Offset> smf90t40Tzo { get { return MfData.Binary8_STCK_GMT_Offset(data, Field.smf90t40Tzo.offset); } }
        /// <summary>
        /// The raw offset is kept signed because a time zone offset from GMT can be negative, west
        /// of GMT.
        /// </summary>
        public System.Nullable<Int64> smf90t40TzoRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40Tzo.offset); } }


        // Offset	0x70		112
        // Identifier    smf90t40LeapSeconds
        // Length	8 bytes	(hex 08)
        // Type	STCK_INTERVAL
        // Name	leap_seconds	-	
        // Description	Leap second offset from SMFTILSO

        public System.Nullable<Duration> smf90t40LeapSeconds { get { return MfData.Binary8StckInterval(data, Field.smf90t40LeapSeconds.offset); } }
        /// <summary>
        /// Leap seconds arrive as an STCK interval. As a worked value, 27 seconds is 27,000,000
        /// microseconds, which is 110,592,000,000 STCK units.
        /// </summary>
        public System.Nullable<double> smf90t40LeapSecondsSeconds { get { return MfData.ToSeconds(smf90t40LeapSeconds); } }
        public System.Nullable<Int64> smf90t40LeapSecondsRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf90t40LeapSeconds.offset); } }


        // Offset	0x78		120
        // Identifier    smf90t40RpbStartEtod07
        // Length	8 bytes	(hex 08)
        // Type	STCK (Start of 16 byte field)
        // Name	rpb_start_extended_tod	-	
        // Description	RPB Start Extended TOD (If not available, start of boost)

        public System.Nullable<ZonedDateTime> smf90t40RpbStartEtod07 { get { return MfData.Binary8HiStckeTime(data, Field.smf90t40RpbStartEtod07.offset); } }
        /// <summary>
        /// The raw form of the start TOD, read as an unsigned big integer over eight bytes, like
        /// the end TOD.
        /// </summary>
        public System.Nullable<BigInteger> smf90t40RpbStartEtod07RawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t40RpbStartEtod07.offset, Field.smf90t40RpbStartEtod07.length); } }

        /// <summary>
        /// Factory over a slice of a record buffer. The constructor is private, so every section is
        /// built through here with an offset and length inside Data.
        /// </summary>
        public static SystemRecoveryBoostSection create(byte[] Data, int offset, int length)
        {
            // Offsets in Field are relative to the section start passed here, not to the start of
            // the whole record.
            return new SystemRecoveryBoostSection(Data, offset, length);
        }

        // Bit	Mask	Name	Description
        //     0-0	0x80	SMF90T40_zIIPBoost_Active	1: Active zIIP boost
        //     1-1	0x40	SMF90T40_SpeedBoost_Active	1: Speed boost is in effect
        //     2-2	0x20	SMF90T40_zIIPBoost_EndedByError	1: zIIP boost ended due to error
        //     3-3	0x10	SMF90T40_SpeedBoost_EndedByError	1: Speed boost ended due to error (note: FYI: speed boost does not end due to error. Is expected to be 0 always)
        public const uint SMF90T40_zIIPBoost_Active = 0x80;
        /// <summary>
        /// These masks match the literal values used by the flags0 accessors above. A change here
        /// does not change those accessors.
        /// </summary>
        public const uint SMF90T40_SpeedBoost_Active = 0x40;
        public const uint SMF90T40_zIIPBoost_EndedByError = 0x20;
        public const uint SMF90T40_SpeedBoost_EndedByError = 0x10;
        public const uint SMF90T40_RPBoosts_Last_EndedByError = 0x08;

        // Flags1 masks
        public const uint SMF90T40_Boosts_EndedByTimer = 0x80;
        /// <summary>
        /// These masks match the literal values used by the flags1 accessors above, and are
        /// likewise not referenced by them.
        /// </summary>
        public const uint SMF90T40_Boosts_EndedByPgm = 0x40;
        public const uint SMF90T40_Boosts_EndedBySD = 0x20;
        public const uint SMF90T40_Boosts_EndedByError = 0x10;
        public const uint SMF90T40_RPB_Disabled = 0x01;

        /// <summary>
        /// Equals the 0x07 mask that smf90t40BoostClass applies to flags0.
        /// </summary>
        public const uint SMF90T40_BOOSTCLASS_MASK = 0x07;
    }


    // subtype 42 section

    public class ValidatedBootAuditEntry : SmfData
    {
        /// <summary>
        /// The constructor is private, so instances come only from create.
        /// </summary>
        private ValidatedBootAuditEntry(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        /// <summary>
        /// Offsets here are decimal byte positions within one audit entry. KeyID and the machine
        /// loader fields overlap at 112.
        /// </summary>
        internal new static class Field
        {
            // fields with YAML identifier include here
            public static FieldInfo smf90t42AModname = new FieldInfo(0, 8); // EBCDIC
            /// <summary>
            /// The 44-byte name follows the 8-byte module name directly, ending at 52 where the
            /// volume ID starts.
            /// </summary>
            public static FieldInfo smf90t42ADsname = new FieldInfo(8, 44); // EBCDIC
            public static FieldInfo smf90t42AVolID = new FieldInfo(52, 6); // EBCDIC
            public static FieldInfo smf90t42AFailReason = new FieldInfo(58, 2); // BINARY
            public static FieldInfo smf90t42AFlags = new FieldInfo(60, 1); // BINARY
            /// <summary>
            /// Bytes 61 to 63 are not mapped, so the failure count starts on a 4-byte boundary at
            /// 64.
            /// </summary>
            public static FieldInfo smf90t42ANumFailures = new FieldInfo(64, 4); // BINARY
            public static FieldInfo smf90t42ADsnNumFailures = new FieldInfo(68, 4); // BINARY
            public static FieldInfo smf90t42ASignTime = new FieldInfo(72, 8); // STCK
            /// <summary>
            /// 32 bytes, the size of a SHA-256 digest.
            /// </summary>
            public static FieldInfo smf90t42ACertFP = new FieldInfo(80, 32); // NONE
            /// <summary>
            /// KeyID covers bytes 112 to 131, and MleEd and MleIiei sit inside that same range.
            /// Which reading applies is decided by the flags at offset 60.
            /// </summary>
            public static FieldInfo smf90t42AKeyID = new FieldInfo(112, 20); // NONE
            /// <summary>
            /// Overlaps the first four bytes of smf90t42AKeyID.
            /// </summary>
            public static FieldInfo smf90t42AMleEd = new FieldInfo(112, 4); // BINARY
            public static FieldInfo smf90t42AMleIiei = new FieldInfo(116, 2); // BINARY
            /// <summary>
            /// Starts at 132, right after the 20-byte key ID that ends at 131.
            /// </summary>
            public static FieldInfo smf90t42AFailTime = new FieldInfo(132, 8); // STCK
        };

        // Offset	0x00		0000
        // Identifier    smf90t42AModname
        // Length	8 bytes	(hex 08)
        // Type	EBCDIC
        // Name	modname	    -	
        // Description	LMOD or program name

        public string smf90t42AModname { get { return MfData.ConvertEbcdic(data, Field.smf90t42AModname.offset, Field.smf90t42AModname.length); } }

        // Offset	0x08		0008
        // Identifier    smf90t42ADsname
        // Length	44 bytes	(hex 2C)
        // Type	DSNAME
        // Name	dsname	    -	
        // Description	Data set name

        public string smf90t42ADsname { get { return MfData.ConvertEbcdic(data, Field.smf90t42ADsname.offset, Field.smf90t42ADsname.length); } }

        // Offset	0x34		0052
        // Identifier    smf90t42AVolID
        // Length	6 bytes	(hex 06)
        // Type	EBCDIC
        // Name	volid	    -	
        // Description	Volume where data set resides

        public string smf90t42AVolID { get { return MfData.ConvertEbcdic(data, Field.smf90t42AVolID.offset, Field.smf90t42AVolID.length); } }

        // Offset	0x3A		0058
        // Identifier    smf90t42AFailReason
        // Length	2 bytes	(hex 02)
        // Type	BINARY
        // Name	fail_reason	-	
        // Description	Failure reason
        //     +------+-----------------------+---------------------------------------------------+
        //     | Name |        Value          |                    Description                    |
        //     +------+-----------------------+---------------------------------------------------+
        //     |     | 0X100                 | Failure to find the signature record for a load module |
        //     |     | 0X200                 | Failure to find the signature record for an SCDS        |
        //     |     | 0X300                 | Failure to find the signature record for a plug-in      |
        //     |     | 0X400                 | An expired certificate was used in the verification of the signature record of a load module |
        //     |     | 0X500                 | An expired certificate was used in the verification of the signature record of an SCDS |
        //     |     | 0X600                 | An expired certificate was used in the verification of the signature record of a plug-in      |
        //     |     | 0X700                 | A module failed verification for another reason 
                                                                  //     |     | 0X800                 | Maximum number of failures exceeded in the z/OS environmentCan occur when non-load module data sets fail loading. Recall that the successes/failures are only counted if there was a matching certificate. In general, this will be due to a non-signed load module. The after-IPL loading of a non-load module data set, such as a CLIST, will cause a failure audit to occur.This can also be caused by modules that are run before a certificate is loaded. This can include IPL’d SVCs and link pack area (LPA) modules. The LOGLINES member can be used to “ignore” modules that always execute prior to a certificate load. 
                                                                                                  //     | 0X900                 | Maximum number of failures exceeded on data set   |
                                                                                                  //     | 0XA00                 | An error occurred for a helper module foundation program |
                                                                                                  //     | 0XC00                 | deactivated foundation object loaded (deactivated module load)     — new in z/OS 2.3 w/ OA59039 |
                                                                                                  //     | 0XD00                 | deactivated helper module loaded (deactivated module load) — new in z/OS 2.3 w/ OA59039|
                                                                                                  //     | 0XE00                 | deactivated plug-in loaded (deactivated module load) — new in z/OS 2.3 w/ OA59039|
                                                                                                  //     | 0XF00                 | deactivated SCDS loaded (deactivtaed module load) — new in z/OS 2.3 w/ OA59039|
                                                                                                  //     +------+-----------------------+---------------------------------------------------+

        public ValidationFailureReason? smf90t42AFailReason { get { return ValidationFailureReasons.value(MfData.ConvertUnsignedBinary2(data, Field.smf90t42AFailReason.offset)); } }

        /// <summary>
        /// The undecoded failure reason, kept for codes that ValidationFailureReasons does not map.
        /// </summary>
        public System.Nullable<int> smf90t42AFailReasonRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.smf90t42AFailReason.offset); } }

        // Offset	0x3C		0060
        // Identifier    smf90t42AFlags
        // Length	1 bytes	(hex 01)
        // Type	BINARY
        // Name	flags	-	
        // Description	Flags indicating signing location


        public System.Nullable<int> smf90t42AFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.smf90t42AFlags.offset); } }
        // Bit	Mask	Description
        //     0-0	0x80	1: Signature found
        //     1-1	0x40	reserved
        //     2-2	0x20	1: Machine Loader error encountered (HaveMLEandIEandIIEI)

        public System.Nullable<bool> smf90t42AFoundSig { get { return smf90t42AFlags.HasValue ? MfData.ConvertFlag(data, smf90t42AFlags.Value, SMF90T42_A_FoundSig) : default(bool?); } }
        /// <summary>
        /// Returns null when the flags byte is unreadable. The MleEd and MleIiei accessors below
        /// read their bytes only when this is true.
        /// </summary>
        public System.Nullable<bool> smf90t42AHaveMachLoaderErrors { get { return smf90t42AFlags.HasValue ? MfData.ConvertFlag(data, smf90t42AFlags.Value, SMF90T42_A_haveMachLoaderErrors) : default(bool?); } }

        // Offset	0x40		0064
        // Identifier    smf90t42ANumFailures
        // Length	4 bytes	(hex 04)
        // Type	BINARY
        // Name	number_failures	-	
        // Description	Number of failures for this load module or foundation program
        public System.Nullable<uint> smf90t42ANumFailures { get { return MfData.ConvertUnsignedBinary4(data, Field.smf90t42ANumFailures.offset); } }

        // Offset	0x44		0068
        // Identifier    smf90t42ADsnNumFailures
        // Length	4 bytes	(hex 04)
        // Type	BINARY
        // Name	dsn_number_failures	-	
        // Description	Number of failures on the data set

        public System.Nullable<uint> smf90t42ADsnNumFailures { get { return MfData.ConvertUnsignedBinary4(data, Field.smf90t42ADsnNumFailures.offset); } }

        // Offset	0x48		0072
        // Identifier    smf90t42ASignTime
        // Length	8 bytes	(hex 08)
        // Type	STCK start of 16 bytes
        // Name	sign_start_tod	-	
        // Description	Time when code was signed. For signatures that conform to the Cryptographic Message Syntax (CMS) standard, this is the time the digital signature is made, or “signature generation time.” In z/OS versions prior to V1R13, there was also indication of an unsigned program. The signing time will be zero in the program was unsigned.

        public System.Nullable<ZonedDateTime> smf90t42ASignTime { get { return MfData.Binary8HiStckeTime(data, Field.smf90t42ASignTime.offset); } }
        /// <summary>
        /// The raw sign time. The field is described as zero for an unsigned program, and this form
        /// shows that zero directly.
        /// </summary>
        public System.Nullable<BigInteger> smf90t42ASignTimeRawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t42ASignTime.offset, Field.smf90t42ASignTime.length); } }


        // Offset	0x50		0080
        // Identifier    smf90t42ACertFP
        // Length	32 bytes	(hex 20)
        // Type	NONE
        // Name	cert_fingerprint	-	
        // Description	SHA-256 hash of a DER-encoded X.509 certificate
        // special type to be handled as unsigned, but interpreted as 4 8 byte fields
        public Token smf90t42ACertFP { get { return new Token(data, Field.smf90t42ACertFP.offset, Field.smf90t42ACertFP.length); } }

        // Offset	0x70		0112
        // Identifier    smf90t42AKeyID
        // Length	20 bytes	(hex 14)
        // Type	NONE
        // Name	key_id	-	
        // Description	RFC7093-defined key identifier of the certificate’s public key; represented in lowercase hex format.

        // special type to be handled as unsigned, but interpreted as 20 (2 digit) fields
        // only valid if found_Signature true
        public Token smf90t42AKeyID { get { return smf90t42AFoundSig==true ? new Token(data, Field.smf90t42AKeyID.offset, Field.smf90t42AKeyID.length) : null; } }

        // Offset	0x70		0112
        // Identifier    smf90t42AMleEd
        // Length	4 bytes	(hex 04)
        // Type	BINARY
        // Name	mle_ed	-	
        // Description	Machine Loader error indication
        public System.Nullable<uint> smf90t42AMleEd { get { return smf90t42AHaveMachLoaderErrors == true ? MfData.ConvertUnsignedBinary4(data, Field.smf90t42AMleEd.offset) : null; } }

        // Offset	0x74		0116
        // Identifier    smf90t42AMleIiei
        // Length	2 bytes	(hex 02)
        // Type	BINARY
        // Name	mle_iiei	-	
        // Description	Machine Loader internal error indication
        public System.Nullable<int> smf90t42AMleIiei { get { return smf90t42AHaveMachLoaderErrors == true ? MfData.ConvertUnsignedBinary2(data, Field.smf90t42AMleIiei.offset) : null; } }

        // Offset	0x84		0132
        // Identifier    smf90t42AFailTime
        // Length	8 bytes	(hex 08)
        // Type	STCK start of 16 bytes
        // Name	fail_tod	-	
        // Description	Time of verification failure
        public System.Nullable<ZonedDateTime> smf90t42AFailTime { get { return MfData.Binary8HiStckeTime(data, Field.smf90t42AFailTime.offset); } }
        /// <summary>
        /// The raw form of the failure time, read as an unsigned big integer over eight bytes.
        /// </summary>
        public System.Nullable<BigInteger> smf90t42AFailTimeRawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t42AFailTime.offset, Field.smf90t42AFailTime.length); } }

        /// <summary>
        /// Factory for one audit entry at the given offset and length within the record buffer.
        /// </summary>
        public static ValidatedBootAuditEntry create(byte[] Data, int offset, int length)
        {
            // Every entry is built through here because the constructor is private.
            return new ValidatedBootAuditEntry(Data, offset, length);
        }

        /// <summary>
        /// Used by smf90t42AFoundSig, and it gates whether smf90t42AKeyID is returned.
        /// </summary>
        public const uint SMF90T42_A_FoundSig = 0x80;
        /// <summary>
        /// Used by smf90t42AHaveMachLoaderErrors, and it gates the MleEd and MleIiei reads at the
        /// overlapping offsets 112 and 116.
        /// </summary>
        public const uint SMF90T42_A_haveMachLoaderErrors = 0x20;

    }

    /// <summary>
    /// A certificate entry with a reason-bad code. Its layout matches ValidatedBootCX up to the key
    /// ID and then diverges, because this entry has no use count.
    /// </summary>
    public class ValidatedBootBadCX : SmfData
    {
        /// <summary>
        /// The constructor is private, so instances come only from create.
        /// </summary>
        private ValidatedBootBadCX(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// Offsets are decimal byte positions within one entry.
        /// </summary>
        internal new static class Field
        {
            // fields with YAML identifier include here
            public static FieldInfo smf90t42BcxCertName = new FieldInfo(0, 64); // EBCDIC
            /// <summary>
            /// 32 bytes, the size of a SHA-256 digest.
            /// </summary>
            public static FieldInfo smf90t42BcxCertFP = new FieldInfo(64, 32); // NONE
            /// <summary>
            /// Unlike the audit entry, the key ID here is always returned, with no signature-found
            /// check.
            /// </summary>
            public static FieldInfo smf90t42BcxKeyID = new FieldInfo(96, 20); // NONE
            /// <summary>
            /// The start time follows the key ID directly at 116. In ValidatedBootCX, the use count
            /// sits there instead.
            /// </summary>
            public static FieldInfo smf90t42BcxStartTime = new FieldInfo(116, 8); // STCK
            /// <summary>
            /// The expiration time follows the 8-byte start time.
            /// </summary>
            public static FieldInfo smf90t42BcxExpirationTime = new FieldInfo(124, 8); // STCK
            /// <summary>
            /// A signed 4-byte reason code at 132.
            /// </summary>
            public static FieldInfo smf90t42BcxReasonBad = new FieldInfo(132, 4); // BINARY
        };

        // Offset	0x00		0000
        // Identifier    smf90t42BcxCertName
        // Length	64 bytes	(hex 40)
        // Type	EBCDIC
        // Name	cert_name	-	
        // Description	Certificate Name

        public string smf90t42BcxCertName { get { return MfData.ConvertEbcdic(data, Field.smf90t42BcxCertName.offset, Field.smf90t42BcxCertName.length); } }

        // Offset	0x40		0064
        // Identifier    smf90t42BcxCertFP
        // Length	32 bytes	(hex 20)
        // Type	NONE
        // Name	cert_fingerprint	-	
        // Description	SHA-256 hash of a DER-encoded X.509 certificate
        public Token smf90t42BcxCertFP { get { return new Token(data, Field.smf90t42BcxCertFP.offset, Field.smf90t42BcxCertFP.length); } }

        // Offset	0x60		0096
        // Identifier    smf90t42BcxKeyID
        // Length	20 bytes	(hex 14)
        // Type	NONE
        // Name	key_id	-	
        // Description	RFC7093-defined key identifier of the certificate’s public key; represented in lowercase hex format.
        public Token smf90t42BcxKeyID { get { return new Token(data, Field.smf90t42BcxKeyID.offset, Field.smf90t42BcxKeyID.length); } }

        // Offset	0x74		0116
        // Identifier    smf90t42BcxStartTime
        // Length	8 bytes	(hex 08)
        // Type	STCK start of 16 bytes
        // Name	usable_start_tod	-	
        // Description	Start date and time that certificate is enabled
        public System.Nullable<ZonedDateTime> smf90t42BcxStartTime { get { return MfData.Binary8HiStckeTime(data, Field.smf90t42BcxStartTime.offset); } }
        /// <summary>
        /// The raw start time, read as an unsigned big integer over eight bytes.
        /// </summary>
        public System.Nullable<BigInteger> smf90t42BcxStartTimeRawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t42BcxStartTime.offset, Field.smf90t42BcxStartTime.length); } }

        // Offset	0x7C		0124
        // Identifier    smf90t42BcxExpirationTime
        // Length	8 bytes	(hex 08)
        // Type	STCK start of 16 bytes
        // Name	usable_end_tod	-	
        // Description	End date and time that certificate is enabled
        public System.Nullable<ZonedDateTime> smf90t42BcxExpirationTime { get { return MfData.Binary8HiStckeTime(data, Field.smf90t42BcxExpirationTime.offset); } }
        /// <summary>
        /// The raw expiration time, read as an unsigned big integer over eight bytes.
        /// </summary>
        public System.Nullable<BigInteger> smf90t42BcxExpirationTimeRawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t42BcxExpirationTime.offset, Field.smf90t42BcxExpirationTime.length); } }

        // Offset	0x84		0132
        // Identifier    smf90t42BcxReasonBad
        // Length	4 bytes	(hex 04)
        // Type	BINARY
        // Name	reason_bad	-	
        // Description	Reason certificate is bad
        //     +------+-----------------------+---------------------------------------------------+
        //     | Name |        Value          |                    Description                    |
        //     +------+-----------------------+---------------------------------------------------+
        //     | | X’00000000’             | Certificate is missing or invalid.                |
        //     | | X’00000001’             | Certificate is not yet valid. The current time on the system is prior to the start of the validity period defined in the certificate. Certificates that are in this category would be invalid until a specified time, but will subsequently be valid.                                            |
        //     | | X’00000002’             | Certificate is expired. The current time on the system is later than the end of the certificate’s validity period. Certificates that are in this category will not be valid again. A new certificate must be obtained.                                            |
        //     +------+-----------------------+---------------------------------------------------+
        public System.Nullable<CertFailureReason> smf90t42BcxReasonBad { get { return CertFailureReasons.value(MfData.ConvertSignedBinary4(data, Field.smf90t42BcxReasonBad.offset)); } }
        /// <summary>
        /// The undecoded reason code, kept for values not mapped by CertFailureReasons.
        /// </summary>
        public System.Nullable<int> smf90t42BcxReasonBadRawValue { get { return MfData.ConvertSignedBinary4(data, Field.smf90t42BcxReasonBad.offset); } }

        /// <summary>
        /// Factory for one entry within the record buffer.
        /// </summary>
        public static ValidatedBootBadCX create(byte[] Data, int offset, int length)
        {
            // Every entry is built through here because the constructor is private.
            return new ValidatedBootBadCX(Data, offset, length);
        }
    }

    /// <summary>
    /// A certificate entry with a successful-use count. It has the same name, fingerprint and key
    /// ID layout as ValidatedBootBadCX, but every later field is shifted by 4 bytes.
    /// </summary>
    public class ValidatedBootCX : SmfData
    {
        /// <summary>
        /// The constructor is private, so instances come only from create.
        /// </summary>
        private ValidatedBootCX(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// Offsets are decimal byte positions within one entry.
        /// </summary>
        internal new static class Field
        {
            // fields with YAML identifier include here
            public static FieldInfo smf90t42CxCertName = new FieldInfo(0, 64); // EBCDIC
            /// <summary>
            /// 32 bytes, the size of a SHA-256 digest.
            /// </summary>
            public static FieldInfo smf90t42CxCertFP = new FieldInfo(64, 32); // NONE
            /// <summary>
            /// The key ID is always returned here, with no signature-found check.
            /// </summary>
            public static FieldInfo smf90t42CxKeyID = new FieldInfo(96, 20); // NONE
            /// <summary>
            /// The use count at 116 pushes the start time, expiration time and reason fields 4
            /// bytes later than in ValidatedBootBadCX.
            /// </summary>
            public static FieldInfo smf90t42CxNumSuccessfulUses = new FieldInfo(116, 4); // BINARY
            /// <summary>
            /// Starts at 120, four bytes after its position in ValidatedBootBadCX.
            /// </summary>
            public static FieldInfo smf90t42CxStartTime = new FieldInfo(120, 8); // STCK
            /// <summary>
            /// Starts at 128, following the 8-byte start time.
            /// </summary>
            public static FieldInfo smf90t42CxExpirationTime = new FieldInfo(128, 8); // STCK
            /// <summary>
            /// The reason code at 136 is the last field, so an entry covers at least 140 bytes.
            /// </summary>
            public static FieldInfo smf90t42CxReasonBad = new FieldInfo(136, 4); // BINARY
        };


        // Offset	0x00		0000
        // Identifier    smf90t42CxCertName
        // Length	64 bytes	(hex 40)
        // Type	EBCDIC
        // Name	cert_name	-	
        // Description	Certificate Name

        public string smf90t42CxCertName { get { return MfData.ConvertEbcdic(data, Field.smf90t42CxCertName.offset, Field.smf90t42CxCertName.length); } }

        // Offset	0x40		0064
        // Identifier    smf90t42CxCertFP
        // Length	32 bytes	(hex 20)
        // Type	NONE
        // Name	cert_fingerprint	-	
        // Description	SHA-256 hash of a DER-encoded X.509 certificate

        public Token smf90t42CxCertFP { get { return new Token(data, Field.smf90t42CxCertFP.offset, Field.smf90t42CxCertFP.length); } }

        // Offset	0x60		0096
        // Identifier    smf90t42CxKeyID
        // Length	20 bytes	(hex 14)
        // Type	NONE
        // Name	key_id	-	
        // Description	RFC7093-defined key identifier of the certificate’s public key; represented in lowercase hex format.

        public Token smf90t42CxKeyID { get { return new Token(data, Field.smf90t42CxKeyID.offset, Field.smf90t42CxKeyID.length); } }

        // Offset	0x74		0116
        // Identifier    smf90t42CxNumSuccessfulUses
        // Length	4 bytes	(hex 04)
        // Type	BINARY
        // Name	num_used	-	
        // Description	Number of successful uses of certificate for signature verification

        public System.Nullable<uint> smf90t42CxNumSuccessfulUses { get { return MfData.ConvertUnsignedBinary4(data, Field.smf90t42CxNumSuccessfulUses.offset); } }


        // Offset	0x78		0120
        // Identifier    smf90t42CxStartTime
        // Length	8 bytes	(hex 08)
        // Type	STCK start of 16 bytes
        // Name	usable_start_tod	-	
        // Description	Start date and time that certificate is enabled

        public System.Nullable<ZonedDateTime> smf90t42CxStartTime { get { return MfData.Binary8HiStckeTime(data, Field.smf90t42CxStartTime.offset); } }
        /// <summary>
        /// The raw start time, read as an unsigned big integer over eight bytes.
        /// </summary>
        public System.Nullable<BigInteger> smf90t42CxStartTimeRawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t42CxStartTime.offset, Field.smf90t42CxStartTime.length); } }


        // Offset	0x80		0128
        // Identifier    smf90t42CxExpirationTime
        // Length	8 bytes	(hex 08)
        // Type	STCK start of 16 bytes
        // Name	usable_end_tod	-	
        // Description	End date and time that certificate is enabled

        public System.Nullable<ZonedDateTime> smf90t42CxExpirationTime { get { return MfData.Binary8HiStckeTime(data, Field.smf90t42CxExpirationTime.offset); } }
        /// <summary>
        /// The raw expiration time, read as an unsigned big integer over eight bytes.
        /// </summary>
        public System.Nullable<BigInteger> smf90t42CxExpirationTimeRawValue { get { return MfData.ConvertUnsignedBigInteger(data, Field.smf90t42CxExpirationTime.offset, Field.smf90t42CxExpirationTime.length); } }


        // Offset	0x88		0136
        // Identifier    smf90t42CxReasonBad
        // Length	4 bytes	(hex 04)
        // Type	BINARY
        // Name	reason_bad	-	
        // Description	Reason certificate is bad
        //     +------+-----------------------+---------------------------------------------------+
        //     | Name |        Value          |                    Description                    |
        //     +------+-----------------------+---------------------------------------------------+
        //     | | X’00000001’             | Certificate is not yet valid. The current time on the system is prior to the start of the validity period defined in the certificate. Certificates that are in this category would be invalid until a specified time, but will subsequently be valid.                                            |
        //     | | X’00000002’             | Certificate is expired. The current time on the system is later than the end of the certificate’s validity period. Certificates that are in this category will not be valid again. A new certificate must be obtained.                                            |
        //     +------+-----------------------+---------------------------------------------------+
        public System.Nullable<CertFailureReason> smf90t42CxReasonBad { get { return CertFailureReasons.value(MfData.ConvertSignedBinary4(data, Field.smf90t42CxReasonBad.offset)); } }
        /// <summary>
        /// The undecoded reason code, kept for values not mapped by CertFailureReasons.
        /// </summary>
        public System.Nullable<int> smf90t42CxReasonBadRawValue { get { return MfData.ConvertSignedBinary4(data, Field.smf90t42CxReasonBad.offset); } }


        /// <summary>
        /// Factory for one entry within the record buffer.
        /// </summary>
        public static ValidatedBootCX create(byte[] Data, int offset, int length)
        {
            // Every entry is built through here because the constructor is private.
            return new ValidatedBootCX(Data, offset, length);
        }
    }
}
