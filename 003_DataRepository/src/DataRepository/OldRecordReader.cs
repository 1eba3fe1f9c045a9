/*
 * Reads the records of one type and subtype of a dataset within a time window, block by block,
 * using the block list the repository returns. Each block comes from the local cache if present;
 * otherwise it is read from the data file and added to the cache. It is then decompressed with
 * lz4RStream or zStream. Read filters records by time and by the repository filter, and reports
 * progress to a BackgroundWorker. Close adds the remaining progress and closes the data file.
 */
namespace DataRepository {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
    using System.IO;
    using System.Data.SQLite;
    using SMF;

    public class OldRecordReader:IDisposable {
		private Repository repos;
		private Stream stream;
		private VRecordReader reader;
		private DateTime start;
		private DateTime end;
		private List<BlockInfo> blocklist;
		private int currentblock;
		private long? cacheRepoId;
		private int percentdone;
		private int partialprogress;
		private BackgroundWorker worker;
		private Progress progress;
		private bool isDisposed;
		private FileReader fReader;
		private int smfType;
		private int smfSubType;
        private SQLiteConnection localConnection;

        public OldRecordReader(Repository Repos, FileReader FReader, DateTime Start, DateTime End, int type, int subtype, BackgroundWorker worker, Progress progress, SQLiteConnection cacheConnection) {
			List<long> blockids;
			
			repos=Repos;
			this.start=Start;
			this.end=End;
			this.percentdone = 0;
			this.partialprogress = 0;
			this.worker = worker;
			this.progress = progress;
			this.isDisposed = false;
			this.fReader = FReader;
			this.smfType = type;
			this.smfSubType = subtype;
            this.localConnection = cacheConnection;

            // With an empty block list, reader stays null, so ReadRecord and Read return null at
            // once.
            cacheRepoId = DataCache.LocalCache.repoId(Repos.Filename);

            blocklist = Repos.Blocks(fReader.Dataset, Start, End, smfType, smfSubType);
			if(blocklist.Count > 0) {
				blockids = new List<long>(blocklist.Count);
				for(int i = 0; i < blocklist.Count; i++) {
					blockids.Add(blocklist[i].BlockId.Value);
				}
				currentblock = 0;
				reader = NextBlockReader();
			}
		}

		#region SMFRecord Methods
		
		/// <summary>
		/// Returns the next record with start &lt;= time &lt; end that also passes repos.RFilter,
		/// skipping the rest. It returns null when the blocks run out or the worker asks to cancel.
		/// Progress is counted only when a worker is given.
		/// </summary>
		public SMFRecord Read() {
			SMFRecord record = null;
            bool lastrec = false;

            while(true) {
                var newrec = ReadRecord();
                if(newrec != null) {
                    if(worker != null) {
						// first, let's see whether the caller wants us to abort
						if(worker.CancellationPending)
							break;
						if(progress != null) {
							// Record lengths build up in partialprogress and go to Progress only
							// once they pass 1,000,000 bytes; for example, 32 records of 32,000
							// bytes add 1,024,000 in one call. The worker is told only when the
							// percent changes.
							int t = newrec.Length + partialprogress;
							partialprogress = t;
							if(t > 1000000) {
								progress.AddDone(t);
								partialprogress = 0;
								int tmpprcnt = progress.Percent;
								if(worker != null && percentdone != tmpprcnt) {
									percentdone = tmpprcnt;
									worker.ReportProgress(tmpprcnt);
								}
							}
						}
                    }
                    // If we are within the selected date/time range,
                    // test the record against the client-side filter
                    if(newrec.DateTime >= start && newrec.DateTime < end && repos.RFilter((int)newrec.dint))
                        record = newrec;
                }
                else
                    lastrec = true;
                // find another record if we either:
                //  1) don't have one and haven't hit the last one, or
                //  2) have one, but it doesn't pass the client filter
                if(record == null && !lastrec)
                    continue;
                break;
            }
			return(record);
		}

        /// <summary>
        /// Adds the bytes still held in partialprogress so the final percent gets reported, then
        /// closes the data file if one was opened.
        /// </summary>
        public void Close() {
            if (progress != null) {
                progress.AddDone(partialprogress);
                partialprogress = 0;
                if (worker != null)
                    worker.ReportProgress(progress.Percent);
            }
            Dispose(true);
            GC.SuppressFinalize(this);
        }
		
		/// <summary>
		/// Reads from the current block and moves to the next one when it runs out, returning null
		/// only after the last block. It applies no time or filter test.
		/// </summary>
		public SMFRecord ReadRecord() {
			VRecord v = null;
			
			if(reader != null ) {
				do {
					v = reader.Read();
					if(v != null)
						break;
					reader = NextBlockReader();
				} while(reader != null);
			}
			return v != null?new SMFRecord(v):(SMFRecord)null;
		}
		#endregion SMFRecord Methods
		
		protected virtual void Dispose(bool A_0) {
			if(A_0) {
				CloseStream();
			}
		}
		
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		private void CloseStream() {
			if(!isDisposed && stream != null)
				stream.Close();
			isDisposed = true;
		}

        /// <summary>
        /// Loads block currentblock and advances the index, returning null once every block is
        /// used. The data file is opened only on the first cache miss and is kept open for later
        /// blocks.
        /// </summary>
        private VRecordReader NextBlockReader() {
            byte[] block = null;
            int offset, n, index;

            index = currentblock;
            if(currentblock < blocklist.Count) {
                // Attempt to get the block out of the cache
                block = DataCache.LocalCache.block(localConnection, cacheRepoId, blocklist[index].BlockId.Value);
                if(block == null) {
                    // Get the block out of the file
                    if(stream == null)
                        stream = fReader.GetRecordReader(smfType, smfSubType);
                    stream.Position = blocklist[currentblock].Offset;
                    block = new byte[blocklist[currentblock].Length];
                    // Stream.Read may return fewer bytes than asked for, so reading continues
                    // until the block is full or a read returns 0.
                    n = stream.Read(block, 0, blocklist[currentblock].Length);
                    offset = n;
                    if(n < block.Length) {
                        while(n > 0) {
                            n = stream.Read(block, offset, blocklist[currentblock].Length - offset);
                            offset += n;
                            if(offset >= block.Length)
                                break;
                        }
                    }
                    // Only a block read in full is added to the cache.
                    if(offset == block.Length) {
                        // add the block to the cache
                        DateTime blockMaxTime = blocklist[currentblock].BlockMaxTime;
                        DateTime blockMinTime = blocklist[currentblock].BlockMinTime;
                        var blockId = blocklist[currentblock].BlockId;

                        DataCache.LocalCache.addBlock(localConnection, cacheRepoId, blockId.Value, block, blockMinTime, blockMaxTime, blocklist[currentblock].Length);
                    }
                }
                currentblock++;
            }

            if(block != null) {
                // If it has a lz4 signature, create a stream that will handle that compression
                if (block.Length >= 4 && System.BitConverter.ToInt32(block, 0) == 0x184D2204)
                    return new VRecordReader(new lz4RStream(block));

                // otherwise, zlib it is
                MemoryStream zStreamin = new MemoryStream(block, false);
                return new VRecordReader(new zStream(zStreamin, System.IO.Compression.CompressionMode.Decompress));
            }
            return null;
        }
    }
}
