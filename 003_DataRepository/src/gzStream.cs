using System;
using System.Linq;
using System.IO;
using System.IO.Compression;

/// <summary>
/// Implements Stream for gzipped files, using unmanaged zlib functions exported from a DLL.
/// minimum available functionality to read and write a .gz file
/// </summary>
public partial class gzStream : Stream
{
    private CompressionMode mode;
    private unsafe byte* buffer = null;
    /// <summary>
    /// chunksize is the current size of the native buffer. It only grows, always to a multiple of
    /// 1024 larger than the request.
    /// </summary>
    private int chunksize = 0;
    private unsafe void* file = null;

    #region Stream overrides

    /// <summary>
    /// Just returns false, required to override.
    /// </summary>
    public override bool CanSeek
    {
        get { return false; }
    }

    /// <summary>
    /// True if stream in read mode and file open
    /// </summary>
    public override unsafe bool CanRead
    {
        get
        {
            if (mode == CompressionMode.Decompress && file != null)
            {
                return true;
            }
            else return false;
        }
    }

    /// <summary>
    /// True if stream is in write mode and file open
    /// </summary>
    public override unsafe bool CanWrite
    {
        get
        {
            if (mode == CompressionMode.Compress && file != null)
            {
                return true;
            }
            else return false;
        }
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    public override long Length
    {
        get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    public override long Position
    {
        get
        {
            throw new NotSupportedException();
        }
        set
        {
            throw new NotSupportedException();
        }
    }

    #region unsupported async operations
    /// <summary>
    ///  Throws an exception. Required to override stream.
    /// </summary>
    /// <param name="array"></param>
    /// <param name="offset"></param>
    /// <param name="count"></param>
    /// <param name="asyncCallback"></param>
    /// <param name="asyncState"></param>
    /// <returns></returns>
    public override IAsyncResult BeginRead(byte[] array, int offset, int count, AsyncCallback asyncCallback, object asyncState)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    /// <param name="array"></param>
    /// <param name="offset"></param>
    /// <param name="count"></param>
    /// <param name="asyncCallback"></param>
    /// <param name="asyncState"></param>
    /// <returns></returns>
    public override IAsyncResult BeginWrite(byte[] array, int offset, int count, AsyncCallback asyncCallback, object asyncState)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    /// <param name="asyncResult"></param>
    /// <returns></returns>
    public override int EndRead(IAsyncResult asyncResult)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    /// <param name="asyncResult"></param>
    public override void EndWrite(IAsyncResult asyncResult)
    {
        throw new NotSupportedException();
    }
    #endregion

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    public override void Flush()
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Read some bytes from the file. Checks for buffer too short, and gets more memory if required (no shrinking).
    /// Returns the actual number of bytes read by gzread and leaves them in array.
    /// </summary>
    /// <param name="array">array of bytes to hold read result</param>
    /// <param name="offset">start of read result within array</param>
    /// <param name="count">maximum bytes to read from file</param>
    /// <returns>count actually read, zero at end of file</returns>
    public override unsafe int Read(byte[] array, int offset, int count)
    {
        if (array == null) { throw new ArgumentNullException("Buffer is null"); }
        if (offset + count > array.Length) { throw new ArgumentException("Offset+Count > buffer length"); }
        if (offset < 0) { throw new ArgumentOutOfRangeException("Offset is negative"); }
        if (count < 0) { throw new ArgumentOutOfRangeException("Count is negative"); }
        if (count == 0) { return 0; }

        IntPtr fromgzbuff;
        // allocate space if required
        if (count > chunksize)
        {
            // Rounds up to the next full kilobyte above count. Count 1024 gives 2048, and count
            // 1500 gives 2048.
            int newchunk = (count / 1024 + 1) * 1024;
            delete(buffer);
            buffer = (byte*)@new((ulong)newchunk);
            chunksize = newchunk;
        }

        // get up to count bytes
        int returnv = gzread(file, buffer, (uint)count);

        // raise error on read failure
        if (returnv < 0)
        {
            throw new System.IO.IOException("Gzip read failed: " + gzError());
        }
        // copy the bytes to the output array
        if (returnv > 0)
        {
            fromgzbuff = new IntPtr(buffer);
            System.Runtime.InteropServices.Marshal.Copy(fromgzbuff, array, offset, returnv);
        }
        return returnv;
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    /// <returns></returns>
    public override int ReadByte()
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Write some bytes to the file. Checks for buffer too short, and gets more memory if required (no shrinking).
    /// </summary>
    /// <param name="array">array of bytes to write</param>
    /// <param name="offset">start of write within array</param>
    /// <param name="count">number of bytes to write</param>
    public override unsafe void Write(byte[] array, int offset, int count)
    {
        if (array == null) { throw new ArgumentNullException("Buffer is null"); }
        if (offset + count > array.Length) { throw new ArgumentException("Offset+Count > buffer length"); }
        if (offset < 0) { throw new ArgumentOutOfRangeException("Offset is negative"); }
        if (count < 0) { throw new ArgumentOutOfRangeException("Count is negative"); }
        if (count == 0) { return; }

        // allocate space if required 
        if (count > chunksize)
        {
            int newchunk = (count / 1024 + 1) * 1024;
            delete(buffer);
            buffer = (byte*)@new((ulong)newchunk);
            chunksize = newchunk;
        }

        // copy bytes to write to buffer, then write them
        IntPtr tobuff = new IntPtr(buffer);
        System.Runtime.InteropServices.Marshal.Copy(array, offset, tobuff, count);
        // A short write is treated as a failure, with the zlib error text added to the exception.
        if (gzwrite(file, buffer, (uint)count) != count)
        {
            throw new System.IO.IOException("Gzip write failed: " + gzError());
        }
    }

   /// <summary>
   /// The buffer is freed only while the file is still open, and file is set to null, so a second
   /// Close or Dispose does nothing.
   /// </summary>
   public override unsafe void Close()
    {
        if (file != null)
        {
            gzclose(file);
            file = null;
            delete(buffer);
        }
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    /// <param name="value"></param>
    public override void WriteByte(byte value)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    /// <param name="offset"></param>
    /// <param name="origin"></param>
    /// <returns></returns>
    public override long Seek(long offset, SeekOrigin origin)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Throws an exception. Required to override stream.
    /// </summary>
    /// <param name="value"></param>
    public override void SetLength(long value)
    {
        throw new NotSupportedException();
    }
    #endregion

    void ReleaseManaged()
    {
        ReleaseUnmanaged();
    }

    void ReleaseUnmanaged()
    {
        this.Close();
    }
    /// <summary>
    /// Both paths end in Close, so the native handle and the buffer are released whether or not the
    /// stream is disposed explicitly.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing)
            {
                ReleaseManaged();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }
}
