using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
    /// <summary>
    /// One web service section: a 32-byte name, an 8-byte pipe name and a single 8-byte time group,
    /// 48 bytes in all.
    /// </summary>
    public class MnrWebSvcEntry : SmfData
    {
        // private to force static factory method
        MnrWebSvcEntry(byte[] Data, int offset, int length) : base (Data, offset, length)
        { }
        
        // Record field access methods
		public String mnrWebsvcName { get { return MfData.ConvertEbcdic(data, 0, 32); } }
		public String mnrWebsvcPipe { get { return MfData.ConvertEbcdic(data, 32, 8); } }
		/// <summary>
		/// The Duration and the raw value both read the 8 bytes at 40..47.
		/// </summary>
		public System.Nullable<Duration> mnrWebsvcInvkTime { get { return MfData.Binary4_16_US(data, 40); } }
		/// <summary>
		/// Value in seconds
		/// </summary>
		public System.Nullable<Double> mnrWebsvcInvkTimeSeconds { get { return MfData.ToSeconds(this.mnrWebsvcInvkTime); } }
		public System.Nullable<Int64> mnrWebsvcInvkTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 40); } }
		/// <summary>
		/// Flags is the byte at 40 + 4 = 44 and Count the 3 bytes at 45..47.
		/// </summary>
		public System.Nullable<int> mnrWebsvcInvkFlags { get { return MfData.ConvertUnsignedBinary1(data, 44); } }
		public System.Nullable<int> mnrWebsvcInvkCount { get { return MfData.ConvertUnsignedBinary3(data, 45); } }
	

        // static factory method
        public static MnrWebSvcEntry create(byte[] Data, int offset, int length)
        {
           // The only way to build an instance. The arguments go to SmfData unchanged.
           return new MnrWebSvcEntry(Data, offset, length);
        }
        
        // Static class to cache field definitions in this SmfData class
        internal static class Field
        {
            /// <summary>
            /// Keep these in step with the literal offsets in the properties.
            /// </summary>
            public static FieldInfo mnrWebsvcName = new FieldInfo(0, 32);
            public static FieldInfo mnrWebsvcPipe = new FieldInfo(32, 8);
            public static FieldInfo mnrWebsvcInvk = new FieldInfo(40, 8);	}
    }
}
