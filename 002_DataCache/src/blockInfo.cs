using System;

namespace DataCache
{
    /// <summary>
    /// Information about an individual data block
    /// </summary>
    class blockInfo
    {
        /// <summary>
        /// unique record ID
        /// </summary>
        public long blockId { get; set; }

        /// <summary>
        /// references the object that this data block holds values for
        /// </summary>
        public long repoId { get; set; }

        /// <summary>
        /// last time a read of the block was made
        /// </summary>
        public DateTime lastRef { get; set; }

        /// <summary>
        /// First data point that exists in the block
        /// </summary>
        public DateTime datastart { get; set; }

        /// <summary>
        /// Last data point that exists in the block
        /// </summary>
        public DateTime dataend { get; set; }
        
        /// <summary>
        /// number of bytes of data in the block
        /// </summary>
        public int length { get; set; }
    }
}
