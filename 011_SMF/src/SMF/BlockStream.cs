/*
 * Reads a source made of variable-length blocks, each led by a four-byte descriptor whose first
 * two bytes give the block length big-endian, descriptor included, and hands out only the bytes
 * after each descriptor as one continuous sequence. Read keeps the current block, its length and
 * the read position in fields across calls, and loads a new block only when the current one is
 * used up. Seeking, writing, Length, Position, Flush, ReadByte and the async calls all throw
 * NotSupportedException.
 */
namespace SMF
{
    public class BlockStream : System.IO.Stream
    {
        /// <summary>
        /// The wrapped source; Dispose closes it, so this stream owns it.
        /// </summary>
        private System.IO.Stream stream;

        /// <summary>
        /// Index of the next unread byte in currentblock; once it reaches currentblocklength, Read
        /// loads another block, and both starting at 0 makes the first Read load one.
        /// </summary>
        private int currentblockposition;

        private int currentblocklength;

        /// <summary>
        /// Reused for every block; its 32760 bytes cap the payload, and a descriptor asking for
        /// more is rejected.
        /// </summary>
        private byte[] currentblock;

        private byte[] bdwdata;

        public BlockStream(System.IO.Stream Stream)
        {
            stream = Stream;
            currentblockposition = 0;
            currentblocklength = 0;
            // If either allocation throws, flag stays false and the finally disposes the base
            // stream; the wrapped stream is not closed on that path.
            bool flag = false;
            try
            {
                bdwdata = new byte[BlockDescriptorWord.bdw_size];
                currentblock = new byte[32760];
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        private void Close()
        {
            stream.Close();
        }

        public override bool CanSeek
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public override bool CanRead
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                int result;
                if (stream.CanRead)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }
                return result != 0;
            }
        }

        public override bool CanWrite
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public override long Length
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }

        public override long Position
        {
            get
            {
                throw new System.NotSupportedException();
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }

        public override System.IAsyncResult BeginRead(byte[] array, int offset, int count, System.AsyncCallback asyncCallback, object asyncState)
        {
            throw new System.NotSupportedException();
        }

        public override System.IAsyncResult BeginWrite(byte[] array, int offset, int count, System.AsyncCallback asyncCallback, object asyncState)
        {
            throw new System.NotSupportedException();
        }

        public override int EndRead(System.IAsyncResult asyncResult)
        {
            throw new System.NotSupportedException();
        }

        public override void EndWrite(System.IAsyncResult asyncResult)
        {
            throw new System.NotSupportedException();
        }

        public override void Flush()
        {
            throw new System.NotSupportedException();
        }

        public override int Read(byte[] array, int offset, int count)
        {
            // Counts bytes copied so far; the loop crosses block boundaries, so one call can
            // return data from several blocks, and a count of 0 returns 0 without reading.
            int num = 0;
            while (num < count)
            {
                if (currentblockposition >= currentblocklength)
                {
                    int num2 = ReadFully(bdwdata, 4);
                    // No descriptor byte at all is a normal end: the call returns what it has, 0
                    // if the source was already exhausted.
                    if (num2 == 0)
                    {
                        break;
                    }
                    if (num2 < 4)
                    {
                        throw new System.ApplicationException("Incomplete block");
                    }
                    BlockDescriptorWord descriptor = new BlockDescriptorWord(bdwdata);
                    // The length includes the descriptor's own four bytes, e.g. 00 68 gives 104
                    // and a 100-byte payload; below 4 the result is negative and rejected, and
                    // exactly 4 gives an empty block, after which the loop reads the next
                    // descriptor.
                    int num3 = descriptor.length() - 4;
                    if (num3 < 0 || num3 > currentblock.Length)
                    {
                        throw new System.ApplicationException("Invalid block length");
                    }
                    if (ReadFully(currentblock, num3) < num3)
                    {
                        throw new System.ApplicationException("Incomplete block");
                    }
                    currentblocklength = num3;
                    currentblockposition = 0;
                }
                // Takes the smaller of bytes left in this block and bytes still wanted; e.g. 100
                // left and count 150 copies 100, then the next pass loads a block for the other
                // 50.
                int num4 = System.Math.Min(currentblocklength - currentblockposition, count - num);
                System.Array.Copy(currentblock, currentblockposition, array, num + offset, num4);
                num += num4;
                currentblockposition += num4;
            }
            return num;
        }

        /// <summary>
        /// Reads Count bytes unless the stream ends first; a decompressing stream may hand them
        /// over in pieces.
        /// </summary>
        private int ReadFully(byte[] buffer, int count)
        {
            int total = 0;
            int n;
            // A zero from the source ends the loop, so the total falls short of count only at end
            // of stream.
            while (total < count && (n = stream.Read(buffer, total, count - total)) > 0)
            {
                total += n;
            }
            return total;
        }

        public override int ReadByte()
        {
            throw new System.NotSupportedException();
        }

        public override void Write(byte[] array, int offset, int count)
        {
            throw new System.NotSupportedException();
        }

        public override void WriteByte(byte value)
        {
            throw new System.NotSupportedException();
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            throw new System.NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException();
        }

        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally still disposes the base even if closing the wrapped stream throws.
                try
                {
                    Close();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
