/*
 * Wraps a byte array by its SHA-1 digest so that arrays with equal contents compare equal and hash
 * alike. The constructor digests the input with a per-thread SHA1 instance and caches a Java-style
 * hash of the digest. Equals checks that cached hash before comparing the digest bytes.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;

namespace com.lornelor.common
{
    public class ByteArrayHash
    {
        int hashcode;
        byte[] sha1bytes;

        public ByteArrayHash(byte[] bytes)
        {
            sha1bytes = sha1.Value.ComputeHash(bytes);
            hashcode = GetHashCode(sha1bytes);
        }

        public static ByteArrayHash from(byte[] bytes)
        {
            return new ByteArrayHash(bytes);
        }

        // return a UInt64 from the first 8 bytes of the SHA1 of the given byte array
        public static UInt64 UInt64Hash(byte[] bytes)
        {
            byte[] hash = sha1.Value.ComputeHash(bytes);
            // BitConverter reads these 8 bytes in the platform's byte order.
            return BitConverter.ToUInt64(hash, 0);
        }
        
        // Hashcode derived from bytes contents (NOT using the byte array object reference)
        // Ported from Java .hashcode for byte arrays
        // https://en.wikipedia.org/wiki/Java_hashCode()
        public static int GetHashCode(byte[] bytes)
        {
            if (bytes == null)
            {
                return 0;
            }
            int hashcode = 1;
            for (int i = 0; i < bytes.Length; i++)
            {
                // Byte values add as 0 to 255, and in the default unchecked context overflow
                // wraps; for example, {1,2} gives 31*1+1=32, then 31*32+2=994.
                hashcode = 31 * hashcode + bytes[i];
            }

            return hashcode;
        }

        public override bool Equals(object obj)
        {
            ByteArrayHash other = obj as ByteArrayHash;
            if (other == null)
            {
                return false;
            }

            return Equals(other);
        }

        public bool Equals(ByteArrayHash other)
        {
            if (Object.ReferenceEquals(other, null)) { return false; }
            if (Object.ReferenceEquals(this, other)) { return true; }
            // Unequal cached hashes mean unequal digests, so this rejects most mismatches before
            // the byte loop.
            if (this.hashcode != other.hashcode) { return false; }
            if (this.sha1bytes.Length != other.sha1bytes.Length) { return false; }

            for (int i = 0; i < this.sha1bytes.Length; i++)
            {
                if (this.sha1bytes[i] != other.sha1bytes[i]) { return false; }
            }

            return true;
        }

        public override int GetHashCode()
        {
            return hashcode;
        }

        /// <summary>
        /// Each thread gets its own SHA1, because one instance must not run ComputeHash
        /// concurrently.
        /// </summary>
        static ThreadLocal<SHA1> sha1 = new ThreadLocal<SHA1>(() => { return SHA1.Create(); });
    }
}
