using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    /// <summary>
    /// Global resource serialization ring background activity information section
    /// </summary>
    public class BackgroundActivity : SmfData
    {
        

        /// <summary>
        /// Locator for the background activity sections; it holds no counters of its own.
        /// </summary>
        private BackgroundActivity(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// offset 0, length 4 - S42VBGO1 - Offset from start of GRS ring activity section to background activity; 0 if no background activity section
        /// </summary>
        public Int32? s42vbgo1
        {
            get
            {
                return ConvertSignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// offset 4, length 2 - S42VBGL1 - Length of each background activity section
        /// </summary>
        public Int32? s42vbgl1
        {
            get
            {
                return ConvertUnsignedBinary2(this.data, 4);
            }
        }

        /// <summary>
        /// offset 6, length 2 - S42VBGN1 - Count of the number of background activity sections
        /// </summary>
        public Int32? s42vbgn1
        {
            get
            {
                return ConvertUnsignedBinary2(this.data, 6);
            }
        }
        internal static class Field
        {
            #region Fields
            public static FieldInfo s42vbgo1 = new FieldInfo( 0, 4);
            public static FieldInfo s42vbgl1 = new FieldInfo( 4, 2);
            public static FieldInfo s42vbgn1 = new FieldInfo( 6, 2);
            #endregion fields
        }
        /// <summary>
        /// Plain wrapper with no checks; no length constant is defined for this section.
        /// </summary>
        public static BackgroundActivity create(byte[] Data, int offset, int length)
        {
            return new BackgroundActivity(Data, offset, length);
        }
    }
}
