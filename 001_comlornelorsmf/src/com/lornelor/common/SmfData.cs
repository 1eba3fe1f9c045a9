/*
 * Holds one section of record bytes and runs the inherited MfData conversions against it. A
 * section is either copied out of a larger buffer by offset and length, or wraps a whole array.
 * The static helpers slice byte ranges, and they build lists of fixed-length sections from an
 * offset, length and count, taking one builder callback per section.
 */
using System ;
using System.Collections.Generic ;
using NodaTime ;
using com.lornelor.smf ;

namespace com.lornelor.common
{
	public class SmfData : MfData
	{
		protected byte[] data;

		/// <summary>
		/// If the section runs past the end of Data, SmfRecord.Message decides what happens. When
		/// it returns true, the length is cut to what remains; for example, Data.Length 100, offset
		/// 90 and length 20 give length 10. When it returns false, the constructor throws.
		/// </summary>
		public SmfData(Byte[] Data, int offset, int length)
		{
			if(offset + length > Data.Length)
			{
				String message = String.Format("Section is outside the bounds of the data. Offset: 0x{0:X} ({0})  Length: 0x{1:X} ({1}) Data Length: 0x{2:X} ({2})", 
					offset, length, Data.Length) ;
				if(SmfRecord.Message(this,message + Environment.NewLine + Environment.StackTrace))
				{
					length = Data.Length - offset ;
				}
				else
				{
					throw new IndexOutOfRangeException(message) ;
				}
			}
			// A length below 1 gives an empty array rather than a failed copy.
			if(length < 1)
			{
				data = new byte[0] ;
			}
			else
			{
				data = new byte[length] ;
				Array.Copy(Data, offset, data, 0, data.Length) ;
			}
		}
		/// <summary>
		/// Keeps the caller's array reference, so later writes to that array show through this
		/// section.
		/// </summary>
		public SmfData(byte[] Data)
		{
			data = Data ;
		}

		// Instance forms of the MfData conversions that read this section's own data.
		public double? ConvertLongFPHex(FieldInfo field)
		{
			return ConvertLongFPHex(data, field) ;
		}

		public int? ConvertUnsignedBinary1(FieldInfo field)
		{
			return ConvertUnsignedBinary1(data, field) ;
		}

		public bool ConvertFlag(long value, long mask)
		{
			return ConvertFlag(data, value, mask) ;
		}

		public Duration? LongFPHex_SecondsScaled(FieldInfo field, double? scale)
		{
			return LongFPHex_SecondsScaled(data, field, scale) ;
		}

		public byte[] getBytes(int offset, int length)
		{
			return getBytes(data, offset,length) ;
		}

		public static byte[] getBytes(byte[] Data, int offset, int length)
		{
			byte[] result = new Byte[length] ;
			Array.Copy(Data,offset,result,0,result.Length);
			return result ;
		}

		public static List<T> sectionsFromTriplet<T>(List<T> arg, byte[] data, com.lornelor.smf.Triplet triplet, Func<byte[],int,int,T> builder)
		{
			// A null triplet passes three nulls to the overload below, so the result is null
			// unless arg is already set.
			return sectionsFromTriplet<T>(arg, data, triplet?.offset, triplet?.length, triplet?.count, builder) ;
		}
		/// <summary>
		/// A non-null arg is returned unchanged, so a list that has already been built is reused.
		/// If any of the three values is missing, the result is null. Section i starts at offset +
		/// i*length; for example, offset 40, length 16 and count 3 give starts at 40, 56 and 72.
		/// </summary>
		public static List<T> sectionsFromTriplet<T>(List<T> arg, byte[] data, int? offset, int? length, int? count, Func<byte[],int,int,T> builder)
		{
			if(arg != null)
				return arg ;
			if(offset.HasValue && length.HasValue && count.HasValue)
			{
				var list = new List<T>(count.Value) ;
				for(int i=0 ; i < count ; i++)
				{
					list.Add(builder(data,offset.Value+(i*length.Value),length.Value)) ;
				}
				return list ;
			}
			return null ;
		}
	}
}
