/*
 * Passes bytes from one thread to another through an in-memory queue of chunks, so that what goes
 * into the Writer stream comes out of the Reader stream in the same order. ConnectedStreams keeps
 * the queue, the queued byte count and the close flags under a lock on the queue. Both wrapper
 * streams forward to its Write and Read. A writer blocks while more than the byte limit is queued,
 * and a reader blocks until a chunk arrives or either side closes. Closing the writer ends the
 * data, and may carry an exception for the reader to rethrow.
 */
using BugzScoutCS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace EasySMF
{
	class ConnectedStreams : ProvidesDebugInfo
	{
		ConnectedStreamReader reader;
		ConnectedStreamWriter writer;
		bool readerclosed, writerclosed;
		/// <summary>
		/// Chunks waiting to be read; also the lock and Monitor object that guards every shared
		/// field.
		/// </summary>
		Queue<byte[]> store;
		/// <summary>
		/// Total length of the chunks in store, raised by Write and lowered by GetReadBuffer.
		/// </summary>
		int queuedBytes;
		/// <summary>
		/// Chunk being read and the next unread index in it; only Read and GetReadBuffer use them.
		/// </summary>
		byte[] readBuffer;
		int currentbufferOffset;
		/// <summary>
		/// Exception given to CloseWrite, rethrown on the reading side.
		/// </summary>
		Exception ex;
		/// <summary>
		/// Queue limit in bytes; zero turns off the writer's wait.
		/// </summary>
		int maxbytes;
		/// <summary>
		/// Counters that only DebugInfo reports.
		/// </summary>
		int writes, reads;
		int writewaits, readwaits;


		public ConnectedStreams(int Size)
		{
			maxbytes = Size;
			store = new Queue<byte[]>();
			reader = new ConnectedStreamReader(this);
			writer = new ConnectedStreamWriter(this);
		}

		internal ConnectedStreamReader Reader
		{
			get { return reader; }
		}
		internal ConnectedStreamWriter Writer
		{
			get { return writer; }
		}

		/// <summary>
		/// Wakes every waiting thread, so a blocked writer returns and a blocked reader throws.
		/// </summary>
		public void CloseRead()
		{
			lock (store)
			{
				readerclosed = true;
				Monitor.PulseAll(store);
			}
		}
		/// <summary>
		/// The exception is stored under the same lock as the flag, so a reader woken by the pulse
		/// sees both; the nested lock works because Monitor locks are reentrant.
		/// </summary>
		public void CloseWrite(Exception Ex)
		{
			lock (store)
			{
				ex = Ex;
				CloseWrite();
			}
		}
		public void CloseWrite()
		{
			lock (store)
			{
				writerclosed = true;
				Monitor.PulseAll(store);

			}
		}

		public void Write(byte[] buffer, int offset, int count)
		{
			writes++;
			if (buffer==null)
				throw new ArgumentNullException("Buffer is null");
			if (offset + count > buffer.Length)
				throw new ArgumentException("Offset+Count > buffer length");
			if (offset<0)
				throw new ArgumentOutOfRangeException("Offset is negative");
			if (count<0)
				throw new ArgumentOutOfRangeException("Count is negative");
			if (count == 0)
				return;

			// The chunk is copied so the caller can reuse its buffer as soon as Write returns.
			byte[] b = new byte[count];
			Array.Copy(buffer, offset, b, 0, count);
			lock (store)
			{
				// Waits in 300 ms slices while the queue is over the limit. The limit is checked
				// before adding, so one large write can push past it: with maxbytes 1000 and 900
				// queued, a 500-byte write still goes in and leaves 1400.
				while (maxbytes != 0 && queuedBytes > maxbytes && writerclosed != true && readerclosed != true)
				{
					writewaits++;
					Monitor.Wait(store, 300);
				}
				if (writerclosed == true)
					throw new ApplicationException("Write stream has been closed");
				// Once the reader is closed, the data is dropped without an error.
				if (readerclosed == true)
					return;

				store.Enqueue(b);
				queuedBytes += count;
				// Wakes readers once the queue passes half the limit; with maxbytes 0, every write
				// pulses.
				if (queuedBytes > maxbytes/2)
					Monitor.PulseAll(store);
			}
		}

		/// <summary>
		/// Keeps fetching chunks until count bytes are copied or the writer closes, so a return
		/// smaller than count (or 0) means end of data.
		/// </summary>
		public int Read(byte[] buffer, int offset, int count)

		{
			reads++;
			if (buffer == null)
				throw new ArgumentNullException("Buffer is null");
			if (offset + count > buffer.Length)
				throw new ArgumentException("Offset+Count > buffer length");
			if (offset < 0)
				throw new ArgumentOutOfRangeException("Offset is negative");
			if (count < 0)
				throw new ArgumentOutOfRangeException("Count is negative");
			if (count == 0)
				return 0;

			int response = 0;
			if (readBuffer == null)
			{
				readBuffer = GetReadBuffer();
			}
			// Example: count 10 with chunks of 4 and 8 bytes copies the first whole (response 4),
			// then 6 bytes of the second, leaving currentbufferOffset at 6 so the next Read starts
			// with its last 2 bytes.
			while (readBuffer != null && response < count)
			{ 

				
				//data not done from this pass through
				//but if the rest of the buffer fits, we'll blow through it.
				int datapassBufferLength=readBuffer.Length - currentbufferOffset;
				if (datapassBufferLength <= count - response)
				{
					Array.Copy(readBuffer, currentbufferOffset, buffer, offset + response, datapassBufferLength);
					response+=datapassBufferLength;
					readBuffer=GetReadBuffer();
				}
				else //read buffer > remaining; partial copy through.
				{
					int partialLength = count - response;
					Array.Copy(readBuffer, currentbufferOffset, buffer, offset + response, partialLength);
					response += partialLength;
					currentbufferOffset+=partialLength;
				}



			}
			return response;
		}

		/// <summary>
		/// Returns the next chunk, or null once the writer is closed and the queue is empty, which
		/// Read takes as end of data.
		/// </summary>
		private byte[] GetReadBuffer()
		{
			byte[] response=null;
			lock(store)
			{
				// The loop also wakes on a close or a stored exception, so end of data and errors
				// get through without waiting for a chunk.
				while (store.Count == 0 && ex == null && readerclosed != true && writerclosed != true)
				{
					readwaits++;
					Monitor.Wait(store, 300);
				}

				if (readerclosed == true)
					throw new ApplicationException("Read stream has been closed");
				// A stored exception is raised before any chunks still queued are handed out.
				if (ex != null)
					throw new ApplicationException(ex.Message, ex);
				if (store.Count > 0)
				{
					response = store.Dequeue();
					queuedBytes -= response.Length;
					currentbufferOffset = 0;
					// Wakes writers that may be waiting for room.
					Monitor.PulseAll(store);
				}
			}
			return response;

		}

		public string DebugInfo()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Writes: "); sb.Append(writes.ToString("N0"));
			sb.Append(Environment.NewLine);
			sb.Append("Write Waits: "); sb.Append(writewaits.ToString("N0"));
			sb.Append(Environment.NewLine);
			sb.Append("Reads: "); sb.Append(reads.ToString("N0"));
			sb.Append(Environment.NewLine);
			sb.Append("Read Waits: "); sb.Append(readwaits.ToString("N0"));
			sb.Append(Environment.NewLine);
			sb.Append("Queued: "); sb.Append(queuedBytes.ToString("N0"));
			return sb.ToString();
		}
	}

	/// <summary>
	/// Write-only face of the pipe; Position counts the bytes written.
	/// </summary>
	class ConnectedStreamWriter : Stream
	{
		ConnectedStreams connector;
		long position;
		public ConnectedStreamWriter(ConnectedStreams Connector)
		{
			connector = Connector;
		}
		public override bool CanRead
		{
			get { return false; }
		}
		public override bool CanSeek
		{
			get { return false; }
		}
		public override bool CanWrite
		{
			get { return true; }
		}

		public override void Flush()
		{
			throw new NotImplementedException("Flush not implemented");
		}
		/// <summary>
		/// Ends the data with an exception, which the reader gets wrapped in an
		/// ApplicationException with the same message.
		/// </summary>
		public void Close(Exception ex)
		{
			connector.CloseWrite(ex);
			base.Close();
		}
		public override void Close()
		{
			connector.CloseWrite();
			base.Close();
		}
		public override long Length
		{
			get { throw new NotImplementedException("Length not implemented"); }
		}

		public override long Position
		{
			get
			{
				return position;
			}
			set
			{
				throw new NotImplementedException("Position not implemented");
			}
		}
		/// <summary>
		/// Only no-op seeks succeed: to the current position from Begin, or by 0 from Current.
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin)
		{
			if (offset == position && origin == SeekOrigin.Begin || 
				offset == 0 && origin == SeekOrigin.Current)
				return position;
			throw new NotImplementedException("Seek not implemented");
		}
		public override void SetLength(long value)
		{
			throw new NotImplementedException("SetLength not implemented");
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			connector.Write(buffer, offset, count);
			position += count;
		}
		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new NotImplementedException("Read not implemented");
		}

	}

	class ConnectedStreamReader : Stream
	{
		ConnectedStreams connector;
		long position;
		public ConnectedStreamReader(ConnectedStreams Connector)
		{
			connector = Connector;
		}
		public override bool CanRead
		{
			get { return true; }
		}
		public override bool CanSeek
		{
			get { return false; }
		}
		public override bool CanWrite
		{
			get { return false; }
		}

		public override void Flush()
		{
			throw new NotImplementedException("Flush not implemented");
		}
		/// <summary>
		/// After this, pending and later writes discard their data.
		/// </summary>
		public override void Close()
		{
			connector.CloseRead();
			base.Close();
		}
		public override long Length
		{
			get { throw new NotImplementedException("Length not implemented"); }
		}

		public override long Position
		{
			get
			{
				return position;
			}
			set
			{
				throw new NotImplementedException("Position not implemented");
			}
		}
		public override long Seek(long offset, SeekOrigin origin)
		{
			if (offset == position && origin == SeekOrigin.Begin ||
				offset == 0 && origin == SeekOrigin.Current)
				return position;
			throw new NotImplementedException("Seek not implemented");
		}
		public override void SetLength(long value)
		{
			throw new NotImplementedException("SetLength not implemented");
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			throw new NotImplementedException("Write not implemented");
		}
		/// <summary>
		/// Position grows by the bytes actually returned, which fall short of count only at end of
		/// data.
		/// </summary>
		public override int Read(byte[] buffer, int offset, int count)
		{
			int response = connector.Read(buffer, offset, count);
			position += response;
			return response;
		}

	}
}
