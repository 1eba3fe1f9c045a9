/*
 * Identifies a job by four values: a system, the strings stored as JBN and JNM, and a reader start
 * timestamp. It gives value equality and hashing over all four, so instances can serve as
 * dictionary or set keys. A second constructor builds the timestamp from optional NodaTime date
 * and time parts. FuzzyEquals is a looser comparison that tolerates a missing JNM on either side.
 */
using System;
using NodaTime;

namespace com.lornelor.smf
{
    public class JobIdentifier
    {
        private string SYS;
        private string JBN;
        private string JNM;
        private DateTime ReaderStartDateTime;

        public JobIdentifier(String System, String SMF30JBN, String SMF30JNM, DateTime ReaderStartDateTime)
        {
            this.SYS = System;
            this.JBN = SMF30JBN;
            this.JNM = SMF30JNM;
            this.ReaderStartDateTime = ReaderStartDateTime;
        }

        public JobIdentifier(String System, String SMF30JBN, String SMF30JNM, LocalDate? RDT, LocalTime? RST)
        {
            this.SYS = System;
            this.JBN = SMF30JBN;
            this.JNM = SMF30JNM;

            if (RDT.HasValue)
            {
                // With a date, a missing time means midnight, and the resulting DateTime has
                // DateTimeKind.Unspecified.
                this.ReaderStartDateTime = RDT.Value.At(RST.HasValue ? RST.Value : LocalTime.Midnight).ToDateTimeUnspecified();
            }
            else
            {
                // Without a date only the time of day survives, as ticks added to DateTime's
                // minimum value. For example, RST 01:00 adds 36,000,000,000 ticks, and no time at
                // all adds zero.
                this.ReaderStartDateTime = new DateTime(0).AddTicks(RST.HasValue ? RST.Value.TickOfDay : 0);
            }
        }
        public override int GetHashCode()
        {
            // Mixes the same four fields that Equals compares, with a null string hashing as 0.
            // Int arithmetic wraps silently in the default unchecked context.
            int hash = 17;
            hash = 31 * hash + (SYS == null ? 0 : SYS.GetHashCode());
            hash = 31 * hash + (JBN == null ? 0 : JBN.GetHashCode());
            hash = 31 * hash + (JNM == null ? 0 : JNM.GetHashCode());
            hash = 31 * hash + ReaderStartDateTime.GetHashCode();
            return hash;
        }

        public string Jobname { get
            {
                return this.JBN;
            }
        }
        public string Jobid
        {
            get
            {
                return this.JNM;
            }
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

            JobIdentifier other = obj as JobIdentifier;
            if (other == null)
            {
                return false;
            }

            return Equals(other);
        }

        public bool Equals(JobIdentifier other)
        {
            if (other == null)
            {
                return false;
            }

            if (Object.ReferenceEquals(other, this))
            {
                return true;
            }
            return this.ReaderStartDateTime.Equals(other.ReaderStartDateTime) &&
                Object.Equals(this.JNM, other.JNM) &&
                Object.Equals(this.JBN, other.JBN) &&
                Object.Equals(this.SYS, other.SYS);
        }

        public bool FuzzyEquals(JobIdentifier other)
        {
            if (other == null)
            {
                return false;
            }

            if (Object.ReferenceEquals(other, this))
            {
                return true;
            }
            // Same as Equals except for JNM, where a null on either side counts as a match.
            // GetHashCode still includes JNM, so fuzzily equal identifiers can hash differently
            // and this cannot drive a hashed lookup.
            return this.ReaderStartDateTime.Equals(other.ReaderStartDateTime) &&
                (Object.Equals(this.JNM, other.JNM) || this.JNM == null || other.JNM == null) &&
                Object.Equals(this.JBN, other.JBN) &&
                Object.Equals(this.SYS, other.SYS);
        }

    }
}
