/*
 * Wraps a byte sequence as a value object whose equality and hash depend only on its bytes, so it
 * can serve as a dictionary or set key. GetHashCode and Equals walk the same data array, so equal
 * tokens hash alike, and basicToken lets subclass instances match plain tokens.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf
{
    public class Token : SmfData
    {
        private int hashcode = 0;

        public Token(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// Throws InvalidOperationException if either nullable argument is null, because .Value is
        /// taken before the base constructor runs.
        /// </summary>
        public Token(byte[] Data, int? offset, int? length) : base(Data, offset.Value, length.Value) { }
        public Token(byte[] Data) : base(Data) { }

        /// <summary>
        /// Equals(object) rejects differing runtime types, so a subclass instance matches a plain
        /// Token only after this wraps its data in one; a plain Token returns itself.
        /// </summary>
        public Token basicToken()
        {
            if (GetType() == typeof(Token))
            {
                return this;
            }
            else return new Token(data);
        }

        public override int GetHashCode()
        {
            // Zero means "not yet computed", so a hash that comes out as 0 is recomputed on each
            // call.
            if (hashcode != 0)
            {
                return hashcode;
            }
            int hash = 17; // prime number

            for (int i = 0; i < data.Length; i++)
            {
                // Example: bytes {1,2} give 31*17+1 = 528, then 31*528+2 = 16370.
                hash = 31 * hash + data[i]; ; // prime number
            }

            hashcode = hash;
            return hashcode;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(obj, this)) return true;
            if (this.GetType() != obj.GetType()) return false;
            Token t = obj as Token;
            return this.Equals(t);
        }

        public bool Equals(Token other)
        {
            if (other == null) return false;
            if (object.ReferenceEquals(other, this)) return true;
            if (this.data.Length != other.data.Length) return false;

            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != other.data[i])
                {
                    return false;
                }
            }
            return true;
        }

    }
}
