using com.lornelor.common;

namespace com.lornelor.smf.fenbetix
{
    /// <summary>
    /// SMF 14 DEB data for BSAM/QSAM Data Sets
    /// </summary>
    /// <seealso cref="com.lornelor.common.SmfData" />
    public class DebExcpBsamQsam : SmfData
    {
        /// <summary>
        /// constant for DEBEXFUL 
        /// </summary>
        public const uint DEBEXFUL = 128;

        /// <summary>
        /// Instances are built only through create, which keeps construction in one place.
        /// </summary>
        private DebExcpBsamQsam(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Gets the relative volume sequence for BSAM or QSAM DD statement.
        /// </summary>
        /// <value>
        /// The volume sequence
        /// </value>
        public int? debvolsq
        {
            // debvolbt and debvlseq are the two single bytes that make up this halfword.
            get
            {
                // Passing 0x7FFF keeps only the low 15 bits, so the top bit does not become part
                // of the count. For example, 0x8003 reads as 3.
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debvolsq.offset,
                    0x7FFF);
            }
        }

        /// <summary>
        /// Gets the volume information for BSAM or QSAM DDCARD.
        /// </summary>
        /// <value>
        /// The volume count from JFCB
        /// </value>
        public int? debvolbt
        {
            // This is the high byte of debvolsq, read without the mask.
            get
            {
                return MfData.ConvertUnsignedBinary1(
                    data,
                    Field.debvolbt.offset
                    );
            }
        }

        /// <summary>
        /// Gets a value indicating whether format step was successfull.
        /// </summary>
        /// <value>
        /// The format successfuly.
        /// </value>
        public bool? debexful
        {
            // A null sequence makes the flag null as well, so callers can tell a missing value
            // apart from false.
            get
            {
                int? volsq = MfData.ConvertUnsignedBinary2(data, Field.debvolsq.offset);
                if (volsq == null)
                    return null;
                else
                    return MfData.ConvertFlag(
                        data,
                        (int)volsq,
                        DEBEXFUL,
                        Field.debvolsq.length,
                        0);
            }
        }

        /// <summary>
        /// Gets the relative volume sequence number in the data set.
        /// </summary>
        /// <value>
        /// The relative volume sequence number.
        /// </value>
        public int? debvlseq
        {
            // This is the low byte of debvolsq, at offset 1.
            get
            {
                return MfData.ConvertUnsignedBinary1(
                    data,
                    Field.debvlseq.offset);
            }
        }

        /// <summary>
        /// Gets the number of the volume in use.
        /// </summary>
        /// <value>
        /// The volume I.D. number
        /// </value>
        public int? debvolnm
        {
            // Volume number as a 2-byte unsigned value in the range 0 to 65535.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debvolnm.offset);
            }
        }

        /// <summary>
        /// Gets the data set name from <see cref="JobFileControlBlock.JFCDSNAM" /> in the Job File Control Block.
        /// </summary>
        /// <value>
        /// The data set name.
        /// </value>
        public string debdsnm
        {
            // Eight EBCDIC bytes at offset 4. These bytes overlap debutsaa and debutsab, so the
            // same bytes can be read either as text or as an address.
            get
            {
                // The value is turned into text with the length from the table, so it is always
                // built from exactly 8 bytes.
                return MfData.ConvertEbcdic(
                    data,
                    Field.debdsnm.offset,
                    Field.debdsnm.length);
            }
        }

        /// <summary>
        /// Gets the address of the UCB for the currently open tape volume.
        /// </summary>
        /// <value>
        /// The address of unit control block
        /// </value>
        public uint? debutsaa
        {
            // This reads bytes 4 to 7, which are the same bytes as the start of debdsnm.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debutsaa.offset);
            }
        }

        /// <summary>
        /// Gets the address of the UCB for the currently open tape volume (24-bit version)
        /// </summary>
        /// <value>
        /// The address of Unit Control Block
        /// </value>
        public int? debutsab
        {
            // These are the low three bytes of debutsaa.
            get
            {
                return MfData.ConvertUnsignedBinary3(
                    data,
                    Field.debutsab.offset);
            }
        }

        /// <summary>
        /// Gets the actual block length.
        /// </summary>
        /// <value>
        /// The block size.
        /// </value>
        public int? debblksi
        {
            // Block size as an unsigned halfword, so the largest value it can hold is 65535.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debblksi.offset);
            }
        }

        /// <summary>
        /// Gets the actual record length
        /// </summary>
        /// <value>
        /// The length of the record.
        /// </value>
        public int? deblrecl
        {
            // Record length as an unsigned halfword at offset 14, which directly follows debblksi.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.deblrecl.offset
                    );
            }
        }

        /// <summary>
        /// Gets the extent number for a DASD data set
        /// </summary>
        /// <value>
        /// The extent number.
        /// </value>
        public int? debextnm
        {
            // This reads offset 0 of its own section, so it shares bytes with debvolbt in the same
            // data.
            get
            {
                return MfData.ConvertUnsignedBinary1(
                    data,
                    Field.debextnm.offset);
            }
        }

        /// <summary>
        /// Gets the access method data set name
        /// </summary>
        /// <value>
        /// The name of the current data set
        /// </value>
        public string debdsnam
        {
            // Like debdsnm, this is 8 EBCDIC bytes, but it starts at offset 0 rather than offset
            // 4.
            get
            {
                return MfData.ConvertEbcdic(
                    data,
                    Field.debdsnam.offset,
                    Field.debdsnam.length);
            }
        }

        /// <summary>
        /// Gets the block count for VSAM ESDS, KSDS or RRDS.
        /// </summary>
        /// <value>
        /// The debug DBLK.
        /// </value>
        public uint? debdblk
        {
            // A 4-byte unsigned count, so any value above int.MaxValue is still reported
            // correctly.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debdblk.offset
                    );
            }
        }

        /// <summary>
        /// Gets the control interval percentage.
        /// </summary>
        /// <value>
        /// The debug DBPT.
        /// </value>
        public int? debdbpt
        {
            // This is the first byte of the word whose low three bytes are debdbpe.
            get
            {
                return MfData.ConvertUnsignedBinary1(
                    data,
                    Field.debdbpt.offset
                    );
            }
        }

        /// <summary>
        /// Gets the control area percentage.
        /// </summary>
        /// <value>
        /// The debug DBPE.
        /// </value>
        public int? debdbpe
        {
            // Three bytes at offset 1, read as an unsigned value in the range 0 to 16,777,215.
            get
            {
                return MfData.ConvertUnsignedBinary3(
                    data,
                    Field.debdbpe.offset
                    );
            }
        }

        /// <summary>
        /// Gets the number of control intervals per track.
        /// </summary>
        /// <value>
        /// The debug DTPP.
        /// </value>
        public uint? debdtpp
        {
            // This field and the two that follow lie at offsets 0, 4 and 8, so they are adjacent
            // words.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debdtpp.offset);
            }
        }

        /// <summary>
        /// Gets the control area bytes per track.
        /// </summary>
        /// <value>
        /// The debug DBPP.
        /// </value>
        public uint? debdbpp
        {
            // This is the word at offset 4, between debdtpp and debdbpef.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debdbpp.offset);
            }
        }

        /// <summary>
        /// Gets the control area bytes per physical track.
        /// </summary>
        /// <value>
        /// The debug DBPEF.
        /// </value>
        public uint? debdbpef
        {
            // This is the word at offset 8, the last of the three adjacent words.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debdbpef.offset);
            }
        }

        /// <summary>
        /// Gets the BASE field of BFSPTR.
        /// </summary>
        /// <value>
        /// The debug TBFRA.
        /// </value>
        public uint? debtbfra
        {
            // A 4-byte word whose low three bytes are debtbfrb.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debtbfra.offset
                    );
            }
        }

        /// <summary>
        /// Gets the OFFSET field of BFSPTR.
        /// </summary>
        /// <value>
        /// The debug TBFRB.
        /// </value>
        public int? debtbfrb
        {
            // These are the low 24 bits of debtbfra.
            get
            {
                return MfData.ConvertUnsignedBinary3(
                    data,
                    Field.debtbfrb.offset
                    );
            }
        }

        /// <summary>
        /// Gets the BASE field  of CCHHRPTR for VSAM ESDS, field is 0 for KSDS or RRDS.
        /// </summary>
        /// <value>
        /// The debug TCCWA.
        /// </value>
        public uint? debtccwa
        {
            // This word at offset 4 directly follows debtbfra. Its low three bytes are debtccwb.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debtccwa.offset);
            }
        }

        /// <summary>
        /// Gets the OFFSET field of CCHHRPTR for VSAM ESDS, field is 0 for KSDS or RRDS.
        /// </summary>
        /// <value>
        /// The debug TCCWB.
        /// </value>
        public int? debtccwb
        {
            // These are the low 24 bits of debtccwa.
            get
            {
                return MfData.ConvertUnsignedBinary3(
                    data,
                    Field.debtccwb.offset
                    );
            }
        }

        /// <summary>
        /// Gets the address of primary FUCB for VSAM data set.
        /// </summary>
        /// <value>
        /// The address of primary FUCB
        /// </value>
        public uint? debfucba
        {
            // A full word whose low three bytes are read as debfucbb.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debfucba.offset
                    );
            }
        }

        /// <summary>
        /// Gets the address of primary FUCB for VSAM data set.
        /// </summary>
        /// <value>
        /// The address of primary FUCB (31-bit version)
        /// </value>
        public int? debfucbb
        {
            // This reads three bytes at offset 1, which are the low 24 bits of debfucba.
            get
            {
                return MfData.ConvertUnsignedBinary3(
                    data,
                    Field.debfucbb.offset
                    );
            }
        }

        /// <summary>
        /// Gets the address of primary LUCB for VSAM data set.
        /// </summary>
        /// <value>
        /// The address of the primary LUCB.
        /// </value>
        public uint? deblucba
        {
            // This is the second word of the pair, at offset 4.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.deblucba.offset
                    );
            }
        }

        /// <summary>
        /// Gets the address of primary LUCB for VSAM data set.
        /// </summary>
        /// <value>
        /// The address of the primary LUCB (31-bit version).
        /// </value>
        public int? deblucbb
        {
            // These are the low 24 bits of deblucba.
            get
            {
                return MfData.ConvertUnsignedBinary3(
                    data,
                    Field.deblucbb.offset
                    );
            }
        }

        /// <summary>
        /// Gets the address of first DCB.
        /// </summary>
        /// <value>
        /// The address of the DCB
        /// </value>
        public uint? debdcbfa
        {
            // A 4-byte unsigned word at offset 0.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debdcbfa.offset
                    );
            }
        }

        /// <summary>
        /// Gets the binary count of number of PUT instruction.
        /// </summary>
        /// <value>
        /// The number of PUT instructions
        /// </value>
        public uint? debput
        {
            // Counters are unsigned 4-byte words, so they cover the range 0 to 4,294,967,295
            // without going negative.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debput.offset
                    );
            }
        }

        /// <summary>
        /// Gets the binary count of number of GET instructions.
        /// </summary>
        /// <value>
        /// The get instruction count.
        /// </value>
        public uint? debget
        {
            // A 4-byte unsigned count.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debget.offset
                    );
            }
        }

        /// <summary>
        /// Gets how many times VSAM had to wait for a request to complete
        /// </summary>
        /// <value>
        /// The debug WKPT4.
        /// </value>
        public uint? debwkpt4
        {
            // This is the first of a run of 4-byte counters that are laid out every 4 bytes from
            // offset 8 up to offset 64.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debwkpt4.offset
                    );
            }
        }

        /// <summary>
        /// Gets how many times VSAM had to wait for buffers
        /// </summary>
        /// <value>
        /// The debug WKPT5.
        /// </value>
        public uint? debwkpt5
        {
            // The counter at offset 12.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debwkpt5.offset
                    );
            }
        }

        /// <summary>
        /// VSAM READ CI count
        /// </summary>
        /// <value>
        /// The VSAM read count.
        /// </value>
        public uint? debcread
        {
            // The counters from offset 16 to offset 36 apply to data. The matching index counters
            // follow from offset 40 to offset 60.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debcread.offset
                    );
            }
        }

        /// <summary>
        /// VSAM SETL count
        /// </summary>
        /// <value>
        /// The VSAM SETL count.
        /// </value>
        public uint? debcsetl
        {
            // The counter at offset 20.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debcsetl.offset
                    );
            }
        }

        /// <summary>
        /// VSAM Write Count
        /// </summary>
        /// <value>
        /// The write count.
        /// </value>
        public uint? debcwrit
        {
            // The counter at offset 24.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debcwrit.offset
                    );
            }
        }

        /// <summary>
        /// VSAM CHKPOINT count
        /// </summary>
        /// <value>
        /// The check-point count.
        /// </value>
        public uint? debcchk
        {
            // The counter at offset 28.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debcchk.offset
                    );
            }
        }

        /// <summary>
        /// VSAM RPL reWRITE count
        /// </summary>
        /// <value>
        /// The re-write count.
        /// </value>
        public uint? debcrewt
        {
            // The counter at offset 32.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debcrewt.offset
                    );
            }
        }

        /// <summary>
        /// VSAM REVERSEOFF count
        /// </summary>
        /// <value>
        /// The  REVERSEOFF count.
        /// </value>
        public uint? debcreck
        {
            // The counter at offset 36, which is the last of the data counters.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debcreck.offset
                    );
            }
        }

        /// <summary>
        /// VSAM index blocks read
        /// </summary>
        /// <value>
        /// The index read count.
        /// </value>
        public uint? debaread
        {
            // The counter at offset 40, which is the first of the index counters. Its data
            // counterpart is debcread.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debaread.offset
                    );
            }
        }

        /// <summary>
        /// VSAM SETL count on index
        /// </summary>
        /// <value>
        /// The SETL count.
        /// </value>
        public uint? debasetl
        {
            // Index counterpart of debcsetl, at offset 44.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debasetl.offset
                    );
            }
        }

        /// <summary>
        /// VSAM index blocks written
        /// </summary>
        /// <value>
        /// The index write count.
        /// </value>
        public uint? debawrit
        {
            // Index counterpart of debcwrit, at offset 48.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debawrit.offset
                    );
            }
        }

        /// <summary>
        /// VSAM CHKPOINT count on index
        /// </summary>
        /// <value>
        /// The check-point count.
        /// </value>
        public uint? debachk
        {
            // Index counterpart of debcchk, at offset 52.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debachk.offset
                    );
            }
        }

        /// <summary>
        /// VSAM RPL reWRTE count on index
        /// </summary>
        /// <value>
        /// The write count.
        /// </value>
        public uint? debarewt
        {
            // Index counterpart of debcrewt, at offset 56.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debarewt.offset
                    );
            }
        }

        /// <summary>
        /// VSAM REVERSEOFF count on index
        /// </summary>
        /// <value>
        /// The reverse off count.
        /// </value>
        public uint? debareck
        {
            // Index counterpart of debcreck, at offset 60.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debareck.offset
                    );
            }
        }

        /// <summary>
        /// VSAM how many RPL full
        /// </summary>
        /// <value>
        /// The DEBRPSST (not documented).
        /// </value>
        public uint? debrpsst
        {
            // The counter at offset 64, which is the last one in the run.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debrpsst.offset
                    );
            }
        }

        /// <summary>
        /// Gets the new DCB exit list address.
        /// </summary>
        /// <value>
        /// The debug DISAD.
        /// </value>
        public uint? debdisad
        {
            // A 4-byte unsigned word at offset 4.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debdisad.offset
                    );
            }
        }

        /// <summary>
        /// Gets the minimum freespace percentage.
        /// </summary>
        /// <value>
        /// The debug FREED.
        /// </value>
        public uint? debfreed
        {
            // A 4-byte unsigned value at offset 16.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debfreed.offset
                    );
            }
        }

        /// <summary>
        /// Gets the VSAM how many times all RPLS were used
        /// </summary>
        /// <value>
        /// The debug RPSIO.
        /// </value>
        public uint? debrpsio
        {
            // The counter at offset 20.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debrpsio.offset
                    );
            }
        }

        /// <summary>
        /// Gets the address of SIOAREA
        /// </summary>
        /// <value>
        /// The debug SIOA2.
        /// </value>
        public uint? debsioa2
        {
            // A 4-byte unsigned word at offset 24.
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debsioa2.offset
                    );
            }

        }

        /// <summary>
        /// Creates a <see cref="DebExcpBsamQsam" /> instance
        /// </summary>
        /// <param name="Data">byte array containing source data</param>
        /// <param name="offset">offset of data in the source array</param>
        /// <param name="length">length of data in the source array</param>
        /// <returns>new <see cref="DebExcpBsamQsam" /> object containing values from the source array.</returns>
        public static DebExcpBsamQsam create(byte[] Data, int offset, int length)
        {
            // The arguments are handed to the base class unchanged. The Field offsets below are
            // read from that data.
            return new DebExcpBsamQsam(Data, offset, length);
        }

        /// <summary>
        /// Holds <see cref="FieldInfo" /> that describes the fields in the data area
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// debvolbt at offset 0 and debvlseq at offset 1 split this halfword into its two
            /// bytes.
            /// </summary>
            public static FieldInfo debvolsq = new FieldInfo(0, 2);
            public static FieldInfo debvolbt = new FieldInfo(0, 1);
            public static FieldInfo debvlseq = new FieldInfo(1, 1);
            public static FieldInfo debvolnm = new FieldInfo(2, 2);
            /// <summary>
            /// This field overlays debutsaa and debutsab, so the same bytes can be read as a name
            /// or as an address.
            /// </summary>
            public static FieldInfo debdsnm = new FieldInfo(4, 8);
            public static FieldInfo debutsaa = new FieldInfo(4, 4);
            public static FieldInfo debutsab = new FieldInfo(5, 3);
            public static FieldInfo debblksi = new FieldInfo(12, 2);
            public static FieldInfo deblrecl = new FieldInfo(14, 2);
            /// <summary>
            /// The entries from here on start again at offset 0, so each group describes a
            /// different layout of the same data.
            /// </summary>
            public static FieldInfo debextnm = new FieldInfo(0, 1);
            public static FieldInfo debdsnam = new FieldInfo(0, 8);
            public static FieldInfo debdblk = new FieldInfo(0, 4);
            public static FieldInfo debdbpt = new FieldInfo(0, 1);
            public static FieldInfo debdbpe = new FieldInfo(1, 3);
            public static FieldInfo debdtpp = new FieldInfo(0, 4);
            public static FieldInfo debdbpp = new FieldInfo(4, 4);
            public static FieldInfo debdbpef = new FieldInfo(8, 4);
            public static FieldInfo debtbfra = new FieldInfo(0, 4);
            public static FieldInfo debtbfrb = new FieldInfo(1, 3);
            public static FieldInfo debtccwa = new FieldInfo(4, 4);
            public static FieldInfo debtccwb = new FieldInfo(5, 3);
            public static FieldInfo debfucba = new FieldInfo(0, 4);
            public static FieldInfo debfucbb = new FieldInfo(1, 3);
            public static FieldInfo deblucba = new FieldInfo(4, 4);
            public static FieldInfo deblucbb = new FieldInfo(5, 3);
            /// <summary>
            /// These entries run in steps of 4 from offset 0 up to offset 64, and each one holds a
            /// 4-byte counter or address.
            /// </summary>
            public static FieldInfo debdcbfa = new FieldInfo(0, 4);
            public static FieldInfo debput = new FieldInfo(4, 4);
            public static FieldInfo debget = new FieldInfo(4, 4);
            public static FieldInfo debwkpt4 = new FieldInfo(8, 4);
            public static FieldInfo debwkpt5 = new FieldInfo(12, 4);
            public static FieldInfo debcread = new FieldInfo(16, 4);
            public static FieldInfo debcsetl = new FieldInfo(20, 4);
            public static FieldInfo debcwrit = new FieldInfo(24, 4);
            public static FieldInfo debcchk = new FieldInfo(28, 4);
            public static FieldInfo debcrewt = new FieldInfo(32, 4);
            public static FieldInfo debcreck = new FieldInfo(36, 4);
            public static FieldInfo debaread = new FieldInfo(40, 4);
            public static FieldInfo debasetl = new FieldInfo(44, 4);
            public static FieldInfo debawrit = new FieldInfo(48, 4);
            public static FieldInfo debachk = new FieldInfo(52, 4);
            public static FieldInfo debarewt = new FieldInfo(56, 4);
            public static FieldInfo debareck = new FieldInfo(60, 4);
            public static FieldInfo debrpsst = new FieldInfo(64, 4);
            /// <summary>
            /// This group starts again from offset 4, so these fields overlay the counters listed
            /// above.
            /// </summary>
            public static FieldInfo debdisad = new FieldInfo(4, 4);
            public static FieldInfo debfreed = new FieldInfo(16, 4);
            public static FieldInfo debrpsio = new FieldInfo(20, 4);
            public static FieldInfo debsioa2 = new FieldInfo(24, 4);
        }
    }
}
