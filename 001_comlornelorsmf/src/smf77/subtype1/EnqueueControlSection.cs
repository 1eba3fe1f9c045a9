using System;
using System.Linq;
using com.lornelor.common ;

namespace com.lornelor.smf.smf77.subtype1
{
    /// <summary>SMF type 77 sub-type 1 Enqueue Data Section, SMF77CD field</summary>
    public class EnqueueControlSection : SmfData
    {
        /// <summary>
        /// Byte offsets and lengths of the two flag bytes within this section. The getters below
        /// pass the same offsets as literals, so a change here must be made there too.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// One byte at offset 0 holds the SMF77FUL through SMF77GMV bits.
            /// </summary>
            public static FieldInfo smf77fg1 = new FieldInfo(0, 1);
            /// <summary>
            /// One byte at offset 1 holds the SMF77GSP and SMF77RGI bits. Its masks reuse the
            /// values 128 and 64 from the first byte, so a mask only has meaning together with the
            /// byte it belongs to.
            /// </summary>
            public static FieldInfo smf77rf2 = new FieldInfo(1, 1);
        }

        /// <summary>Smf77ful - Major name exceeds 8 characters and is truncated (IGWX0001I message)</summary>
        public const uint SMF77FUL = 128;

        /// <summary>Smf77mis - Too many major or minor names required to build SMF record (IGWX0001I message)</summary>
        public const uint SMF77MIS = 64;

        /// <summary>Smf77btm - Bottleneck occurred</summary>
        public const uint SMF77BTM = 32;

        /// <summary>Smf77abd - Allocation of control block storage failed, enqueue records deleted for information in IGWX0001I message</summary>
        public const uint SMF77ABD = 16;

        /// <summary>Smf77det - Deadly embrace detected</summary>
        public const uint SMF77DET = 8;

        /// <summary>Smf77non - No accounting during this measurement interval</summary>
        public const uint SMF77NON = 4;

        /// <summary>Smf77str - Start of measurement interval: no statistics</summary>
        public const uint SMF77STR = 2;

        /// <summary>Smf77gmv - PSW not in system key when GQSCAN called; may be invalid data</summary>
        public const uint SMF77GMV = 1;

        /// <summary>Smf77gsp - QREC reported is GRS structure percentage used and not actual ENQ count</summary>
        public const uint SMF77GSP = 128;

        /// <summary>Smf77rgi - GRSRNL=YES means major names not converted underlying GQSCAN reports exactly what GRS in in the control blocks</summary>
        public const uint SMF77RGI = 64;

        /// <summary>
        /// Raw first flag byte, 0 to 255. Each flag getter below returns null whenever this returns
        /// null, and otherwise tests one mask against this value.
        /// </summary>
        public System.Nullable<int> smf77fg1 { get { return MfData.ConvertUnsignedBinary1(data, 0); } }

        /// <summary>For smf77fg1: Major name exceeds 8 characters and is truncated (IGWX0001I message)</summary>
        public System.Nullable<bool> smf77ful { get { return ((smf77fg1==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77fg1, SMF77FUL));} }

        /// <summary>For smf77fg1: Too many major or minor names required to build SMF record (IGWX0001I message)</summary>
        public System.Nullable<bool> smf77mis { get { return ((smf77fg1==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77fg1, SMF77MIS));} }

        /// <summary>For smf77fg1: Bottleneck occurred</summary>
        public System.Nullable<bool> smf77btm { get { return ((smf77fg1==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77fg1, SMF77BTM));} }

        /// <summary>For smf77fg1: Allocation of control block storage failed, enqueue records deleted for information in IGWX0001I message</summary>
        public System.Nullable<bool> smf77abd { get { return ((smf77fg1==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77fg1, SMF77ABD));} }

        /// <summary>For smf77fg1: Deadly embrace detected</summary>
        public System.Nullable<bool> smf77det { get { return ((smf77fg1==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77fg1, SMF77DET));} }

        /// <summary>For smf77fg1: No accounting during this measurement interval</summary>
        public System.Nullable<bool> smf77non { get { return ((smf77fg1==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77fg1, SMF77NON));} }

        /// <summary>For smf77fg1: Start of measurement interval: no statistics</summary>
        public System.Nullable<bool> smf77str { get { return ((smf77fg1==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77fg1, SMF77STR));} }

        /// <summary>For smf77fg1: PSW not in system key when GQSCAN called; may be invalid data</summary>
        public System.Nullable<bool> smf77gmv { get { return ((smf77fg1==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77fg1, SMF77GMV));} }

        /// <summary>
        /// Raw second flag byte. Only the top two bits have masks defined here, so SMF77GSP and
        /// SMF77RGI must never be applied to smf77fg1.
        /// </summary>
        public System.Nullable<int> smf77rf2 { get { return MfData.ConvertUnsignedBinary1(data, 1); } }

        /// <summary>For smf77rf2: QREC reported is GRS structure percentage used and not actual ENQ count</summary>
        public System.Nullable<bool> smf77gsp { get { return ((smf77rf2==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77rf2, SMF77GSP));} }

        /// <summary>For smf77rf2: GRSRNL=YES means major names not converted underlying GQSCAN reports exactly what GRS in in the control blocks</summary>
        public System.Nullable<bool> smf77rgi { get { return ((smf77rf2==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77rf2, SMF77RGI));} }

        /// <summary>
        /// Private so that instances are only built through create.
        /// </summary>
        private EnqueueControlSection(byte[] Data, int offset, int length) :base(Data, offset, length)
        {

        }

        /// <summary>
        /// Wraps the section in place at the given offset and length within the record buffer. No
        /// parsing happens here, and every field is decoded each time its getter is read.
        /// </summary>
        public static EnqueueControlSection create(byte[]Data, int offset, int length)
        {
            // Field reads are relative to offset, so offset must point at the start of this
            // section and not at the start of the record.
            return new EnqueueControlSection(Data, offset, length);
        }
    }

    /// <summary>SMF type 77 sub-type 1 Enqueue Data Section, SMF77DT field</summary>
    public class EnqueueDataSection : SmfData
    {
        /// <summary>
        /// Layout of one enqueue data entry. The fields are contiguous from 0 to 167, so a full
        /// entry spans 168 bytes. The getters hard-code the same offsets and lengths.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Eight EBCDIC bytes for the major name, followed directly by the 44-byte minor name
            /// at offset 8.
            /// </summary>
            public static FieldInfo smf77qnm = new FieldInfo(0, 8);
            public static FieldInfo smf77rnm = new FieldInfo(8, 44);
            /// <summary>
            /// The three 4-byte time fields at 52, 56 and 60 are each read twice: once as a
            /// Duration and once as the raw unsigned count. Both readings must keep the same
            /// offset.
            /// </summary>
            public static FieldInfo smf77wtm = new FieldInfo(52, 4);
            public static FieldInfo smf77wtx = new FieldInfo(56, 4);
            public static FieldInfo smf77wtt = new FieldInfo(60, 4);
            /// <summary>
            /// Two reserved bytes pad offset 64, so the queue-length halfwords that follow start at
            /// 66.
            /// </summary>
            public static FieldInfo smf77rv3 = new FieldInfo(64, 2);
            public static FieldInfo smf77ql1 = new FieldInfo(66, 2);
            public static FieldInfo smf77ql2 = new FieldInfo(68, 2);
            public static FieldInfo smf77ql3 = new FieldInfo(70, 2);
            public static FieldInfo smf77ql4 = new FieldInfo(72, 2);
            /// <summary>
            /// The halfwords from 74 to 82 carry values clipped to 32,767. Even so, they are read
            /// as unsigned 2-byte numbers, which gives a range of 0 to 65535.
            /// </summary>
            public static FieldInfo smf77qlt = new FieldInfo(74, 2);
            public static FieldInfo smf77exm = new FieldInfo(76, 2);
            public static FieldInfo smf77exx = new FieldInfo(78, 2);
            public static FieldInfo smf77shm = new FieldInfo(80, 2);
            public static FieldInfo smf77shx = new FieldInfo(82, 2);
            public static FieldInfo smf77evt = new FieldInfo(84, 2);
            /// <summary>
            /// Two single bytes: the QRB count at 86 and the flag byte at 87 used by SMF77HLD
            /// through SMF77GLB.
            /// </summary>
            public static FieldInfo smf77rln = new FieldInfo(86, 1);
            public static FieldInfo smf77dfg = new FieldInfo(87, 1);
            public static FieldInfo smf77dow = new FieldInfo(88, 2);
            public static FieldInfo smf77dwr = new FieldInfo(90, 2);
            /// <summary>
            /// Eight 8-character EBCDIC names from 92 to 155: four members, then the four systems
            /// those members are on. Each systems entry lines up by position with its member entry.
            /// </summary>
            public static FieldInfo smf77do1 = new FieldInfo(92, 8);
            public static FieldInfo smf77do2 = new FieldInfo(100, 8);
            public static FieldInfo smf77dw1 = new FieldInfo(108, 8);
            public static FieldInfo smf77dw2 = new FieldInfo(116, 8);
            public static FieldInfo smf77sy1 = new FieldInfo(124, 8);
            public static FieldInfo smf77sy2 = new FieldInfo(132, 8);
            public static FieldInfo smf77sy3 = new FieldInfo(140, 8);
            public static FieldInfo smf77sy4 = new FieldInfo(148, 8);
            /// <summary>
            /// Three unsigned 4-byte counters close the entry. The last one ends at byte 167.
            /// </summary>
            public static FieldInfo smf77aql = new FieldInfo(156, 4);
            public static FieldInfo smf77csc = new FieldInfo(160, 4);
            public static FieldInfo smf77nod = new FieldInfo(164, 4);
        }

        /// <summary>Smf77hld - Obtained from control block rather than dynamically gathered from ENQ status</summary>
        public const uint SMF77HLD = 128;

        /// <summary>Smf77scp - GQSCAN had missing pages</summary>
        public const uint SMF77SCP = 64;

        /// <summary>Smf77dou - Double dequeue, this dequeue did not release lock, a previous duplicate dequeue released the lock must correct this anomaly</summary>
        public const uint SMF77DOU = 32;

        /// <summary>Smf77d1e - Dequeue without enqueue, this dequeue did not release lock, system corrects dispatching but may leave name, duplicate in, or otherwise damage the queue</summary>
        public const uint SMF77D1E = 16;

        /// <summary>Smf77d2e - Dequeue without ENQ SYSTEMS, dequeue performed giving correct SYSTEMS status, but MVS system did not ENQ SYSTEMS, by ignoring this situation single system coupling lock could be used leading to failure</summary>
        public const uint SMF77D2E = 8;

        /// <summary>Smf77glb - GLOBAL lock given control by ENQ manager, but limit exceeded</summary>
        public const uint SMF77GLB = 4;

        /// <summary>Major resource name</summary>
        public string smf77qnm { get { return MfData.ConvertEbcdic(data, 0, 8); } }

        /// <summary>Minor resource name</summary>
        public string smf77rnm { get { return MfData.ConvertEbcdic(data, 8, 44); } }

        /// <summary>Time enqueued for resource</summary>
        public System.Nullable<NodaTime.Duration> smf77wtm { get { return MfData.Binary4x1024MS(data, 52); } }

        /// <summary>Time enqueued for resource in seconds</summary>
        public System.Nullable<double> smf77wtmSeconds { get { return MfData.ToSeconds(smf77wtm); } }

        /// <summary>Time enqueued for resource</summary>
        public System.Nullable<uint> smf77wtmRawValue { get { return MfData.ConvertUnsignedBinary4(data, 52); } }

        /// <summary>Duration for exclusive use</summary>
        public System.Nullable<NodaTime.Duration> smf77wtx { get { return MfData.Binary4x1024MS(data, 56); } }

        /// <summary>Duration for exclusive use in seconds</summary>
        public System.Nullable<double> smf77wtxSeconds { get { return MfData.ToSeconds(smf77wtx); } }

        /// <summary>Duration for exclusive use</summary>
        public System.Nullable<uint> smf77wtxRawValue { get { return MfData.ConvertUnsignedBinary4(data, 56); } }

        /// <summary>Duration for shared use</summary>
        public System.Nullable<NodaTime.Duration> smf77wtt { get { return MfData.Binary4x1024MS(data, 60); } }

        /// <summary>Duration for shared use in seconds</summary>
        public System.Nullable<double> smf77wttSeconds { get { return MfData.ToSeconds(smf77wtt); } }

        /// <summary>Duration for shared use</summary>
        public System.Nullable<uint> smf77wttRawValue { get { return MfData.ConvertUnsignedBinary4(data, 60); } }

        /// <summary>Reserved for C structure alignment</summary>
        public System.Nullable<int> smf77rv3 { get { return MfData.ConvertUnsignedBinary2(data, 64); } }

        /// <summary>Steps exclusively waiting in this system</summary>
        public System.Nullable<int> smf77ql1 { get { return MfData.ConvertUnsignedBinary2(data, 66); } }

        /// <summary>Steps exclusively waiting in other systems</summary>
        public System.Nullable<int> smf77ql2 { get { return MfData.ConvertUnsignedBinary2(data, 68); } }

        /// <summary>Steps waiting for shared access in this system</summary>
        public System.Nullable<int> smf77ql3 { get { return MfData.ConvertUnsignedBinary2(data, 70); } }

        /// <summary>Steps waiting for shared access in other systems</summary>
        public System.Nullable<int> smf77ql4 { get { return MfData.ConvertUnsignedBinary2(data, 72); } }

        /// <summary>Steps waiting for lock clipped to 32,767</summary>
        public System.Nullable<int> smf77qlt { get { return MfData.ConvertUnsignedBinary2(data, 74); } }

        /// <summary>Average steps waiting for exclusive use clipped to 32,767</summary>
        public System.Nullable<int> smf77exm { get { return MfData.ConvertUnsignedBinary2(data, 76); } }

        /// <summary>Maximum steps waiting for exclusive use clipped to 32,767</summary>
        public System.Nullable<int> smf77exx { get { return MfData.ConvertUnsignedBinary2(data, 78); } }

        /// <summary>Average number of holders for shared lock clipped to 32,767</summary>
        public System.Nullable<int> smf77shm { get { return MfData.ConvertUnsignedBinary2(data, 80); } }

        /// <summary>Maximum number of holders for shared lock clipped to 32,767</summary>
        public System.Nullable<int> smf77shx { get { return MfData.ConvertUnsignedBinary2(data, 82); } }

        /// <summary>Average burst length of lock</summary>
        public System.Nullable<int> smf77evt { get { return MfData.ConvertUnsignedBinary2(data, 84); } }

        /// <summary>Number of QRBs in chain. This is the minimum number of duplicate names if QREC is a duplicate name</summary>
        public System.Nullable<int> smf77rln { get { return MfData.ConvertUnsignedBinary1(data, 86); } }

        /// <summary>Flags describing the ENQ/DEQ</summary>
        public System.Nullable<int> smf77dfg { get { return MfData.ConvertUnsignedBinary1(data, 87); } }

        /// <summary>For smf77dfg: Obtained from control block rather than dynamically gathered from ENQ status</summary>
        public System.Nullable<bool> smf77hld { get { return ((smf77dfg==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77dfg, SMF77HLD));} }

        /// <summary>For smf77dfg: GQSCAN had missing pages</summary>
        public System.Nullable<bool> smf77scp { get { return ((smf77dfg==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77dfg, SMF77SCP));} }

        /// <summary>For smf77dfg: Double dequeue, this dequeue did not release lock, a previous duplicate dequeue released the lock must correct this anomaly</summary>
        public System.Nullable<bool> smf77dou { get { return ((smf77dfg==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77dfg, SMF77DOU));} }

        /// <summary>For smf77dfg: Dequeue without enqueue, this dequeue did not release lock, system corrects dispatching but may leave name, duplicate in, or otherwise damage the queue</summary>
        public System.Nullable<bool> smf77d1e { get { return ((smf77dfg==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77dfg, SMF77D1E));} }

        /// <summary>For smf77dfg: Dequeue without ENQ SYSTEMS, dequeue performed giving correct SYSTEMS status, but MVS system did not ENQ SYSTEMS, by ignoring this situation single system coupling lock could be used leading to failure</summary>
        public System.Nullable<bool> smf77d2e { get { return ((smf77dfg==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77dfg, SMF77D2E));} }

        /// <summary>For smf77dfg: GLOBAL lock given control by ENQ manager, but limit exceeded</summary>
        public System.Nullable<bool> smf77glb { get { return ((smf77dfg==null) ? (System.Nullable<bool>)null : MfData.ConvertFlag(data, (long)smf77dfg, SMF77GLB));} }

        /// <summary>Offset to position of the waiting task block (WTAH) or task waiting on FQE</summary>
        public System.Nullable<int> smf77dow { get { return MfData.ConvertUnsignedBinary2(data, 88); } }

        /// <summary>Offset to position in wait/ownership list (WOQ)</summary>
        public System.Nullable<int> smf77dwr { get { return MfData.ConvertUnsignedBinary2(data, 90); } }

        /// <summary>Job analysis, smf77do1 first member</summary>
        public string smf77do1 { get { return MfData.ConvertEbcdic(data, 92, 8); } }

        /// <summary>Job analysis, smf77do2 second member</summary>
        public string smf77do2 { get { return MfData.ConvertEbcdic(data, 100, 8); } }

        /// <summary>Job analysis, smf77dw1 third member</summary>
        public string smf77dw1 { get { return MfData.ConvertEbcdic(data, 108, 8); } }

        /// <summary>Job analysis, smf77dw2 fourth member</summary>
        public string smf77dw2 { get { return MfData.ConvertEbcdic(data, 116, 8); } }

        /// <summary>Job analysis, smf77sy1 system that first member is on</summary>
        public string smf77sy1 { get { return MfData.ConvertEbcdic(data, 124, 8); } }

        /// <summary>Job analysis, smf77sy2 system that second member is on</summary>
        public string smf77sy2 { get { return MfData.ConvertEbcdic(data, 132, 8); } }

        /// <summary>Job analysis, smf77sy3 system that third member is on</summary>
        public string smf77sy3 { get { return MfData.ConvertEbcdic(data, 140, 8); } }

        /// <summary>Job analysis, smf77sy4 system that fourth member is on</summary>
        public string smf77sy4 { get { return MfData.ConvertEbcdic(data, 148, 8); } }

        /// <summary>Aggregate queue length</summary>
        public System.Nullable<uint> smf77aql { get { return MfData.ConvertUnsignedBinary4(data, 156); } }

        /// <summary>Aggregate system count</summary>
        public System.Nullable<uint> smf77csc { get { return MfData.ConvertUnsignedBinary4(data, 160); } }

        /// <summary>Aggregate graph node count</summary>
        public System.Nullable<uint> smf77nod { get { return MfData.ConvertUnsignedBinary4(data, 164); } }

        /// <summary>
        /// Private so that instances are only built through create.
        /// </summary>
        private EnqueueDataSection(byte[] Data, int offset, int length) :base(Data, offset, length)
        {

        }

        /// <summary>
        /// The buffer is shared, and nothing is copied here. The offset must point at one data
        /// entry, and length must cover the 168 bytes that the getters read.
        /// </summary>
        public static EnqueueDataSection create(byte[]Data, int offset, int length)
        {
            // When a record holds several entries, the caller advances offset by the entry length
            // for each one.
            return new EnqueueDataSection(Data, offset, length);
        }
    }
}
