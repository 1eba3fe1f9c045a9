// Generated with CreateProcessingClasses version 2.0.0
using System;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Execution key
	/// </summary>
	internal class PgeProgramExecKeyAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code that one execution key member stands for.
		/// </summary>
		internal PgeProgramExecKeyAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}
}
