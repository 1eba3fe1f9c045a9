/*
 * Builds a value key for one job step from a system string, two job strings, a reader start
 * date-time and two step numbers. Equals and GetHashCode both use all six fields, so equal keys
 * collide in dictionaries and sets. The second constructor accepts the reader start as separate
 * NodaTime date and time parts instead of a DateTime.
 */
using NodaTime;
using System;

namespace com.lornelor.smf
{
    public class StepIdentifier
    {
        private string SYS;
        private string JBN;
        private string JNM;
        private int STN;
        private int SSN;
        private DateTime ReaderStartDateTime;

        /// <summary>
        /// Stores the values as given, so null strings are allowed; hashing and equality both treat
        /// null as a value of its own.
        /// </summary>
        public StepIdentifier(string System, string SMF30JBN, string SMF30JNM, DateTime ReaderStartDateTime, int SMF30STN, int SMF30SSN)
        {
            this.SYS = System;
            this.JBN = SMF30JBN;
            this.JNM = SMF30JNM;
            this.STN = SMF30STN;
            this.SSN = SMF30SSN;
            this.ReaderStartDateTime = ReaderStartDateTime;
        }

        public StepIdentifier(string System, string SMF30JBN, string SMF30JNM, LocalDate RDT, LocalTime RST, int SMF30STN, int SMF30SSN)
        {
            this.SYS = System;
            this.JBN = SMF30JBN;
            this.JNM = SMF30JNM;
            this.STN = SMF30STN;
            this.SSN = SMF30SSN;
            // RDT.At(RST) joins the date and time into a LocalDateTime, and ToDateTimeUnspecified
            // turns it into a DateTime with Kind Unspecified, so both constructors store the same
            // kind of value.
            this.ReaderStartDateTime = RDT.At(RST).ToDateTimeUnspecified();
        }

        public override int GetHashCode()
        {
            // Combines the fields with the 17/31 multiply-and-add pattern, where a null string
            // adds 0; any two keys that Equals accepts produce the same number.
            int hash = 17;
            hash = hash * 31 + (SYS != null ? SYS.GetHashCode() : 0);
            hash = hash * 31 + (JBN != null ? JBN.GetHashCode() : 0);
            hash = hash * 31 + (JNM != null ? JNM.GetHashCode() : 0);
            hash = hash * 31 + ReaderStartDateTime.GetHashCode();
            hash = hash * 31 + STN.GetHashCode();
            hash = hash * 31 + SSN.GetHashCode();
            return hash;
        }

        public string Jobname { get { return JBN; } }
        public string Jobid { get { return JNM; } }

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
            StepIdentifier stepIdObject = obj as StepIdentifier;
            if (stepIdObject == null)
            {
                return false;
            }
            // Hands off to the typed overload so both Equals methods compare fields the same way.
            return this.Equals(stepIdObject);
        }

        public bool Equals(StepIdentifier other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }

            // DateTime.Equals compares ticks only, and Object.Equals counts two null strings as
            // equal and otherwise compares ordinally.
            return ReaderStartDateTime.Equals(other.ReaderStartDateTime)
                && STN == other.STN
                && SSN == other.SSN
                && Object.Equals(JNM, other.JNM)
                && Object.Equals(JBN, other.JBN)
                && Object.Equals(SYS, other.SYS);
        }
    }
}
