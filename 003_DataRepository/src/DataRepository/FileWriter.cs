/*
 * Writes one dataset's records into compressed data files, one per record type and subtype, and
 * records in the catalog where each compressed block starts, how long it is and which times it
 * covers. Write routes each record to its file by FileWriterKey, creating the file and registering
 * the subtype on first use. It cuts a new block roughly every megabyte of compressed output. Close
 * ends the last block of each file, closes the files and writes file, subtype, block and system
 * statistics in one catalog transaction. A load.lck file is held from construction until Close
 * finishes or fails.
 */
namespace DataRepository {
	using System.IO;
	using System.IO.Compression;
	using System;
	using System.Collections.Generic;
	using Catalog;
	using SMF;

	/// <summary>
	/// Per-file state for one type/subtype: running totals for the subtype statistics, plus the
	/// offset, uncompressed byte count and time range of the block still being written.
	/// currentBlockStart starts at MaxValue and currentBlockEnd at MinValue, so the first record
	/// sets both, and a MaxValue start means the open block holds no records.
	/// </summary>
	internal class FileWriterInfo {
		public uint smftype;
		public uint subtype;
		public long ixfiles;
		public int recordcount;
		public long bytecount;
		public string filename;
		public VRecordWriter writer;
		public long currentBlockOffset;
		public int currentBlockDataBytes;
		public DateTime currentBlockStart;
		public DateTime currentBlockEnd;
		public zStream zstream;
		public bool closed;

		public FileWriterInfo(uint SMFtype, uint Subtype, string Filename, long ixFiles, VRecordWriter Writer, zStream ZStream) {
			smftype = SMFtype;
			subtype = Subtype;
			ixfiles = ixFiles;
			recordcount = 0;
			bytecount = 0;
			filename = Filename;
			writer = Writer;
			currentBlockOffset = 0;
			currentBlockDataBytes = 0;
			currentBlockStart = DateTime.MaxValue;
			currentBlockEnd = DateTime.MinValue;
			zstream = ZStream;
			closed = false;
		}
	}

	internal class FileWriterKey {
		private int m_type;
		private int m_subtype;

		public FileWriterKey(uint type, uint subtype) {
			m_type = (int)type;
			m_subtype = (int)subtype;
		}

		/// <summary>
		/// Puts the type in the high part and the subtype in the low part; for example, type 30
		/// with subtype 4 gives 30 * 65536 + 4 = 1966084.
		/// </summary>
		public override int GetHashCode() {
			return(m_type * 65536 + m_subtype);
		}

		public override bool Equals(object o) {
			FileWriterKey other = o as FileWriterKey;
			if(other == null)
				return(false);

			return(m_type == other.m_type && m_subtype == other.m_subtype);
		}
	}

	public class FileWriter : IDisposable {
		public int maxsubtype;
		private DirectoryInfo directory;
		private HashSet<string> systems;
		private uint lastsystem;
		private bool closed;
		private string dumpSystem;
		private DateTime dumpTime;
		private DateTime minTime;
		private DateTime maxTime;
		private CatalogDB db;
		private long datasetId;
		private Repository repos;
		private List<BlockInfo> blocks;
		private Dictionary<FileWriterKey, FileWriterInfo> writerInfo;
		private FileStream loadLockStream;

		public FileWriter(CatalogDB DB, Repository Repository, DirectoryInfo Directory, long DatasetId) {
			maxsubtype = 0;
			directory = Directory;
			db = DB;
			datasetId = DatasetId;
			repos = Repository;
			loadLockStream = null;

			// The directory is created first so the lock file has a place to go. CreateNew throws
			// if load.lck already exists, so no second writer can start in this directory while
			// that file is there.
			Directory.Create();

			string loadLockFileName = Path.Combine(directory.FullName, "load.lck");
			loadLockStream = new FileStream(loadLockFileName, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None);

			closed = false;
			writerInfo = new Dictionary<FileWriterKey, FileWriterInfo>();
			minTime = DateTime.MaxValue;
			maxTime = DateTime.MinValue;
			dumpTime = DateTime.MinValue;
			systems = new HashSet<string>();
			blocks = new List<BlockInfo>();
		}

		private void CloseIfOpen() {
			if(!closed)
				Close(true);
		}

		public void Close(bool Partial) {
			Close(Partial, false);
		}

		/// <summary>
		/// All catalog updates run in one transaction. HasDups records that the input held
		/// duplicate records. On failure it is rolled back and the
		/// exception rethrown; if the rollback also fails, its exception carries the original
		/// message and stack trace. The lock is released either way.
		/// </summary>
		public void Close(bool Partial, bool HasDups) {
			FileWriterInfo winfo;
			BlockInfo bi = null;
			BlockInfo last = null;
			string systemid = null;
			Exception e = null;
			Exception e2 = null;

			try {
				db.EnterTransaction();
				try {
					db.SetFileStats(datasetId, minTime, maxTime, dumpTime, dumpSystem);
					foreach(FileWriterInfo tmpwinfo in writerInfo.Values) {
						winfo = tmpwinfo;
						// Emits the open block of each file as a final BlockInfo. CheckPoint has
						// to run here, before writer.Close, because it flushes through the
						// still-open compressed stream to find where the block ends.
						if(winfo.currentBlockStart != DateTime.MaxValue) {
							bi = new BlockInfo();
							long offset = winfo.currentBlockOffset;
							bi.setDatasetId(datasetId).setFileId(winfo.ixfiles).setSmfType((int)winfo.smftype).setSmfSubtype((int)winfo.subtype).setOffset(offset).setLength(
								(int)(winfo.zstream.CheckPoint() - offset)).
								setBlockMinTime(winfo.currentBlockStart).setBlockMaxTime(winfo.currentBlockEnd).setDataLength(winfo.currentBlockDataBytes);
								blocks.Add(bi);
						}
						winfo.writer.Close();
						// closed is set before the statistics call because BytesOnDisk throws for
						// a file that is still open.
						winfo.closed = true;
						if(winfo.recordcount > 0)
							db.SetSubTypeStats(winfo.ixfiles, winfo.recordcount, winfo.bytecount, BytesOnDisk((int)winfo.smftype, (int)winfo.subtype));
					}
					foreach(BlockInfo tmpbi in blocks) {
						bi = tmpbi;
						db.AddBlock(bi);
					}
					foreach(string tmpid in systems) {
						systemid = tmpid;
						db.SetSystemStats(datasetId, systemid);
					}
					db.EndLoad(datasetId, Partial, HasDups);
				}
				catch(Exception er) {
					e = er;
					try {
						db.RollbackTransaction();
					}
					catch(Exception er2) {
						e2 = er2;
						e2.Data.Add("OriginalMessage", e.Message);
						e2.Data.Add("OriginalStackTrace", e.StackTrace);
						throw;
					}
					throw;
				}
				// Only after a commit is the dataset info saved and the writer marked closed; if
				// the transaction fails, closed stays false.
				db.ExitTransaction();
				repos.SaveFileInfo(db.GetDatasetInfoToSave(datasetId));
				closed = true;
			}
			finally {
				ReleaseLoadLock();
			}
		}

		public void Write(SMFRecord Record) {
			FileWriterInfo winfo = null;
			int subtype;
			int type = Record.RecordType;

			if(Record.HasSubtypes)
				subtype = Record.SubType.Value;
			else
				subtype = 0;

			FileWriterKey key = new FileWriterKey((uint)type, (uint)subtype);

			// On the first record of a type/subtype, the subtype is registered in the catalog and
			// its file is made with CreateNew, which throws if a file of that name is already
			// there.
			if(!writerInfo.TryGetValue(key, out winfo)) {
				if(subtype > maxsubtype)
					maxsubtype = subtype;
				long ixfiles = db.AddSubType(datasetId, type, subtype);
				string filename = directory.FullName + Path.DirectorySeparatorChar + Repository.DataFileName(type, subtype);
				zStream zstrm = new zStream(new FileStream(filename, FileMode.CreateNew, FileAccess.Write), CompressionMode.Compress);
				VRecordWriter writer = new VRecordWriter(zstrm);
				winfo = new FileWriterInfo((uint)type, (uint)subtype, filename, ixfiles, writer, zstrm);
				writerInfo.Add(key, winfo);
			}

			// Header and trailer records neither widen the dataset time range nor add to the
			// system set. Among them, only type 2 sets the dump time and system, and only the
			// first such record does.
			if(type != (int)RecordType.Header && type != (int)RecordType.Trailer) {
				if(Record.DateTime < minTime) {
					DateTime timestamp = Record.DateTime;
					minTime = timestamp;
				}

				if(Record.DateTime > maxTime) {
					DateTime timestamp2 = Record.DateTime;
					maxTime = timestamp2;
				}

				systems.Add(Record.SystemID.SMFID);
			}
			else if(type == 2) {
				if(dumpTime == DateTime.MinValue) {
					DateTime timestamp3 = Record.DateTime;
					dumpTime = timestamp3;
					dumpSystem = Record.SystemID.SMFID;
				}
			}

			winfo.writer.Write(Record);
			winfo.bytecount = Record.Length + winfo.bytecount;
			winfo.currentBlockDataBytes = Record.Length + winfo.currentBlockDataBytes;
			winfo.recordcount++;
			// The block time range counts every record written to this file, headers and trailers
			// included.
			if(Record.DateTime < winfo.currentBlockStart) {
				DateTime timestamp4 = Record.DateTime;
				winfo.currentBlockStart = timestamp4;
			}

			if(Record.DateTime > winfo.currentBlockEnd) {
				DateTime timestamp5 = Record.DateTime;
				winfo.currentBlockEnd = timestamp5;
			}

			// A block is cut only on every 100th record of a file, and only once more than 1048576
			// compressed bytes lie past the block's offset. For example, with the block at offset
			// 0, BasePosition at 1,100,000 and the 300th record just written, CheckPoint flushes
			// and the block runs from 0 to the returned position. That position becomes the next
			// block's offset, and the block counters are reset.
			if(winfo.recordcount % 100 == 0 && winfo.zstream.BasePosition > winfo.currentBlockOffset + 1048576) {
				long checkpoint = winfo.zstream.CheckPoint();
				BlockInfo blockInfo = new BlockInfo();
				long offset = winfo.currentBlockOffset;
				blockInfo.setDatasetId(datasetId).setFileId(winfo.ixfiles).setSmfType((int)type).setSmfSubtype(subtype).setOffset(offset).setLength((int)(checkpoint - offset)).setBlockMinTime(winfo.currentBlockStart).
					setBlockMaxTime(winfo.currentBlockEnd).setDataLength(winfo.currentBlockDataBytes);
				blocks.Add(blockInfo);
				winfo.currentBlockOffset = checkpoint;
				winfo.currentBlockDataBytes = 0;
				winfo.currentBlockStart = DateTime.MaxValue;
				winfo.currentBlockEnd = DateTime.MinValue;
			}
		}

		private long BytesOnDisk(int type, int subtype) {
			FileWriterInfo writerInfo = null;
			FileWriterKey key = new FileWriterKey((uint)type, (uint)subtype);

			if(this.writerInfo.TryGetValue(key, out writerInfo)) {
				if(!writerInfo.closed)
					throw new ApplicationException("Cannot determine bytes on disk until file is closed");
				FileInfo fi = new FileInfo(writerInfo.filename);
				return(fi.Length);
			}
			return(0);
		}

		private void ReleaseLoadLock() {
			if(loadLockStream != null) {
				string loadLockName = loadLockStream.Name;
				loadLockStream.Close();
				loadLockStream = null;
				if(File.Exists(loadLockName))
					File.Delete(loadLockName);
			}
		}

		protected virtual void Dispose(bool A_0) {
			if(A_0) {
				CloseIfOpen();
			}
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
