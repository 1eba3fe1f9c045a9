/*
 * Carries the numeric data value that a CertEncryptionMethod member represents.
 */
using System;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	internal class CertEncryptionMethodAttr : Attribute
	{
		internal CertEncryptionMethodAttr(int value)
		{
			this.value = value;
		}

		public int value { get; private set; }
	}
}
