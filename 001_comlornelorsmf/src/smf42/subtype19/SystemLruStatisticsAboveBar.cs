using System;
using NodaTime;

namespace com.lornelor.smf.smf42.subtype19
{
    /// <summary>
    /// System LRU Statistics above-the-line
    /// </summary>
    public class SystemLruStatisticsAboveBar : com.lornelor.common.SmfData
    {
        /// <summary>
        /// Private constructor; offsets in the getters are relative to the start of this section,
        /// not to the whole record.
        /// </summary>
        SystemLruStatisticsAboveBar(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// smf2ajpa - Sample slice duration
        /// </summary>
        public Duration? smf2ajpa
        {
            // Decoded from the same 4 bytes that smf2ajpaRawValue returns undecoded.
            get { return common.MfData.Binary4_Seconds(data, 0); }
        }
        /// <summary>
        /// smf2ajpa - Sample slice duration, returned as seconds
        /// </summary>
        public double? smf2ajpaSeconds
        {
            // Derived from smf2ajpa, so it is null whenever smf2ajpa is null.
            get { return common.MfData.ToSeconds(smf2ajpa); }
        }
        /// <summary>
        /// smf2ajpa - Sample slice duration, returned as raw 4 byte integer time value
        /// </summary>
        public uint? smf2ajpaRawValue
        {
            // Same bytes as smf2ajpa with no time conversion, for callers who need the exact
            // stored number.
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 0); }
        }

        /// <summary>
        /// SMF2AJPB - Time stamp start of sample slice, STCK format
        /// </summary>
        public String smf2ajpb
        {
            // The comment calls this a STCK time stamp, yet it is read through ConvertEbcdic as 8
            // bytes at offset 16, not as a time value.
            get { return common.MfData.ConvertEbcdic(this.data, 16, 8); }
        }

        /// <summary>
        /// smf2ajpe - Sampled task control block time
        /// </summary>
        public Duration? smf2ajpe
        {
            // An 8-byte field read through Binary8MSSeconds, while smf2ajpa at offset 0 uses the
            // 4-byte Binary4_Seconds; the two take different units.
            get { return common.MfData.Binary8MSSeconds(data, 40); }
        }
        /// <summary>
        /// smf2ajpe - Sampled task control block time, returned as seconds
        /// </summary>
        public double? smf2ajpeSeconds
        {
            // Null whenever smf2ajpe is null.
            get { return common.MfData.ToSeconds(smf2ajpe); }
        }
        /// <summary>
        /// smf2ajpe - Sampled task control block time, returned as raw 8 byte integer time value
        /// </summary>
        public ulong? smf2ajpeRawValue
        {
            // The same 8 bytes at offset 40 as smf2ajpe, before conversion.
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 40); }
        }

        /// <summary>
        /// smf2ajpf - Hiperspace sampled TCB time
        /// </summary>
        public Duration? smf2ajpf
        {
            // Same 8-byte conversion as smf2ajpe, at the next 8 bytes, offset 48.
            get { return common.MfData.Binary8MSSeconds(data, 48); }
        }
        /// <summary>
        /// smf2ajpf - Hiperspace sampled TCB time, returned as seconds
        /// </summary>
        public double? smf2ajpfSeconds
        {
            // Null whenever smf2ajpf is null.
            get { return common.MfData.ToSeconds(smf2ajpf); }
        }
        /// <summary>
        /// smf2ajpf - Hiperspace sampled TCB time, returned as raw 8 byte integer time value
        /// </summary>
        public ulong? smf2ajpfRawValue
        {
            // The same 8 bytes at offset 48 as smf2ajpf, before conversion.
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 48); }
        }

        /// <summary>
        /// SMF2AJP6
        /// </summary>
        public uint? smf2ajp6
        {
            // Offset 68 follows a gap after the 8 bytes at 48; bytes 56 to 67 are never read.
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 68); }
        }

        /// <summary>
        /// smf2ajpg - Average unstealable ASID pages above
        /// </summary>
        public uint? smf2ajpg
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 72); }
        }

        /// <summary>
        /// SMF2AJPH - Average FIXED pages in use
        /// </summary>
        public uint? smf2ajph
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 76); }
        }

        /// <summary>
        /// SMF2AJPI - Average FIXED pages below the line
        /// </summary>
        public uint? smf2ajpi
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 80); }
        }

        /// <summary>
        /// smf2ajp2 - Average available frames
        /// </summary>
        public uint? smf2ajp2
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 84); }
        }

        /// <summary>
        /// smf2ajpj - Average resident queue size
        /// </summary>
        public uint? smf2ajpj
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 88); }
        }

        /// <summary>
        /// smf2ajpk - Average eligible list size
        /// </summary>
        public uint? smf2ajpk
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 92); }
        }

        /// <summary>
        /// smf2ajpl - Average working set size
        /// </summary>
        public uint? smf2ajpl
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 96); }
        }

        /// <summary>
        /// SMF2AJPM - Average UIC in frames
        /// </summary>
        public uint? smf2ajpm
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 100); }
        }

        /// <summary>
        /// smf2ajpn - Average unreferenced interval count
        /// </summary>
        public uint? smf2ajpn
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 104); }
        }

        /// <summary>
        /// SMF2AJPO - Total spaces using in-storage chain-backed part of active HSP window list
        /// </summary>
        public uint? smf2ajpo
        {
            // Offsets jump from 104 to 120, so bytes 108 to 119 are never read.
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 120); }
        }

        /// <summary>
        /// SMF2AJPP - Total hiperspace chain-backed pages invalidated ahead of reclaim
        /// </summary>
        public uint? smf2ajpp
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 124); }
        }

        /// <summary>
        /// smf2ajpq - Total hiperspace chain-backed pages removed by front-end task
        /// </summary>
        public uint? smf2ajpq
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 128); }
        }

        /// <summary>
        /// smf2ajpr - Total hiperspace chain-backed pages reused from active window list
        /// </summary>
        public uint? smf2ajpr
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 132); }
        }

        /// <summary>
        /// smf2ajps - Number of HiperSpace chain-backed pages invalidated while queued for IPT purge task
        /// </summary>
        public uint? smf2ajps
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 136); }
        }

        /// <summary>
        /// SMF2AJPT - Total hiperspace chain-backed pages invalidated by remove HSP page processing
        /// </summary>
        public uint? smf2ajpt
        {
            // Offsets jump from 136 to 152, so bytes 140 to 151 are never read.
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 152); }
        }

        /// <summary>
        /// smf2ajpu - Total hiperspace chain-backed pages attempted to backout chain reclaim
        /// </summary>
        public uint? smf2ajpu
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 156); }
        }

        /// <summary>
        /// smf2ajpv - Total hiperspace chain-backed pages successfully reclaimed by backout chain reclaim
        /// </summary>
        public uint? smf2ajpv
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 160); }
        }

        /// <summary>
        /// smf2ajpw - Total hiperspace chain-backed pages attempted to backout active chain reclaim
        /// </summary>
        public uint? smf2ajpw
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 164); }
        }

        /// <summary>
        /// smf2ajpx - Total hiperspace chain-backed pages successfully reclaimed by backout active chain reclaim
        /// </summary>
        public uint? smf2ajpx
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 168); }
        }

        /// <summary>
        /// smf2ajpy - 128 four-byte entries reflecting the number of swap-out I/O operations taken
        /// </summary>
        public byte[] smf2ajpy
        {
            // Returned as raw bytes; the caller splits them into 4-byte entries, 128 times 4
            // giving 512 bytes.
            get { return common.MfData.ConvertData(this.data, 184, 512); }
        }

        /// <summary>
        /// smf2ajqg - Total pages above the line allocated within V=R
        /// </summary>
        public ulong? smf2ajqg
        {
            // From here on the fields are 8 bytes wide and read as ulong, so 696 + 8 = 704 is the
            // next offset.
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 696); }
        }

        /// <summary>
        /// smf2ajqh - Total number of MBs above 2GB used for DAT-on above 2G area pages
        /// </summary>
        public ulong? smf2ajqh
        {
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 704); }
        }

        /// <summary>
        /// smf2ajqi - Total FIXEDUsed (below 2G) due to pixed page allocations above 2G
        /// </summary>
        public ulong? smf2ajqi
        {
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 712); }
        }

        /// <summary>
        /// SMF2AJQj - Average pageable frames in DAT-on below-2GB frames
        /// </summary>
        public ulong? smf2ajqj
        {
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 720); }
        }

        /// <summary>
        /// smf2ajqk - Total pages above the line that are obtained via V=R agetcc calls
        /// </summary>
        public ulong? smf2ajqk
        {
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 728); }
        }

        /// <summary>
        /// SMF2AJQL - Total pages above ther line that are released via V=R relpcc calls
        /// </summary>
        public ulong? smf2ajql
        {
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 736); }
        }

        /// <summary>
        /// SMF2AJQM - Total number of savecptr calls
        /// </summary>
        public ulong? smf2ajqm
        {
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 744); }
        }

        /// <summary>
        /// smf2ajqn - Total number of above the line pages savped
        /// </summary>
        public ulong? smf2ajqn
        {
            get { return common.MfData.ConvertUnsignedBinary8(this.data, 752); }
        }

        /// <summary>
        /// SMF2AJQ2 - Number of central frames occurring in pm= CONTIG, and not AFQ= 0
        /// </summary>
        public uint? smf2ajq2
        {
            // After the last 8-byte field ending at 760, this field goes back to 4 bytes.
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 760); }
        }

        /// <summary>
        /// smf2ajqo - 16 four-byte entries reflecting the number of unpin I/O processed
        /// </summary>
        public byte[] smf2ajqo
        {
            // Raw bytes for 16 entries of 4 bytes each, 16 times 4 giving 64 bytes, ending at 832.
            get { return common.MfData.ConvertData(this.data, 768, 64); }
        }

        /// <summary>
        /// smf2ajsa - Average central storage frames held in privileged central pages list
        /// </summary>
        public uint? smf2ajsa
        {
            // The 4-byte fields from here run without gaps, from 832 to 912.
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 832); }
        }

        /// <summary>
        /// smf2ajsb - Average central storage frames held in HSP chain-backed pages
        /// </summary>
        public uint? smf2ajsb
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 836); }
        }

        /// <summary>
        /// smf2ajsc - Average number of central storage frames held locked  by VSM
        /// </summary>
        public uint? smf2ajsc
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 840); }
        }

        /// <summary>
        /// smf2ajsd - Average central storage frames held locked above the line by contiguous aggregate backing HSP address space
        /// </summary>
        public uint? smf2ajsd
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 844); }
        }

        /// <summary>
        /// smf2ajse - Average central storage frames held locked above the line by non-contiguous aggregate backing HSP address space
        /// </summary>
        public uint? smf2ajse
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 848); }
        }

        /// <summary>
        /// smf2ajsf - Average central storage frames held locked above the line by PGSER Page object services functions
        /// </summary>
        public uint? smf2ajsf
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 852); }
        }

        /// <summary>
        /// smf2ajsg - Average central storage frames held locked below the line by PGSER Page object services
        /// </summary>
        public uint? smf2ajsg
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 856); }
        }

        /// <summary>
        /// smf2ajsh - Average frames allocated from the DREF (Detached Reference Frames) above the 16MB line
        /// </summary>
        public uint? smf2ajsh
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 860); }
        }

        /// <summary>
        /// smf2ajsi - Average frames allocated from the DREF (Detached Reference Frames) below the 16MB line
        /// </summary>
        public uint? smf2ajsi
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 864); }
        }

        /// <summary>
        /// SMF2AJSj - Total level 1 reclaims to scan pageable below-2GB frames to site the system area expansion
        /// </summary>
        public uint? smf2ajsj
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 868); }
        }

        /// <summary>
        /// SMF2AJSk - Total central storage frames purged from above 2G via the DAT-cleanup exit (ASVT= YES)
        /// </summary>
        public uint? smf2ajsk
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 872); }
        }

        /// <summary>
        /// SMF2AJSL - Total central storage frames returned to DAT-on 2GB area list via the (PG 107) exit when ASVT= YES
        /// </summary>
        public uint? smf2ajsl
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 876); }
        }

        /// <summary>
        /// SMF2AJSm - Total central storage frames returned to reconfigured storage above 2GB via the (PG 107) exit when ASVT= YES
        /// </summary>
        public uint? smf2ajsm
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 880); }
        }

        /// <summary>
        /// SMF2AJSn - Total below 2GB DAT pageable frames moved to below-2GB DAT-off area system
        /// </summary>
        public uint? smf2ajsn
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 884); }
        }

        /// <summary>
        /// SMF2AJSo - Total above 2G frames moved to 2GB system area when DAT-cleanup exit is invoked when ASVT = YES
        /// </summary>
        public uint? smf2ajso
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 888); }
        }

        /// <summary>
        /// smf2ajsp - Total above-2GB pageable frames above site into below-2GB area system when movemax exceedes to supply below-2GB frames to DAT-off requestor
        /// </summary>
        public uint? smf2ajsp
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 892); }
        }

        /// <summary>
        /// SMF2AJUC - Average ESQA frames above 2GB
        /// </summary>
        public uint? smf2ajuc
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 896); }
        }

        /// <summary>
        /// SMF2AJUD - Average EPLPA frames above 2GB
        /// </summary>
        public uint? smf2ajud
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 900); }
        }

        /// <summary>
        /// SMF2AJUE - Average CSA frames above 2GB
        /// </summary>
        public uint? smf2ajue
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 904); }
        }

        /// <summary>
        /// SMF2AJUF - Average SWA frames above 2GB
        /// </summary>
        public uint? smf2ajuf
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 908); }
        }

        /// <summary>
        /// SMF2AJUG - Average SQA frames above 2GB
        /// </summary>
        public uint? smf2ajug
        {
            get { return common.MfData.ConvertUnsignedBinary4(this.data, 912); }
        }

        /// <summary>
        /// Factory used because the constructor is private.
        /// </summary>
        public static SystemLruStatisticsAboveBar create(byte[] Data, int offset, int length)
        {
            return new SystemLruStatisticsAboveBar(Data, offset, length);
        }

        /// <summary>
        /// Each entry must match the offset and width its getter hard-codes; a change in one place
        /// without the other makes generic processing read the wrong bytes.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf2ajpa = new common.FieldInfo(0, 4);
            public static com.lornelor.common.FieldInfo smf2ajpb = new common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo smf2ajpe = new common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo smf2ajpf = new common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo smf2ajp6 = new common.FieldInfo(68, 4);
            public static com.lornelor.common.FieldInfo smf2ajpg = new common.FieldInfo(72, 4);
            public static com.lornelor.common.FieldInfo smf2ajph = new common.FieldInfo(76, 4);
            public static com.lornelor.common.FieldInfo smf2ajpi = new common.FieldInfo(80, 4);
            public static com.lornelor.common.FieldInfo smf2ajp2 = new common.FieldInfo(84, 4);
            public static com.lornelor.common.FieldInfo smf2ajpj = new common.FieldInfo(88, 4);
            public static com.lornelor.common.FieldInfo smf2ajpk = new common.FieldInfo(92, 4);
            public static com.lornelor.common.FieldInfo smf2ajpl = new common.FieldInfo(96, 4);
            public static com.lornelor.common.FieldInfo smf2ajpm = new common.FieldInfo(100, 4);
            public static com.lornelor.common.FieldInfo smf2ajpn = new common.FieldInfo(104, 4);
            public static com.lornelor.common.FieldInfo smf2ajpo = new common.FieldInfo(120, 4);
            public static com.lornelor.common.FieldInfo smf2ajpp = new common.FieldInfo(124, 4);
            public static com.lornelor.common.FieldInfo smf2ajpq = new common.FieldInfo(128, 4);
            public static com.lornelor.common.FieldInfo smf2ajpr = new common.FieldInfo(132, 4);
            public static com.lornelor.common.FieldInfo smf2ajps = new common.FieldInfo(136, 4);
            public static com.lornelor.common.FieldInfo smf2ajpt = new common.FieldInfo(152, 4);
            public static com.lornelor.common.FieldInfo smf2ajpu = new common.FieldInfo(156, 4);
            public static com.lornelor.common.FieldInfo smf2ajpv = new common.FieldInfo(160, 4);
            public static com.lornelor.common.FieldInfo smf2ajpw = new common.FieldInfo(164, 4);
            public static com.lornelor.common.FieldInfo smf2ajpx = new common.FieldInfo(168, 4);
            /// <summary>
            /// 4 * 4 * 32 is 512, the same length smf2ajpy passes to ConvertData, from offset 184
            /// up to 696.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf2ajpy = new common.FieldInfo(184, 4 * 4 * 32);
            public static com.lornelor.common.FieldInfo smf2ajqg = new common.FieldInfo(696, 8);
            public static com.lornelor.common.FieldInfo smf2ajqh = new common.FieldInfo(704, 8);
            public static com.lornelor.common.FieldInfo smf2ajqi = new common.FieldInfo(712, 8);
            public static com.lornelor.common.FieldInfo smf2ajqj = new common.FieldInfo(720, 8);
            public static com.lornelor.common.FieldInfo smf2ajqk = new common.FieldInfo(728, 8);
            public static com.lornelor.common.FieldInfo smf2ajql = new common.FieldInfo(736, 8);
            public static com.lornelor.common.FieldInfo smf2ajqm = new common.FieldInfo(744, 8);
            public static com.lornelor.common.FieldInfo smf2ajqn = new common.FieldInfo(752, 8);
            public static com.lornelor.common.FieldInfo smf2ajq2 = new common.FieldInfo(760, 4);
            /// <summary>
            /// 64 bytes is the 16 four-byte entries of smf2ajqo.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf2ajqo = new common.FieldInfo(768, 64);
            public static com.lornelor.common.FieldInfo smf2ajsa = new common.FieldInfo(832, 4);
            public static com.lornelor.common.FieldInfo smf2ajsb = new common.FieldInfo(836, 4);
            public static com.lornelor.common.FieldInfo smf2ajsc = new common.FieldInfo(840, 4);
            public static com.lornelor.common.FieldInfo smf2ajsd = new common.FieldInfo(844, 4);
            public static com.lornelor.common.FieldInfo smf2ajse = new common.FieldInfo(848, 4);
            public static com.lornelor.common.FieldInfo smf2ajsf = new common.FieldInfo(852, 4);
            public static com.lornelor.common.FieldInfo smf2ajsg = new common.FieldInfo(856, 4);
            public static com.lornelor.common.FieldInfo smf2ajsh = new common.FieldInfo(860, 4);
            public static com.lornelor.common.FieldInfo smf2ajsi = new common.FieldInfo(864, 4);
            public static com.lornelor.common.FieldInfo smf2ajsj = new common.FieldInfo(868, 4);
            public static com.lornelor.common.FieldInfo smf2ajsk = new common.FieldInfo(872, 4);
            public static com.lornelor.common.FieldInfo smf2ajsl = new common.FieldInfo(876, 4);
            public static com.lornelor.common.FieldInfo smf2ajsm = new common.FieldInfo(880, 4);
            public static com.lornelor.common.FieldInfo smf2ajsn = new common.FieldInfo(884, 4);
            public static com.lornelor.common.FieldInfo smf2ajso = new common.FieldInfo(888, 4);
            public static com.lornelor.common.FieldInfo smf2ajsp = new common.FieldInfo(892, 4);
            public static com.lornelor.common.FieldInfo smf2ajuc = new common.FieldInfo(896, 4);
            public static com.lornelor.common.FieldInfo smf2ajud = new common.FieldInfo(900, 4);
            public static com.lornelor.common.FieldInfo smf2ajue = new common.FieldInfo(904, 4);
            public static com.lornelor.common.FieldInfo smf2ajuf = new common.FieldInfo(908, 4);
            /// <summary>
            /// The last field ends at 916, so the section must be at least that long for every
            /// getter to have its bytes.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf2ajug = new common.FieldInfo(912, 4);
        }
    }
}
