/*
 * Represents a system as a trimmed SMF id plus an optional trimmed system name, written as
 * "name(id)". The private constructors are reached only through the from factories, which intern
 * through a static dictionary under a lock, so factory calls with equal values return one shared
 * instance. Parse turns either text form into an instance by way of from. Equals, GetHashCode and
 * CompareTo are exact and ordinal on both fields. Matches is looser: it uses a caller-chosen
 * comparison, CurrentCulture by default, and ignores the system name when either side lacks one.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace com.lornelor.smf
{
    /// <summary>
    /// Description of a system using 4 byte SMF system id and optional system name
    /// sysname(smfid)
    /// </summary>
    public class SystemId : IComparable<SystemId>, IEquatable<SystemId>
    {
        /// <summary>
        /// Never null after construction, because a null id becomes the empty string before
        /// trimming.
        /// </summary>
        private string smfid;
        /// <summary>
        /// Null when no name was given; a name made only of blanks trims to "" and is still
        /// distinct from null in Equals.
        /// </summary>
        private string sysname;
        /// <summary>
        /// Built on the first ToString call and then reused; the fields never change after
        /// construction, so the cached text stays valid.
        /// </summary>
        private string toStringValue;

        /// <summary>
        /// Cache shared by all instances so each distinct smfid/sysname pair maps to one object.
        /// Loads run on several threads at once, so it is used under a lock.
        /// </summary>
        private static Dictionary<SystemId, SystemId> internedValues;

        static SystemId()
        {
            internedValues = new Dictionary<SystemId, SystemId>();
        }

        private SystemId(string SMFID, string Sysname)
        {
            if (SMFID == null)
            {
                SMFID = "";
            }
            // Trimming here means " SYSA " and "SYSA" intern to the same instance.
            smfid = SMFID.Trim();

            if (Sysname != null)
            {
                sysname = Sysname.Trim();
            }
        }

        private SystemId(string SMFID)
        {
            if (SMFID == null)
            {
                SMFID = "";
            }
            smfid = SMFID.Trim();
        }

        public static SystemId from(string SMFID, string Sysname)
        {
            SystemId result = new SystemId(SMFID, Sysname);
            // The new candidate is thrown away if an equal instance is already cached.
            return internedValue(result);
        }

        public static SystemId from(string SMFID)
        {
            SystemId result = new SystemId(SMFID);
            return internedValue(result);
        }

        /// <summary>
        /// The first instance registered for a value is kept, and every later equal candidate gets
        /// that instance back.
        /// </summary>
        private static SystemId internedValue(SystemId result)
        {
            lock (internedValues)
            {
                if (internedValues.TryGetValue(result, out SystemId interned))
                {
                    return interned;
                }
                else
                {
                    internedValues[result] = result;
                    return result;
                }
            }
        }

        private void SetToString()
        {
            // Name "PROD" with id "SYSA" gives "PROD(SYSA)"; a missing name, an empty name, or a
            // name equal to the id gives just "SYSA".
            if (string.IsNullOrEmpty(sysname) || smfid.Equals(sysname))
            {
                toStringValue = smfid;
                return;
            }
            toStringValue = $"{sysname}({smfid})";
        }

        public static SystemId Parse(string TextID)
        {
            // The first group is greedy and the pattern is not anchored, so "A(B)(C)" gives name
            // "A(B)" and id "C", while "X(Y)Z" gives name "X" and id "Y" and drops the "Z". A null
            // TextID makes Match throw ArgumentNullException.
            Regex r = new Regex(@"(.*)\((.*)\)");
            var m = r.Match(TextID);
            if (m.Success)
            {
                return SystemId.from(m.Groups[2].Value.Trim(), m.Groups[1].Value.Trim());
            }
            else
            {
                // Text without parentheses becomes an id with a null system name.
                return SystemId.from(TextID.Trim());
            }
        }

        public string SMFID { get { return smfid; } }
        public string Sysname { get { return sysname; } }

        public override int GetHashCode()
        {
            int hash = 17;
            // The id needs no null check, because the constructor never leaves it null.
            hash = hash * 31 + smfid.GetHashCode();
            hash = hash * 31 + (sysname != null ? sysname.GetHashCode() : 0);
            return hash;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(obj, this))
            {
                return true;
            }
            SystemId systemidObject = obj as SystemId;
            if (systemidObject == null)
            {
                return false;
            }
            return this.Equals(systemidObject);
        }

        public bool Equals(SystemId other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }

            // Ordinal and case-sensitive; a null name and an empty name do not count as equal.
            return this.SMFID.Equals(other.smfid)
                && ((this.sysname == null && other.sysname == null) || (this.sysname != null && this.sysname.Equals(other.sysname)));
        }

        public int CompareTo(SystemId other)
        {
            if (other == null)
            {
                return 1;
            }
            // Orders by id first, then by name, with a null name sorting before any value and a
            // null other sorting before this.
            int smfidCompare = String.Compare(smfid, other.smfid, StringComparison.Ordinal);
            if (smfidCompare == 0)
            {
                // compare sysnames handling nulls
                if (other.sysname == null && this.sysname == null)
                {
                    return 0;
                }
                if (other.sysname == null && this.sysname != null)
                {
                    return 1;
                }
                if (other.sysname != null && this.sysname == null)
                {
                    return -1;
                }
                return String.Compare(sysname, other.sysname, StringComparison.Ordinal);
            }
            else
            {
                return smfidCompare;
            }
        }

        public bool Matches(SystemId other)
        {
            // Uses the culture-sensitive comparison by default, unlike Equals.
            return Matches(other, StringComparison.CurrentCulture);
        }

        public bool Matches(SystemId other, StringComparison sc)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }

            // A missing name acts as a wildcard, so "PROD(SYSA)" matches a bare "SYSA" but not
            // "TEST(SYSA)".
            if (string.IsNullOrEmpty(this.sysname) || string.IsNullOrEmpty(other.sysname))
            {
                // sysname not defined in one or both
                return SMFID.Equals(other.smfid, sc);
            }
            else
            {
                return SMFID.Equals(other.smfid, sc)
                    && sysname.Equals(other.sysname, sc);
            }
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

            // A bare string is first tested against the id and the name separately; with a null
            // name, only the id test can succeed.
            if (s.Equals(SMFID, sc) || s.Equals(sysname, sc))
            {
                return true;
            }

            // test if s is a name(sysid) string and match against that
            return Matches(SystemId.Parse(s), sc);
        }

        public override string ToString()
        {
            // Two threads making the first call at the same moment each compute the same text, so
            // whichever write lands last leaves the same result.
            if (toStringValue == null)
            {
                SetToString();
            }
            return toStringValue;
        }
    }
}
