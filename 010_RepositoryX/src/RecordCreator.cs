/*
 * Supplies, for each SMF record class, a factory delegate that turns a raw byte array into a new
 * instance of that class, returned as object. The overload is chosen at compile time from the
 * static type of the argument. The argument itself is never read, so a null of the right type is
 * enough: Creator((SMF.SMF70Record)null) yields a => new SMF.SMF70Record(a). Each call returns a
 * new lambda, and the byte array reaches the record constructor only when that delegate is
 * invoked.
 */
using System;

namespace RepositoryX
{
    public class RecordCreator
    {
        /// <summary>
        /// Overload for the general record class. Its delegate builds a plain SMFRecord, so the
        /// bytes go to the generic constructor and not to any type-specific class.
        /// </summary>
        public static Func<byte[], object> Creator(SMF.SMFRecord t)
        {
            return a => new SMF.SMFRecord(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF0Record t)
        {
            return a => new SMF.SMF0Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF7Record t)
        {
            return a => new SMF.SMF7Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF70Record t)
        {
            return a => new SMF.SMF70Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF71Record t)
        {
            return a => new SMF.SMF71Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF72Record t)
        {
            return a => new SMF.SMF72Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF73Record t)
        {
            return a => new SMF.SMF73Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF74Record t)
        {
            return a => new SMF.SMF74Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF75Record t)
        {
            return a => new SMF.SMF75Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF113Record t)
        {
            return a => new SMF.SMF113Record(a);
        }
        /// <summary>
        /// Records from the com.lornelor namespaces follow the same pattern: the delegate passes
        /// the bytes unchanged to that class's byte-array constructor.
        /// </summary>
        public static Func<byte[], object> Creator(com.lornelor.smf.smf15.Smf15Record t)
        {
            return a => new com.lornelor.smf.smf15.Smf15Record(a);
        }
        public static Func<byte[], object> Creator(com.lornelor.smf.smf17.Smf17Record t)
        {
            return a => new com.lornelor.smf.smf17.Smf17Record(a);
        }
        public static Func<byte[], object> Creator(com.lornelor.smf.smf18.Smf18Record t)
        {
            return a => new com.lornelor.smf.smf18.Smf18Record(a);
        }
        /// <summary>
        /// SMF30Record and SMF42Record live in the SMF namespace. The order in which the overloads
        /// are declared has no effect on which one a call binds to, since only the argument's
        /// static type decides.
        /// </summary>
        public static Func<byte[], object> Creator(SMF.SMF30Record t)
        {
            return a => new SMF.SMF30Record(a);
        }
        public static Func<byte[], object> Creator(SMF.SMF42Record t)
        {
            return a => new SMF.SMF42Record(a);
        }
        public static Func<byte[], object> Creator(com.lornelor.smf.smf14.Smf14Record t)
        {
            return a => new com.lornelor.smf.smf14.Smf14Record(a);
        }
        /// <summary>
        /// A call whose argument type matches none of these parameter types, and converts to none
        /// of them, does not compile, so every new record class needs its own overload here.
        /// </summary>
        public static Func<byte[], object> Creator(com.lornelor.smf.smf60.Smf60Record t)
        {
            return a => new com.lornelor.smf.smf60.Smf60Record(a);
        }
        public static Func<byte[], object> Creator(com.lornelor.smf.smf61.Smf61Record t)
        {
            return a => new com.lornelor.smf.smf61.Smf61Record(a);
        }
        public static Func<byte[], object> Creator(com.lornelor.smf.smf62.Smf62Record t)
        {
            return a => new com.lornelor.smf.smf62.Smf62Record(a);
        }
        public static Func<byte[], object> Creator(com.lornelor.smf.smf64.Smf64Record t)
        {
            return a => new com.lornelor.smf.smf64.Smf64Record(a);
        }
        public static Func<byte[], object> Creator(com.lornelor.smf.smf65.Smf65Record t)
        {
            return a => new com.lornelor.smf.smf65.Smf65Record(a);
        }
        public static Func<byte[], object> Creator(com.lornelor.smf.smf66.Smf66Record t)
        {
            return a => new com.lornelor.smf.smf66.Smf66Record(a);
        }
    }
}
