/*
 * Keys a job by system, JBN, JNM, RST and RSD so that records can be grouped in hashed
 * collections. Equality treats a zero JNM on either side as matching any JNM. The hash leaves out
 * JNM and RSD, so such matches still share a hash.
 */
using SMFFunctionsX;
using System.Runtime.InteropServices;

namespace SMF
{
	public class JobIdentifier
	{
        private ulong JBN;
		private ulong JNM;
		private uint RST;
		private int RSD;
		private uint SYS;

		public JobIdentifier(uint System, ulong SMF30JBN,ulong SMF30JNM,uint SMF30RST,int SMF30RSD)
		{
			JBN = SMF30JBN;
			JNM = SMF30JNM;
			RST = SMF30RST;
			RSD = SMF30RSD;
			SYS = System;
			return;
		}

		public override int GetHashCode()
		{
			return (SYS ^ RST ^ JBN).GetHashCode();
		}

		public string Jobname
		{
			get
			{
				return EbcdicNameDecoder.ToString((long)JBN);
			}
		}

		public string Jobid
		{
			get
			{
				return EbcdicNameDecoder.ToString((long)JNM);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if ((obj != null) && (base.GetType() == obj.GetType()))
			{
				JobIdentifier ji2 = (JobIdentifier)obj;
				// Example: with every other field equal, JNM 0 against JNM 5 gives true.
				if ((this.JBN == ji2.JBN) && (this.SYS == ji2.SYS) && ((this.JNM == 0) || (ji2.JNM == 0) || (this.JNM == ji2.JNM)) && (this.RST == ji2.RST) && (this.RSD == ji2.RSD))
				{
					return true;
				}
			}
			return false;
		}

	}
}
