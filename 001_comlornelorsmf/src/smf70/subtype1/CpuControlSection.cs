/*
 * Decodes one CPU control section of a subtype-1 record into typed, nullable, read-only
 * properties, each of which converts a fixed byte offset through an MfData helper every time it is
 * read. Three one-byte flag fields, at offsets 4, 5 and 94, are read as integers and then split
 * into boolean properties by single-bit masks. Timing fields get a decoded Duration or
 * ZonedDateTime and also a raw-integer twin over the same bytes. Outside code gets instances only
 * through create, because the constructor is private. The nested Field table repeats each base
 * field's offset and length, and the constants at the end repeat the flag masks as unsigned
 * values.
 */
namespace com.lornelor.smf.smf70.subtype1
{
    using com.lornelor.common;
    using NodaTime;

    public class CpuControlSection : SmfData
    {
        /// <summary>
        /// The class has no fields of its own. All three arguments go straight to SmfData, and
        /// every property reads from the data that the base holds.
        /// </summary>
        private CpuControlSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Expression-bodied properties run their conversion on every get and cache nothing, so a
        /// value can change between reads if the underlying bytes change. This two-byte read at
        /// offset 0 matches Field.smf70mod (0, 2).
        /// </summary>
        public int? smf70mod => MfData.ConvertUnsignedBinary2(data, 0);
        public int? smf70ver => MfData.ConvertUnsignedBinary1(data, 2);
        public int? smf70bnp => MfData.ConvertUnsignedBinary1(data, 3);
        /// <summary>
        /// This byte is the source for the eight flag properties that follow. Its offset must stay
        /// in step with Field.smf70inb.
        /// </summary>
        public int? smf70inb => MfData.ConvertUnsignedBinary1(data, 4);

        /// <summary>
        /// When the flag byte reads as null, each flag property returns null without calling
        /// ConvertFlag. Otherwise it passes the byte's value and one mask from 0x80 down to 1. For
        /// example, with a byte of 0xA0, only the 0x80 and 0x20 masks overlap it.
        /// </summary>
        public bool? smf70dif => smf70inb == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70inb, 0x80L);
        public bool? smf70npc => smf70inb == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70inb, 0x40L);
        public bool? smf70tsc => smf70inb == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70inb, 0x20L);
        public bool? smf70phy => smf70inb == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70inb, 0x10L);
        public bool? smf70dge => smf70inb == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70inb, 8L);
        public bool? smf70vmg => smf70inb == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70inb, 4L);
        public bool? smf70son => smf70inb == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70inb, 2L);
        public bool? smf70suf => smf70inb == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70inb, 1L);
        /// <summary>
        /// The second flag byte, at offset 5, is split the same way as offset 4, by the eight
        /// properties below.
        /// </summary>
        public int? smf70stf => MfData.ConvertUnsignedBinary1(data, 5);

        public bool? smf70sts => smf70stf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70stf, 0x80L);
        public bool? smf70adc => smf70stf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70stf, 0x40L);
        public bool? smf70wuc => smf70stf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70stf, 0x20L);
        public bool? smf70rcu => smf70stf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70stf, 0x10L);
        public bool? smf70hwv => smf70stf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70stf, 8L);
        public bool? smf70ptc => smf70stf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70stf, 4L);
        public bool? smf70plc => smf70stf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70stf, 2L);
        public bool? smf70gav => smf70stf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70stf, 1L);

        /// <summary>
        /// The same two bytes at offset 6 back three properties: a Duration from ConvertBinary2MS,
        /// a seconds value computed from that Duration, and the undecoded unsigned number.
        /// </summary>
        public Duration? smf70gts => MfData.ConvertBinary2MS(data, 6);
        /// <summary>
        /// This value is computed from the Duration, not from the bytes, so it follows whatever
        /// ConvertBinary2MS produces, including a null result.
        /// </summary>
        public double? smf70gtsSeconds => MfData.ToSeconds(smf70gts);
        /// <summary>
        /// The raw twin reads the bytes that smf70gts decodes. A change to offset 6 must be made in
        /// all three properties and in Field.smf70gts.
        /// </summary>
        public int? smf70gtsRawValue => MfData.ConvertUnsignedBinary2(data, 6);
        /// <summary>
        /// EBCDIC text spans offsets 8 to 23, so the next field, smf70dsa, starts at 24. The other
        /// 16-byte text fields start at 48, 78, 116, 132, 344 and 408.
        /// </summary>
        public string smf70mdl => MfData.ConvertEbcdic(data, 8, 16);
        public int? smf70dsa => MfData.ConvertUnsignedBinary2(data, 24);
        public int? smf70ifa => MfData.ConvertUnsignedBinary2(data, 26);
        public uint? smf70cpa => MfData.ConvertUnsignedBinary4(data, 28);
        public uint? smf70wla => MfData.ConvertUnsignedBinary4(data, 32);
        public uint? smf70lac => MfData.ConvertUnsignedBinary4(data, 36);
        /// <summary>
        /// Eight bytes at offset 40 are decoded as an STCK interval. The raw twin below reads them
        /// as a signed value, while the time at offset 66 has an unsigned raw twin.
        /// </summary>
        public Duration? smf70hof => MfData.Binary8StckInterval(data, 40);
        public double? smf70hofSeconds => MfData.ToSeconds(smf70hof);
        public long? smf70hofRawValue => MfData.ConvertSignedBinary8(data, 40);
        public string smf70hwm => MfData.ConvertEbcdic(data, 48, 16);
        public int? smf70sup => MfData.ConvertUnsignedBinary2(data, 64);
        /// <summary>
        /// Eight bytes from offset 66 run to offset 73, which is why smf70pom starts at 74. The raw
        /// twin on the next line reads the same span unsigned.
        /// </summary>
        public ZonedDateTime? smf70gjt => MfData.Binary8xStckTime(data, 66);
        public ulong? smf70gjtRawValue => MfData.ConvertUnsignedBinary8(data, 66);
        public string smf70pom => MfData.ConvertEbcdic(data, 74, 4);
        public string smf70csc => MfData.ConvertEbcdic(data, 78, 16);

        /// <summary>
        /// The third flag byte, at offset 94, has six properties with masks 0x80 down to 0x04. The
        /// 0x02 and 0x01 bits of this byte have no property.
        /// </summary>
        public int? smf70hhf => MfData.ConvertUnsignedBinary1(data, 94);
        public bool? smf70hhs => smf70hhf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70hhf, 0x80L);
        public bool? smf70hha => smf70hhf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70hhf, 0x40L);
        public bool? smf70hhc => smf70hhf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70hhf, 0x20L);
        public bool? smf70hif => smf70hhf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70hhf, 0x10L);
        public bool? smf70ham => smf70hhf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70hhf, 8L);
        public bool? smf70hop => smf70hhf == null ? (bool?)null : MfData.ConvertFlag(data, (long)this.smf70hhf, 4L);
        /// <summary>
        /// This single byte at 95 follows the flag byte, and the four-byte fields that follow begin
        /// at 96.
        /// </summary>
        public int? smf70cr => MfData.ConvertUnsignedBinary1(data, 95);
        public uint? smf70pmi => MfData.ConvertUnsignedBinary4(data, 96);
        public uint? smf70pmu => MfData.ConvertUnsignedBinary4(data, 100);
        public uint? smf70pmw => MfData.ConvertUnsignedBinary4(data, 104);
        public uint? smf70pmp => MfData.ConvertUnsignedBinary4(data, 108);
        public int? smf70pmt => MfData.ConvertUnsignedBinary2(data, 112);
        public int? smf70pml => MfData.ConvertUnsignedBinary2(data, 114);
        public string smf70mpc => MfData.ConvertEbcdic(data, 116, 16);
        public string smf70mtc => MfData.ConvertEbcdic(data, 132, 16);
        public uint? smf70mcr => MfData.ConvertUnsignedBinary4(data, 148);
        public uint? smf70mpr => MfData.ConvertUnsignedBinary4(data, 152);
        public uint? smf70mtr => MfData.ConvertUnsignedBinary4(data, 156);
        public uint? smf70zep => MfData.ConvertUnsignedBinary4(data, 160);
        /// <summary>
        /// Three adjacent eight-byte unsigned values cover offsets 164 through 187. smf70nrm
        /// follows at 188.
        /// </summary>
        public ulong? smf70zer => MfData.ConvertUnsignedBinary8(data, 164);
        public ulong? smf70zee => MfData.ConvertUnsignedBinary8(data, 172);
        public ulong? smf70zec => MfData.ConvertUnsignedBinary8(data, 180);
        public uint? smf70nrm => MfData.ConvertUnsignedBinary4(data, 188);
        public uint? smf70gau => MfData.ConvertUnsignedBinary4(data, 192);
        /// <summary>
        /// Unlike its eight-byte neighbours at 164, 172 and 180, this value is read signed, so
        /// negative values are possible here and not there.
        /// </summary>
        public long? smf70zei => MfData.ConvertSignedBinary8(data, 196);
        public uint? smf70ncr => MfData.ConvertUnsignedBinary4(data, 204);
        public uint? smf70npr => MfData.ConvertUnsignedBinary4(data, 208);
        public uint? smf70ntr => MfData.ConvertUnsignedBinary4(data, 212);
        public int? smf70cai => MfData.ConvertUnsignedBinary1(data, 216);
        public int? smf70ccr => MfData.ConvertUnsignedBinary1(data, 217);
        public int? smf70mcp => MfData.ConvertUnsignedBinary2(data, 218);
        public int? smf70icp => MfData.ConvertUnsignedBinary2(data, 220);
        public int? smf70ccp => MfData.ConvertUnsignedBinary2(data, 222);
        /// <summary>
        /// These two four-byte values sit at 224 and 228 and are read separately. Nothing in this
        /// class combines them with smf70cpa at offset 28.
        /// </summary>
        public uint? smf70cpaActual => MfData.ConvertUnsignedBinary4(data, 224);
        public uint? smf70cpaScalingFactor => MfData.ConvertUnsignedBinary4(data, 228);
        public uint? smf70mcf => MfData.ConvertUnsignedBinary4(data, 232);
        public uint? smf70mcfs => MfData.ConvertUnsignedBinary4(data, 236);
        public uint? smf70mcfi => MfData.ConvertUnsignedBinary4(data, 240);
        public uint? smf70cf => MfData.ConvertUnsignedBinary4(data, 244);
        public uint? smf70cfs => MfData.ConvertUnsignedBinary4(data, 248);
        public uint? smf70cfi => MfData.ConvertUnsignedBinary4(data, 252);
        public uint? smf70atd => MfData.ConvertUnsignedBinary4(data, 256);
        public uint? smf70atds => MfData.ConvertUnsignedBinary4(data, 260);
        public uint? smf70atdi => MfData.ConvertUnsignedBinary4(data, 264);
        public uint? smf70lacm => MfData.ConvertUnsignedBinary4(data, 268);
        public uint? smf70laca => MfData.ConvertUnsignedBinary4(data, 272);
        public uint? smf70lacb => MfData.ConvertUnsignedBinary4(data, 276);
        public uint? smf70adj => MfData.ConvertUnsignedBinary4(data, 280);
        public uint? smf70laccr => MfData.ConvertUnsignedBinary4(data, 284);

        /// <summary>
        /// The two-byte value at 288 and the one-byte value at 290 end this run of fields. No
        /// property reads bytes 291 through 323, and smf70IplTime starts at 324.
        /// </summary>
        public int? smf70maxpu => MfData.ConvertUnsignedBinary2(data, 288);
        public int? smf70osPrtct => MfData.ConvertUnsignedBinary1(data, 290);
        /// <summary>
        /// This decoded time and its raw twin on the next line share the eight bytes at 324 to 331.
        /// </summary>
        public ZonedDateTime? smf70IplTime => MfData.Binary8xStckTime(data, 324);
        public ulong? smf70IplTimeRawValue => MfData.ConvertUnsignedBinary8(data, 324);
        public uint? smf70TrgMCnt => MfData.ConvertUnsignedBinary4(data, 332);
        public string smf70cpcType => MfData.ConvertEbcdic(data, 340, 4);
        public string smf70mdlVar => MfData.ConvertEbcdic(data, 344, 16);
        public uint? smf70mvcr => MfData.ConvertUnsignedBinary4(data, 360);
        public uint? smf70nvcr => MfData.ConvertUnsignedBinary4(data, 364);
        public ulong? smf70zsuOnZiip => MfData.ConvertUnsignedBinary8(data, 368);
        public ulong? smf70zsuOnCp => MfData.ConvertUnsignedBinary8(data, 376);
        public ulong? smf70jsuOnZiip => MfData.ConvertUnsignedBinary8(data, 384);
        public ulong? smf70jsuOnCp => MfData.ConvertUnsignedBinary8(data, 392);
        /// <summary>
        /// These two adjacent two-byte values, at 400 and 402, are exposed separately and are not
        /// joined here. Bytes 404 to 407 are not read, and smf70mdlRep starts at 408.
        /// </summary>
        public int? smf70cpeLo => MfData.ConvertUnsignedBinary2(data, 400);
        public int? smf70cpeHi => MfData.ConvertUnsignedBinary2(data, 402);
        public string smf70mdlRep => MfData.ConvertEbcdic(data, 408, 16);
        public uint? smf70mrcr => MfData.ConvertUnsignedBinary4(data, 424);
        public uint? smf70nrcr => MfData.ConvertUnsignedBinary4(data, 428);
        /// <summary>
        /// Six eight-byte unsigned values lie back to back from offset 432 to 479.
        /// smf70NumPowerSamples follows at 480.
        /// </summary>
        public ulong? smf70CpuPower => MfData.ConvertUnsignedBinary8(data, 432);
        public ulong? smf70StoragePower => MfData.ConvertUnsignedBinary8(data, 440);
        public ulong? smf70IoPower => MfData.ConvertUnsignedBinary8(data, 448);
        public ulong? smf70CpcTotalPower => MfData.ConvertUnsignedBinary8(data, 456);
        public ulong? smf70CpcUnassResPower => MfData.ConvertUnsignedBinary8(data, 464);
        public ulong? smf70CpcInfraPower => MfData.ConvertUnsignedBinary8(data, 472);
        public int? smf70NumPowerSamples => MfData.ConvertUnsignedBinary2(data, 480);
        /// <summary>
        /// This is the last field. It spans 488 to 495, so the section needs at least 496 bytes for
        /// every property to have data to read. Bytes 482 to 487 are not read.
        /// </summary>
        public string smf70PowerPartitionName => MfData.ConvertEbcdic(data, 488, 8);

        /// <summary>
        /// The arguments are passed through unchanged. This method checks neither the offset nor
        /// the length against the array.
        /// </summary>
        public static CpuControlSection create(byte[] Data, int offset, int length)
        { 
            return new CpuControlSection(Data, offset, length);
        }

        /// <summary>
        /// This table holds offset and length pairs for the fields that read bytes. It has no
        /// entries for the derived flag, seconds or raw-twin properties, which reuse their parent's
        /// bytes.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The first argument is the offset and the second is the length, as in smf70mdl (8,
            /// 16): 16 bytes starting at offset 8.
            /// </summary>
            public static FieldInfo smf70mod = new FieldInfo(0, 2);
            public static FieldInfo smf70ver = new FieldInfo(2, 1);
            public static FieldInfo smf70bnp = new FieldInfo(3, 1);
            public static FieldInfo smf70inb = new FieldInfo(4, 1);
            public static FieldInfo smf70stf = new FieldInfo(5, 1);
            /// <summary>
            /// This entry spans the two bytes that smf70gts, smf70gtsSeconds and smf70gtsRawValue
            /// all depend on.
            /// </summary>
            public static FieldInfo smf70gts = new FieldInfo(6, 2);
            public static FieldInfo smf70mdl = new FieldInfo(8, 16);
            public static FieldInfo smf70dsa = new FieldInfo(24, 2);
            public static FieldInfo smf70ifa = new FieldInfo(26, 2);
            public static FieldInfo smf70cpa = new FieldInfo(28, 4);
            public static FieldInfo smf70wla = new FieldInfo(32, 4);
            public static FieldInfo smf70lac = new FieldInfo(36, 4);
            /// <summary>
            /// The length of 8 covers both the interval decode and the signed raw read at offset
            /// 40.
            /// </summary>
            public static FieldInfo smf70hof = new FieldInfo(40, 8);
            public static FieldInfo smf70hwm = new FieldInfo(48, 16);
            public static FieldInfo smf70sup = new FieldInfo(64, 2);
            public static FieldInfo smf70gjt = new FieldInfo(66, 8);
            public static FieldInfo smf70pom = new FieldInfo(74, 4);
            public static FieldInfo smf70csc = new FieldInfo(78, 16);

            public static FieldInfo smf70hhf = new FieldInfo(94, 1);
            public static FieldInfo smf70cr = new FieldInfo(95, 1);
            public static FieldInfo smf70pmi = new FieldInfo(96, 4);
            public static FieldInfo smf70pmu = new FieldInfo(100, 4);
            public static FieldInfo smf70pmw = new FieldInfo(104, 4);
            public static FieldInfo smf70pmp = new FieldInfo(108, 4);
            public static FieldInfo smf70pmt = new FieldInfo(112, 2);
            public static FieldInfo smf70pml = new FieldInfo(114, 2);
            public static FieldInfo smf70mpc = new FieldInfo(116, 16);
            public static FieldInfo smf70mtc = new FieldInfo(132, 16);
            public static FieldInfo smf70mcr = new FieldInfo(148, 4);
            public static FieldInfo smf70mpr = new FieldInfo(152, 4);
            public static FieldInfo smf70mtr = new FieldInfo(156, 4);
            public static FieldInfo smf70zep = new FieldInfo(160, 4);
            public static FieldInfo smf70zer = new FieldInfo(164, 8);
            public static FieldInfo smf70zee = new FieldInfo(172, 8);
            public static FieldInfo smf70zec = new FieldInfo(180, 8);
            public static FieldInfo smf70nrm = new FieldInfo(188, 4);
            public static FieldInfo smf70gau = new FieldInfo(192, 4);
            public static FieldInfo smf70zei = new FieldInfo(196, 8);
            public static FieldInfo smf70ncr = new FieldInfo(204, 4);
            public static FieldInfo smf70npr = new FieldInfo(208, 4);
            public static FieldInfo smf70ntr = new FieldInfo(212, 4);
            public static FieldInfo smf70cai = new FieldInfo(216, 1);
            public static FieldInfo smf70ccr = new FieldInfo(217, 1);
            public static FieldInfo smf70mcp = new FieldInfo(218, 2);
            public static FieldInfo smf70icp = new FieldInfo(220, 2);
            public static FieldInfo smf70ccp = new FieldInfo(222, 2);
            public static FieldInfo smf70cpaActual = new FieldInfo(224, 4);
            public static FieldInfo smf70cpaScalingFactor = new FieldInfo(228, 4);
            public static FieldInfo smf70mcf = new FieldInfo(232, 4);
            public static FieldInfo smf70mcfs = new FieldInfo(236, 4);
            public static FieldInfo smf70mcfi = new FieldInfo(240, 4);
            public static FieldInfo smf70cf = new FieldInfo(244, 4);
            public static FieldInfo smf70cfs = new FieldInfo(248, 4);
            public static FieldInfo smf70cfi = new FieldInfo(252, 4);
            public static FieldInfo smf70atd = new FieldInfo(256, 4);
            public static FieldInfo smf70atds = new FieldInfo(260, 4);
            public static FieldInfo smf70atdi = new FieldInfo(264, 4);
            public static FieldInfo smf70lacm = new FieldInfo(268, 4);
            public static FieldInfo smf70laca = new FieldInfo(272, 4);
            public static FieldInfo smf70lacb = new FieldInfo(276, 4);
            public static FieldInfo smf70adj = new FieldInfo(280, 4);
            public static FieldInfo smf70laccr = new FieldInfo(284, 4);
            public static FieldInfo smf70maxpu = new FieldInfo(288, 2);
            public static FieldInfo smf70osPrtct = new FieldInfo(290, 1);
            /// <summary>
            /// This entry starts after the gap that ends at 323, matching the reads in smf70IplTime
            /// and smf70IplTimeRawValue.
            /// </summary>
            public static FieldInfo smf70IplTime = new FieldInfo(324, 8);
            public static FieldInfo smf70TrgMCnt = new FieldInfo(332, 4);
            public static FieldInfo smf70cpcType = new FieldInfo(340, 4);
            public static FieldInfo smf70mdlVar = new FieldInfo(344, 16);
            public static FieldInfo smf70mvcr = new FieldInfo(360, 4);
            public static FieldInfo smf70nvcr = new FieldInfo(364, 4);
            public static FieldInfo smf70zsuOnZiip = new FieldInfo(368, 8);
            public static FieldInfo smf70zsuOnCp = new FieldInfo(376, 8);
            public static FieldInfo smf70jsuOnZiip = new FieldInfo(384, 8);
            public static FieldInfo smf70jsuOnCp = new FieldInfo(392, 8);
            public static FieldInfo smf70cpeLo = new FieldInfo(400, 2);
            public static FieldInfo smf70cpeHi = new FieldInfo(402, 2);
            public static FieldInfo smf70mdlRep = new FieldInfo(408, 16);
            public static FieldInfo smf70mrcr = new FieldInfo(424, 4);
            public static FieldInfo smf70nrcr = new FieldInfo(428, 4);
            public static FieldInfo smf70CpuPower = new FieldInfo(432, 8);
            public static FieldInfo smf70StoragePower = new FieldInfo(440, 8);
            public static FieldInfo smf70IoPower = new FieldInfo(448, 8);
            public static FieldInfo smf70CpcTotalPower = new FieldInfo(456, 8);
            public static FieldInfo smf70CpcUnassResPower = new FieldInfo(464, 8);
            public static FieldInfo smf70CpcInfraPower = new FieldInfo(472, 8);
            public static FieldInfo smf70NumPowerSamples = new FieldInfo(480, 2);
            /// <summary>
            /// 488 plus 8 gives 496, the end of the last entry in this table.
            /// </summary>
            public static FieldInfo smf70PowerPartitionName = new FieldInfo(488, 8);
        }

        /// <summary>
        /// These values equal the hex masks in the flag properties, for example 128 here and 0x80
        /// in smf70dif. The properties pass their own long literals, so a change here does not
        /// reach them.
        /// </summary>
        public const uint SMF70DIF = 128u;
        public const uint SMF70NPC = 64u;
        public const uint SMF70TSC = 32u;
        public const uint SMF70PHY = 16u;
        public const uint SMF70DGE = 8u;
        public const uint SMF70VMG = 4u;
        public const uint SMF70SON = 2u;
        public const uint SMF70SUF = 1u;
        /// <summary>
        /// This group describes the byte at offset 5 and reuses the values 128 down to 1. A
        /// constant's value alone does not say which flag byte it belongs to.
        /// </summary>
        public const uint SMF70STS = 128u;
        public const uint SMF70ADC = 64u;
        public const uint SMF70WUC = 32u;
        public const uint SMF70RCU = 16u;
        public const uint SMF70HWV = 8u;
        public const uint SMF70PTC = 4u;
        public const uint SMF70PLC = 2u;
        public const uint SMF70GAV = 1u;
        /// <summary>
        /// This group describes the byte at offset 94 and stops at 4, in line with its six flag
        /// properties.
        /// </summary>
        public const uint SMF70HHS = 128u;
        public const uint SMF70HHA = 64u;
        public const uint SMF70HHC = 32u;
        public const uint SMF70HIF = 16u;
        public const uint SMF70HAM = 8u;
        public const uint SMF70HOP = 4u;
    }
}
