namespace DataRepository
{
    using System;

    /// <summary>
    /// One block of a data file as the catalog lists it: Offset and Length locate the compressed
    /// bytes in the file, DataLength is their uncompressed size, and BlockMinTime/BlockMaxTime span
    /// the record times inside. BlockId is set once the catalog stores the block.
    /// </summary>
    public class BlockInfo
    {
        public long? BlockId { get; set; }
        public long DatasetId { get; private set; }
        public long FileId { get; private set; }
        public int SmfType { get; private set; }
        public int SmfSubtype { get; private set; }
        public long Offset { get; private set; }
        public int Length { get; private set; }
        public int DataLength { get; private set; }
        public DateTime BlockMinTime { get; private set; }
        public DateTime BlockMaxTime { get; private set; }

        public BlockInfo setDatasetId(long value) { DatasetId = value; return this; }
        public BlockInfo setFileId(long value) { FileId = value; return this; }
        public BlockInfo setSmfType(int value) { SmfType = value; return this; }
        public BlockInfo setSmfSubtype(int value) { SmfSubtype = value; return this; }
        public BlockInfo setOffset(long value) { Offset = value; return this; }
        public BlockInfo setLength(int value) { Length = value; return this; }
        public BlockInfo setDataLength(int value) { DataLength = value; return this; }
        public BlockInfo setBlockMinTime(DateTime value) { BlockMinTime = value; return this; }
        public BlockInfo setBlockMaxTime(DateTime value) { BlockMaxTime = value; return this; }
    }

    /// <summary>
    /// Decides from a record's packed date (0cyydddF) whether the record may be read.
    /// </summary>
    public delegate bool Filter(int packedDate);

    /// <summary>
    /// Record types the file writer treats apart: the dump header and trailer.
    /// </summary>
    public enum RecordType
    {
        Header = 2,
        Trailer = 3
    }
}
