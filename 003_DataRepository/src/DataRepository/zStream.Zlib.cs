namespace DataRepository {
	using System;
	using System.IO;
	using System.IO.Compression;
	using System.Runtime.InteropServices;

	/// <summary>
	/// zlib format (RFC 1950) on top of DeflateStream. Compressing, the data written between two
	/// checkpoints forms one complete zlib stream (header, deflate data, Adler-32), so every block
	/// that FileWriter cuts decompresses on its own. Decompressing reads one zlib stream.
	/// </summary>
	public unsafe partial class zStream {
		private static readonly byte[] zlibHeader = { 0x78, 0x9C };
		private DeflateStream deflater;
		private DeflateStream inflater;

		public zStream(Stream Stream, CompressionMode Mode) {
			stream = Stream;
			mode = Mode;
			chunksize = 65536;
			eob = false;
			strm = Module1.newStream();
		}

		public override int Read(byte[] array, int offset, int count) {
			if(mode != CompressionMode.Decompress)
				throw new NotSupportedException();
			if(eob || count == 0)
				return 0;
			if(inflater == null) {
				int cmf = stream.ReadByte();
				if(cmf < 0) {
					// no data at all
					eob = true;
					return 0;
				}
				int flg = stream.ReadByte();
				// Deflate method, a header check that divides by 31, and no preset dictionary.
				if(flg < 0 || (cmf & 0x0F) != 8 || ((cmf << 8) | flg) % 31 != 0 || (flg & 0x20) != 0)
					throw new InvalidDataException("Data is not in zlib format");
				inflater = new DeflateStream(stream, CompressionMode.Decompress, true);
			}
			int n = inflater.Read(array, offset, count);
			if(n == 0)
				eob = true;
			return n;
		}

		public override void Write(byte[] array, int offset, int count) {
			if(mode != CompressionMode.Compress)
				throw new NotSupportedException();
			if(count == 0)
				return;
			if(deflater == null) {
				stream.Write(zlibHeader, 0, zlibHeader.Length);
				deflater = new DeflateStream(stream, CompressionMode.Compress, true);
				strm->adler = 1;
			}
			deflater.Write(array, offset, count);
			strm->adler = Module1.adler32(strm->adler, array, offset, count);
		}

		/// <summary>
		/// Compressing, ends the current zlib stream (deflate end and Adler-32) and pushes all of it
		/// to the base stream; the next Write starts a new one. With nothing written since the last
		/// flush it only flushes the base stream.
		/// </summary>
		public override void Flush() {
			if(mode != CompressionMode.Compress)
				return;
			if(deflater != null) {
				deflater.Dispose();
				deflater = null;
				uint a = strm->adler;
				byte[] trailer = { (byte)(a >> 24), (byte)(a >> 16), (byte)(a >> 8), (byte)a };
				stream.Write(trailer, 0, trailer.Length);
			}
			stream.Flush();
		}

		/// <summary>
		/// Close path: ends the current zlib stream, closes the base stream and frees the state.
		/// A second call does nothing.
		/// </summary>
		private void nu() {
			if(strm == null)
				return;
			try {
				if(mode == CompressionMode.Compress)
					Flush();
				if(inflater != null) {
					inflater.Dispose();
					inflater = null;
				}
				stream.Close();
			}
			finally {
				FreeNative();
				strm = null;
				@in = null;
				@out = null;
			}
		}
	}

	/// <summary>
	/// State kept per zlib stream: the running Adler-32 of the data written.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct z_stream_s {
		public uint adler;
	}

	internal static unsafe class Module1 {
		internal static z_stream_s* newStream() {
			z_stream_s* s = (z_stream_s*)Marshal.AllocHGlobal(sizeof(z_stream_s));
			*s = default(z_stream_s);
			return s;
		}

		internal static void deflateEnd(z_stream_s* s) {
			if(s != null)
				*s = default(z_stream_s);
		}

		internal static void inflateEnd(z_stream_s* s) {
			if(s != null)
				*s = default(z_stream_s);
		}

		internal static void delete(void* p) {
			if(p != null)
				Marshal.FreeHGlobal((IntPtr)p);
		}

		/// <summary>
		/// Adler-32 (RFC 1950) continued over count bytes.
		/// </summary>
		internal static uint adler32(uint adler, byte[] data, int offset, int count) {
			const uint mod = 65521;
			uint a = adler & 0xFFFF, b = adler >> 16;
			while(count > 0) {
				// 5552 bytes is the most that can be summed before the 32-bit sums may overflow.
				int n = Math.Min(count, 5552);
				count -= n;
				while(n-- > 0) {
					a += data[offset++];
					b += a;
				}
				a %= mod;
				b %= mod;
			}
			return (b << 16) | a;
		}
	}
}
