/*
 * Decodes a fixed layout of bytes, held in the data buffer of its SmfData base, into read-only
 * typed properties: single bytes, 2-, 3-, 4- and 8-byte unsigned numbers, and strings through
 * MfData.ConvertEbcdic, each read at a constant offset by the static MfData converters. Each
 * single-byte property feeds a group of Boolean? properties. These hand the decoded byte value and
 * a named constant to MfData.ConvertFlag or MfData.ConvertEquateValue, and give null whenever that
 * byte decodes to null. Many properties read the same bytes under different names, so several
 * alternative layouts sit over the same offsets, most of them from byte 24 on. Nothing chooses
 * among these layouts, and no getter keeps state. Instances come only from the static create
 * factory, since the constructor is private, and the nested Field table repeats each field's
 * offset and length as a FieldInfo pair.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.fenbetix
{
    /// <summary>
    /// Read-only view over one block of bytes. The only state is what the SmfData base keeps from
    /// the constructor's arguments. Every property below decodes from this.data on each access and
    /// caches nothing, so two reads of one property repeat the conversion.
    /// </summary>
    public class Ucb : SmfData
    {
        /// <summary>
        /// Offset and length table for the named fields. The first number in each FieldInfo matches
        /// the byte offset its getter passes to MfData, and the second matches the number of bytes
        /// that getter reads. For example, ucbchan (4, 2) pairs with ConvertUnsignedBinary2 at
        /// offset 4, and ucbname (13, 3) with ConvertEbcdic at 13 for 3. Entries repeat offsets
        /// wherever getters overlay the same bytes, so moving a getter's offset needs the same
        /// change here to keep the two in step.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offsets 0 to 3 each hold a one-byte field that is also the source of a flag or code
            /// group, followed by the two-byte ucbchan at 4 and 5. No entry overlaps another until
            /// offset 6.
            /// </summary>
            public static FieldInfo ucbjbnr = new FieldInfo(0, 1);
            public static FieldInfo ucbfl5 = new FieldInfo(1, 1);
            public static FieldInfo ucbid = new FieldInfo(2, 1);
            public static FieldInfo ucbstat = new FieldInfo(3, 1);
            public static FieldInfo ucbchan = new FieldInfo(4, 2);
            /// <summary>
            /// ucbsfls spans offsets 6 and 7, so it covers ucbfla and ucbflb listed after it. The
            /// three entries give the same two bytes either as one 16-bit number or as two separate
            /// flag bytes.
            /// </summary>
            public static FieldInfo ucbsfls = new FieldInfo(6, 2);
            public static FieldInfo ucbfla = new FieldInfo(6, 1);
            public static FieldInfo ucbflb = new FieldInfo(7, 1);
            /// <summary>
            /// Four bytes at 8 to 11, then ucbwgt at 12 and the three-byte ucbname at 13 to 15.
            /// These entries meet end to start with no gap up to offset 16.
            /// </summary>
            public static FieldInfo ucbnxucb = new FieldInfo(8, 4);
            public static FieldInfo ucbwgt = new FieldInfo(12, 1);
            public static FieldInfo ucbname = new FieldInfo(13, 3);
            /// <summary>
            /// ucbtyp (16, 4) is the whole of bytes 16 to 19, and ucbtbyt1 to ucbtbyt4 split it
            /// into its four single bytes. ucbdvcls shares offset 18 with ucbtbyt3, and ucbuntyp
            /// shares 19 with ucbtbyt4, so each of those pairs names one byte twice.
            /// </summary>
            public static FieldInfo ucbtyp = new FieldInfo(16, 4);
            public static FieldInfo ucbtbyt1 = new FieldInfo(16, 1);
            public static FieldInfo ucbtbyt2 = new FieldInfo(17, 1);
            public static FieldInfo ucbdvcls = new FieldInfo(18, 1);
            public static FieldInfo ucbtbyt3 = new FieldInfo(18, 1);
            public static FieldInfo ucbuntyp = new FieldInfo(19, 1);
            public static FieldInfo ucbtbyt4 = new FieldInfo(19, 1);
            /// <summary>
            /// Same pattern at 20 to 23: ucbextpt is the four-byte whole, ucbflc is its first byte,
            /// and ucbextp is the remaining three, 1 + 3 = 4. The getters return UInt32? for
            /// four-byte fields because an unsigned value that wide can exceed Int32's maximum.
            /// Three-byte values, at most 16,777,215, fit in Int32?.
            /// </summary>
            public static FieldInfo ucbextpt = new FieldInfo(20, 4);
            public static FieldInfo ucbflc = new FieldInfo(20, 1);
            public static FieldInfo ucbextp = new FieldInfo(21, 3);
            /// <summary>
            /// From 24 on, the base layout runs to ucbpavbi, which ends at 55 (48 + 8). Entries
            /// after it reuse offsets 24 to 63 for alternative layouts, and they are listed in the
            /// order of the getter groups, not by rising offset.
            /// </summary>
            public static FieldInfo ucbvtoc = new FieldInfo(24, 4);
            public static FieldInfo ucbvoli = new FieldInfo(28, 6);
            public static FieldInfo ucbstab = new FieldInfo(34, 1);
            public static FieldInfo ucbdmct = new FieldInfo(35, 1);
            public static FieldInfo ucbsqc = new FieldInfo(36, 1);
            public static FieldInfo ucbfl4 = new FieldInfo(37, 1);
            public static FieldInfo ucbuser = new FieldInfo(38, 2);
            public static FieldInfo ucbbase = new FieldInfo(40, 4);
            public static FieldInfo ucbnexp = new FieldInfo(44, 4);
            /// <summary>
            /// ucbpavbi is eight bytes, 48 to 55, and its getter returns UInt64? for that width.
            /// The same range is divided further down among ucbmt, ucbctd, ucbobrid, ucbmdrid,
            /// ucbtr, ucbmtfl1, ucbtw, ucbsio, ucbpr and ucbpw.
            /// </summary>
            public static FieldInfo ucbpavbi = new FieldInfo(48, 8);
            /// <summary>
            /// Second layout from offset 24. ucbfsct and ucbfseq split the four bytes that ucbvtoc
            /// covers. ucbfser's six bytes start at 36 and reach 41, across ucbsqc, ucbfl4 and
            /// ucbuser of the base layout and into ucbbase.
            /// </summary>
            public static FieldInfo ucbfsct = new FieldInfo(24, 2);
            public static FieldInfo ucbfseq = new FieldInfo(26, 2);
            public static FieldInfo ucbfser = new FieldInfo(36, 6);
            public static FieldInfo ucbtfl2 = new FieldInfo(42, 1);
            public static FieldInfo ucbtfl1 = new FieldInfo(43, 1);
            /// <summary>
            /// ucbxtn covers 44 to 47, the same bytes as ucbnexp, and ucbvopt and ucbxtnb split it
            /// 1 + 3.
            /// </summary>
            public static FieldInfo ucbxtn = new FieldInfo(44, 4);
            public static FieldInfo ucbvopt = new FieldInfo(44, 1);
            public static FieldInfo ucbxtnb = new FieldInfo(45, 3);
            /// <summary>
            /// ucbmt and ucbctd are both (48, 2), the same two bytes under two names, matching
            /// their getters, which both read offset 48 with ConvertUnsignedBinary2.
            /// </summary>
            public static FieldInfo ucbmt = new FieldInfo(48, 2);
            public static FieldInfo ucbctd = new FieldInfo(48, 2);
            public static FieldInfo ucbobrid = new FieldInfo(50, 1);
            public static FieldInfo ucbmdrid = new FieldInfo(51, 1);
            /// <summary>
            /// ucbtr and ucbmtfl1 are both (52, 1), one byte under two names.
            /// </summary>
            public static FieldInfo ucbtr = new FieldInfo(52, 1);
            public static FieldInfo ucbmtfl1 = new FieldInfo(52, 1);
            public static FieldInfo ucbtw = new FieldInfo(53, 1);
            public static FieldInfo ucbsio = new FieldInfo(54, 2);
            public static FieldInfo ucbpr = new FieldInfo(56, 1);
            public static FieldInfo ucbpw = new FieldInfo(57, 1);
            /// <summary>
            /// ucbser (58, 6) runs from 58 to 63, and ucbnb, ucbms, ucberg and ucbcln split the
            /// same span as 1 + 1 + 2 + 2 = 6 bytes. Offset 63 is the highest byte any entry
            /// reaches.
            /// </summary>
            public static FieldInfo ucbser = new FieldInfo(58, 6);
            public static FieldInfo ucbnb = new FieldInfo(58, 1);
            public static FieldInfo ucbms = new FieldInfo(59, 1);
            public static FieldInfo ucberg = new FieldInfo(60, 2);
            public static FieldInfo ucbcln = new FieldInfo(62, 2);
            /// <summary>
            /// Third overlay group on 24 to 39. ucbxtadr and ucbiosba are the same four bytes under
            /// two names, and ucbstart, ucbopen and ucbgcb split those bytes again as 2 + 1 + 1.
            /// </summary>
            public static FieldInfo ucbxtadr = new FieldInfo(24, 4);
            public static FieldInfo ucbiosba = new FieldInfo(24, 4);
            public static FieldInfo ucbapub = new FieldInfo(28, 4);
            public static FieldInfo ucbstart = new FieldInfo(24, 2);
            public static FieldInfo ucbopen = new FieldInfo(26, 1);
            public static FieldInfo ucbgcb = new FieldInfo(27, 1);
            public static FieldInfo ucbteb = new FieldInfo(28, 4);
            public static FieldInfo ucbsns = new FieldInfo(32, 4);
            public static FieldInfo ucbbta = new FieldInfo(36, 4);
            public static FieldInfo ucbdi = new FieldInfo(36, 1);
            public static FieldInfo ucbbtb = new FieldInfo(37, 3);
            /// <summary>
            /// Another split of 24 to 39. This one has flag bytes at 24, 25 and 28, and three-byte
            /// address parts at 29, 33 and 37 behind single bytes at 28, 32 and 36.
            /// </summary>
            public static FieldInfo ucbaof = new FieldInfo(24, 2);
            public static FieldInfo ucbaof1 = new FieldInfo(24, 1);
            public static FieldInfo ucbaof2 = new FieldInfo(25, 1);
            public static FieldInfo ucbatnct = new FieldInfo(26, 1);
            /// <summary>
            /// ucbirb (28, 4) splits into ucbgraf at 28 and the three-byte ucbirba at 29 to 31.
            /// </summary>
            public static FieldInfo ucbirb = new FieldInfo(28, 4);
            public static FieldInfo ucbgraf = new FieldInfo(28, 1);
            public static FieldInfo ucbirba = new FieldInfo(29, 3);
            /// <summary>
            /// ucbldnca, ucbrdyq, ucbinrln and ucbirln all start at 32. The four-byte pair is one
            /// range under two names, and so is the one-byte pair. ucbldncb and ucbrdyqa cover the
            /// remaining bytes 33 to 35, again one range named twice.
            /// </summary>
            public static FieldInfo ucbldnca = new FieldInfo(32, 4);
            public static FieldInfo ucbrdyq = new FieldInfo(32, 4);
            public static FieldInfo ucbinrln = new FieldInfo(32, 1);
            public static FieldInfo ucbirln = new FieldInfo(32, 1);
            public static FieldInfo ucbldncb = new FieldInfo(33, 3);
            public static FieldInfo ucbrdyqa = new FieldInfo(33, 3);
            /// <summary>
            /// ucbctlnk (36, 4) splits into ucbrln at 36 and ucbctlna at 37 to 39.
            /// </summary>
            public static FieldInfo ucbctlnk = new FieldInfo(36, 4);
            public static FieldInfo ucbrln = new FieldInfo(36, 1);
            public static FieldInfo ucbctlna = new FieldInfo(37, 3);
            /// <summary>
            /// Last overlay of 24 to 39. ucbctcad and ucbctcal are identical four-byte entries.
            /// ucbctcf2 at 36 is split into four single bytes: ucbcf2b0, ucbcf2b1, ucbcf2b2 and
            /// ucbcdcmd.
            /// </summary>
            public static FieldInfo ucbicncb = new FieldInfo(28, 4);
            public static FieldInfo ucbctcad = new FieldInfo(24, 4);
            public static FieldInfo ucbctcal = new FieldInfo(24, 4);
            public static FieldInfo ucbctcf1 = new FieldInfo(28, 1);
            public static FieldInfo ucbctcwa = new FieldInfo(32, 4);
            public static FieldInfo ucbctcf2 = new FieldInfo(36, 4);
            public static FieldInfo ucbcf2b0 = new FieldInfo(36, 1);
            public static FieldInfo ucbcf2b1 = new FieldInfo(37, 1);
            public static FieldInfo ucbcf2b2 = new FieldInfo(38, 1);
            /// <summary>
            /// ucbcdcmd at 39 is the last of the four single bytes inside ucbctcf2, which starts at
            /// 36 (36 + 3).
            /// </summary>
            public static FieldInfo ucbcdcmd = new FieldInfo(39, 1);
        }
        
        /// <summary>
        /// Private, so callers must go through create. The three arguments pass straight to the
        /// SmfData base, which supplies the buffer that this.data exposes to every getter.
        /// </summary>
        private Ucb(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        // Byte 0 - ucbjbnr
        public Int32? ucbjbnr { get { return MfData.ConvertUnsignedBinary1(this.data, 0); } }
        // UCB is defined to be normally ordered - treat as if bit numbering is 76543210 not 01234567
        public Boolean? ucbvrdev { get { return this.ucbjbnr == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbjbnr, Ucb.UCBVRDEV); } }
        /// <summary>
        /// These flag getters evaluate ucbjbnr twice, once for the null test and once for the cast,
        /// so byte 0 is decoded twice per call. When ucbjbnr is null the flag is null and
        /// ConvertFlag is never called. Otherwise ConvertFlag receives the buffer, the decoded byte
        /// value as an int and one mask. The eight masks 0x80 down to 0x01 each name a distinct
        /// bit, so a byte of 0xC0 carries the bits of both UCBVRDEV and UCBJES3.
        /// </summary>
        public Boolean? ucbjes3 { get { return this.ucbjbnr == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbjbnr, Ucb.UCBJES3); } }
        public Boolean? ucbduc { get { return this.ucbjbnr == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbjbnr, Ucb.UCBDUC); } }
        public Boolean? ucbj3dv { get { return this.ucbjbnr == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbjbnr, Ucb.UCBJ3DV); } }
        public Boolean? ucboldsm { get { return this.ucbjbnr == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbjbnr, Ucb.UCBOLDSM); } }
        public Boolean? ucbmmsgp { get { return this.ucbjbnr == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbjbnr, Ucb.UCBMMSGP); } }
        public Boolean? ucbdcons { get { return this.ucbjbnr == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbjbnr, Ucb.UCBDCONS); } }
        public Boolean? ucbmont { get { return this.ucbjbnr == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbjbnr, Ucb.UCBMONT); } }

        // Byte 1 - ucbfl5
        public Int32? ucbfl5 { get { return MfData.ConvertUnsignedBinary1(this.data, 1); } }
        /// <summary>
        /// Byte 1 flags. UCBAF and UCBAMV share the mask 0x40, so ucbaf and ucbamv return the same
        /// value for the same data, and nine getters cover eight bits.
        /// </summary>
        public Boolean? ucbdcc { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBDCC); } }
        public Boolean? ucbaf { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBAF); } }
        public Boolean? ucbamv { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBAMV); } }
        public Boolean? ucbsms { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBSMS); } }
        public Boolean? ucbvsdr { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBVSDR); } }
        public Boolean? ucbenvrd { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBENVRD); } }
        public Boolean? ucbnaloc { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBNALOC); } }
        public Boolean? ucbaltcu { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBALTCU); } }
        public Boolean? ucbcuir { get { return this.ucbfl5 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl5, Ucb.UCBCUIR); } }

        // Byte 2 - ucbid
        public Int32? ucbid { get { return MfData.ConvertUnsignedBinary1(this.data, 2); } }
        /// <summary>
        /// Unlike the flag groups, byte 2 goes to ConvertEquateValue with whole-byte codes rather
        /// than one-bit masks: 0xFF, 0xCC, 0x11, 0x12 and 0xFD. 0xFF and 0xFD differ only in the
        /// 0x02 bit, so these properties treat the byte as a code and not as a set of independent
        /// bits.
        /// </summary>
        public Boolean? ucbstnd { get { return this.ucbid == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbid, Ucb.UCBSTND); } }
        public Boolean? ucbidcpy { get { return this.ucbid == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbid, Ucb.UCBIDCPY); } }
        public Boolean? ucbgucb { get { return this.ucbid == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbid, Ucb.UCBGUCB); } }
        public Boolean? ucbst1 { get { return this.ucbid == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbid, Ucb.UCBST1); } }
        public Boolean? ucbst3 { get { return this.ucbid == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbid, Ucb.UCBST3); } }

        // Byte 3 - ucbstat
        public Int32? ucbstat { get { return MfData.ConvertUnsignedBinary1(this.data, 3); } }
        /// <summary>
        /// Status bits of byte 3, one per mask from 0x80 to 0x01 with no shared masks. A null
        /// ucbstat makes all eight null together.
        /// </summary>
        public Boolean? ucbonli { get { return this.ucbstat == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstat, Ucb.UCBONLI); } }
        public Boolean? ucbchgs { get { return this.ucbstat == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstat, Ucb.UCBCHGS); } }
        public Boolean? ucbresv { get { return this.ucbstat == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstat, Ucb.UCBRESV); } }
        public Boolean? ucbunld { get { return this.ucbstat == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstat, Ucb.UCBUNLD); } }
        public Boolean? ucbaloc { get { return this.ucbstat == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstat, Ucb.UCBALOC); } }
        public Boolean? ucbpres { get { return this.ucbstat == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstat, Ucb.UCBPRES); } }
        public Boolean? ucbsysr { get { return this.ucbstat == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstat, Ucb.UCBSYSR); } }
        public Boolean? ucbdadi { get { return this.ucbstat == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstat, Ucb.UCBDADI); } }

        // Bytes 4-5 - ucbchan
        public Int32? ucbchan { get { return MfData.ConvertUnsignedBinary2(this.data, 4); } }

        // Bytes 6-7 ucbsfls

        public Int32? ucbsfls { get { return MfData.ConvertUnsignedBinary2(this.data, 6); } }
        // Byte 6 - ucbfla

        public Int32? ucbfla { get { return MfData.ConvertUnsignedBinary1(this.data, 6); } }
        /// <summary>
        /// Byte 6 flags. ucbfla reads the first of the two bytes that ucbsfls reads as one number.
        /// UCBNRY and UCBNOTRD both use 0x40, so ucbnry and ucbnotrd always agree.
        /// </summary>
        public Boolean? ucbdefer { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBDEFER); } }
        public Boolean? ucbnry { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBNRY); } }
        public Boolean? ucbnotrd { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBNOTRD); } }
        public Boolean? ucbperm { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBPERM); } }
        public Boolean? ucbpsns { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBPSNS); } }
        public Boolean? ucbstrt { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBSTRT); } }
        public Boolean? ucbhalt { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBHALT); } }
        public Boolean? ucbclear { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBCLEAR); } }
        public Boolean? ucbbox { get { return this.ucbfla == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfla, Ucb.UCBBOX); } }

        // Byte 7 - ucbflb
        public Int32? ucbflb { get { return MfData.ConvertUnsignedBinary1(this.data, 7); } }
        /// <summary>
        /// Byte 7 flags, from the second byte under ucbsfls. Only masks 0x80 to 0x04 are named, so
        /// bits 0x02 and 0x01 of this byte have no property.
        /// </summary>
        public Boolean? ucbincpt { get { return this.ucbflb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflb, Ucb.UCBINCPT); } }
        public Boolean? ucbnopth { get { return this.ucbflb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflb, Ucb.UCBNOPTH); } }
        public Boolean? ucbnocon { get { return this.ucbflb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflb, Ucb.UCBNOCON); } }
        public Boolean? ucbhilvl { get { return this.ucbflb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflb, Ucb.UCBHILVL); } }
        public Boolean? ucbhdet { get { return this.ucbflb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflb, Ucb.UCBHDET); } }
        public Boolean? ucbiosn { get { return this.ucbflb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflb, Ucb.UCBIOSN); } }

        // Bytes 8-11 - ucbnxucb
        public UInt32? ucbnxucb { get { return MfData.ConvertUnsignedBinary4(this.data, 8); } }
        // Byte 12 - ucbwgt
        public Int32? ucbwgt { get { return MfData.ConvertUnsignedBinary1(this.data, 12); } }
        /// <summary>
        /// Byte 12 flags, with eight distinct masks covering the full byte. ucbnxucb, read just
        /// before from bytes 8 to 11, is a separate four-byte value and does not include this byte.
        /// </summary>
        public Boolean? ucbin { get { return this.ucbwgt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbwgt, Ucb.UCBIN); } }
        public Boolean? ucbout { get { return this.ucbwgt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbwgt, Ucb.UCBOUT); } }
        public Boolean? ucbpub { get { return this.ucbwgt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbwgt, Ucb.UCBPUB); } }
        public Boolean? ucbrew { get { return this.ucbwgt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbwgt, Ucb.UCBREW); } }
        public Boolean? ucbmtpxp { get { return this.ucbwgt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbwgt, Ucb.UCBMTPXP); } }
        public Boolean? ucbvorsn { get { return this.ucbwgt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbwgt, Ucb.UCBVORSN); } }
        public Boolean? ucbvhrsn { get { return this.ucbwgt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbwgt, Ucb.UCBVHRSN); } }
        public Boolean? ucbvlrsn { get { return this.ucbwgt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbwgt, Ucb.UCBVLRSN); } }

        // Bytes 13-15 - ucbname
        public String ucbname { get { return MfData.ConvertEbcdic(this.data, 13, 3); } }

        // Bytes 16-19 - ucbtyp
        public UInt32? ucbtyp { get { return MfData.ConvertUnsignedBinary4(this.data, 16); } }

        // Byte 16 - ucbtbyt1
        public Int32? ucbtbyt1 { get { return MfData.ConvertUnsignedBinary1(this.data, 16); } }
        /// <summary>
        /// Byte 16 flags, from the first of the four bytes that ucbtyp reads as one number. Each
        /// UCB1FEAn mask is a single bit, from 0x80 for n = 0 down to 0x01 for n = 7, so the digit
        /// in each name steps down one bit at a time.
        /// </summary>
        public Boolean? ucb1fea0 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1,Ucb.UCB1FEA0); } }
        public Boolean? ucb1fea1 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1,Ucb.UCB1FEA1); } }
        public Boolean? ucb1fea2 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1,Ucb.UCB1FEA2); } }
        public Boolean? ucb1fea3 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1,Ucb.UCB1FEA3); } }
        public Boolean? ucb1fea4 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1,Ucb.UCB1FEA4); } }
        public Boolean? ucb1fea5 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1,Ucb.UCB1FEA5); } }
        public Boolean? ucb1fea6 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1,Ucb.UCB1FEA6); } }
        public Boolean? ucb1fea7 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1,Ucb.UCB1FEA7); } }

        // Byte 17 - ucbtbyt2
        public Int32? ucbtbyt2 { get { return MfData.ConvertUnsignedBinary1(this.data, 17); } }
        /// <summary>
        /// Byte 17 flags, with the same 0x80-to-0x01 pattern as byte 16. Later groups for this byte
        /// reuse these masks under other names, so several properties report each bit.
        /// </summary>
        public Boolean? ucb2opt0 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCB2OPT0); } }
        public Boolean? ucb2opt1 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCB2OPT1); } }
        public Boolean? ucb2opt2 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCB2OPT2); } }
        public Boolean? ucb2opt3 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCB2OPT3); } }
        public Boolean? ucb2opt4 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCB2OPT4); } }
        public Boolean? ucb2opt5 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCB2OPT5); } }
        public Boolean? ucb2opt6 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCB2OPT6); } }
        public Boolean? ucb2opt7 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCB2OPT7); } }

        // Byte 18 - ucbdvcls
        public Int32? ucbdvcls { get { return MfData.ConvertUnsignedBinary1(this.data, 18); } }
        // Used as a flag byte for devices other than disk
        public Int32? ucbtbyt3 { get { return MfData.ConvertUnsignedBinary1(this.data, 18); } }
        /// <summary>
        /// These device-class tests read ucbdvcls rather than ucbtbyt3. Both decode byte 18, so
        /// either source gives the same value. ucb3ctc is the only equate test in the group:
        /// UCB3CTC is 0x41, the union of UCB3COMM's 0x40 and bit 0x01. It goes to
        /// ConvertEquateValue, while the rest go to ConvertFlag.
        /// </summary>
        public Boolean? ucb3tape { get { return this.ucbdvcls == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbdvcls, Ucb.UCB3TAPE); } }
        public Boolean? ucb3comm { get { return this.ucbdvcls == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbdvcls, Ucb.UCB3COMM); } }
        public Boolean? ucb3ctc { get { return this.ucbdvcls == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbdvcls, Ucb.UCB3CTC); } }
        public Boolean? ucb3dacc { get { return this.ucbdvcls == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbdvcls, Ucb.UCB3DACC); } }
        public Boolean? ucb3disp { get { return this.ucbdvcls == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbdvcls, Ucb.UCB3DISP); } }
        public Boolean? ucb3urec { get { return this.ucbdvcls == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbdvcls, Ucb.UCB3UREC); } }
        public Boolean? ucb3char { get { return this.ucbdvcls == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbdvcls, Ucb.UCB3CHAR); } }

        // Byte 19 - ucbuntyp

        public Int32? ucbuntyp { get { return MfData.ConvertUnsignedBinary1(this.data, 19); } }
        /// <summary>
        /// Same byte 19 as ucbuntyp. All the equate groups further down take their value from
        /// ucbtbyt4, not ucbuntyp, so this getter is the one whose offset those codes depend on.
        /// </summary>
        public Int32? ucbtbyt4 { get { return MfData.ConvertUnsignedBinary1(this.data, 19); } }

        // Bytes 20-23 - ucbextpt
        public UInt32? ucbextpt { get { return MfData.ConvertUnsignedBinary4(this.data, 20); } }

        // Byte 20 - ucbflc
        public Int32? ucbflc { get { return MfData.ConvertUnsignedBinary1(this.data, 20); } }
        /// <summary>
        /// Byte 20 flags, from the first byte of ucbextpt. Masks 0x10 and 0x02 have no property
        /// here, so in a byte of 0x92 only the 0x80 bit has a named getter.
        /// </summary>
        public Boolean? ucbattp { get { return this.ucbflc == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflc, Ucb.UCBATTP); } }
        public Boolean? ucbitfp { get { return this.ucbflc == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflc, Ucb.UCBITFP); } }
        public Boolean? ucbude { get { return this.ucbflc == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflc, Ucb.UCBUDE); } }
        public Boolean? ucbivrs { get { return this.ucbflc == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflc, Ucb.UCBIVRS); } }
        public Boolean? ucbivrr { get { return this.ucbflc == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflc, Ucb.UCBIVRR); } }
        public Boolean? ucbddrsw { get { return this.ucbflc == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbflc, Ucb.UCBDDRSW); } }

        // Byte 21-23 - ucbextp
        public Int32? ucbextp { get { return MfData.ConvertUnsignedBinary3(this.data, 21); } }

        // Bytes 24-27 - ucbvtoc
        public UInt32? ucbvtoc { get { return MfData.ConvertUnsignedBinary4(this.data, 24); } }

        // Bytes 28-33 - ucbvoli
        public String ucbvoli { get { return MfData.ConvertEbcdic(this.data, 28, 6); } }

        // Byte 34 - ucbstab
        public Int32? ucbstab { get { return MfData.ConvertUnsignedBinary1(this.data, 34); } }
        /// <summary>
        /// Byte 34 flags. UCBBSVL and UCBDVSHR share 0x80, and UCBPRSRS and UCBBALB share 0x20, so
        /// each pair of getters returns identical results. Ten getters cover the eight bits.
        /// </summary>
        public Boolean? ucbbsvl { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBBSVL); } }
        public Boolean? ucbdvshr { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBDVSHR); } }
        public Boolean? ucbpgfl { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBPGFL); } }
        public Boolean? ucbprsrs { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBPRSRS); } }
        public Boolean? ucbbalb { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBBALB); } }
        public Boolean? ucbbprv { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBBPRV); } }
        public Boolean? ucbbpub { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBBPUB); } }
        public Boolean? ucbbstr { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBBSTR); } }
        public Boolean? ucbshar { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBSHAR); } }
        public Boolean? ucbbnul { get { return this.ucbstab == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbstab, Ucb.UCBBNUL); } }

        // Byte 35 - ucbdmct
        public Int32? ucbdmct { get { return MfData.ConvertUnsignedBinary1(this.data, 35); } }
        /// <summary>
        /// Only the top bit of byte 35, 0x80, has a flag getter, and ucbdmct returns the whole byte
        /// including it. A value of 0x83 carries that bit plus 3 in the seven bits below, which
        /// UCBDMC's 0x7F spans.
        /// </summary>
        public Boolean? ucbmount { get { return this.ucbdmct == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbdmct, Ucb.UCBMOUNT); } }

        // Byte 36 - ucbsqc
        public Int32? ucbsqc { get { return MfData.ConvertUnsignedBinary1(this.data, 36); } }

        // Byte 37 - ucbfl4
        public Int32? ucbfl4 { get { return MfData.ConvertUnsignedBinary1(this.data, 37); } }
        /// <summary>
        /// Byte 37 flags, masks 0x80 down to 0x02. ucbsqc at 36 and ucbuser at 38 to 39 sit on
        /// either side as plain numbers with no flags.
        /// </summary>
        public Boolean? ucbmdse1 { get { return this.ucbfl4 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl4, Ucb.UCBMDSE1); } }
        public Boolean? ucbwdav { get { return this.ucbfl4 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl4, Ucb.UCBWDAV); } }
        public Boolean? ucbdpavb { get { return this.ucbfl4 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl4, Ucb.UCBDPAVB); } }
        public Boolean? ucbdpava { get { return this.ucbfl4 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl4, Ucb.UCBDPAVA); } }
        public Boolean? ucbsdse1 { get { return this.ucbfl4 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl4, Ucb.UCBSDSE1); } }
        public Boolean? ucbdcmbu { get { return this.ucbfl4 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl4, Ucb.UCBDCMBU); } }
        public Boolean? ucbdpavh { get { return this.ucbfl4 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbfl4, Ucb.UCBDPAVH); } }

        // Byte 38-39 - ucbuser
        public Int32? ucbuser { get { return MfData.ConvertUnsignedBinary2(this.data, 38); } }

        // Bytes 40-43 - ucbbase
        public UInt32? ucbbase { get { return MfData.ConvertUnsignedBinary4(this.data, 40); } }

        // Bytes 44-47 - ucbnexp
        public UInt32? ucbnexp { get { return MfData.ConvertUnsignedBinary4(this.data, 44); } }

        // Bytes 48-55 - ucbpavbi
        public UInt64? ucbpavbi { get { return MfData.ConvertUnsignedBinary8(this.data, 48); } }

        // Version 2 items

        // Byte 17 - ucbtbyt2
        public Boolean? ucbrr { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBRR); } }
        /// <summary>
        /// Second set of names on byte 17. UCBRR through UCBRONSER run from 0x20 down to 0x01, the
        /// same masks as UCB2OPT2 through UCB2OPT7. So ucbrr equals ucb2opt2, ucbrps equals
        /// ucb2opt3, and so on through ucbronser and ucb2opt7.
        /// </summary>
        public Boolean? ucbrps { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBRPS); } }
        public Boolean? ucbrvdev { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBRVDEV); } }
        public Boolean? ucbrodev { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBRODEV); } }
        public Boolean? ucbross { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBROSS); } }
        public Boolean? ucbronser { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBRONSER); } }

        // Bytes 24-25 - ucbfsct
        public Int32? ucbfsct { get { return MfData.ConvertUnsignedBinary2(this.data, 24); } }
        
        // Bytes 26-27 - ucbfseq
        public Int32? ucbfseq { get { return MfData.ConvertUnsignedBinary2(this.data, 26); } }
        
        // Bytes 36-41 - ucbfser
        public String ucbfser { get { return MfData.ConvertEbcdic(this.data, 36, 6); } }
        
        // Byte 42 - ucbtfl2
        public Int32? ucbtfl2 { get { return MfData.ConvertUnsignedBinary1(this.data, 42); } }
        /// <summary>
        /// Byte 42 flags of the second layout. In the base layout this byte sits inside ucbbase at
        /// 40 to 43, and both sets of getters read it whichever layout the data follows.
        /// </summary>
        public Boolean? ucbtxms { get { return this.ucbtfl2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl2, Ucb.UCBTXMS); } }
        public Boolean? ucbtpsf { get { return this.ucbtfl2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl2, Ucb.UCBTPSF); } }
        public Boolean? ucbtvcmp { get { return this.ucbtfl2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl2, Ucb.UCBTVCMP); } }
        public Boolean? ucbtlpos { get { return this.ucbtfl2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl2, Ucb.UCBTLPOS); } }
        public Boolean? ucbtdmsi { get { return this.ucbtfl2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl2, Ucb.UCBTDMSI); } }
        
        // Byte 43 - ucbtfl1
        public Int32? ucbtfl1 { get { return MfData.ConvertUnsignedBinary1(this.data, 43); } }
        /// <summary>
        /// Byte 43 flags. ucbtfl1s is an equate test with 0x18, which spans the 0x10 bit and
        /// UCBCSL's 0x08. It therefore passes both bits as one code, while ucbcsl passes only 0x08
        /// to ConvertFlag.
        /// </summary>
        public Boolean? ucbnltp { get { return this.ucbtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl1, Ucb.UCBNLTP); } }
        public Boolean? ucbnsltp { get { return this.ucbtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl1, Ucb.UCBNSLTP); } }
        public Boolean? ucbdqdsp { get { return this.ucbtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl1, Ucb.UCBDQDSP); } }
        public Boolean? ucbtfl1s { get { return this.ucbtfl1 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtfl1, Ucb.UCBTFL1S); } }
        public Boolean? ucbcsl { get { return this.ucbtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl1, Ucb.UCBCSL); } }
        public Boolean? ucbcslac { get { return this.ucbtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl1, Ucb.UCBCSLAC); } }
        public Boolean? ucblkahp { get { return this.ucbtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl1, Ucb.UCBLKAHP); } }
        public Boolean? ucbblp { get { return this.ucbtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtfl1, Ucb.UCBBLP); } }
        
        // Bytes 44-47 - ucbxtn
        public UInt32? ucbxtn { get { return MfData.ConvertUnsignedBinary4(this.data, 44); } }
        // Byte 44 - ucbvopt
        public Int32? ucbvopt { get { return MfData.ConvertUnsignedBinary1(this.data, 44); } }
        /// <summary>
        /// Byte 44 flags, masks 0x80 down to 0x04. The same byte begins ucbxtn and ucbnexp, and the
        /// remaining three bytes of ucbxtn are ucbxtnb, read right after this group.
        /// </summary>
        public Boolean? ucbesv { get { return this.ucbvopt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbvopt, Ucb.UCBESV); } }
        public Boolean? ucbeva { get { return this.ucbvopt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbvopt, Ucb.UCBEVA); } }
        public Boolean? ucbesvc { get { return this.ucbvopt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbvopt, Ucb.UCBESVC); } }
        public Boolean? ucberpc { get { return this.ucbvopt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbvopt, Ucb.UCBERPC); } }
        public Boolean? ucbesve { get { return this.ucbvopt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbvopt, Ucb.UCBESVE); } }
        public Boolean? ucbperr { get { return this.ucbvopt == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbvopt, Ucb.UCBPERR); } }
        // Bytes 45-47 - ucbxtnb
        public Int32? ucbxtnb { get { return MfData.ConvertUnsignedBinary3(this.data, 45); } }

        // Bytes - 48-49 ucbmt
        public Int32? ucbmt { get { return MfData.ConvertUnsignedBinary2(this.data, 48); } }

        // Bytes - 48-49 ucbctd
        public Int32? ucbctd { get { return MfData.ConvertUnsignedBinary2(this.data, 48); } }
        
        // Byte 50 - ucbobrid
        public Int32? ucbobrid { get { return MfData.ConvertUnsignedBinary1(this.data, 50); } }
        
        // Byte 51 - ucbmdrid
        public Int32? ucbmdrid { get { return MfData.ConvertUnsignedBinary1(this.data, 51); } }
        
        // Byte 52 - ucbtr
        public Int32? ucbtr { get { return MfData.ConvertUnsignedBinary1(this.data, 52); } }
        // Byte 52 - ucbmtfl1
        public Int32? ucbmtfl1 { get { return MfData.ConvertUnsignedBinary1(this.data, 52); } }
        /// <summary>
        /// Byte 52 flags, from the top three bits only. ucbtr reads the same byte as a plain
        /// number, so ucbtr and ucbmtfl1 always return the same value, and these bits are part of
        /// it.
        /// </summary>
        public Boolean? ucbmtdsm { get { return this.ucbmtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbmtfl1, Ucb.UCBMTDSM); } }
        public Boolean? ucbmtkep { get { return this.ucbmtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbmtfl1, Ucb.UCBMTKEP); } }
        public Boolean? ucbmtret { get { return this.ucbmtfl1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbmtfl1, Ucb.UCBMTRET); } }

        // Byte 53 - ucbtw
        public Int32? ucbtw { get { return MfData.ConvertUnsignedBinary1(this.data, 53); } }
        
        // Bytes 54-55 - ucbsio
        public Int32? ucbsio { get { return MfData.ConvertUnsignedBinary2(this.data, 54); } }
        
        // Byte 56 - ucbpr
        public Int32? ucbpr { get { return MfData.ConvertUnsignedBinary1(this.data, 56); } }

        // Byte 57 - ucbpw
        public Int32? ucbpw { get { return MfData.ConvertUnsignedBinary1(this.data, 57); } }
        
        // Bytes 58-63 - ucbser
        public String ucbser { get { return MfData.ConvertEbcdic(this.data, 58, 6); } }
        // Byte 58 - ucbnb
        public Int32? ucbnb { get { return MfData.ConvertUnsignedBinary1(this.data, 58); } }
        
        // Byte 59 - ucbms
        public String ucbms { get { return MfData.ConvertEbcdic(this.data, 59, 1); } }

        // Bytes 60-61 - ucberg
        public Int32? ucberg { get { return MfData.ConvertUnsignedBinary2(this.data, 60); } }
        
        // Bytes 62-63 - ucbcln
        public Int32? ucbcln { get { return MfData.ConvertUnsignedBinary2(this.data, 62); } }

        // V-V2 ucbtbyt1
        public Boolean? ucbd1600 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1, Ucb.UCBD1600); } }
        /// <summary>
        /// UCBD1600 (0x04) and UCBD6250 (0x02) are the same masks as UCB1FEA5 and UCB1FEA6, so
        /// these two getters match ucb1fea5 and ucb1fea6 for every buffer.
        /// </summary>
        public Boolean? ucbd6250 { get { return this.ucbtbyt1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt1, Ucb.UCBD6250); } }

        // v-v2 ucbtbyt2
        public Boolean? ucbdudn1 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBDUDN1); } }
        /// <summary>
        /// Third set of names on byte 17. UCBDUDN1 (0x20), UCBDUDN2 (0x10), UCBRWTAU (0x08) and
        /// UCBCOMPA (0x04) equal UCB2OPT2 to UCB2OPT5 and UCBRR to UCBRODEV. So ucbdudn1, ucb2opt2
        /// and ucbrr all report the same bit.
        /// </summary>
        public Boolean? ucbdudn2 { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBDUDN2); } }
        public Boolean? ucbrwtau { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBRWTAU); } }
        public Boolean? ucbcompa { get { return this.ucbtbyt2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbtbyt2, Ucb.UCBCOMPA); } }

        // V-V2 ucbtbyt4
        public Boolean? ucb3400 { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCB3400); } }
        /// <summary>
        /// Device codes for byte 19, passed to ConvertEquateValue as whole-byte values rather than
        /// masks. 0x80, 0x81, 0x82 and 0x83 differ only in their low two bits. UCB3400's 0x03 is
        /// the same code as UCBRS6K further down, so ucb3400 and ucbrs6k return the same result.
        /// </summary>
        public Boolean? ucb3423 { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCB3423); } }
        public Boolean? ucb3480 { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCB3480); } }
        public Boolean? ucb3490 { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCB3490); } }
        public Boolean? ucb3591 { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCB3591); } }

        // Version 3 items

        // Bytes 24-27 - ucbxtadr
        public UInt32? ucbxtadr { get { return MfData.ConvertUnsignedBinary4(this.data, 24); } }
        
        // Bytes 24-27 - ucbiosba
        public UInt32? ucbiosba { get { return MfData.ConvertUnsignedBinary4(this.data, 24); } }
        
        // Bytes 28-31 - ucbapub
        public UInt32? ucbapub { get { return MfData.ConvertUnsignedBinary4(this.data, 28); } }
        
        // Bytes 24-25 - ucbstart
        public Int32? ucbstart { get { return MfData.ConvertUnsignedBinary2(this.data, 24); } }
        
        // Byte 26 - ucbopen
        public Int32? ucbopen { get { return MfData.ConvertUnsignedBinary1(this.data, 26); } }
        
        // Byte 27 - ucbgcb
        public Int32? ucbgcb { get { return MfData.ConvertUnsignedBinary1(this.data, 27); } }
        
        // Bytes 28-31 - ucbteb
        public UInt32? ucbteb { get { return MfData.ConvertUnsignedBinary4(this.data, 28); } }
        
        // Bytes 32-35 - ucbsns
        public UInt32? ucbsns { get { return MfData.ConvertUnsignedBinary4(this.data, 32); } }
        
        // Bytes 36-39 - ucbbta
        public UInt32? ucbbta { get { return MfData.ConvertUnsignedBinary4(this.data, 36); } }
        // Byte 36 - ucbdi
        public Int32? ucbdi { get { return MfData.ConvertUnsignedBinary1(this.data, 36); } }
        // Bytes 37-39 - ucbbtb
        public Int32? ucbbtb { get { return MfData.ConvertUnsignedBinary3(this.data, 37); } }
        
        // Bytes 24-25 - ucbaof
        public Int32? ucbaof { get { return MfData.ConvertUnsignedBinary2(this.data, 24); } }
        // Byte 24 - ucbaof1
        public Int32? ucbaof1 { get { return MfData.ConvertUnsignedBinary1(this.data, 24); } }
        /// <summary>
        /// Byte 24 flags of one overlay, with eight distinct masks. The same byte is also the first
        /// byte of ucbvtoc, ucbfsct, ucbxtadr, ucbiosba, ucbstart, ucbaof, ucbctcad and ucbctcal.
        /// </summary>
        public Boolean? ucbofmcr { get { return this.ucbaof1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof1, Ucb.UCBOFMCR); } }
        public Boolean? ucbofsp { get { return this.ucbaof1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof1, Ucb.UCBOFSP); } }
        public Boolean? ucbofnl { get { return this.ucbaof1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof1, Ucb.UCBOFNL); } }
        public Boolean? ucbofptr { get { return this.ucbaof1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof1, Ucb.UCBOFPTR); } }
        public Boolean? ucbrsv65 { get { return this.ucbaof1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof1, Ucb.UCBRSV65); } }
        public Boolean? ucbrsv66 { get { return this.ucbaof1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof1, Ucb.UCBRSV66); } }
        public Boolean? ucbrsv67 { get { return this.ucbaof1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof1, Ucb.UCBRSV67); } }
        public Boolean? ucbrsv68 { get { return this.ucbaof1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof1, Ucb.UCBRSV68); } }
        // Byte 25 - ucbaof2
        public Int32? ucbaof2 { get { return MfData.ConvertUnsignedBinary1(this.data, 25); } }
        /// <summary>
        /// Byte 25 flags, a full set of eight one-bit masks from UCBRSV69 at 0x80 to UCBRSV76 at
        /// 0x01. Together with byte 24's group they name all sixteen bits that ucbaof reads as one
        /// number.
        /// </summary>
        public Boolean? ucbrsv69 { get { return this.ucbaof2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof2, Ucb.UCBRSV69); } }
        public Boolean? ucbrsv70 { get { return this.ucbaof2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof2, Ucb.UCBRSV70); } }
        public Boolean? ucbrsv71 { get { return this.ucbaof2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof2, Ucb.UCBRSV71); } }
        public Boolean? ucbrsv72 { get { return this.ucbaof2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof2, Ucb.UCBRSV72); } }
        public Boolean? ucbrsv73 { get { return this.ucbaof2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof2, Ucb.UCBRSV73); } }
        public Boolean? ucbrsv74 { get { return this.ucbaof2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof2, Ucb.UCBRSV74); } }
        public Boolean? ucbrsv75 { get { return this.ucbaof2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof2, Ucb.UCBRSV75); } }
        public Boolean? ucbrsv76 { get { return this.ucbaof2 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbaof2, Ucb.UCBRSV76); } }
        // Byte 26 - ucbatnct
        public Int32? ucbatnct { get { return MfData.ConvertUnsignedBinary1(this.data, 26); } }

        // Byte 27 - ucbgcb
        public Boolean? ucboltep { get { return this.ucbgcb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgcb, Ucb.UCBOLTEP); } }
        /// <summary>
        /// Byte 27 flags, read through ucbgcb. Only 0x80 and 0x08 down to 0x01 are named, so bits
        /// 0x40, 0x20 and 0x10 have no property.
        /// </summary>
        public Boolean? ucbrtiac { get { return this.ucbgcb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgcb, Ucb.UCBRTIAC); } }
        public Boolean? ucbripnd { get { return this.ucbgcb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgcb, Ucb.UCBRIPND); } }
        public Boolean? ucbskpfg { get { return this.ucbgcb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgcb, Ucb.UCBSKPFG); } }
        public Boolean? ucbatrcd { get { return this.ucbgcb == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgcb, Ucb.UCBATRCD); } }
        
        // Byte 28-31 - ucbirb
        public UInt32? ucbirb { get { return MfData.ConvertUnsignedBinary4(this.data, 28); } }
        // Byte 28 - ucbgraf
        public Int32? ucbgraf { get { return MfData.ConvertUnsignedBinary1(this.data, 28); } }
        /// <summary>
        /// Byte 28 flags, read through ucbgraf. The same byte is read by ucbctcf1 and is the first
        /// byte of ucbirb, ucbteb, ucbapub and ucbicncb. ucbirba holds the three bytes after it.
        /// </summary>
        public Boolean? ucboip { get { return this.ucbgraf == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgraf, Ucb.UCBOIP); } }
        public Boolean? ucbdro { get { return this.ucbgraf == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgraf, Ucb.UCBDRO); } }
        public Boolean? ucbdrno { get { return this.ucbgraf == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgraf, Ucb.UCBDRNO); } }
        public Boolean? ucbbtam { get { return this.ucbgraf == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgraf, Ucb.UCBBTAM); } }
        public Boolean? ucbupm { get { return this.ucbgraf == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgraf, Ucb.UCBUPM); } }
        public Boolean? ucbrpnd { get { return this.ucbgraf == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgraf, Ucb.UCBRPND); } }
        public Boolean? ucbdwnr { get { return this.ucbgraf == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgraf, Ucb.UCBDWNR); } }
        public Boolean? ucbrv039 { get { return this.ucbgraf == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbgraf, Ucb.UCBRV039); } }
        // Byte 29-31 - ucbirba
        public Int32? ucbirba { get { return MfData.ConvertUnsignedBinary3(this.data, 29); } }
        
        
        // Bytes 32-35 - ucbldnca
        public UInt32? ucbldnca { get { return MfData.ConvertUnsignedBinary4(this.data, 32); } }
        // Bytes 32-35 - ucbrdyq
        public UInt32? ucbrdyq { get { return MfData.ConvertUnsignedBinary4(this.data, 32); } }
        // Byte 32 - ucbinrln
        public Int32? ucbinrln { get { return MfData.ConvertUnsignedBinary1(this.data, 32); } }
        // Byte 32 - ucbirln
        public Int32? ucbirln { get { return MfData.ConvertUnsignedBinary1(this.data, 32); } }
        
        // Bytes 33-35 - ucbldncb
        public Int32? ucbldncb { get { return MfData.ConvertUnsignedBinary3(this.data, 33); } }
        // Bytes 33-35 - ucbrdyqa
        public Int32? ucbrdyqa { get { return MfData.ConvertUnsignedBinary3(this.data, 33); } }
        
        // Bytes 36-39 - ucbctlnk
        public UInt32? ucbctlnk { get { return MfData.ConvertUnsignedBinary4(this.data, 36); } }
        // Byte 36 - ucbrln
        public Int32? ucbrln { get { return MfData.ConvertUnsignedBinary1(this.data, 36); } }
        
        // Byte 37-39 - ucbctlna
        public Int32? ucbctlna { get { return MfData.ConvertUnsignedBinary3(this.data, 37); } }
        
        // Version 4 items

        // Bytes 28-31 - ucbicncb
        public UInt32? ucbicncb { get { return MfData.ConvertUnsignedBinary4(this.data, 28); } }

        // V3-V4 ucbtbyt4
        public Boolean? ucb3791l { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCB3791L); } }
        /// <summary>
        /// More codes for byte 19, 0xF1 and 0x11, passed as whole codes through ConvertEquateValue.
        /// UCB42AD1's 0x11 has the same value as UCBGUCB, but that one is tested against byte 2, so
        /// the two never meet.
        /// </summary>
        public Boolean? ucb42ad1 { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCB42AD1); } }
        
        // Bytes 24-27 - ucbctcad
        public UInt32? ucbctcad { get { return MfData.ConvertUnsignedBinary4(this.data, 24); } }
        
        // Bytes 24-27 - ucbctcal
        public UInt32? ucbctcal { get { return MfData.ConvertUnsignedBinary4(this.data, 24); } }
        
        // Byte 28 - ucbctcf1
        public Int32? ucbctcf1 { get { return MfData.ConvertUnsignedBinary1(this.data, 28); } }
        /// <summary>
        /// Single flag on byte 28, which ucbgraf also decodes. ucbctc80 uses the same mask, 0x80,
        /// as ucboip, so both return the same value.
        /// </summary>
        public Boolean? ucbctc80 { get { return this.ucbctcf1 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbctcf1, Ucb.UCBCTC80); } }
        
        // Bytes 32-35 - ucbctcwa
        public UInt32? ucbctcwa { get { return MfData.ConvertUnsignedBinary4(this.data, 32); } }
        
        // Bytes 36-39 - ucbctcf2
        public UInt32? ucbctcf2 { get { return MfData.ConvertUnsignedBinary4(this.data, 36); } }
        // Byte 36 - ucbcf2b0
        public Int32? ucbcf2b0 { get { return MfData.ConvertUnsignedBinary1(this.data, 36); } }
        /// <summary>
        /// Byte 36 flags. UCBCCLAW and UCBNORMF share 0x80, so ucbcclaw and ucbnormf always agree.
        /// ucbcf2b0 reads the same byte as ucbsqc, ucbdi and ucbrln, and the first byte of ucbfser,
        /// ucbbta, ucbctlnk and ucbctcf2.
        /// </summary>
        public Boolean? ucbcclaw { get { return this.ucbcf2b0 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbcf2b0, Ucb.UCBCCLAW); } }
        public Boolean? ucbnormf { get { return this.ucbcf2b0 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbcf2b0, Ucb.UCBNORMF); } }
        public Boolean? ucbcabyp { get { return this.ucbcf2b0 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbcf2b0, Ucb.UCBCABYP); } }
        public Boolean? ucbcemua { get { return this.ucbcf2b0 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbcf2b0, Ucb.UCBCEMUA); } }
        public Boolean? ucbcdiag { get { return this.ucbcf2b0 == null ? null : (Boolean?)MfData.ConvertFlag(this.data, (int)this.ucbcf2b0, Ucb.UCBCDIAG); } }
        // Byte 37 - ucbcf2b1
        public Int32? ucbcf2b1 { get { return MfData.ConvertUnsignedBinary1(this.data, 37); } }
        
        // Byte 38 - ucbcf2b2
        public Int32? ucbcf2b2 { get { return MfData.ConvertUnsignedBinary1(this.data, 38); } }
        
        // Byte 39 - ucbcdcmd
        public Int32? ucbcdcmd { get { return MfData.ConvertUnsignedBinary1(this.data, 39); } }
        // Byte 19 - ucbuntyp
        public Boolean? ucbpctc { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBPCTC); } }
        /// <summary>
        /// Codes for byte 19 through ucbtbyt4, each passed whole to ConvertEquateValue. They run
        /// from 0x00 to 0x0A, then 0x0F, 0x20 and 0x21. UCBPCTC is 0x00, the only code here equal
        /// to a zero byte. A byte of 0x05 equals UCBOSA's code and no other code in this list.
        /// </summary>
        public Boolean? ucbsctc { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBSCTC); } }
        public Boolean? ucbbctc { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBBCTC); } }
        public Boolean? ucbrs6k { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBRS6K); } }
        public Boolean? ucb3172 { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCB3172); } }
        public Boolean? ucbosa { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBOSA); } }
        public Boolean? ucbosad { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBOSAD); } }
        public Boolean? ucbiqd { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBIQD); } }
        public Boolean? ucbosn { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBOSN); } }
        public Boolean? ucbosx { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBOSX); } }
        public Boolean? ucbosm { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBOSM); } }
        public Boolean? ucbosaf { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBOSAF); } }
        public Boolean? ucbfctc { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBFCTC); } }
        public Boolean? ucbfbrc { get { return this.ucbtbyt4 == null ? null : (Boolean?)MfData.ConvertEquateValue(this.data, (int)this.ucbtbyt4, Ucb.UCBFBRC); } }

        /// <summary>
        /// Factory, and the only way to build an instance. It checks neither offset nor length.
        /// Out-of-range reads are left to the SmfData base and the MfData converters, and the
        /// getters pass on any null those return.
        /// </summary>
        public static Ucb create(byte[] Data, int offset, int length)
        {
            // Each call builds a new wrapper, so two calls on the same bytes give independent
            // objects.
            return new Ucb(Data, offset, length);
        }
        
        /// <summary>
        /// Masks for byte 0, tested through ucbjbnr, one distinct bit each from 0x80 to 0x01.
        /// </summary>
        public const uint UCBVRDEV = 0X80;
        public const uint UCBJES3 = 0X40;
        public const uint UCBDUC = 0X20;
        public const uint UCBJ3DV = 0X10;
        public const uint UCBOLDSM = 0X08;
        public const uint UCBMMSGP = 0X04;
        public const uint UCBDCONS = 0X02;
        public const uint UCBMONT = 0X01;
        /// <summary>
        /// Byte 1 masks. UCBAF and UCBAMV are both 0x40, so that bit has two names.
        /// </summary>
        public const uint UCBDCC = 0X80;
        public const uint UCBAF = 0X40;
        public const uint UCBAMV = 0X40;
        public const uint UCBSMS = 0X20;
        public const uint UCBVSDR = 0X10;
        public const uint UCBENVRD = 0X08;
        public const uint UCBNALOC = 0X04;
        public const uint UCBALTCU = 0X02;
        public const uint UCBCUIR = 0X01;
        /// <summary>
        /// Whole-byte codes for byte 2, used with ConvertEquateValue rather than ConvertFlag. 0xFF
        /// and 0xFD differ only in the 0x02 bit.
        /// </summary>
        public const uint UCBSTND = 0XFF;
        public const uint UCBIDCPY = 0XCC;
        public const uint UCBGUCB = 0X11;
        public const uint UCBST1 = 0X12;
        public const uint UCBST3 = 0XFD;
        /// <summary>
        /// Byte 3 masks, eight distinct bits.
        /// </summary>
        public const uint UCBONLI = 0X80;
        public const uint UCBCHGS = 0X40;
        public const uint UCBRESV = 0X20;
        public const uint UCBUNLD = 0X10;
        public const uint UCBALOC = 0X08;
        public const uint UCBPRES = 0X04;
        public const uint UCBSYSR = 0X02;
        public const uint UCBDADI = 0X01;
        /// <summary>
        /// Byte 6 masks. UCBNRY and UCBNOTRD share 0x40.
        /// </summary>
        public const uint UCBDEFER = 0X80;
        public const uint UCBNRY = 0X40;
        public const uint UCBNOTRD = 0X40;
        public const uint UCBPERM = 0X20;
        public const uint UCBPSNS = 0X10;
        public const uint UCBSTRT = 0X08;
        public const uint UCBHALT = 0X04;
        public const uint UCBCLEAR = 0X02;
        public const uint UCBBOX = 0X01;
        /// <summary>
        /// Byte 7 masks, 0x80 down to 0x04 only.
        /// </summary>
        public const uint UCBINCPT = 0X80;
        public const uint UCBNOPTH = 0X40;
        public const uint UCBNOCON = 0X20;
        public const uint UCBHILVL = 0X10;
        public const uint UCBHDET = 0X08;
        public const uint UCBIOSN = 0X04;
        /// <summary>
        /// Byte 12 masks, one bit each over the full byte.
        /// </summary>
        public const uint UCBIN = 0X80;
        public const uint UCBOUT = 0X40;
        public const uint UCBPUB = 0X20;
        public const uint UCBREW = 0X10;
        public const uint UCBMTPXP = 0X08;
        public const uint UCBVORSN = 0X04;
        public const uint UCBVHRSN = 0X02;
        public const uint UCBVLRSN = 0X01;
        /// <summary>
        /// Byte 16 masks, from UCB1FEA0 at 0x80 down to UCB1FEA7 at 0x01.
        /// </summary>
        public const uint UCB1FEA0 = 0X80;
        public const uint UCB1FEA1 = 0X40;
        public const uint UCB1FEA2 = 0X20;
        public const uint UCB1FEA3 = 0X10;
        public const uint UCB1FEA4 = 0X08;
        public const uint UCB1FEA5 = 0X04;
        public const uint UCB1FEA6 = 0X02;
        public const uint UCB1FEA7 = 0X01;
        /// <summary>
        /// Byte 17 masks, in the same bit order as byte 16's.
        /// </summary>
        public const uint UCB2OPT0 = 0X80;
        public const uint UCB2OPT1 = 0X40;
        public const uint UCB2OPT2 = 0X20;
        public const uint UCB2OPT3 = 0X10;
        public const uint UCB2OPT4 = 0X08;
        public const uint UCB2OPT5 = 0X04;
        public const uint UCB2OPT6 = 0X02;
        public const uint UCB2OPT7 = 0X01;
        /// <summary>
        /// Byte 18 masks. UCB3CTC (0x41) combines 0x40 and 0x01 and is the only constant in this
        /// group used with ConvertEquateValue.
        /// </summary>
        public const uint UCB3TAPE = 0X80;
        public const uint UCB3COMM = 0X40;
        public const uint UCB3CTC = 0X41;
        public const uint UCB3DACC = 0X20;
        public const uint UCB3DISP = 0X10;
        public const uint UCB3UREC = 0X08;
        public const uint UCB3CHAR = 0X04;
        /// <summary>
        /// Byte 20 masks. No constant here uses 0x10 or 0x02.
        /// </summary>
        public const uint UCBATTP = 0X80;
        public const uint UCBITFP = 0X40;
        public const uint UCBUDE = 0X20;
        public const uint UCBIVRS = 0X08;
        public const uint UCBIVRR = 0X04;
        public const uint UCBDDRSW = 0X01;
        /// <summary>
        /// Byte 34 masks, with 0x80 and 0x20 each named twice.
        /// </summary>
        public const uint UCBBSVL = 0X80;
        public const uint UCBDVSHR = 0X80;
        public const uint UCBPGFL = 0X40;
        public const uint UCBPRSRS = 0X20;
        public const uint UCBBALB = 0X20;
        public const uint UCBBPRV = 0X10;
        public const uint UCBBPUB = 0X08;
        public const uint UCBBSTR = 0X04;
        public const uint UCBSHAR = 0X02;
        public const uint UCBBNUL = 0X01;
        /// <summary>
        /// Byte 35 constants. UCBMOUNT's 0x80 plus UCBDMC's 0x7F make 0xFF, so together they split
        /// the byte into its top bit and a seven-bit part holding 0 to 127.
        /// </summary>
        public const uint UCBMOUNT = 0X80;
        public const uint UCBDMC = 0X7F;
        /// <summary>
        /// Byte 37 masks, 0x80 down to 0x02.
        /// </summary>
        public const uint UCBMDSE1 = 0X80;
        public const uint UCBWDAV = 0X40;
        public const uint UCBDPAVB = 0X20;
        public const uint UCBDPAVA = 0X10;
        public const uint UCBSDSE1 = 0X08;
        public const uint UCBDCMBU = 0X04;
        public const uint UCBDPAVH = 0X02;
        /// <summary>
        /// Second names for the byte 17 bits 0x20 down to 0x01, with the same values as UCB2OPT2 to
        /// UCB2OPT7.
        /// </summary>
        public const uint UCBRR = 0X20;
        public const uint UCBRPS = 0X10;
        public const uint UCBRVDEV = 0X08;
        public const uint UCBRODEV = 0X04;
        public const uint UCBROSS = 0X02;
        public const uint UCBRONSER = 0X01;
        /// <summary>
        /// Byte 42 masks, 0x80 down to 0x08.
        /// </summary>
        public const uint UCBTXMS = 0X80;
        public const uint UCBTPSF = 0X40;
        public const uint UCBTVCMP = 0X20;
        public const uint UCBTLPOS = 0X10;
        public const uint UCBTDMSI = 0X08;
        /// <summary>
        /// Byte 43 masks. UCBTFL1S (0x18) is a two-bit code used with ConvertEquateValue, and it
        /// overlaps UCBCSL's 0x08.
        /// </summary>
        public const uint UCBNLTP = 0X80;
        public const uint UCBNSLTP = 0X40;
        public const uint UCBDQDSP = 0X20;
        public const uint UCBTFL1S = 0X18;
        public const uint UCBCSL = 0X08;
        public const uint UCBCSLAC = 0X04;
        public const uint UCBLKAHP = 0X02;
        public const uint UCBBLP = 0X01;
        /// <summary>
        /// Byte 44 masks, 0x80 down to 0x04.
        /// </summary>
        public const uint UCBESV = 0X80;
        public const uint UCBEVA = 0X40;
        public const uint UCBESVC = 0X20;
        public const uint UCBERPC = 0X10;
        public const uint UCBESVE = 0X08;
        public const uint UCBPERR = 0X04;
        /// <summary>
        /// Byte 52 masks, top three bits only.
        /// </summary>
        public const uint UCBMTDSM = 0X80;
        public const uint UCBMTKEP = 0X40;
        public const uint UCBMTRET = 0X20;
        /// <summary>
        /// Extra names for the byte 16 bits 0x04 and 0x02.
        /// </summary>
        public const uint UCBD1600 = 0X04;
        public const uint UCBD6250 = 0X02;
        /// <summary>
        /// Extra names for the byte 17 bits 0x20 down to 0x04.
        /// </summary>
        public const uint UCBDUDN1 = 0X20;
        public const uint UCBDUDN2 = 0X10;
        public const uint UCBRWTAU = 0X08;
        public const uint UCBCOMPA = 0X04;
        /// <summary>
        /// Codes for byte 19 passed to ConvertEquateValue, not bit masks. 0x03 appears again below
        /// as UCBRS6K.
        /// </summary>
        public const uint UCB3400 = 0X03;
        public const uint UCB3423 = 0X82;
        public const uint UCB3480 = 0X80;
        public const uint UCB3490 = 0X81;
        public const uint UCB3591 = 0X83;
        /// <summary>
        /// Byte 24 masks, one bit each.
        /// </summary>
        public const uint UCBOFMCR = 0X80;
        public const uint UCBOFSP = 0X40;
        public const uint UCBOFNL = 0X20;
        public const uint UCBOFPTR = 0X10;
        public const uint UCBRSV65 = 0X08;
        public const uint UCBRSV66 = 0X04;
        public const uint UCBRSV67 = 0X02;
        public const uint UCBRSV68 = 0X01;
        /// <summary>
        /// Byte 25 masks, one bit each, continuing the numbering from byte 24's group.
        /// </summary>
        public const uint UCBRSV69 = 0X80;
        public const uint UCBRSV70 = 0X40;
        public const uint UCBRSV71 = 0X20;
        public const uint UCBRSV72 = 0X10;
        public const uint UCBRSV73 = 0X08;
        public const uint UCBRSV74 = 0X04;
        public const uint UCBRSV75 = 0X02;
        public const uint UCBRSV76 = 0X01;
        /// <summary>
        /// Byte 27 masks, leaving 0x40 to 0x10 unnamed.
        /// </summary>
        public const uint UCBOLTEP = 0X80;
        public const uint UCBRTIAC = 0X08;
        public const uint UCBRIPND = 0X04;
        public const uint UCBSKPFG = 0X02;
        public const uint UCBATRCD = 0X01;
        /// <summary>
        /// Byte 28 masks, one bit each.
        /// </summary>
        public const uint UCBOIP = 0X80;
        public const uint UCBDRO = 0X40;
        public const uint UCBDRNO = 0X20;
        public const uint UCBBTAM = 0X10;
        public const uint UCBUPM = 0X08;
        public const uint UCBRPND = 0X04;
        public const uint UCBDWNR = 0X02;
        public const uint UCBRV039 = 0X01;
        /// <summary>
        /// Codes for byte 19, tested with ConvertEquateValue. The lowercase hex digit in 0Xf1 is
        /// the same value as 0xF1 in C#.
        /// </summary>
        public const uint UCB3791L = 0Xf1;
        public const uint UCB42AD1 = 0X11;
        /// <summary>
        /// Mask for byte 28 under the ucbctcf1 name, with the same value as UCBOIP.
        /// </summary>
        public const uint UCBCTC80 = 0X80;
        /// <summary>
        /// Byte 36 masks. UCBCCLAW and UCBNORMF are both 0x80.
        /// </summary>
        public const uint UCBCCLAW = 0X80;
        public const uint UCBNORMF = 0X80;
        public const uint UCBCABYP = 0X40;
        public const uint UCBCEMUA = 0X20;
        public const uint UCBCDIAG = 0X10;
        /// <summary>
        /// Codes for byte 19, tested through ucbtbyt4 with ConvertEquateValue. They run from 0x00
        /// to 0x0A, then 0x0F, 0x20 and 0x21, and UCBRS6K repeats UCB3400's 0x03.
        /// </summary>
        public const uint UCBPCTC = 0X00;
        public const uint UCBSCTC = 0X01;
        public const uint UCBBCTC = 0X02;
        public const uint UCBRS6K = 0X03;
        public const uint UCB3172 = 0X04;
        public const uint UCBOSA = 0X05;
        public const uint UCBOSAD = 0X06;
        public const uint UCBIQD = 0X07;
        public const uint UCBOSN = 0X08;
        public const uint UCBOSX = 0X09;
        public const uint UCBOSM = 0X0A;
        public const uint UCBOSAF = 0X0F;
        public const uint UCBFCTC = 0X20;
        public const uint UCBFBRC = 0X21;
    }

}
