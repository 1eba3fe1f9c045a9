using System;
using System.IO;
using DataRepository;

namespace FileLoad
{
    /// <summary>
    /// Read-only stream over another stream, with bytes that can be pushed back: pushed bytes are
    /// read again before anything more from the inner stream.
    /// </summary>
    public class PushableStream : ReadOnlyStream
    {
        private byte[] pushed = new byte[0];
        private int pushedPos;

        public PushableStream(Stream Stream) : base(Stream)
        {
        }

        /// <summary>
        /// The bytes are read next, ahead of any bytes pushed earlier and not yet read.
        /// </summary>
        public void Push(byte[] Data)
        {
            byte[] rest = new byte[Data.Length + pushed.Length - pushedPos];
            Array.Copy(Data, 0, rest, 0, Data.Length);
            Array.Copy(pushed, pushedPos, rest, Data.Length, pushed.Length - pushedPos);
            pushed = rest;
            pushedPos = 0;
        }

        /// <summary>
        /// Fills the buffer as far as the data allows, reading the inner stream as often as needed,
        /// so a short count means the end of the data (a pipe may deliver a little at a time).
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int total = 0;
            if (pushedPos < pushed.Length)
            {
                total = Math.Min(count, pushed.Length - pushedPos);
                Array.Copy(pushed, pushedPos, buffer, offset, total);
                pushedPos += total;
            }
            while (total < count)
            {
                int n = stream.Read(buffer, offset + total, count - total);
                if (n == 0)
                {
                    break;
                }
                total += n;
            }
            return total;
        }
    }
}
