/*
 * Holds the numeric data value that a CertDigestAlgorithm member stands for.
 */
using System;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	internal class CertDigestAlgorithmAttr : Attribute
	{
		internal CertDigestAlgorithmAttr(int value)
		{
			this.value = value;
		}

		public int value { get; private set; }
	}
}
