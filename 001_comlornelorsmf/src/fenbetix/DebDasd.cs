using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.fenbetix
{
    /// <summary>
    /// Class containing SMF 14 DASD data set (DEB) data
    /// </summary>
    /// <seealso cref="com.lornelor.common.SmfData" />
    public class DebDasd : SmfData
    {
        /// <summary>
        /// Instances are built only through create, so every section is made the same way and the
        /// constructor stays private.
        /// </summary>
        private DebDasd(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Gets the address of UCB.
        /// </summary>
        /// <value>
        /// The address of the unit control block
        /// </value>
        public uint? debucbad
        {
            // The full 4-byte word at offset 0 is read as unsigned, so values at or above 2^31
            // come back as uint, not as negative numbers.
            get
            {
                // This word shares its first byte with debdvmod and its last three bytes with
                // debucba, so all three views read the same bytes.
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.debucbad.offset
                    );
            }
        }

        /// <summary>
        /// Gets the device modifier.
        /// </summary>
        /// <value>
        /// The device modifier.
        /// </value>
        public int? debdvmod
        {
            // This byte overlaps the high-order byte of debucbad, so it changes whenever that word
            // changes.
            get
            {
                // A single byte gives a value in the range 0 to 255, boxed as a nullable int.
                return MfData.ConvertUnsignedBinary1(
                    data,
                    Field.debdvmod.offset
                    );
            }
        }

        /// <summary>
        /// Gets the address of UCB (24-bit version).
        /// </summary>
        /// <value>
        /// The address of the unit control block (24bit)
        /// </value>
        public int? debucba
        {
            // These three bytes hold the low-order 24 bits of debucbad at offset 1. For example, a
            // word of 0x01ABCDEF reads here as 0xABCDEF.
            get
            {
                // Three unsigned bytes top out at 16,777,215, so the value always fits in an int.
                return MfData.ConvertUnsignedBinary3(
                    data,
                    Field.debucba.offset
                    );
            }
        }

        /// <summary>
        /// Gets the relative block interval
        /// </summary>
        /// <value>
        /// The relative block interval.
        /// </value>
        public int? debbinum
        {
            // This field shares offset 4 with debdvmod31 and debnmtrkhi, so the same two bytes are
            // read both as one halfword and as two single bytes.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debbinum.offset
                    );
            }
        }

        /// <summary>
        /// Gets the device modifier in high order bits
        /// </summary>
        /// <value>
        /// The device modifier.
        /// </value>
        public int? debdvmod31
        {
            // This is the first byte of debbinum, read on its own.
            get
            {
                return MfData.ConvertUnsignedBinary1(
                    data,
                    Field.debdvmod31.offset
                    );
            }
        }

        /// <summary>
        /// Gets the extents count hi.
        /// </summary>
        /// <value>
        /// The extents count hi.
        /// </value>
        public int? debnmtrkhi
        {
            // This is the second byte of debbinum, read on its own. It is the high part that goes
            // with the low count in debnmtrk.
            get
            {
                // A caller that wants the full track count has to combine this byte with debnmtrk.
                // For example, hi 1 and low 0x0002 give 0x010002.
                return MfData.ConvertUnsignedBinary1(
                    data,
                    Field.debnmtrkhi.offset
                    );
            }
        }

        /// <summary>
        /// Gets the extent start of data cylinders.
        /// </summary>
        /// <value>
        /// The extent start of data cylinders.
        /// </value>
        public int? debstrcc
        {
            // Starting cylinder of the extent, as a 2-byte unsigned value in the range 0 to 65535.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debstrcc.offset
                    );
            }
        }

        /// <summary>
        /// Gets the extent start of data heads.
        /// </summary>
        /// <value>
        /// The extent start of data heads.
        /// </value>
        public int? debstrhh
        {
            // Starting head, which is paired with debstrcc to form the start address of the
            // extent.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debstrhh.offset
                    );
            }
        }

        /// <summary>
        /// Gets the extent end of data cylinders.
        /// </summary>
        /// <value>
        /// The extent end of data cylinders.
        /// </value>
        public int? debendcc
        {
            // Ending cylinder, which is paired with debendhh. The end is expected to be at or
            // after the start.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debendcc.offset
                    );
            }
        }

        /// <summary>
        /// Gets the extent end of data heads.
        /// </summary>
        /// <value>
        /// The extent end of data heads.
        /// </value>
        public int? debendhh
        {
            // Ending head, which together with debendcc gives the last track of the extent.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debendhh.offset
                    );
            }
        }

        /// <summary>
        /// Gets the number of tracks count low.
        /// </summary>
        /// <value>
        /// The number of tracks count low.
        /// </value>
        public int? debnmtrk
        {
            // This holds only the low 16 bits of the track count. The high part is in debnmtrkhi.
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.debnmtrk.offset
                    );
            }
        }

        /// <summary>
        /// Creates a DebDasd instance
        /// </summary>
        /// <param name="Data">byte array containing source data</param>
        /// <param name="offset">offset of data in the source array</param>
        /// <param name="length">length of data in the source array</param>
        /// <returns>
        /// new DebDasd object containing values from the source array
        /// </returns>
        public static DebDasd create(byte[] Data, int offset, int length)
        {
            // The arguments are handed to the base class unchanged. Every Field offset below is
            // read from the data this base provides.
            return new DebDasd(Data, offset, length);
        }

        /// <summary>
        /// Holds <see cref="FieldInfo" /> that describes the fields in the data area
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offsets and lengths are in bytes. Several entries redefine the same bytes on
            /// purpose, so changing one offset can shift the meaning of the other fields that
            /// overlay it.
            /// </summary>
            public static FieldInfo debucbad = new FieldInfo(0, 4);
            public static FieldInfo debdvmod = new FieldInfo(0, 1);
            public static FieldInfo debucba = new FieldInfo(1, 3);
            public static FieldInfo debbinum = new FieldInfo(4, 2);
            public static FieldInfo debdvmod31 = new FieldInfo(4, 1);
            public static FieldInfo debnmtrkhi = new FieldInfo(5, 1);
            public static FieldInfo debstrcc = new FieldInfo(6, 2);
            public static FieldInfo debstrhh = new FieldInfo(8, 2);
            public static FieldInfo debendcc = new FieldInfo(10, 2);
            public static FieldInfo debendhh = new FieldInfo(12, 2);
            public static FieldInfo debnmtrk = new FieldInfo(14, 2);
        }
    }
}
