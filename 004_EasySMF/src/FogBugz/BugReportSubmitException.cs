using System;
using System.Resources;
using System.Runtime.Serialization;

namespace FogBugz
{
	#region Class BugReportSubmitException
	/// <summary>
	/// Thrown when a submit exception has occurred.
	/// </summary>
	[Serializable]
		public class BugReportSubmitException : System.SystemException, ISerializable
	{

		#region protected BugReportSubmitException(SerializationInfo info, StreamingContext context)
		/// <summary>
		/// Construct a BugReportSubmitException from its serialized contents.
		/// </summary>
		protected BugReportSubmitException( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
		#endregion

		#region public BugReportSubmitException( Type resourceSource, string resourceName, Exception innerException )
		/// <summary>
		/// Construct a BugReportSubmitException from a specific resource and an InnerException
		/// </summary>
		/// <param name="resourceSource">Type which can be used to find a Resource file.</param>
		/// <param name="resourceName">The resource key to use for the string.</param>
		/// <param name="innerException">The inner exception</param>
		public BugReportSubmitException( Type resourceSource, string resourceName, Exception innerException )
			:base( new ResourceManager(resourceSource).GetString( resourceName ), innerException )
		{
		}
		#endregion

		#region public BugReportSubmitException( Type resourceSource, string resourceName )
		/// <summary>
		/// Construct a BugReportSubmitException from a specific object and a specific resource.
		/// </summary>
		/// <param name="resourceSource">Type which can be used to find a Resource file.</param>
		/// <param name="resourceName">The resource key to use for the string.</param>
		public BugReportSubmitException( Type resourceSource, string resourceName )
			:base( new ResourceManager(resourceSource).GetString( resourceName ) )
		{
		}
		#endregion
		
		#region public BugReportSubmitException( string message, Exception innerException )
		/// <summary>
		/// Construct a BugReportSubmitException from a specific Exception.
		/// </summary>
		public BugReportSubmitException( string message, Exception innerException )
			:base( message, innerException )
		{
		}
		#endregion
		
		#region public BugReportSubmitException( string message )
		/// <summary>
		/// Construct a BugReportSubmitException from a specific object and a message.
		/// </summary>
		public BugReportSubmitException( string message )
			: base( message )
		{
		}
		#endregion
		
		#region public BugReportSubmitException()
		/// <summary>
		/// Construct a BugReportSubmitException.
		/// </summary>
		public BugReportSubmitException()
		{
		}
		#endregion
		
	}
	#endregion
}
