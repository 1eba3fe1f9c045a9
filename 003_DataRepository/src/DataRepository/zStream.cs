/*
 * Wraps a base stream with zlib compression or decompression through a native z_stream, chosen by
 * mode. It only moves forward: length, position, seeking, single-byte and asynchronous calls all
 * throw. BasePosition and CheckPoint expose the base stream's position, so FileWriter can record
 * block offsets in compressed bytes.
 */
namespace DataRepository {
	using System.IO;
	using System.IO.Compression;
	using System.Runtime.ExceptionServices;

	public unsafe partial class zStream:Stream {
		private Stream stream;
		private CompressionMode mode;
		private int chunksize;
		private byte* @in;
		private byte* @out;
		private z_stream_s* strm;
		private bool eob;


		/// <summary>
		/// Ends the deflate or inflate state that matches the mode, then deletes the z_stream and
		/// its two buffers.
		/// </summary>
		private void FreeNative() {
			if(mode == CompressionMode.Compress)
				Module1.deflateEnd(strm);
			else
				Module1.inflateEnd(strm);

			Module1.delete(strm);
			Module1.delete(@in);
			Module1.delete(@out);
		}


		public override bool CanSeek {
			get { return false; }
		}

		public override bool CanRead {
			get {
				if(mode == CompressionMode.Decompress && stream.CanRead)
					return true;
				else
					return false;
			}
		}

		public override bool CanWrite {
			get {
				if(mode == CompressionMode.Compress && stream.CanWrite)
					return true;
				else
					return false;
			}
		}

		public override long Length {
			get { throw new System.NotSupportedException(); }
		}

		public override long Position {
			get { throw new System.NotSupportedException(); }
			set { throw new System.NotSupportedException(); }
		}

		public long BasePosition {
			get { return stream.Position; }
		}

		public override System.IAsyncResult BeginRead(byte[] array, int offset, int count, System.AsyncCallback asyncCallback, object asyncState) {
			throw new System.NotSupportedException();
		}

		public override System.IAsyncResult BeginWrite(byte[] array, int offset, int count, System.AsyncCallback asyncCallback, object asyncState) {
			throw new System.NotSupportedException();
		}

		public override int EndRead(System.IAsyncResult asyncResult) {
			throw new System.NotSupportedException();
		}

		public override void EndWrite(System.IAsyncResult asyncResult) {
			throw new System.NotSupportedException();
		}

		public override int ReadByte() {
			throw new System.NotSupportedException();
		}

		public override void WriteByte(byte value) {
			throw new System.NotSupportedException();
		}

		public override long Seek(long offset, SeekOrigin origin) {
			throw new System.NotSupportedException();
		}

		public override void SetLength(long value) {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Flushes and then returns the base stream position; FileWriter takes that value as the
		/// end of one block and the start of the next.
		/// </summary>
		public long CheckPoint(){
			Flush();
			return(BasePosition);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0) {
			// When disposing, cleanup goes through nu, and the base Dispose still runs if that
			// throws. From a finalizer, only the native state is freed.
			if(A_0) {
				try{
					nu();
				}
				finally	{
					base.Dispose(true);
				}
			}
			else {
				try {
					FreeNative();
				}
				finally {
					base.Dispose(false);
				}
			}
		}
	}
}
