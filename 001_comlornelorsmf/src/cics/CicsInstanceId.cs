/*
 * Identifies the CICS instance that wrote an SMF 110 record by the pair prn and rvn, taken from
 * whichever product section the record's subtype selects. Equality and hashing use only that pair,
 * so two records from the same instance give equal keys for dictionaries or sets.
 */
using System;

namespace com.lornelor.smf.cics
{
	public class CicsInstanceId
	{
		public CicsInstanceId(Smf110Record record)
		{
			// Subtype 0 reads the jc section, 1 the mn section and 2 to 5 the st section; any
			// other subtype throws ArgumentException.
			switch (record.smfsty)
			{
				case 0: // Journalling
						prn = record.jcProductSection().smfpsprn;
						rvn = record.jcProductSection().smfpsrvn;
						break;
				case 1: // Monitoring
						prn = record.mnProductSection().smfmnprn;
						rvn = record.mnProductSection().smfmnrvn;
						break;
				case 2:
				case 3:
				case 4:
				case 5:// Statistics
						prn = record.stProductSection().smfstprn;
						rvn = record.stProductSection().smfstrvn;
						break;
				default: throw new ArgumentException("Unrecognized subtype");
			}
			// The hash is computed once here; the shown code sets prn and rvn only in the switch
			// above.
			hashCode = generateHashCode();
		}

		public string prn { get; private set; }
		public int? rvn { get; private set; }

		private int hashCode;
		private int generateHashCode()
		{
			int prime = 31;
			int result = 1;
			result = prime * result + ((prn == null) ? 0 : prn.GetHashCode());
			// Example: prn null and rvn 5 give 31 * (31 * 1 + 0) + 5 = 966.
			result = prime * result + rvn.Value;
			return result;
		}

		public override int GetHashCode()
		{
			return hashCode;
		}

		public override bool Equals(Object obj)
		{
			if (obj==null)
			{
				return false;
			}
			if (object.ReferenceEquals(obj , this))
			{
				return true;
			}
			// An exact type match is required, so a subclass instance never equals a
			// CicsInstanceId.
			if( obj.GetType() != typeof(CicsInstanceId) )
			{ 
				return false;
			}
			CicsInstanceId other = obj as CicsInstanceId;
			if (! object.Equals(this.prn, other.prn) )
			{
				return false;
			}
			if (this.rvn != other.rvn)
			{
				return false;
			}
			return true ;
		}

		public override string ToString()
		{
			// X4 prints rvn as at least four hex digits, e.g. 1792 becomes 0700.
			return string.Format("RVN {0:X4} GAPPLID {1}", rvn, prn); 
		}
	}
}
