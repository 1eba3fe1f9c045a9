/*
 * Keeps the numeric data value associated with an EncryptionAlgorithm member.
 */
using System;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	internal class EncryptionAlgorithmAttr : Attribute
	{
		internal EncryptionAlgorithmAttr(int value)
		{
			this.value = value;
		}

		public int value { get; private set; }
	}

}
