/*
 * Wraps a Catalog.PhysicalFile. FileID, SmfType and SubType read through to the wrapped file on
 * every access. Loaded, DataFrom, DataTo and Filename are plain settable values that the caller
 * fills in separately.
 */
using System;

namespace RepositoryX
{
    public class DeleteDataItem
    {
        Catalog.PhysicalFile file;

        public DeleteDataItem(Catalog.PhysicalFile item)
        {
            // The item is stored as given and a null is not rejected here, so the read-through
            // properties below would throw a NullReferenceException on first use.
            file = item;
        }

        public Catalog.PhysicalFile PhysicalFile
        {
            get
            {
                return file;
            }
        }

        public int FileID
        {
            get
            {
                // FileID returns the wrapped file's Dataset number, not a separate identifier
                // field.
                return file.Dataset;
            }
        }

        public int SmfType
        {
            get
            {
                return file.SmfType;
            }
        }

        public int SubType
        {
            get
            {
                return file.SubType;
            }
        }

        public DateTime Loaded
        {
            get;
            set;
        }
        public DateTime DataFrom
        {
            get;
            set;
        }
        public DateTime DataTo
        {
            get;
            set;
        }
        public string Filename
        {
            get;
            set;
        }

    }
}
