/*
 * Keys a job step by system, JBN, JNM, RST, RSD, STN and SSN. Equality needs all seven to match
 * exactly, with no zero wildcard for JNM. The hash XORs only STN, SSN, RST, JNM and JBN as longs,
 * so equal steps still hash alike.
 */
using System.Runtime.InteropServices;

namespace SMF
{
	public class StepIdentifier
	{
        private ulong JBN;
		private ulong JNM;
		private uint RST;
		private int RSD;
		private ushort STN;
		private uint SYS;
		private uint SSN;

		public StepIdentifier(uint System, ulong SMF30JBN, ulong SMF30JNM, uint SMF30RST, int SMF30RSD, short SMF30STN, uint SMF30SSN)
		{
			this.JBN = SMF30JBN;
			this.JNM = SMF30JNM;
			this.RST = SMF30RST;
			this.RSD = SMF30RSD;
			// The short is reinterpreted, so -1 is stored as 65535, and that stored value feeds
			// both the hash and equality.
			this.STN = (ushort)SMF30STN;
			this.SYS = System;
			this.SSN = SMF30SSN;
		}

		public override int GetHashCode()
		{
			return ((long)this.STN ^ (long)((ulong)this.SSN) ^ (long)this.RST ^ (long)this.JNM ^ (long)this.JBN).GetHashCode();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			bool result;
			if (obj != null && base.GetType() == obj.GetType())
			{
				StepIdentifier stepIdentifier = (StepIdentifier)obj;
				if (this.JBN == stepIdentifier.JBN && this.SYS == stepIdentifier.SYS && this.JNM == stepIdentifier.JNM && this.RST == stepIdentifier.RST && this.RSD == stepIdentifier.RSD && this.STN == stepIdentifier.STN && this.SSN == stepIdentifier.SSN)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}
	}
}
