using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;

/// <summary>
/// The file side of gzStream, on GZipStream: gzread reads every gzip member of the file one after
/// the other (as zlib's gzread does) and stops at the end or at data after the last member;
/// gzwrite writes one member. The open file is held through a GCHandle in the file pointer.
/// </summary>
public partial class gzStream
{
    private string lastError;

    public unsafe gzStream(string Filename, CompressionMode Mode)
    {
        mode = Mode;
        GzFile f = new GzFile(Filename, Mode);
        file = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(f));
    }

    private static unsafe void* @new(ulong size)
    {
        return (void*)Marshal.AllocHGlobal(new IntPtr(checked((long)size)));
    }

    private static unsafe void delete(void* p)
    {
        if (p != null)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }
    }

    private static unsafe GzFile Target(void* f)
    {
        return (GzFile)GCHandle.FromIntPtr((IntPtr)f).Target;
    }

    /// <summary>
    /// Returns the count read, 0 at the end, or -1 with the reason in gzError.
    /// </summary>
    private unsafe int gzread(void* f, byte* buf, uint len)
    {
        try
        {
            GzFile gz = Target(f);
            byte[] data = gz.Scratch((int)len);
            int total = 0;
            while (total < len)
            {
                int n = gz.Read(data, total, (int)len - total);
                if (n == 0)
                {
                    break;
                }
                total += n;
            }
            Marshal.Copy(data, 0, (IntPtr)buf, total);
            return total;
        }
        catch (Exception e)
        {
            lastError = e.Message;
            return -1;
        }
    }

    private unsafe int gzwrite(void* f, byte* buf, uint len)
    {
        try
        {
            GzFile gz = Target(f);
            byte[] data = gz.Scratch((int)len);
            Marshal.Copy((IntPtr)buf, data, 0, (int)len);
            gz.Write(data, (int)len);
            return (int)len;
        }
        catch (Exception e)
        {
            lastError = e.Message;
            return 0;
        }
    }

    private unsafe void gzclose(void* f)
    {
        GCHandle h = GCHandle.FromIntPtr((IntPtr)f);
        GzFile gz = (GzFile)h.Target;
        h.Free();
        gz.Close();
    }

    private string gzError()
    {
        return lastError;
    }

    private class GzFile
    {
        private readonly FileStream file;
        private readonly ReadTracker tracker;
        private GZipStream gz;
        private long memberStart;
        private long memberSize;
        private byte[] scratch = new byte[0];

        public GzFile(string filename, CompressionMode mode)
        {
            if (mode == CompressionMode.Decompress)
            {
                file = new FileStream(filename, FileMode.Open, FileAccess.Read);
                tracker = new ReadTracker(file);
                gz = new GZipStream(tracker, CompressionMode.Decompress, true);
            }
            else
            {
                file = new FileStream(filename, FileMode.Create, FileAccess.Write);
                gz = new GZipStream(file, CompressionMode.Compress, true);
            }
        }

        public byte[] Scratch(int size)
        {
            if (scratch.Length < size)
            {
                scratch = new byte[size];
            }
            return scratch;
        }

        public int Read(byte[] data, int offset, int count)
        {
            while (true)
            {
                int n = gz.Read(data, offset, count);
                if (n > 0)
                {
                    memberSize += n;
                    return n;
                }
                if (!NextMember())
                {
                    return 0;
                }
            }
        }

        public void Write(byte[] data, int count)
        {
            gz.Write(data, 0, count);
        }

        public void Close()
        {
            gz.Dispose();
            file.Dispose();
        }

        /// <summary>
        /// GZipStream reads ahead, so the end of the member just read is searched for in the last
        /// chunk it read: the place whose 4 preceding bytes hold the member's size (the gzip
        /// footer's ISIZE) and that is followed by the end of the file or another gzip header.
        /// </summary>
        private bool NextMember()
        {
            long from = Math.Max(tracker.LastReadStart + 1, memberStart + 18);
            long to = tracker.LastReadEnd;
            if (to < from)
            {
                return false;
            }
            long windowStart = from - 4;
            byte[] window = new byte[(int)(Math.Min(to + 3, file.Length) - windowStart)];
            file.Position = windowStart;
            int got = 0;
            while (got < window.Length)
            {
                int n = file.Read(window, got, window.Length - got);
                if (n == 0)
                {
                    break;
                }
                got += n;
            }
            uint isize = (uint)memberSize;
            for (long p = from; p <= to; p++)
            {
                int i = (int)(p - windowStart);
                uint size = (uint)(window[i - 4] | (window[i - 3] << 8) | (window[i - 2] << 16) | (window[i - 1] << 24));
                if (size != isize)
                {
                    continue;
                }
                if (p == file.Length)
                {
                    return false;
                }
                if (i + 2 < got && window[i] == 0x1f && window[i + 1] == 0x8b && window[i + 2] == 8)
                {
                    file.Position = p;
                    gz.Dispose();
                    gz = new GZipStream(tracker, CompressionMode.Decompress, true);
                    memberStart = p;
                    memberSize = 0;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Passes reads through and records where in the file the last one started and ended.
    /// </summary>
    private class ReadTracker : DataRepository.ReadOnlyStream
    {
        public long LastReadStart;
        public long LastReadEnd;

        public ReadTracker(Stream stream) : base(stream)
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            LastReadStart = stream.Position;
            int n = stream.Read(buffer, offset, count);
            LastReadEnd = LastReadStart + n;
            return n;
        }
    }
}
