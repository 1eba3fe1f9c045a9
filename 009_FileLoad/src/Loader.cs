/*
 * Loads SMF records from one FileLoadDetail into a repository file writer. LoadFromStream peeks at
 * the input to find its format, unwraps gzip and accepts only SMF with RDWs, blocked or not. It
 * then reads variable-length records one by one, hashing each for duplicate detection, updating
 * the FileLoadStatus counters and writing the record to the writer. Errors of the caught kinds
 * become the item's Message, and the finally block closes the writer with the duplicate result
 * before calling Finish.
 */
using System;
using System.IO;
using Xceed.FileSystem;
using System.ComponentModel;
using com.lornelor.common;
using Xceed.Compression.Formats;

namespace FileLoad
{
    public class Loader
    {
        public static void LoadFromStream(DataRepository.Repository repos, FileLoadDetail loadingItem, FileLoadStatus fileloadstatus,
            BackgroundWorker Worker, DumpHeader DumpHeader, ReportProgress ReportProgress)
        {
            Stream stream = null;
            DataRepository.FileWriter writer = repos.GetFileWriter(loadingItem.Origin, loadingItem.Filename);
            SMF.VRecord rec = null;
            long pos = 0;
            Boolean cleanExit = true;
            try
            {
                Byte[] buf;
                // The peeked bytes are pushed back, so record reading starts at the first byte.
                PushableStream pushStream = new PushableStream(loadingItem.Input);
                FileTypes type = FileTester.PeekFile(pushStream, out buf);
                pushStream.Push(buf);
                if (type == FileTypes.GZIP)
                {
                    // Compressed data is unwrapped here with Xceed's gzip stream, with the footer
                    // check turned off, and then peeked again to find the SMF layout inside.
                    GZipCompressedStream gz = new GZipCompressedStream(pushStream);
                    gz.CheckFooter = false;
                    pushStream = new PushableStream(gz);
                    type = FileTester.PeekFile(pushStream, out buf);
                    pushStream.Push(buf);
                }

                // Rejected layouts close the stream here because stream is still null, so the
                // finally block would not close it.
                if (type == FileTypes.SMFNoRDW)
                {
                    pushStream.Close();
                    throw CreateInvalidDataException.WithData("SMF Data has no RDW", buf);
                }
                if (type == FileTypes.SMFBlocked)
                {
                    stream = new SMF.BlockStream(pushStream);
                }
                else if (type == FileTypes.SMFRDW)
                {
                    stream = pushStream;
                }
                else
                {
                    pushStream.Close();
                    throw CreateInvalidDataException.WithData("Data does not look like SMF data", buf);
                }

                SMF.VRecordReader reader = new SMF.VRecordReader(stream);
                rec = reader.Read();
                // The loop ends at the end of the data or when the worker is cancelled.
                while (rec != null && (Worker == null || !Worker.CancellationPending))
                {
                    SMF.SMFRecord smfrecord = new SMF.SMFRecord(rec);

                    // Records of type 2 are also passed to the DumpHeader callback when one is
                    // given.
                    if (smfrecord.RecordType == 2 && DumpHeader != null)
                        DumpHeader(smfrecord);
                    // Monitor locks are reentrant, so AddHash taking the same lock does not block.
                    lock (loadingItem)
                    {
                        loadingItem.AddHash(smfrecord.Hash());
                        if (fileloadstatus != null)
                        {
                            fileloadstatus.RecordsRead++;
                            fileloadstatus.BytesRead += smfrecord.Length;
                            fileloadstatus.RecordTime = smfrecord.DateTime;
                            RecordLoadInfo info;
                            // The first record of each type creates that type's RecordLoadInfo
                            // entry.
                            if (!fileloadstatus.RecordInfo.TryGetValue(smfrecord.RecordType, out info))
                            {
                                info = new RecordLoadInfo(smfrecord.RecordType, fileloadstatus);
                                fileloadstatus.RecordInfo[smfrecord.RecordType] = info;
                            }
                            info.Count++;
                            info.Bytes += smfrecord.Length;
                        }
                    }

                    writer.Write(smfrecord);
                    if (ReportProgress != null) ReportProgress(fileloadstatus);
                    // pos is the position after the last fully handled record, and the error
                    // messages report it as the location.
                    pos = reader.Position;
                    rec = reader.Read();
                } // end of while read data

                // cleanExit becomes false only when the reader ran out of records; a cancellation
                // or a caught exception leaves it true.
                if (rec == null)
                {
                    cleanExit = false;
                }
            }
            catch (InvalidDataException e)
            {
                loadingItem.Message = "Load error - location " + pos.ToString() + ": " + e.Message;
            }
            catch (IOException e)
            {
                loadingItem.Message = "Load error - location " + pos.ToString() + ": " + e.Message;
            }
            catch (ApplicationException e)
            {
                // When a record was read, the message comes from an InvalidDataException built
                // with that record's data.
                if (rec != null)
                {
                    InvalidDataException d = CreateInvalidDataException.WithData(e.Message, rec.Data);
                    loadingItem.Message = "Load error - location " + pos.ToString() + ": " + d.Message;
                }
                else
                    loadingItem.Message = "Load error - location " + pos.ToString() + ": " + e.Message;
            }
            catch (ArgumentException e)
            {
                if (rec != null)
                {
                    InvalidDataException d = CreateInvalidDataException.WithData(e.Message, rec.Data);
                    loadingItem.Message = "Load error - location " + pos.ToString() + ": " + d.Message;
                }
                else
                    loadingItem.Message = "Load error - location " + pos.ToString() + ": " + e.Message;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
                // HasDups is read before Finish, which discards the hash list. Exceptions not
                // caught above still pass through this block.
                writer.Close(cleanExit, loadingItem.HasDups);
                loadingItem.Finish();
            }
        }

        /// <summary>
        /// Callback that receives records of type 2.
        /// </summary>
        public delegate void DumpHeader(SMF.SMFRecord record);
        /// <summary>
        /// Callback invoked after each record with the status object, which may be null.
        /// </summary>
        public delegate void ReportProgress(FileLoadStatus status);
    }

}
