using System;
using System.Collections.Generic;

namespace SMF
{
    /// <summary>
    ///  SMF 70 subtype 1-9 SMF70CPA section. Cryptographic Accelerator.
    /// </summary>
    public partial class SMF70CryptographicAcceleratorDataSection : SMFRMFSection
    {
        /// <summary>
        /// SMF70 1-9 #4 Number of samples A(2)
        /// </summary>
        [Field(Offset = 0)] public byte? R7024AX
        {
            // Null when the section is empty, so consumers can tell a missing value apart from a
            // zero count.
            get
            {
                if (data.Length >= 1)
                {
                    return data[0];
                }
                return null;
            }
        }

        /// <summary>
        /// SMF70 1-9 #6 Number of cryptographic accelerator units (ENGs XCPs)
        /// </summary>
        [Field(Offset = 1)] public byte? R7024CT
        {
            get
            {
                if (data.Length >= 2)
                {
                    return data[1];
                }
                return null;
            }
        }

        private double? _R7024SF;

        /// <summary>
        /// SMF70 1-9 #25 Summation of sample times(2)
        /// </summary>
        public ulong? I64_R7024SF
        {
            get
            {
                if (data.Length >= 8 + 8)
                {
                    return doubleword.to_int64(data, 8);
                }
                return null;
            }
        }

        private double? _R7023MET;

        /// <summary>
        /// SMF70 1-9 #34 Summation of cryptographic accelerator MT busy channel times
        /// </summary>
        public ulong? I64_R7023MET
        {
            get
            {
                // These section-level totals sit at offset 336 and beyond. A section long enough
                // for the entries can still be too short for them, and then they read as null.
                if (data.Length >= 336 + 8)
                {
                    return doubleword.to_int64(data, 336);
                }
                return null;
            }
        }

        private double? _R7023MEC;

        /// <summary>
        /// SMF70 1-9 #35 Summation of cryptographic accelerator MT busy channel counts
        /// </summary>
        public ulong? I64_R7023MEC
        {
            get
            {
                if (data.Length >= 344 + 8)
                {
                    return doubleword.to_int64(data, 344);
                }
                return null;
            }
        }

        private double? _R7023CRT;

        /// <summary>
        /// SMF70 1-9 #36 Summation of cryptographic accelerator CR busy channel times
        /// </summary>
        public ulong? I64_R7023CRT
        {
            get
            {
                if (data.Length >= 352 + 8)
                {
                    return doubleword.to_int64(data, 352);
                }
                return null;
            }
        }

        private double? _R7023CRC;
        /// <summary>
        /// SMF70 1-9 #37 Summation of cryptographic accelerator CR busy channel counts
        /// </summary>
        public ulong? I64_R7023CRC
        {
            get
            {
                if (data.Length >= 360 + 8)
                {
                    return doubleword.to_int64(data, 360);
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the SMF70 cryptographic accelerator entries.
        /// </summary>
        /// <value>
        /// The SMF70 cryptographic accelerator entries.
        /// </value>
        public List<SMF70CryptographicAcceleratorEntry> SMF70CryptographicAcceleratorEntries
        {
            // Builds a new list, with fresh copies of the entry bytes, on every get. Callers that
            // read it repeatedly should keep the result.
            get
            {
                int j = 0;
                byte[] b;
                List<SMF70CryptographicAcceleratorEntry> e = new List<SMF70CryptographicAcceleratorEntry>();
                // The entry count comes from R7024EN, not from R7024CT.
                for (j = 0; j < (int)R7024EN.Value; j++)
                {
                    b = new byte[SMF70CryptographicAcceleratorEntry.EntryLength];

                    // Entry j starts at Base + j * EntryLength in the section. For j = 2 that is
                    // 16 + 128 = 144, so the entry covers bytes 144 to 207.
                    Array.Copy(data, (SMF70CryptographicAcceleratorEntry.EntryLength * j) + SMF70CryptographicAcceleratorEntry.Base
                                                                                       , b, 0, SMF70CryptographicAcceleratorEntry.EntryLength);

                    // The index is stored as an sbyte, so it stays meaningful only for indexes up
                    // to 127. Passing the headers and this section lets the entry forward the
                    // section-level fields.
                    e.Add(new SMF70CryptographicAcceleratorEntry((sbyte) j, b, rmfHeader,
                        productSection, this));
                }
                return e;
            }
        }
    }

    /// <summary>
    /// One fixed-size 64-byte accelerator entry. Its own data holds only its slice, so all offsets
    /// below are relative to the entry start, not the section.
    /// </summary>
    public partial class SMF70CryptographicAcceleratorEntry : SMFRMFSection
    {
        public static int Base { get { return 16; } }
        public static int EntryLength { get { return 64; } }
        private double? _R7021MET;
        private double? _R7021MEC;
        private double? _R7022MET;
        private double? _R7022MEC;
        private double? _R7021CRT;
        private double? _R7021CRC;
        private double? _R7022CRT;
        private double? _R7022CRC;

        private SMF70CryptographicAcceleratorDataSection parent;
        private sbyte entry;

        [Field]
        public sbyte R7024TC_Entry { get { return entry; } }

        /// <summary>
        /// Two entries are equal when the base data matches, they belong to the same parent
        /// section, and they sit at the same index. Identical bytes at different positions are
        /// therefore not equal.
        /// </summary>
        public override bool Equals(object o)
        {
            // Reference equality short-circuits before the more expensive section comparison.
            if (object.ReferenceEquals(this, o)) return true;
            if (!base.Equals(o)) return false;

            SMF70CryptographicAcceleratorEntry other = o as SMF70CryptographicAcceleratorEntry;
            if (SMFFunctionsX.SMFHelper.SectionsEqual(parent, other.parent) && (this.entry == other.entry ) ){
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Initialized once from Base when the type is initialized, so it holds the same starting
        /// offset of 16.
        /// </summary>
        public static int @base = Base;

        /// <summary>
        /// SMF70 1-9 #38 Summation of cryptographic accelerator MT busy channel times
        /// </summary>
        public ulong? I64_R7021MET
        {
            get
            {
                // Offsets 0 to 56 cover the eight doublewords of the 64-byte entry. Each returns
                // null if the copied slice is shorter.
                if (data.Length >= 0 + 8)
                {
                    return doubleword.to_int64(data, 0);
                }
                return null;
            }
        }

        /// <summary>
        /// SMF70 1-9 #39 Summation of cryptographic accelerator MT busy channel counts
        /// </summary>
        public ulong? I64_R7021MEC
        {
            get
            {
                if (data.Length >= 8 + 8)
                {
                    return doubleword.to_int64(data, 8);
                }
                return null;
            }
        }
        /// <summary>
        /// SMF70 1-9 #40 Summation of cryptographic accelerator advanced MT busy channel times
        /// </summary>
        public ulong? I64_R7022MET
        {
            get
            {
                if (data.Length >= 16 + 8)
                {
                    return doubleword.to_int64(data, 16);
                }
                return null;
            }
        }

        /// <summary>
        /// SMF70 1-9 #41 Summation of cryptographic accelerator advanced MT busy channel counts
        /// </summary>
        public ulong? I64_R7022MEC
        {
            get
            {
                if (data.Length >= 24 + 8)
                {
                    return doubleword.to_int64(data, 24);
                }
                return null;
            }
        }
        /// <summary>
        /// SMF70 1-9 #42 Summation of cryptographic accelerator CR busy channel times
        /// </summary>
        public ulong? I64_R7021CRT
        {
            get
            {
                if (data.Length >= 32 + 8)
                {
                    return doubleword.to_int64(data, 32);
                }
                return null;
            }
        }

        /// <summary>
        /// SMF70 1-9 #43 Summation of cryptographic accelerator CR busy channel counts
        /// </summary>
        public ulong? I64_R7021CRC
        {
            get
            {
                if (data.Length >= 40 + 8)
                {
                    return doubleword.to_int64(data, 40);
                }
                return null;
            }
        }
        /// <summary>
        /// SMF70 1-9 #44 Summation of cryptographic accelerator advanced CR busy channel times
        /// </summary>
        public ulong? I64_R7022CRT
        {
            get
            {
                if (data.Length >= 48 + 8)
                {
                    return doubleword.to_int64(data, 48);
                }
                return null;
            }
        }

        /// <summary>
        /// SMF70 1-9 #45 Summation of cryptographic accelerator advanced CR busy channel counts
        /// </summary>
        public ulong? I64_R7022CRC
        {
            get
            {
                if (data.Length >= 56 + 8)
                {
                    return doubleword.to_int64(data, 56);
                }
                return null;
            }
        }

        /// <summary>
        /// SMF70 1-9 #4 Number of samples
        /// </summary>
        [Field(typeof(SMF70CryptographicAcceleratorDataSection), "R7024AX")]
        [ExcelFormat(typeof(SMF70CryptographicAcceleratorDataSection), "R7024AX")]
        public byte? R7024AX {
            get
            {
                // Parent values are repeated on every entry so that each exported row carries the
                // sample data. With no parent, the value is null rather than zero.
                SMF70CryptographicAcceleratorDataSection parent = this.parent;
                if (parent == null) return null;
                return parent.R7024AX;
            }
        }


        /// <summary>
        /// SMF70 1-9 #6 Dispatched cryptographic ENG/XCP engines number
        /// </summary>
        [Field(typeof(SMF70CryptographicAcceleratorDataSection), "R7024CT")]
        [ExcelFormat(typeof(SMF70CryptographicAcceleratorDataSection), "R7024CT")]
        public byte? R7024CT
        {
            get
            {
                SMF70CryptographicAcceleratorDataSection parent = this.parent;
                // Same fallback as above: a detached entry reports null.
                if (parent == null) return null;
                return parent.R7024CT;
            }
        }


        /// <summary>
        /// SMF70 1-9 #25 Summation of sample times
        /// </summary>
        [Field(typeof(SMF70CryptographicAcceleratorDataSection), "R7024SF")]
        [ExcelFormat(typeof(SMF70CryptographicAcceleratorDataSection), "R7024SF")]
        public double? R7024SF
        {
            get
            {
                SMF70CryptographicAcceleratorDataSection parent = this.parent;
                if (parent == null) return null;
                // Passes through the parent's double value unchanged. The entry itself holds no
                // sample time.
                return parent.R7024SF;
            }
        }
    }
}
