/*
 * Keeps process-wide caches of strings held through weak references, so a cached string can still
 * be collected once nothing else uses it. Integer-keyed entries are stored and looked up by
 * callers. CachedString keys by hash code so that equal strings share one instance. Each
 * dictionary is locked on itself for every access, and Clean drops entries whose string has been
 * collected.
 */
using System ;
using System.Collections.Generic ;
using System.Linq ;

namespace com.lornelor.common
{
	public class StringCache
	{
		/// <summary>
		/// The 2 and 4 variants both use le4, so the same key reaches the same entry through either
		/// pair.
		/// </summary>
		private static Dictionary<int,WeakReference> le4 = new Dictionary<int, WeakReference>(1000) ;
		private static Dictionary<long,WeakReference> eq8 = new Dictionary<long, WeakReference>(1000) ;
		private static Dictionary<int,WeakReference> other = new Dictionary<int, WeakReference>(1000) ;

		public static String TryGetValue8(long Int64Value)
		{
			lock (eq8)
			{
				WeakReference rc ;
				// A missing key and a collected string both give null.
				if(eq8.TryGetValue(Int64Value, out rc))
				{
					return rc.Target as String ;
				}
			}
			return null ;
		}
		public static void PutValue8(long Int64Value, String value)
		{
			lock (eq8)
			{
				eq8[Int64Value] = new WeakReference(value) ;
			}
		}
		public static String TryGetValue4(int Int32Value)
		{
			lock (le4)
			{
				WeakReference rc ;
				if(le4.TryGetValue(Int32Value, out rc))
				{
					return rc.Target as String ;
				}
			}
			return null ;
		}
		public static void PutValue4(int Int32Value, String value)
		{
			lock (le4)
			{
				le4[Int32Value] = new WeakReference(value) ;
			}
		}
		public static String TryGetValue2(int Int32Value)
		{
			lock (le4)
			{
				WeakReference rc ;
				if(le4.TryGetValue(Int32Value, out rc))
				{
					return rc.Target as String ;
				}
			}
			return null ;
		}
		public static void PutValue2(int Int32Value, String value)
		{
			lock (le4)
			{
				le4[Int32Value] = new WeakReference(value) ;
			}
		}

		/// <summary>
		/// Returns an earlier equal instance while it is still alive. For example, two separate
		/// "ABC" strings give back the first one on the second call. A collected entry, or a
		/// different string with the same hash, is overwritten with the new value. A null argument
		/// throws at GetHashCode.
		/// </summary>
		public static String CachedString(String StringValue)
		{
			WeakReference rc ;
			int tmp = StringValue.GetHashCode() ;
			String result ;

			lock (other)
			{
				if(other.TryGetValue(tmp, out rc))
				{
					// a hash collision or a collected string is replaced by the new value
					result = rc.Target as String ;
					if((result == null) || (!result.Equals(StringValue, StringComparison.Ordinal)))
					{
						result = StringValue ;
						other[tmp] = new WeakReference(result) ;
					}
				}
				else
				{
					result = StringValue ;
					other[tmp] = new WeakReference(result) ;
				}
			}
			return result ;
		}

		/// <summary>
		/// Keys are copied to a list first, because removing from a Dictionary while enumerating
		/// its Keys would throw.
		/// </summary>
		public static void Clean()
		{
			lock (le4)
			{
				var iter = le4.Keys.ToList() ;
				foreach(int key in iter)
				{
					var value = le4[key] ;
					if(!value.IsAlive)
					{
						le4.Remove(key) ;
					}
				}
			}
			lock (eq8)
			{
				var iter = eq8.Keys.ToList() ;
				foreach(long key in iter)
				{
					var value = eq8[key] ;
					if(!value.IsAlive)
					{
						eq8.Remove(key) ;
					}
				}
			}
			lock (other)
			{
				var iter = other.Keys.ToList() ;
				foreach(int key in iter)
				{
					var value = other[key] ;
					if(!value.IsAlive)
					{
						other.Remove(key) ;
					}
				}
			}
		}
	}
}
