/*
 * Reads the 8-byte hashes of one DupCheck temp file in chunks, much like an enumerator. MoveNext
 * opens the file on first use and advances, and Current returns the value at the buffer position.
 */
using System;
using System.IO;

namespace FileLoad
{
    class HashFile
    {
        private ulong[] buffer;
        private FileInfo tempF;
        private int nBuffer;
        private int ixBuffer;
        private BinaryReader reader;
        private Boolean eof;

        public HashFile(FileInfo TempF, int BufferSize)
        {
            ixBuffer = 0;
            nBuffer = 0;
            tempF = TempF;
            buffer = new ulong[BufferSize];
        }

        public ulong Current
        {
            get
            {
                return buffer[ixBuffer];
            }
        }

        public void Close()
        {
            reader.Close();
        }

        public Boolean MoveNext()
        {
            if (reader == null)
            {
                reader = new BinaryReader(tempF.Open(FileMode.Open, FileAccess.Read, FileShare.None));
            }
            // ixBuffer starts at 0, so the first call moves it to 1, finds it past nBuffer of 0
            // and fills the buffer.
            ixBuffer++;
            if (ixBuffer >= nBuffer)
            {
                FillBuffer();
            }
            // An empty refill means the file is used up.
            if (nBuffer == 0)
            {
                ixBuffer = -1;
                return false;
            }
            return true;
        }

        private void FillBuffer()
        {
            ixBuffer = 0;
            if (!eof)
            {
                int iBuffer = 0;
                try
                {
                    while (iBuffer < buffer.Length - 1)
                    {
                        buffer[iBuffer] = reader.ReadUInt64();
                        iBuffer++;
                    }
                }
                catch (EndOfStreamException)
                {
                    // Values read before the end stay in the buffer; the next refill finds eof set
                    // and reports nothing.
                    eof = true;
                    reader.Close();
                }
                nBuffer = iBuffer;
            }
            else
            {
                nBuffer = 0;
            }
        }
    }
}
