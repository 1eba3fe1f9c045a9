/*
 * Exposes one fixed-layout record as typed, read-only properties, each decoding a fixed byte range
 * of the data buffer inherited from SmfData. Nothing is cached, so every read converts the bytes
 * again. Several fields are offered twice, once as a NodaTime time or date and once as the raw
 * number. Three flag properties test single bits of the byte at offset 28. Instances come only
 * from the static create factory, which hands the buffer, start offset and length to the base
 * class, and the offsets here must match the FieldInfo table in the Field class.
 */
using System;

using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf7
{
	public partial class Smf7Record : SmfData
	{
		#region 'Properties - provide typed access to individual elements'

		public int? smf7len
		{
			get
			{
                return ConvertUnsignedBinary2(data, 0);
			}
		}

		public int? smf7seg
		{
			get
			{
                return ConvertUnsignedBinary2(data, 2);
			}
		}

		public int? smf7flg
		{
			get
			{
                return ConvertUnsignedBinary1(data, 4);
			}
		}

		public int? smf7rty
		{
			get
			{
                return ConvertUnsignedBinary1(data, 5);
			}
		}

		public LocalTime? smf7tme
		{
			get
			{
                // Reads the same four bytes (offsets 6 to 9) as smf7tmeRawValue below: this
                // property returns the decoded time, and the other returns the unconverted
                // unsigned value.
                return Binary4x100STime(data, 6);
			}
		}

        public uint? smf7tmeRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 6);
            }
        }

        public LocalDate? smf7dte
        {
            get
            {
                // Offsets 10 to 13 are read both as a date here and as a packed number by
                // smf7dteRawValue.
                return SMFDate(data, 10);
            }
        }

        public int? smf7dteRawValue
        {
            get
            {
                return ConvertPacked4(data, 10);
            }
        }

        public string smf7sid
        {
            get
            {
                return ConvertEbcdic(data, 14, 4);
            }
        }

        public int? smf7nro
        {
            get
            {
                return ConvertUnsignedBinary2(data, 18);
            }
        }

        public LocalTime? smf7stm
        {
            get
            {
                return Binary4x100STime(data, 20);
            }
        }

        public uint? smf7stmRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 20);
            }
        }

        public LocalDate? smf7std
        {
            get
            {
                return SMFDate(data, 24);
            }
        }

        public int? smf7stdRawValue
        {
            get
            {
                return ConvertPacked4(data, 24);
            }
        }

        public int? smf7fl1
        {
            get
            {
                return ConvertUnsignedBinary1(data, 28);
            }
        }

        public bool? smf7nrf
        {
            get
            {
                // A null flags byte yields null rather than false, so callers can tell missing
                // data from a cleared bit.
                if(smf7fl1 == null)
                    return null;
                // ConvertFlag receives the flags byte value and the mask SMF7NRF (128, the top
                // bit); the two sibling properties use 64 and 32 for the next two bits.
                return ConvertFlag(data, smf7fl1.Value, SMF7NRF);
            }
        }

        public bool? smf7lsd
        {
            get
            {
                if(smf7fl1 == null)
                    return null;
                return ConvertFlag(data, smf7fl1.Value, SMF7LSD);
            }
        }

        public bool? smf7drp
        {
            get
            {
                if(smf7fl1 == null)
                    return null;
                return ConvertFlag(data, smf7fl1.Value, SMF7DRP);
            }
        }

        public int? smf7rsv1
        {
            get
            {
                return ConvertUnsignedBinary2(data, 29);
            }
        }

        public int? smf7dtyp
        {
            get
            {
                return ConvertUnsignedBinary1(data, 31);
            }
        }

        public uint? smf7nrox
        {
            get
            {
                return ConvertUnsignedBinary4(data, 32);
            }
        }

        public string smf7lsn
        {
            get
            {
                return ConvertEbcdic(data, 36, 26);
            }
        }

        public ulong? smf7tbls
        {
            get
            {
                return ConvertUnsignedBinary8(data, 62);
            }
        }

        public int? smf7dtypx
        {
            get
            {
                return ConvertUnsignedBinary2(data, 70);
            }
        }

        #endregion

        public const uint SMFRCD7 = 00;
        public const uint SMF7NRF = 128;
        public const uint SMF7LSD = 64;
        public const uint SMF7DRP = 32;
        public static Smf7Record create(byte[] Data, Int32 offset, Int32 length)
        {
            return new Smf7Record(Data, offset, length);
        }

        /// <summary>
        /// Private, so records are built only through create.
        /// </summary>
        private Smf7Record(byte[] Data, Int32 offset, Int32 length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// 70 is where smf7tbls ends (62 + 8), and 72 adds the two-byte smf7dtypx at offset 70, so
        /// a 70-byte record lacks that last field.
        /// </summary>
        public const uint SMF7_LEN_V1 = 70;
        public const uint SMF7_LEN_V2 = 72;
    }
}
