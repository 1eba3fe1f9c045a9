/*
 * Decodes an SMF type 113 record from its raw bytes in layers, each built on first read and then
 * cached. The first 28 bytes form the header, whose SMF113SDL gives the length of the
 * self-defining section at offset 28. That section's offset, length and count triplets locate the
 * subsystem, identification and data sections. SubType decides whether the data section is read as
 * a subtype 1 or a subtype 2 header. For subtype 2, that header locates the counter set sections
 * and the counter data area, and counters are found by walking each set's 64-bit availability mask
 * from the top bit down, each set bit taking the next CDLN-sized slot after CDOF.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SMF
{
    //
    // Summary:
    //     SMF type 113 - Hardware Instrumentation
    public class SMF113Record : SMFRecord
    {
        /// <summary>
        /// Each section is parsed once and cached here; a property that cannot build its section
        /// leaves the field null, so the next read tries again.
        /// </summary>
        private SMF113Header? _Header;
        private SMF113SelfDefiningSection? _SelfDefiningSection;
        private SMF113SubsystemSection? _SubsystemSection;
        private SMF113IdentificationSection? _IdentificationSection;

        private SMF11301Header? _Subtype1Header;
        private SMF11302Header? _Subtype2Header;

        /// <summary>
        /// Cache behind Counters, filled on its first read; Counter(int) searches it.
        /// </summary>
        private List<SMF113Counter>? counters;

        /// <summary>
        /// This constructor does no parsing of its own; every section below is sliced from data
        /// only when its property is first read.
        /// </summary>
        public SMF113Record(byte[] Record) : base(Record)
        {
        }

        public static int SMFRecordType => 113;

        public SMF113Header Header
        {
            get
            {
                if (_Header == null)
                {
                    // Takes up to 28 bytes: a 20-byte record gives a 20-byte header slice, and
                    // anything longer gives exactly 28.
                    int P = Math.Min(28, data.Length);

                    if (data.Length >= 0)
                        _Header = new SMF113Header(SectionData(0, Math.Min(P, data.Length)));
                }

                return _Header;
            }
        }

        public SMF113SelfDefiningSection? SelfDefiningSection
        {
            get
            {
                if (_SelfDefiningSection == null)
                {
                    // SMF113SDL sizes the self-defining section, which starts right after the
                    // 28-byte header; the slice is clamped to the bytes left, so a 100-byte record
                    // with SDL 120 gives 72 bytes, and a record under 28 bytes leaves it null.
                    int P = Header.SMF113SDL!.Value;

                    if (data.Length >= 28)
                        _SelfDefiningSection = new SMF113SelfDefiningSection(SectionData(28, Math.Min(P, data.Length - 28)));
                }

                return _SelfDefiningSection;
            }

        }

        public SMF113SubsystemSection? SubsystemSection
        {
            get
            {
                // Offset and length are read on every call, before the cache check, so a
                // self-defining section must exist even once this section is cached; SMF113SON
                // above zero marks it present, and the slice is clamped to the record, e.g. offset
                // 200 and length 64 in a 240-byte record yield 40 bytes.
                int offset = (int)SelfDefiningSection!.SMF113SOF!.Value;
                int length = SelfDefiningSection!.SMF113SLN!.Value;

                if (_SubsystemSection == null)
                {
                    if (SelfDefiningSection!.SMF113SON!.Value > 0)
                    {
                        if (data.Length >= offset)
                            _SubsystemSection = new SMF113SubsystemSection(SectionData(offset, Math.Min(length, data.Length - offset)));
                    }
                }

                return _SubsystemSection;
            }
        }

        public SMF113IdentificationSection? IdentificationSection
        {
            get
            {
                // Same scheme as SubsystemSection, driven by the SMF113IOF, SMF113ILN and
                // SMF113ION triplet.
                int offset = (int)SelfDefiningSection!.SMF113IOF!.Value;
                int length = SelfDefiningSection!.SMF113ILN!.Value;

                if (_IdentificationSection == null)
                {
                    if (SelfDefiningSection!.SMF113ION!.Value > 0)
                    {
                        if (data.Length >= offset)
                            _IdentificationSection = new SMF113IdentificationSection(SectionData(offset, Math.Min(length, data.Length - offset)));
                    }
                }

                return _IdentificationSection;
            }
        }

        public SMF11301Header? Subtype1Header
        {
            get
            {
                // Both subtype headers use the data-section triplet SMF113DOF, DLN and DON;
                // SubType decides which of the two properties returns a value, and the other stays
                // null.
                int offset = (int)SelfDefiningSection!.SMF113DOF!.Value;
                int length = SelfDefiningSection!.SMF113DLN!.Value;

                if (_Subtype1Header == null)
                {
                    if (SubType == 1)
                    {
                        if (SelfDefiningSection!.SMF113DON!.Value > 0)
                        {
                            if (data.Length >= offset)
                                _Subtype1Header = new SMF11301Header(SectionData(offset, Math.Min(length, data.Length - offset)));
                        }
                    }
                }

                return _Subtype1Header;
            }
        }

        public SMF11302Header? Subtype2Header
        {
            get
            {
                // Built only when SubType is 2; its CSON, CSOF and CSLN fields drive
                // CounterSetSection, and its CDOF, CDLN and CDON fields locate the counter data.
                int offset = (int)SelfDefiningSection!.SMF113DOF!.Value;
                int length = SelfDefiningSection!.SMF113DLN!.Value;

                if (_Subtype2Header == null)
                {
                    if (SubType == 2)
                    {
                        if (SelfDefiningSection!.SMF113DON!.Value > 0)
                        {
                            if (data.Length >= offset)
                                _Subtype2Header = new SMF11302Header(SectionData(offset, Math.Min(length, data.Length - offset)));
                        }
                    }
                }

                return _Subtype2Header;
            }
        }

        // For subtype 2, these are offsets to the hardware counters
        public List<SMF113CounterSetSection> CounterSetSection
        {
            // Not cached: each read allocates new section objects, and Counter and Counters both
            // call it.
            get
            {
                List<SMF113CounterSetSection>? result;

                byte[] section;

                // Callers loop over the result directly, so every path returns a list, never null.
                if (Subtype2Header?.SMF113_2_CSON != null)
                {
                    if (Subtype2Header.SMF113_2_CSON > 0)
                    {
                        // SMF113_2_CSON is a count of CounterSetSections
                        result = new List<SMF113CounterSetSection>((int)Subtype2Header.SMF113_2_CSON!);

                        for (int i = 0; i < Subtype2Header.SMF113_2_CSON; i++)
                        {
                            int offset;

                            int length = Subtype2Header.SMF113_2_CSLN!.Value;

                            // Sections lie end to end, CSLN bytes each, from CSOF: CSOF 300, CSLN
                            // 16 and CSON 3 give slices at 300, 316 and 332; these slices are not
                            // clamped to the record length as the section properties above are.
                            offset = (int)Subtype2Header.SMF113_2_CSOF! + Subtype2Header.SMF113_2_CSLN!.Value * i;

                            section = SectionData(offset, length);

                            result.Add(new SMF113CounterSetSection(section));
                        }
                    }
                    else
                    {
                        result = new List<SMF113CounterSetSection>(0);    // Subtype 2 but no counters!  Return an empty list
                    }
                }
                else
                {
                    result = new List<SMF113CounterSetSection>(0);    // Not subtype 2, so no counters.  Return an empty list
                }

                return result;
            }
        }

        /// <summary>
        /// Each shortcut calls Counter(type, number), which rebuilds the counter set list on every
        /// read; it returns null when the record has no subtype 2 data or the counter's mask bit is
        /// clear.
        /// </summary>
        public SMF113Counter? BasicCounter0 => Counter(CounterSetType.Basic, 0);
        public SMF113Counter? BasicCounter1 => Counter(CounterSetType.Basic, 1);
        public SMF113Counter? BasicCounter2 => Counter(CounterSetType.Basic, 2);
        public SMF113Counter? BasicCounter3 => Counter(CounterSetType.Basic, 3);
        public SMF113Counter? BasicCounter4 => Counter(CounterSetType.Basic, 4);
        public SMF113Counter? BasicCounter5 => Counter(CounterSetType.Basic, 5);

        public SMF113Counter? ProblemStateCounter32 => Counter(CounterSetType.ProblemState, 32);
        public SMF113Counter? ProblemStateCounter33 => Counter(CounterSetType.ProblemState, 33);
        public SMF113Counter? ProblemStateCounter34 => Counter(CounterSetType.ProblemState, 34);
        public SMF113Counter? ProblemStateCounter35 => Counter(CounterSetType.ProblemState, 35);
        public SMF113Counter? ProblemStateCounter36 => Counter(CounterSetType.ProblemState, 36);
        public SMF113Counter? ProblemStateCounter37 => Counter(CounterSetType.ProblemState, 37);

        public SMF113Counter? ExtendedCounter128 => Counter(CounterSetType.Extended, 128);
        public SMF113Counter? ExtendedCounter129 => Counter(CounterSetType.Extended, 129);
        public SMF113Counter? ExtendedCounter130 => Counter(CounterSetType.Extended, 130);
        public SMF113Counter? ExtendedCounter131 => Counter(CounterSetType.Extended, 131);
        public SMF113Counter? ExtendedCounter132 => Counter(CounterSetType.Extended, 132);
        public SMF113Counter? ExtendedCounter133 => Counter(CounterSetType.Extended, 133);
        public SMF113Counter? ExtendedCounter134 => Counter(CounterSetType.Extended, 134);
        public SMF113Counter? ExtendedCounter135 => Counter(CounterSetType.Extended, 135);
        public SMF113Counter? ExtendedCounter136 => Counter(CounterSetType.Extended, 136);
        public SMF113Counter? ExtendedCounter137 => Counter(CounterSetType.Extended, 137);
        public SMF113Counter? ExtendedCounter138 => Counter(CounterSetType.Extended, 138);
        public SMF113Counter? ExtendedCounter139 => Counter(CounterSetType.Extended, 139);
        public SMF113Counter? ExtendedCounter140 => Counter(CounterSetType.Extended, 140);
        public SMF113Counter? ExtendedCounter141 => Counter(CounterSetType.Extended, 141);
        public SMF113Counter? ExtendedCounter142 => Counter(CounterSetType.Extended, 142);
        public SMF113Counter? ExtendedCounter143 => Counter(CounterSetType.Extended, 143);
        public SMF113Counter? ExtendedCounter144 => Counter(CounterSetType.Extended, 144);
        public SMF113Counter? ExtendedCounter145 => Counter(CounterSetType.Extended, 145);
        public SMF113Counter? ExtendedCounter146 => Counter(CounterSetType.Extended, 146);
        public SMF113Counter? ExtendedCounter147 => Counter(CounterSetType.Extended, 147);
        public SMF113Counter? ExtendedCounter148 => Counter(CounterSetType.Extended, 148);
        public SMF113Counter? ExtendedCounter149 => Counter(CounterSetType.Extended, 149);
        public SMF113Counter? ExtendedCounter150 => Counter(CounterSetType.Extended, 150);
        public SMF113Counter? ExtendedCounter151 => Counter(CounterSetType.Extended, 151);
        public SMF113Counter? ExtendedCounter152 => Counter(CounterSetType.Extended, 152);
        public SMF113Counter? ExtendedCounter153 => Counter(CounterSetType.Extended, 153);
        public SMF113Counter? ExtendedCounter154 => Counter(CounterSetType.Extended, 154);
        public SMF113Counter? ExtendedCounter155 => Counter(CounterSetType.Extended, 155);
        public SMF113Counter? ExtendedCounter156 => Counter(CounterSetType.Extended, 156);
        public SMF113Counter? ExtendedCounter157 => Counter(CounterSetType.Extended, 157);
        public SMF113Counter? ExtendedCounter158 => Counter(CounterSetType.Extended, 158);
        public SMF113Counter? ExtendedCounter159 => Counter(CounterSetType.Extended, 159);
        public SMF113Counter? ExtendedCounter160 => Counter(CounterSetType.Extended, 160);
        public SMF113Counter? ExtendedCounter161 => Counter(CounterSetType.Extended, 161);
        public SMF113Counter? ExtendedCounter162 => Counter(CounterSetType.Extended, 162);
        public SMF113Counter? ExtendedCounter163 => Counter(CounterSetType.Extended, 163);
        public SMF113Counter? ExtendedCounter164 => Counter(CounterSetType.Extended, 164);
        public SMF113Counter? ExtendedCounter165 => Counter(CounterSetType.Extended, 165);
        public SMF113Counter? ExtendedCounter166 => Counter(CounterSetType.Extended, 166);
        public SMF113Counter? ExtendedCounter167 => Counter(CounterSetType.Extended, 167);
        public SMF113Counter? ExtendedCounter168 => Counter(CounterSetType.Extended, 168);
        public SMF113Counter? ExtendedCounter169 => Counter(CounterSetType.Extended, 169);
        public SMF113Counter? ExtendedCounter170 => Counter(CounterSetType.Extended, 170);
        public SMF113Counter? ExtendedCounter171 => Counter(CounterSetType.Extended, 171);
        public SMF113Counter? ExtendedCounter172 => Counter(CounterSetType.Extended, 172);
        public SMF113Counter? ExtendedCounter173 => Counter(CounterSetType.Extended, 173);
        public SMF113Counter? ExtendedCounter174 => Counter(CounterSetType.Extended, 174);
        public SMF113Counter? ExtendedCounter175 => Counter(CounterSetType.Extended, 175);
        public SMF113Counter? ExtendedCounter176 => Counter(CounterSetType.Extended, 176);
        public SMF113Counter? ExtendedCounter177 => Counter(CounterSetType.Extended, 177);
        public SMF113Counter? ExtendedCounter178 => Counter(CounterSetType.Extended, 178);
        public SMF113Counter? ExtendedCounter179 => Counter(CounterSetType.Extended, 179);

        /// <summary>
        /// Finds one counter by set type and number without building the Counters list. result
        /// counts the counters stored before the target, and the counter's bytes then begin at CDOF
        /// + result * CDLN.
        /// </summary>
        public SMF113Counter? Counter(CounterSetType CounterType, int counterNumber)
        {
            int start;  // start should be the offset in bits in the section of counters
                        // in a returned counter set section

            int result = 0;

            List<SMF113CounterSetSection> Sections = CounterSetSection;

            ulong mask;

            for (int i = 0; i < Sections.Count; i++)
            {
                if (Sections[i].CSType == @CounterType)
                {
                    mask = Sections[i].SMF113_2_CSP!.Value;  // mask should be the bits available for counting, in
                                                             // either the 8, 16, or 24 bytes of the mask/set

                    start = FirstCounter(CounterType);

                    // For each counter available (including zeroes on the end/padding)
                    // Count byte sections up to this point in SMF 113 so we can get the right offset in bytes
                    // to the counter data

                    if (start < counterNumber)
                    {
                        // Walk from the set's first counter number toward counterNumber, one mask
                        // bit per step, adding one to result for each set bit; e.g. for a Basic
                        // mask starting 1101 and counterNumber 3, bits 0 and 1 raise result to 2,
                        // start reaches 3, and bit 3 is left in the top position.
                        while (mask != 0)
                        {
                            if ((mask & 0b10000000_00000000_00000000_00000000_00000000_00000000_00000000_00000000) != 0)
                                result++;

                            mask <<= 1;

                            start++;

                            if (start >= counterNumber)
                                break;
                        }
                    }

                    // start equals counterNumber only when the walk reached it, or when
                    // counterNumber is the set's first counter; a number below the first, such as
                    // 5 in an Extended set, never matches.
                    if (start == counterNumber)
                    {
                        // The target's own bit, now at the top, must be set; otherwise the counter
                        // is absent from this section and the loop moves on to the next one.
                        if ((mask & 0b10000000_00000000_00000000_00000000_00000000_00000000_00000000_00000000) != 0)
                            {
                            // Subtype2Header is not null here, because sections exist only when it
                            // does; SMF113_2_CST is handed on as the counter's alignment length.
                            int AlignmentLength = Sections[i].SMF113_2_CST!.Value;

                            int FirstCounterLength = (int)Subtype2Header.SMF113_2_CDLN!.Value;

                            FirstCounterLength *= result;

                            // Continuing the example, result 2 places the counter at CDOF + 2 *
                            // CDLN.
                            int ByteOffset = (int)Subtype2Header.SMF113_2_CDOF!.Value;

                            ByteOffset += FirstCounterLength;

                            SMF113Counter counter = new SMF113Counter(data, ByteOffset, start, AlignmentLength, Header, SubsystemSection, IdentificationSection, Subtype2Header);

                            return counter;
                        }
                    }
                }
                else
                {
                    // Each section of another type met before the target is taken to occupy
                    // SMF113_2_CSN counter slots in the data area.
                    result += Sections[i].SMF113_2_CSN!.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up a counter by number alone in the cached Counters list, returning the first
        /// match; this builds that list on first use.
        /// </summary>
        public SMF113Counter? Counter(int counterNumber)
        {
            for (int i = 0; i < Counters.Count; i++)
            {
                if (Counters[i].Counter == counterNumber)
                {
                    return Counters[i];
                }
            }

            return null; // Counter wasn't in record!
        }


        public List<SMF113Counter> Counters
        {
            get
            {
                int FirstCounter;

                // Built once; a record without subtype 2 data caches an empty list.
                // CounterByteOffset runs on across all sections, so the k-th available counter in
                // the record, counting from zero, sits at CDOF + k * CDLN.
                if (counters == null)
                {
                    SMF113Counter tmpCounter;

                    byte j;

                    int CounterByteOffset;

                    List<SMF113CounterSetSection> sections = CounterSetSection;

                    // SMF113_2_CDON only sets the initial capacity; the list holds as many
                    // counters as there are set mask bits.
                    counters = new List<SMF113Counter>(Subtype2Header?.SMF113_2_CDON ?? 0);

                    // For each counter bloc ("Chunk" of data)

                    CounterByteOffset = 0;

                    for (int i = 0; i < sections.Count; i++)
                    {
                        // Starting numbers per set type duplicate the FirstCounter method, with
                        // unknown types starting at 0 like Basic.
                        switch (sections[i].CSType) {
                            case CounterSetType.Basic: FirstCounter = 0;
                                break;
                            case CounterSetType.ProblemState: FirstCounter = 32;
                                break;
                            case CounterSetType.Crypto: FirstCounter = 64;
                                break;
                            case CounterSetType.Extended: FirstCounter = 128;
                                break;
                            default: FirstCounter = 0;
                                break;
                        }


                        // Parse the mask / count set      

                        ulong counterFlags = (ulong)sections[i].SMF113_2_CSP!;

                        // All 64 mask bits are tested, top bit first; FirstCounter advances on
                        // every bit, set or not, so an Extended mask starting 101 yields counters
                        // 128 and 130 in two consecutive CDLN slots.
                        for (j = 1; j <= 64; j++)
                        {
                            if ((counterFlags & 0b10000000_00000000_00000000_00000000_00000000_00000000_00000000_00000000) != 0) //Counter available?!
                            {
                                tmpCounter = new SMF113Counter(data, (int)Subtype2Header.SMF113_2_CDOF + CounterByteOffset, FirstCounter, sections[i].SMF113_2_CST!.Value, Header, SubsystemSection, IdentificationSection, Subtype2Header);

                                counters.Add(tmpCounter);

                                // Counter records start at SMF113_2_CDOF
                                // because SMF113_2_CDON counters are written, we can skip as many SMF113_2_CDLN setionss as it takes to read to CDON counters

                                CounterByteOffset += (int)Subtype2Header.SMF113_2_CDLN!;
                            }
                            // Shifts the next bit into the top position.
                            counterFlags <<= 1;
                            FirstCounter++;
                        }
                    }
                }
                return counters;
            }
        }

        // Get the first counter number in a counter section
        private int FirstCounter(CounterSetType CounterType)
        {
            // Counter(type, number) uses this as the number of bit zero in a set's mask; Counters
            // keeps its own copy of this table, so the two must change together.
            return CounterType switch
            {
                CounterSetType.Basic => 0,
                CounterSetType.ProblemState => 32,
                CounterSetType.Crypto => 64,
                CounterSetType.Extended => 128,
                _ => 0,
            };
        }


    }
}
