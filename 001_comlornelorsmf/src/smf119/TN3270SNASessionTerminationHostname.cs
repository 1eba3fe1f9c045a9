/*
 * Wraps a section holding only a host name, built through create and decoded by a single property.
 * That property converts EBCDIC from offset 0 for data.Length bytes, so its length follows
 * whatever the SmfData base holds in data, not the one-byte Field entry.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    public class TN3270SNASessionTerminationHostname : SmfData
    {
        #region Fields

        internal static class Field
        {
            public static FieldInfo smf119tnNtHostname = new FieldInfo(0, 1);  
        }
        #endregion
        #region Constructor

        private TN3270SNASessionTerminationHostname(byte[] Data, int offset, int length) : base(Data,offset,length) { }

        #endregion
        #region Properties

        public String smf119tnNtHostname { get { return MfData.ConvertEbcdic(data, 0, data.Length); } }

        #endregion
        #region Factory

        public static TN3270SNASessionTerminationHostname create(byte[] Data, int offset, int length)
        {
            return new TN3270SNASessionTerminationHostname(Data, offset, length);
        }
        #endregion
    }
}
