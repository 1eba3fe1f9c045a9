/*
 * Names a partition by partition name, optional number and optional system name, with three levels
 * of comparison. Equals and GetHashCode require all three parts to match exactly, using ordinal
 * string comparison. Matches accepts a partial description, where a number or system name missing
 * on either side is ignored. CompareTo sorts by number, then name, then system name. Parse reads
 * the "NAME(SYSTEM)" text that ToString writes, so displayed text can be matched back against
 * identifiers.
 */
using System;
using System.Text.RegularExpressions;

namespace com.lornelor.smf
{
    public class PartitionId : IComparable<PartitionId>, IEquatable<PartitionId>
    {
        string partitionname;
        int? partitionnumber;
        string systemname;

        public PartitionId(string SMF70LPM, int? SMF70LPN, string SMF70STN)
        {
            this.partitionname = SMF70LPM;
            this.partitionnumber = SMF70LPN;
            this.systemname = SMF70STN;
        }

        /// <summary>
        /// Leaves number and system name null, which Matches treats as wildcards.
        /// </summary>
        public PartitionId(string PartitionName)
        {
            this.partitionname = PartitionName;
            this.partitionnumber = null;
            this.systemname = null;
        }

        public static PartitionId Parse(string TextID)
        {
            // The greedy first group splits at the last opening parenthesis, so "PROD1(SYSA)"
            // gives name PROD1 and system SYSA. The pattern is not anchored, so text after the
            // final closing parenthesis is dropped. Text without parentheses becomes a bare name,
            // and a null argument makes Match throw.
            Regex r = new Regex(@"(.*)\((.*)\)");
            Match m = r.Match(TextID);
            if (m.Success)
            {
                return new PartitionId(m.Groups[1].Value.Trim(), (int?)null, m.Groups[2].Value.Trim());
            }
            else
            {
                return new PartitionId(TextID.Trim());
            }
        }

        public string PartitionName { get
            {
                return this.partitionname;
            }
        }
        public string SystemName
        {
            get
            {
                return this.systemname;
            }
        }

        public int? PartitionNumber
        {
            get
            {
                return this.partitionnumber;
            }
        }

        public override int GetHashCode()
        {
            int hash = 17;
            // Throws if partitionname is null; the three parts hashed are exactly those Equals
            // requires to be identical.
            hash = 31 * hash + partitionname.GetHashCode();
            hash = 31 * hash + (systemname == null ? 0 : systemname.GetHashCode());
            hash = 31 * hash + (partitionnumber.HasValue ? partitionnumber.GetHashCode() : 0);
            return hash;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (Object.ReferenceEquals(obj, this))
            {
                return true;
            }

            PartitionId other = obj as PartitionId;
            if (other == null)
            {
                return false;
            }

            return Equals(other);
        }

        public virtual bool Equals(PartitionId other)
        {
            if (other == null)
            {
                return false;
            }

            if (Object.ReferenceEquals(other, this))
            {
                return true;
            }
            if (!string.Equals(this.partitionname, other.partitionname, StringComparison.Ordinal))
            {
                return false;
            }
            // Numbers must be both null or both equal, so a number on only one side fails here.
            if ((this.partitionnumber != null || other.partitionnumber != null)
                && (this.partitionnumber == null || this.partitionnumber != other.partitionnumber))
            {
                return false;
            }
            if (this.systemname == null && other.systemname == null)
            {
                return true;
            }
            if (this.systemname != null && string.Equals(this.systemname, other.systemname, StringComparison.Ordinal))
            {
                return true;
            }

            return false;
        }

        public bool Matches(string s)
        {
            return Matches(s, StringComparison.CurrentCulture);
        }
        public bool Matches(string s, StringComparison sc)
        {
            if (s == null)
            {
                return false;
            }
            // A string matches by partition name, by system name alone, or by parsing it as
            // "NAME(SYSTEM)". For partition PROD1 on SYSA, "PROD1", "SYSA" and "PROD1(SYSA)"
            // match, while "PROD1(SYSB)" does not.
            return this.partitionname.Equals(s, sc) || string.Equals(this.systemname, s, sc) || Matches(Parse(s), sc);

        }
        public bool Matches(PartitionId other)
        {
            return this.Matches(other, StringComparison.CurrentCulture);
        }
        public bool Matches(PartitionId other, StringComparison sc)
        {
            if (other == null)
            {
                return false;
            }

            if (!string.Equals(this.partitionname, other.partitionname, sc))
            {
                return false;
            }
            // Unlike Equals, a number or system name missing on either side is not held against
            // the match.
            if (this.partitionnumber != null && other.partitionnumber != null
                && this.partitionnumber != other.partitionnumber)
            {
                return false;
            }
            if (this.systemname == null || other.systemname == null)
            {
                return true;
            }
            if (string.Equals(this.systemname, other.systemname, sc))
            {
                return true;
            }

            return false;
        }

        public virtual int CompareTo(PartitionId other)
        {
            if (other == null)
            {
                return 1;
            }

            // Identifiers without a number sort first, then numbered ones in ascending order, so 2
            // comes before 10. Past these checks, a non-null this.partitionnumber implies the
            // other's is non-null too.
            if (other.partitionnumber == null && this.partitionnumber != null)
            {
                return 1;
            }
            if (other.partitionnumber != null && this.partitionnumber == null)
            {
                return -1;
            }
            if (this.partitionnumber != null && this.partitionnumber < other.partitionnumber)
            {
                return -1;
            }
            else if (this.partitionnumber != null && this.partitionnumber > other.partitionnumber)
            {
                return 1;
            }
            if (other.partitionname == null && this.partitionname != null)
            {
                return 1;
            }
            if (other.partitionname != null && this.partitionname == null)
            {
                return -1;
            }
            // String.CompareTo is culture-sensitive, unlike the ordinal Equals, so the two need
            // not agree on whether names are the same.
            if (this.partitionname != null)
            {
                int compare = this.partitionname.CompareTo(other.partitionname);
                if (compare != 0)
                {
                    return compare;
                }
            }
            if (other.systemname == null && systemname == null)
            {
                return 0;
            }
            if (other.systemname == null && systemname != null)
            {
                return 1;
            }
            if (other.systemname != null && systemname == null)
            {
                return -1;
            }
            return systemname.CompareTo(other.systemname);
        }

        public override string ToString()
        {
            // Drops the system part when it repeats the name, is empty, or the partition is
            // PHYSICAL; otherwise writes the form Parse reads back.
            if (this.partitionname.Equals(this.systemname))
            {
                return this.partitionname;
            }
            if (this.partitionname.Equals("PHYSICAL") || String.IsNullOrEmpty(this.systemname))
            {
                return this.partitionname;
            }
            return this.partitionname + "(" + this.systemname + ")";
        }
    }
}
