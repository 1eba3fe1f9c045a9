/*
 * Wraps bytes held by SmfData as a key with value semantics. Two identifiers are equal when they
 * are the same type and hold the same bytes in the same order, and the hash is computed from those
 * bytes. Instances come only from create, since the constructor is private.
 */
using System;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.racf
{
    public class FileIdentifier : SmfData
    {
        private int hashcode;

        private FileIdentifier(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (Object.ReferenceEquals(obj, this))
            {
                return true;
            }
            // Requires an exact type match, so a subclass never equals a base instance; this also
            // guarantees o below is non-null.
            if (!this.GetType().Equals(obj.GetType()))
            {
                return false;
            }

             FileIdentifier o = obj as FileIdentifier;
            if (this.data.Length != o.data.Length)
            {
                return false;
            }
            for (int i = 0; i < this.data.Length; i++)
            {
                if (this.data[i] != o.data[i])
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            // 0 means not yet computed, so a hash that happens to be 0 is recomputed on each call.
            // Bytes {0x01, 0x02} give 17*31+1=528, then 528*31+2=16370.
            if (this.hashcode == 0)
            {
                hashcode = 17;
                for (int i = 0; i < data.Length; i++)
                {
                    hashcode = 31 * hashcode + data[i];
                }
            }
            return this.hashcode;
        }

        public override string ToString()
        {
            // Shows the bytes in stored order, unsigned, with no sign extension.
            // Gives two uppercase hex digits per byte. For example, 3 bytes gives 6 digits.
            return BitConverter.ToString(data).Replace("-", "");
        }

        public static FileIdentifier create(byte[] Data, int offset, int length)
        {
            return new FileIdentifier(Data, offset, length);
        }
    }
}
