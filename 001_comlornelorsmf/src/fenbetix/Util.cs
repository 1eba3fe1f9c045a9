/*
 * Helpers for raw byte buffers: one writes a two-byte unsigned value in big-endian order, and the
 * others turn bit flags in a byte field into values through a lookup table with one slot per bit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using com.lornelor.common;

namespace com.lornelor.smf.fenbetix
{
    class Util
    {
        public static void WriteUnsignedBinary2(byte[] data, int offset, int value)
        {
            if (data.Length < (offset + 2))
            {
                throw new ArgumentException(string.Format("Field is outside the bounds of the data. Field offset: {0} Data length: {1}", offset, data.Length));
            } 
            // Big-endian order: 0x1234 puts 0x12 at offset and 0x34 at offset + 1, and any bits
            // above the low 16 are dropped.
            data[offset++] = (byte)((value & 0xff00) >> 8 );
            data[offset  ] = (byte)( value & 0xff );
        }

        /// <summary>
        /// bits must have length * 8 slots; bit j of byte i, counting from the most significant
        /// bit, maps to bits[i * 8 + j], and null slots are ignored. Example: a single byte 0xA0
        /// adds bits[0] and bits[2].
        /// </summary>
        public static HashSet<T> bits2enum<T>(byte[] data, int offset, int length, T?[] bits) where T : struct
        {
            if (bits.Length != (length*8) )
            {
                throw new ArgumentException("Bit map length mismatch");
            }
            HashSet<T> setBits = new HashSet<T>();

            // A field that starts at or past the end of data yields an empty set, but one that
            // starts inside and runs past the end throws.
            if (data.Length <= offset)
            {
                return setBits; // old records without the field
            }

            if (data.Length < (offset + length))
            {
                throw new IndexOutOfRangeException("Field is outside the bounds of the data. Field offset: " + offset + " Data length: " + data.Length);
            }
            for (int i = 0; i< length; i++)
            {
                int b = MfData.ConvertUnsignedBinary1(data, offset + i).Value;
                for (int j = 0; j < 8; j++)
                {
                    if (((b & 0x80) == 0x80) && (bits[i * 8 + j].HasValue))
                    {
                        setBits.Add(bits[i * 8 + j].Value);
                    }
                    b <<= 1;
                }
            }
            return setBits;
        }

        public static T? bit2enum<T>(byte[] data, int offset, int length, T?[] bits) where T : struct
        {
            HashSet<T> e = bits2enum<T>(data, offset, length, bits);
            // At most one mapped bit may be set; when none is set, the result is null.
            if (e.Count > 1)
            {
                throw new ArgumentException(String.Format("{0} bits were set, expected only 1", e.Count));
            }

            return (e.Count > 0 ? e.First() : (T?)null);
        }
    }
}
