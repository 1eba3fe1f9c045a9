/*
 * Presents a byte layout of up to 1304 bytes as typed, read-only properties, each of which decodes
 * its own slice of the inherited data buffer through MfData helpers every time it is read.
 * Instances come only from the static create factory, which passes the buffer, offset and length
 * to the SmfData base, and this class declares no instance state of its own. The layout has a
 * header with two length-prefixed EBCDIC texts, then six repeating 168-byte blocks of counters and
 * timings, then a trailing run of 4-byte counters, more timings and two fixed-width texts. Each
 * timing field is exposed three ways over the same bytes: as a Duration, as a Double of seconds
 * derived from that Duration, and as the raw unsigned integer. The nested Field table repeats the
 * offset and width behind each property as FieldInfo pairs.
 */
using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype15
{
    /// <summary>
    /// Every getter below recomputes its value from data on each access and nothing is cached.
    /// Reading a property twice therefore decodes its bytes twice. A Duration property and its
    /// Seconds and RawValue companions read the same offset, so they always describe the same
    /// stored bytes.
    /// </summary>
    public class StorageClassSummaryAboveBar : SmfData
    {
        /// <summary>
        /// Six constants share the value 168. That value equals the stride between the starts of
        /// the repeating blocks read below: 112, 280, 448, 616, 784 and 952, each 168 more than the
        /// one before.
        /// </summary>
        public const UInt32 SMF2AFA3_LEN = 168;
        public const UInt32 SMF2AFA4_LEN = 168;
        public const UInt32 SMF2AFA6_LEN = 168;
        public const UInt32 SMF2AFA7_LEN = 168;
        public const UInt32 SMF2AFA8_LEN = 168;
        public const UInt32 SMF2AFA9_LEN = 168;
        /// <summary>
        /// 672 is four times 168, the span of four consecutive 168-byte blocks.
        /// </summary>
        public const UInt32 SMF2AFA5_LEN = 672;
        public const UInt32 SMF2AFX1_LEN = 128;
        public const UInt32 SMF2AFX2_LEN = 32;
        /// <summary>
        /// 1304 equals the end of the last field read by this class: smf2afaj starts at 1296 and is
        /// 8 bytes wide, so 1296 + 8 = 1304. A buffer shorter than this cannot supply every
        /// property.
        /// </summary>
        public const UInt32 SMF2A0FA_LEN = 1304;

        /// <summary>
        /// Private, so instances can only be made through create. The offset and length go to
        /// SmfData unchanged. The getters in this class never use them directly and index data from
        /// 0.
        /// </summary>
        private StorageClassSummaryAboveBar(Byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length) { }

        /// <summary>
        /// Bytes 0-3, converted into a Duration by Binary4_Seconds. The type is nullable, so
        /// callers must handle a missing value.
        /// </summary>
        public Nullable<Duration> smf2afaa
        { get { return MfData.Binary4_Seconds(data, 0); } }

        /// <summary>
        /// Converts the smf2afaa Duration to seconds as a Double. Each call goes back through
        /// smf2afaa and decodes bytes 0-3 again.
        /// </summary>
        public Nullable<Double> smf2afaaSeconds
        { get { return MfData.ToSeconds(smf2afaa); } }

        /// <summary>
        /// The same four bytes as smf2afaa read as a plain unsigned integer with no conversion, for
        /// callers that need the stored number itself.
        /// </summary>
        public Nullable<UInt32> smf2afaaRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 0); } }

        /// <summary>
        /// Fixed 12-byte EBCDIC text at 4-15, directly after the 4-byte value at 0.
        /// </summary>
        public String smf2af00
        { get { return MfData.ConvertEbcdic(data, 4, 12); } }

        /// <summary>
        /// Two-byte unsigned length at 16-17 that decides how many bytes of smf2afac are decoded. A
        /// two-byte unsigned value is at most 65535, so 18 + smf2afab stays far inside the Int32
        /// range.
        /// </summary>
        public Nullable<Int32> smf2afab
        { get { return MfData.ConvertUnsignedBinary2(data, 16); } }

        /// <summary>
        /// Variable-length EBCDIC text starting at 18, with its length taken from smf2afab. The
        /// next field begins at 48, which leaves a 30-byte slot for it.
        /// </summary>
        public String smf2afac
        {
            get
            {
                // If smf2afab is null, 18 + smf2afab is null and the lifted >= comparison yields
                // false, so the null branch is taken whatever HasValue would say. Otherwise the
                // whole text must fit inside data: with smf2afab = 8, data needs at least 26
                // bytes. The bound checked is data.Length, not offset 48 where smf2af01 starts.
                if (data.Length >= 18 + smf2afab && smf2afab.HasValue)
                {
                    // smf2afab is read once more here, decoding bytes 16-17 again, and its
                    // nullable value is passed straight to the helper as the length.
                    return MfData.ConvertEbcdic(data, 18, smf2afab);
                }
                else
                {
                    // The same null is returned whether the length was missing or the text would
                    // run past the buffer, so callers cannot tell the two cases apart.
                    return null;
                }
            }
        }

        /// <summary>
        /// Two-byte length at 48-49 that governs smf2afad, with the same layout as smf2afab for
        /// smf2afac.
        /// </summary>
        public Nullable<Int32> smf2af01
        { get { return MfData.ConvertUnsignedBinary2(data, 48); } }

        /// <summary>
        /// Second variable-length text, from 50 up to the 4-byte value at 80. Like smf2afac, it has
        /// a 30-byte slot.
        /// </summary>
        public String smf2afad
        {
            get
            {
                // Same guard as smf2afac: a null length makes the lifted comparison false. With
                // smf2af01 = 20, data must hold at least 70 bytes for the text to be decoded.
                if (data.Length >= 50 + smf2af01 && smf2af01.HasValue)
                {
                    // smf2af01 is decoded again here for the length argument, so the value checked
                    // above and the value used are read from the same two bytes.
                    return MfData.ConvertEbcdic(data, 50, smf2af01);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Three 4-byte values at 80, 84 and 88 follow the second text slot.
        /// </summary>
        public Nullable<UInt32> smf2afae
        { get { return MfData.ConvertUnsignedBinary4(data, 80); } }

        public Nullable<UInt32> smf2afaf
        { get { return MfData.ConvertUnsignedBinary4(data, 84); } }

        public Nullable<UInt32> smf2afag
        { get { return MfData.ConvertUnsignedBinary4(data, 88); } }

        /// <summary>
        /// Two 2-byte values at 92 and 94. No property reads bytes 96-103.
        /// </summary>
        public Nullable<Int32> smf2af02
        { get { return MfData.ConvertUnsignedBinary2(data, 92); } }

        public Nullable<Int32> smf2af12
        { get { return MfData.ConvertUnsignedBinary2(data, 94); } }

        /// <summary>
        /// Two 4-byte values at 104 and 108 close the header. The first repeating block starts
        /// right after them, at 112.
        /// </summary>
        public Nullable<UInt32> smf42fsaa
        { get { return MfData.ConvertUnsignedBinary4(data, 104); } }

        public Nullable<UInt32> smf42fsba
        { get { return MfData.ConvertUnsignedBinary4(data, 108); } }

        /// <summary>
        /// Start of the first 168-byte block, based at 112. Each block follows this pattern:
        /// sixteen 4-byte values at +0 to +60, an 8-byte value at +64, 4-byte values at +72 and
        /// +76, 8-byte values at +80 and +88, unread bytes +96 to +111, an 8-byte timing at +112,
        /// 4-byte timings at +120 and +124, then unread bytes up to +167. In this block those
        /// positions are 112-172, 176, 184, 188, 192, 200, 224, 232 and 236.
        /// </summary>
        public Nullable<UInt32> smf2afca
        { get { return MfData.ConvertUnsignedBinary4(data, 112); } }

        public Nullable<UInt32> smf2afcb
        { get { return MfData.ConvertUnsignedBinary4(data, 116); } }

        public Nullable<UInt32> smf2afcc
        { get { return MfData.ConvertUnsignedBinary4(data, 120); } }

        public Nullable<UInt32> smf2afcd
        { get { return MfData.ConvertUnsignedBinary4(data, 124); } }

        public Nullable<UInt32> smf2afce
        { get { return MfData.ConvertUnsignedBinary4(data, 128); } }

        public Nullable<UInt32> smf2afcf
        { get { return MfData.ConvertUnsignedBinary4(data, 132); } }

        public Nullable<UInt32> smf2afcg
        { get { return MfData.ConvertUnsignedBinary4(data, 136); } }

        public Nullable<UInt32> smf2afch
        { get { return MfData.ConvertUnsignedBinary4(data, 140); } }

        public Nullable<UInt32> smf2afci
        { get { return MfData.ConvertUnsignedBinary4(data, 144); } }

        public Nullable<UInt32> smf2afcj
        { get { return MfData.ConvertUnsignedBinary4(data, 148); } }

        public Nullable<UInt32> smf2afck
        { get { return MfData.ConvertUnsignedBinary4(data, 152); } }

        public Nullable<UInt32> smf2afcl
        { get { return MfData.ConvertUnsignedBinary4(data, 156); } }

        public Nullable<UInt32> smf2afcm
        { get { return MfData.ConvertUnsignedBinary4(data, 160); } }

        public Nullable<UInt32> smf2afcn
        { get { return MfData.ConvertUnsignedBinary4(data, 164); } }

        /// <summary>
        /// Offset 168 is block position +56, the fifteenth of the sixteen 4-byte values. It only
        /// coincides numerically with the 168-byte block length.
        /// </summary>
        public Nullable<UInt32> smf2afco
        { get { return MfData.ConvertUnsignedBinary4(data, 168); } }

        public Nullable<UInt32> smf2afcp
        { get { return MfData.ConvertUnsignedBinary4(data, 172); } }

        /// <summary>
        /// The 8-byte value at block position +64, read as UInt64 so all eight bytes are kept.
        /// </summary>
        public Nullable<UInt64> smf2afcq
        { get { return MfData.ConvertUnsignedBinary8(data, 176); } }

        /// <summary>
        /// Two 4-byte values at +72 and +76 sit between the 8-byte values at 176 and 192.
        /// </summary>
        public Nullable<UInt32> smf2afcr
        { get { return MfData.ConvertUnsignedBinary4(data, 184); } }

        public Nullable<UInt32> smf2afcs
        { get { return MfData.ConvertUnsignedBinary4(data, 188); } }

        /// <summary>
        /// Adjacent 8-byte values at +80 and +88. Bytes 208-223 after them are skipped before the
        /// timing at 224.
        /// </summary>
        public Nullable<UInt64> smf2afct
        { get { return MfData.ConvertUnsignedBinary8(data, 192); } }

        public Nullable<UInt64> smf2afcu
        { get { return MfData.ConvertUnsignedBinary8(data, 200); } }

        /// <summary>
        /// Eight-byte timing at 224 (block position +112), decoded by Binary8MSSeconds. The 4-byte
        /// timings at 232 and 236 use Binary4MS instead, so a change to either helper affects only
        /// that width.
        /// </summary>
        public Nullable<Duration> smf2afcw
        { get { return MfData.Binary8MSSeconds(data, 224); } }

        /// <summary>
        /// Seconds view of smf2afcw. Each call decodes bytes 224-231 again through smf2afcw.
        /// </summary>
        public Nullable<Double> smf2afcwSeconds
        { get { return MfData.ToSeconds(smf2afcw); } }

        /// <summary>
        /// The same eight bytes as smf2afcw with no conversion applied.
        /// </summary>
        public Nullable<UInt64> smf2afcwRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 224); } }

        /// <summary>
        /// Four-byte timing at 232 (block position +120), with Seconds and RawValue companions over
        /// the same bytes.
        /// </summary>
        public Nullable<Duration> smf2afcx
        { get { return MfData.Binary4MS(data, 232); } }

        public Nullable<Double> smf2afcxSeconds
        { get { return MfData.ToSeconds(smf2afcx); } }

        public Nullable<UInt32> smf2afcxRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 232); } }

        /// <summary>
        /// Four-byte timing at 236 (+124), the last field of the first block. No property reads
        /// bytes 240-279.
        /// </summary>
        public Nullable<Duration> smf2afcy
        { get { return MfData.Binary4MS(data, 236); } }

        public Nullable<Double> smf2afcySeconds
        { get { return MfData.ToSeconds(smf2afcy); } }

        public Nullable<UInt32> smf2afcyRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 236); } }

        /// <summary>
        /// Second block, based at 280 = 112 + 168. Each offset below is its counterpart in the
        /// first block plus 168; for example, smf2afdq is at 344 = 176 + 168 and smf2afdw is at 392
        /// = 224 + 168.
        /// </summary>
        public Nullable<UInt32> smf2afda
        { get { return MfData.ConvertUnsignedBinary4(data, 280); } }

        public Nullable<UInt32> smf2afdb
        { get { return MfData.ConvertUnsignedBinary4(data, 284); } }

        public Nullable<UInt32> smf2afdc
        { get { return MfData.ConvertUnsignedBinary4(data, 288); } }

        public Nullable<UInt32> smf2afdd
        { get { return MfData.ConvertUnsignedBinary4(data, 292); } }

        public Nullable<UInt32> smf2afde
        { get { return MfData.ConvertUnsignedBinary4(data, 296); } }

        public Nullable<UInt32> smf2afdf
        { get { return MfData.ConvertUnsignedBinary4(data, 300); } }

        public Nullable<UInt32> smf2afdg
        { get { return MfData.ConvertUnsignedBinary4(data, 304); } }

        public Nullable<UInt32> smf2afdh
        { get { return MfData.ConvertUnsignedBinary4(data, 308); } }

        public Nullable<UInt32> smf2afdi
        { get { return MfData.ConvertUnsignedBinary4(data, 312); } }

        public Nullable<UInt32> smf2afdj
        { get { return MfData.ConvertUnsignedBinary4(data, 316); } }

        public Nullable<UInt32> smf2afdk
        { get { return MfData.ConvertUnsignedBinary4(data, 320); } }

        public Nullable<UInt32> smf2afdl
        { get { return MfData.ConvertUnsignedBinary4(data, 324); } }

        public Nullable<UInt32> smf2afdm
        { get { return MfData.ConvertUnsignedBinary4(data, 328); } }

        public Nullable<UInt32> smf2afdn
        { get { return MfData.ConvertUnsignedBinary4(data, 332); } }

        public Nullable<UInt32> smf2afdo
        { get { return MfData.ConvertUnsignedBinary4(data, 336); } }

        public Nullable<UInt32> smf2afdp
        { get { return MfData.ConvertUnsignedBinary4(data, 340); } }

        /// <summary>
        /// The block's 8-byte value at +64 (280 + 64 = 344), followed by 4-byte values at 352 and
        /// 356.
        /// </summary>
        public Nullable<UInt64> smf2afdq
        { get { return MfData.ConvertUnsignedBinary8(data, 344); } }

        public Nullable<UInt32> smf2afdr
        { get { return MfData.ConvertUnsignedBinary4(data, 352); } }

        public Nullable<UInt32> smf2afds
        { get { return MfData.ConvertUnsignedBinary4(data, 356); } }

        /// <summary>
        /// Eight-byte values at 360 and 368. The bytes from 376 to 391 are not read.
        /// </summary>
        public Nullable<UInt64> smf2afdt
        { get { return MfData.ConvertUnsignedBinary8(data, 360); } }

        public Nullable<UInt64> smf2afdu
        { get { return MfData.ConvertUnsignedBinary8(data, 368); } }

        /// <summary>
        /// The timing trio starts at 392 (280 + 112), with the 4-byte timings at 400 and 404.
        /// </summary>
        public Nullable<Duration> smf2afdw
        { get { return MfData.Binary8MSSeconds(data, 392); } }

        public Nullable<Double> smf2afdwSeconds
        { get { return MfData.ToSeconds(smf2afdw); } }

        public Nullable<UInt64> smf2afdwRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 392); } }

        /// <summary>
        /// Same Binary4MS decoding as smf2afcx, 168 bytes further on. No property reads bytes
        /// 408-447.
        /// </summary>
        public Nullable<Duration> smf2afdx
        { get { return MfData.Binary4MS(data, 400); } }

        public Nullable<Double> smf2afdxSeconds
        { get { return MfData.ToSeconds(smf2afdx); } }

        public Nullable<UInt32> smf2afdxRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 400); } }

        public Nullable<Duration> smf2afdy
        { get { return MfData.Binary4MS(data, 404); } }

        public Nullable<Double> smf2afdySeconds
        { get { return MfData.ToSeconds(smf2afdy); } }

        public Nullable<UInt32> smf2afdyRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 404); } }

        /// <summary>
        /// Third block, based at 448 = 280 + 168. Its 4-byte run covers 448-508.
        /// </summary>
        public Nullable<UInt32> smf2afea
        { get { return MfData.ConvertUnsignedBinary4(data, 448); } }

        public Nullable<UInt32> smf2afeb
        { get { return MfData.ConvertUnsignedBinary4(data, 452); } }

        public Nullable<UInt32> smf2afec
        { get { return MfData.ConvertUnsignedBinary4(data, 456); } }

        public Nullable<UInt32> smf2afed
        { get { return MfData.ConvertUnsignedBinary4(data, 460); } }

        public Nullable<UInt32> smf2afee
        { get { return MfData.ConvertUnsignedBinary4(data, 464); } }

        public Nullable<UInt32> smf2afef
        { get { return MfData.ConvertUnsignedBinary4(data, 468); } }

        public Nullable<UInt32> smf2afeg
        { get { return MfData.ConvertUnsignedBinary4(data, 472); } }

        public Nullable<UInt32> smf2afeh
        { get { return MfData.ConvertUnsignedBinary4(data, 476); } }

        public Nullable<UInt32> smf2afei
        { get { return MfData.ConvertUnsignedBinary4(data, 480); } }

        public Nullable<UInt32> smf2afej
        { get { return MfData.ConvertUnsignedBinary4(data, 484); } }

        public Nullable<UInt32> smf2afek
        { get { return MfData.ConvertUnsignedBinary4(data, 488); } }

        public Nullable<UInt32> smf2afel
        { get { return MfData.ConvertUnsignedBinary4(data, 492); } }

        public Nullable<UInt32> smf2afem
        { get { return MfData.ConvertUnsignedBinary4(data, 496); } }

        public Nullable<UInt32> smf2afen
        { get { return MfData.ConvertUnsignedBinary4(data, 500); } }

        public Nullable<UInt32> smf2afeo
        { get { return MfData.ConvertUnsignedBinary4(data, 504); } }

        public Nullable<UInt32> smf2afep
        { get { return MfData.ConvertUnsignedBinary4(data, 508); } }

        /// <summary>
        /// 8-byte value at 512 (448 + 64), then 4-byte values at 520 and 524.
        /// </summary>
        public Nullable<UInt64> smf2afeq
        { get { return MfData.ConvertUnsignedBinary8(data, 512); } }

        public Nullable<UInt32> smf2afer
        { get { return MfData.ConvertUnsignedBinary4(data, 520); } }

        public Nullable<UInt32> smf2afes
        { get { return MfData.ConvertUnsignedBinary4(data, 524); } }

        /// <summary>
        /// 8-byte values at 528 and 536. Bytes 544-559 are unread.
        /// </summary>
        public Nullable<UInt64> smf2afet
        { get { return MfData.ConvertUnsignedBinary8(data, 528); } }

        public Nullable<UInt64> smf2afeu
        { get { return MfData.ConvertUnsignedBinary8(data, 536); } }

        /// <summary>
        /// Timings at 560 (448 + 112), 568 and 572. Bytes 576-615, up to the next block, are not
        /// read.
        /// </summary>
        public Nullable<Duration> smf2afew
        { get { return MfData.Binary8MSSeconds(data, 560); } }

        public Nullable<Double> smf2afewSeconds
        { get { return MfData.ToSeconds(smf2afew); } }

        public Nullable<UInt64> smf2afewRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 560); } }

        public Nullable<Duration> smf2afex
        { get { return MfData.Binary4MS(data, 568); } }

        public Nullable<Double> smf2afexSeconds
        { get { return MfData.ToSeconds(smf2afex); } }

        public Nullable<UInt32> smf2afexRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 568); } }

        public Nullable<Duration> smf2afey
        { get { return MfData.Binary4MS(data, 572); } }

        public Nullable<Double> smf2afeySeconds
        { get { return MfData.ToSeconds(smf2afey); } }

        public Nullable<UInt32> smf2afeyRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 572); } }

        /// <summary>
        /// Fourth block, based at 616 = 448 + 168. Its 4-byte run ends at 676.
        /// </summary>
        public Nullable<UInt32> smf2affa
        { get { return MfData.ConvertUnsignedBinary4(data, 616); } }

        public Nullable<UInt32> smf2affb
        { get { return MfData.ConvertUnsignedBinary4(data, 620); } }

        public Nullable<UInt32> smf2affc
        { get { return MfData.ConvertUnsignedBinary4(data, 624); } }

        public Nullable<UInt32> smf2affd
        { get { return MfData.ConvertUnsignedBinary4(data, 628); } }

        public Nullable<UInt32> smf2affe
        { get { return MfData.ConvertUnsignedBinary4(data, 632); } }

        public Nullable<UInt32> smf2afff
        { get { return MfData.ConvertUnsignedBinary4(data, 636); } }

        public Nullable<UInt32> smf2affg
        { get { return MfData.ConvertUnsignedBinary4(data, 640); } }

        public Nullable<UInt32> smf2affh
        { get { return MfData.ConvertUnsignedBinary4(data, 644); } }

        public Nullable<UInt32> smf2affi
        { get { return MfData.ConvertUnsignedBinary4(data, 648); } }

        public Nullable<UInt32> smf2affj
        { get { return MfData.ConvertUnsignedBinary4(data, 652); } }

        public Nullable<UInt32> smf2affk
        { get { return MfData.ConvertUnsignedBinary4(data, 656); } }

        public Nullable<UInt32> smf2affl
        { get { return MfData.ConvertUnsignedBinary4(data, 660); } }

        public Nullable<UInt32> smf2affm
        { get { return MfData.ConvertUnsignedBinary4(data, 664); } }

        public Nullable<UInt32> smf2affn
        { get { return MfData.ConvertUnsignedBinary4(data, 668); } }

        public Nullable<UInt32> smf2affo
        { get { return MfData.ConvertUnsignedBinary4(data, 672); } }

        public Nullable<UInt32> smf2affp
        { get { return MfData.ConvertUnsignedBinary4(data, 676); } }

        /// <summary>
        /// 8-byte value at 680 (616 + 64), with the 4-byte pair at 688 and 692.
        /// </summary>
        public Nullable<UInt64> smf2affq
        { get { return MfData.ConvertUnsignedBinary8(data, 680); } }

        public Nullable<UInt32> smf2affr
        { get { return MfData.ConvertUnsignedBinary4(data, 688); } }

        public Nullable<UInt32> smf2affs
        { get { return MfData.ConvertUnsignedBinary4(data, 692); } }

        /// <summary>
        /// 8-byte values at 696 and 704. Bytes 712-727 are unread.
        /// </summary>
        public Nullable<UInt64> smf2afft
        { get { return MfData.ConvertUnsignedBinary8(data, 696); } }

        public Nullable<UInt64> smf2affu
        { get { return MfData.ConvertUnsignedBinary8(data, 704); } }

        /// <summary>
        /// Timing trio at 728 (616 + 112), 736 and 740. Bytes 744-783 are unread.
        /// </summary>
        public Nullable<Duration> smf2affw
        { get { return MfData.Binary8MSSeconds(data, 728); } }

        public Nullable<Double> smf2affwSeconds
        { get { return MfData.ToSeconds(smf2affw); } }

        public Nullable<UInt64> smf2affwRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 728); } }

        public Nullable<Duration> smf2affx
        { get { return MfData.Binary4MS(data, 736); } }

        public Nullable<Double> smf2affxSeconds
        { get { return MfData.ToSeconds(smf2affx); } }

        public Nullable<UInt32> smf2affxRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 736); } }

        public Nullable<Duration> smf2affy
        { get { return MfData.Binary4MS(data, 740); } }

        public Nullable<Double> smf2affySeconds
        { get { return MfData.ToSeconds(smf2affy); } }

        public Nullable<UInt32> smf2affyRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 740); } }

        /// <summary>
        /// Fifth block, based at 784 = 616 + 168, with the same internal layout.
        /// </summary>
        public Nullable<UInt32> smf2afga
        { get { return MfData.ConvertUnsignedBinary4(data, 784); } }

        public Nullable<UInt32> smf2afgb
        { get { return MfData.ConvertUnsignedBinary4(data, 788); } }

        public Nullable<UInt32> smf2afgc
        { get { return MfData.ConvertUnsignedBinary4(data, 792); } }

        public Nullable<UInt32> smf2afgd
        { get { return MfData.ConvertUnsignedBinary4(data, 796); } }

        public Nullable<UInt32> smf2afge
        { get { return MfData.ConvertUnsignedBinary4(data, 800); } }

        public Nullable<UInt32> smf2afgf
        { get { return MfData.ConvertUnsignedBinary4(data, 804); } }

        public Nullable<UInt32> smf2afgg
        { get { return MfData.ConvertUnsignedBinary4(data, 808); } }

        public Nullable<UInt32> smf2afgh
        { get { return MfData.ConvertUnsignedBinary4(data, 812); } }

        public Nullable<UInt32> smf2afgi
        { get { return MfData.ConvertUnsignedBinary4(data, 816); } }

        public Nullable<UInt32> smf2afgj
        { get { return MfData.ConvertUnsignedBinary4(data, 820); } }

        public Nullable<UInt32> smf2afgk
        { get { return MfData.ConvertUnsignedBinary4(data, 824); } }

        public Nullable<UInt32> smf2afgl
        { get { return MfData.ConvertUnsignedBinary4(data, 828); } }

        public Nullable<UInt32> smf2afgm
        { get { return MfData.ConvertUnsignedBinary4(data, 832); } }

        public Nullable<UInt32> smf2afgn
        { get { return MfData.ConvertUnsignedBinary4(data, 836); } }

        public Nullable<UInt32> smf2afgo
        { get { return MfData.ConvertUnsignedBinary4(data, 840); } }

        public Nullable<UInt32> smf2afgp
        { get { return MfData.ConvertUnsignedBinary4(data, 844); } }

        /// <summary>
        /// 8-byte value at 848 (784 + 64), then 4-byte values at 856 and 860.
        /// </summary>
        public Nullable<UInt64> smf2afgq
        { get { return MfData.ConvertUnsignedBinary8(data, 848); } }

        public Nullable<UInt32> smf2afgr
        { get { return MfData.ConvertUnsignedBinary4(data, 856); } }

        public Nullable<UInt32> smf2afgs
        { get { return MfData.ConvertUnsignedBinary4(data, 860); } }

        /// <summary>
        /// 8-byte values at 864 and 872. Bytes 880-895 are unread.
        /// </summary>
        public Nullable<UInt64> smf2afgt
        { get { return MfData.ConvertUnsignedBinary8(data, 864); } }

        public Nullable<UInt64> smf2afgu
        { get { return MfData.ConvertUnsignedBinary8(data, 872); } }

        /// <summary>
        /// Timing at 896 (784 + 112), then 904 and 908. Bytes 912-951 are unread.
        /// </summary>
        public Nullable<Duration> smf2afgw
        { get { return MfData.Binary8MSSeconds(data, 896); } }

        public Nullable<Double> smf2afgwSeconds
        { get { return MfData.ToSeconds(smf2afgw); } }

        public Nullable<UInt64> smf2afgwRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 896); } }

        public Nullable<Duration> smf2afgx
        { get { return MfData.Binary4MS(data, 904); } }

        public Nullable<Double> smf2afgxSeconds
        { get { return MfData.ToSeconds(smf2afgx); } }

        public Nullable<UInt32> smf2afgxRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 904); } }

        public Nullable<Duration> smf2afgy
        { get { return MfData.Binary4MS(data, 908); } }

        public Nullable<Double> smf2afgySeconds
        { get { return MfData.ToSeconds(smf2afgy); } }

        public Nullable<UInt32> smf2afgyRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 908); } }

        /// <summary>
        /// Sixth and last 168-byte block, based at 952 = 784 + 168. Its 4-byte run covers 952-1012.
        /// </summary>
        public Nullable<UInt32> smf2afha
        { get { return MfData.ConvertUnsignedBinary4(data, 952); } }

        public Nullable<UInt32> smf2afhb
        { get { return MfData.ConvertUnsignedBinary4(data, 956); } }

        public Nullable<UInt32> smf2afhc
        { get { return MfData.ConvertUnsignedBinary4(data, 960); } }

        public Nullable<UInt32> smf2afhd
        { get { return MfData.ConvertUnsignedBinary4(data, 964); } }

        public Nullable<UInt32> smf2afhe
        { get { return MfData.ConvertUnsignedBinary4(data, 968); } }

        public Nullable<UInt32> smf2afhf
        { get { return MfData.ConvertUnsignedBinary4(data, 972); } }

        public Nullable<UInt32> smf2afhg
        { get { return MfData.ConvertUnsignedBinary4(data, 976); } }

        public Nullable<UInt32> smf2afhh
        { get { return MfData.ConvertUnsignedBinary4(data, 980); } }

        public Nullable<UInt32> smf2afhi
        { get { return MfData.ConvertUnsignedBinary4(data, 984); } }

        public Nullable<UInt32> smf2afhj
        { get { return MfData.ConvertUnsignedBinary4(data, 988); } }

        public Nullable<UInt32> smf2afhk
        { get { return MfData.ConvertUnsignedBinary4(data, 992); } }

        public Nullable<UInt32> smf2afhl
        { get { return MfData.ConvertUnsignedBinary4(data, 996); } }

        public Nullable<UInt32> smf2afhm
        { get { return MfData.ConvertUnsignedBinary4(data, 1000); } }

        public Nullable<UInt32> smf2afhn
        { get { return MfData.ConvertUnsignedBinary4(data, 1004); } }

        public Nullable<UInt32> smf2afho
        { get { return MfData.ConvertUnsignedBinary4(data, 1008); } }

        public Nullable<UInt32> smf2afhp
        { get { return MfData.ConvertUnsignedBinary4(data, 1012); } }

        /// <summary>
        /// 8-byte value at 1016 (952 + 64), with 4-byte values at 1024 and 1028.
        /// </summary>
        public Nullable<UInt64> smf2afhq
        { get { return MfData.ConvertUnsignedBinary8(data, 1016); } }

        public Nullable<UInt32> smf2afhr
        { get { return MfData.ConvertUnsignedBinary4(data, 1024); } }

        public Nullable<UInt32> smf2afhs
        { get { return MfData.ConvertUnsignedBinary4(data, 1028); } }

        /// <summary>
        /// 8-byte values at 1032 and 1040. Bytes 1048-1063 are unread.
        /// </summary>
        public Nullable<UInt64> smf2afht
        { get { return MfData.ConvertUnsignedBinary8(data, 1032); } }

        public Nullable<UInt64> smf2afhu
        { get { return MfData.ConvertUnsignedBinary8(data, 1040); } }

        /// <summary>
        /// Timing trio at 1064, 1072 and 1076 closes the block. Bytes 1080-1119 are not read, and
        /// the trailing section starts at 1120 = 952 + 168.
        /// </summary>
        public Nullable<Duration> smf2afhw
        { get { return MfData.Binary8MSSeconds(data, 1064); } }

        public Nullable<Double> smf2afhwSeconds
        { get { return MfData.ToSeconds(smf2afhw); } }

        public Nullable<UInt64> smf2afhwRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 1064); } }

        public Nullable<Duration> smf2afhx
        { get { return MfData.Binary4MS(data, 1072); } }

        public Nullable<Double> smf2afhxSeconds
        { get { return MfData.ToSeconds(smf2afhx); } }

        public Nullable<UInt32> smf2afhxRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 1072); } }

        public Nullable<Duration> smf2afhy
        { get { return MfData.Binary4MS(data, 1076); } }

        public Nullable<Double> smf2afhySeconds
        { get { return MfData.ToSeconds(smf2afhy); } }

        public Nullable<UInt32> smf2afhyRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 1076); } }

        /// <summary>
        /// The trailing section does not repeat the block pattern. From 1120 to 1244 it is an
        /// unbroken run of 32 four-byte values, each read with ConvertUnsignedBinary4.
        /// </summary>
        public Nullable<UInt32> smf2afoa
        { get { return MfData.ConvertUnsignedBinary4(data, 1120); } }

        public Nullable<UInt32> smf2afob
        { get { return MfData.ConvertUnsignedBinary4(data, 1124); } }

        public Nullable<UInt32> smf2afoc
        { get { return MfData.ConvertUnsignedBinary4(data, 1128); } }

        public Nullable<UInt32> smf2afod
        { get { return MfData.ConvertUnsignedBinary4(data, 1132); } }

        public Nullable<UInt32> smf2afoe
        { get { return MfData.ConvertUnsignedBinary4(data, 1136); } }

        public Nullable<UInt32> smf2afof
        { get { return MfData.ConvertUnsignedBinary4(data, 1140); } }

        /// <summary>
        /// Two values at 1144 and 1148 interrupt the smf2afo sequence, which resumes at 1152 and
        /// continues to 1212.
        /// </summary>
        public Nullable<UInt32> smf42fuaa
        { get { return MfData.ConvertUnsignedBinary4(data, 1144); } }

        public Nullable<UInt32> smf42fuba
        { get { return MfData.ConvertUnsignedBinary4(data, 1148); } }

        public Nullable<UInt32> smf2afoh
        { get { return MfData.ConvertUnsignedBinary4(data, 1152); } }

        public Nullable<UInt32> smf2afoi
        { get { return MfData.ConvertUnsignedBinary4(data, 1156); } }

        public Nullable<UInt32> smf2afoj
        { get { return MfData.ConvertUnsignedBinary4(data, 1160); } }

        public Nullable<UInt32> smf2afok
        { get { return MfData.ConvertUnsignedBinary4(data, 1164); } }

        public Nullable<UInt32> smf2afol
        { get { return MfData.ConvertUnsignedBinary4(data, 1168); } }

        public Nullable<UInt32> smf2afom
        { get { return MfData.ConvertUnsignedBinary4(data, 1172); } }

        public Nullable<UInt32> smf2afon
        { get { return MfData.ConvertUnsignedBinary4(data, 1176); } }

        public Nullable<UInt32> smf2afoo
        { get { return MfData.ConvertUnsignedBinary4(data, 1180); } }

        public Nullable<UInt32> smf2afop
        { get { return MfData.ConvertUnsignedBinary4(data, 1184); } }

        public Nullable<UInt32> smf2afoq
        { get { return MfData.ConvertUnsignedBinary4(data, 1188); } }

        public Nullable<UInt32> smf2afor
        { get { return MfData.ConvertUnsignedBinary4(data, 1192); } }

        public Nullable<UInt32> smf2afos
        { get { return MfData.ConvertUnsignedBinary4(data, 1196); } }

        public Nullable<UInt32> smf2afot
        { get { return MfData.ConvertUnsignedBinary4(data, 1200); } }

        public Nullable<UInt32> smf2afou
        { get { return MfData.ConvertUnsignedBinary4(data, 1204); } }

        public Nullable<UInt32> smf2afov
        { get { return MfData.ConvertUnsignedBinary4(data, 1208); } }

        public Nullable<UInt32> smf2afow
        { get { return MfData.ConvertUnsignedBinary4(data, 1212); } }

        /// <summary>
        /// Eight more 4-byte values at 1216-1244 finish the run just before the 8-byte timing at
        /// 1248.
        /// </summary>
        public Nullable<UInt32> smf42fuda
        { get { return MfData.ConvertUnsignedBinary4(data, 1216); } }

        public Nullable<UInt32> smf42fuea
        { get { return MfData.ConvertUnsignedBinary4(data, 1220); } }

        public Nullable<UInt32> smf42fufa
        { get { return MfData.ConvertUnsignedBinary4(data, 1224); } }

        public Nullable<UInt32> smf42fuga
        { get { return MfData.ConvertUnsignedBinary4(data, 1228); } }

        public Nullable<UInt32> smf42fpha
        { get { return MfData.ConvertUnsignedBinary4(data, 1232); } }

        public Nullable<UInt32> smf42fpia
        { get { return MfData.ConvertUnsignedBinary4(data, 1236); } }

        public Nullable<UInt32> smf42fpja
        { get { return MfData.ConvertUnsignedBinary4(data, 1240); } }

        public Nullable<UInt32> smf42fpka
        { get { return MfData.ConvertUnsignedBinary4(data, 1244); } }

        /// <summary>
        /// Eight-byte timing at 1248, decoded with Binary8MSSeconds like the block timings at +112.
        /// Its Seconds and RawValue companions read the same bytes.
        /// </summary>
        public Nullable<Duration> smf2afpr
        { get { return MfData.Binary8MSSeconds(data, 1248); } }

        public Nullable<Double> smf2afprSeconds
        { get { return MfData.ToSeconds(smf2afpr); } }

        public Nullable<UInt64> smf2afprRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 1248); } }

        /// <summary>
        /// 4-byte value at 1256. No property reads bytes 1260-1263, so the next timing starts at
        /// 1264.
        /// </summary>
        public Nullable<UInt32> smf2afps
        { get { return MfData.ConvertUnsignedBinary4(data, 1256); } }

        /// <summary>
        /// Two 4-byte timings at 1264 and 1268, each with Seconds and RawValue views. Bytes
        /// 1272-1279 are unread before the texts.
        /// </summary>
        public Nullable<Duration> smf2afpu
        { get { return MfData.Binary4MS(data, 1264); } }

        public Nullable<Double> smf2afpuSeconds
        { get { return MfData.ToSeconds(smf2afpu); } }

        public Nullable<UInt32> smf2afpuRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 1264); } }

        public Nullable<Duration> smf2afpv
        { get { return MfData.Binary4MS(data, 1268); } }

        public Nullable<Double> smf2afpvSeconds
        { get { return MfData.ToSeconds(smf2afpv); } }

        public Nullable<UInt32> smf2afpvRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, 1268); } }

        /// <summary>
        /// Fixed 16-byte EBCDIC text at 1280-1295. Unlike smf2afac, it has no length prefix and no
        /// bounds check in this getter.
        /// </summary>
        public String smf2afai
        { get { return MfData.ConvertEbcdic(data, 1280, 16); } }

        /// <summary>
        /// Last field: 8 bytes at 1296-1303, ending exactly at SMF2A0FA_LEN (1304).
        /// </summary>
        public String smf2afaj
        { get { return MfData.ConvertEbcdic(data, 1296, 8); } }

        /// <summary>
        /// The only way to get an instance, since the constructor is private. It forwards its
        /// arguments unchanged and does no length check of its own against SMF2A0FA_LEN.
        /// </summary>
        public static StorageClassSummaryAboveBar create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new StorageClassSummaryAboveBar(Data, offset, length);
        }

        /// <summary>
        /// Lists each property's offset and width as FieldInfo(offset, length) pairs, in the same
        /// order as the getters. The getters do not read this table, so moving a field means
        /// editing both the getter and its entry here.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// 4 bytes at 0, covering smf2afaa. Its Seconds and RawValue companions have no entries
            /// of their own.
            /// </summary>
            public static FieldInfo smf2afaa = new FieldInfo(0, 4);
            public static FieldInfo smf2af00 = new FieldInfo(4, 12);
            public static FieldInfo smf2afab = new FieldInfo(16, 2);
            /// <summary>
            /// Width 0 marks a variable-length text whose real size comes from smf2afab at run
            /// time. The entry for smf2afad below follows the same rule.
            /// </summary>
            public static FieldInfo smf2afac = new FieldInfo(18, 0);
            public static FieldInfo smf2af01 = new FieldInfo(48, 2);
            public static FieldInfo smf2afad = new FieldInfo(50, 0);
            public static FieldInfo smf2afae = new FieldInfo(80, 4);
            public static FieldInfo smf2afaf = new FieldInfo(84, 4);
            public static FieldInfo smf2afag = new FieldInfo(88, 4);
            public static FieldInfo smf2af02 = new FieldInfo(92, 2);
            public static FieldInfo smf2af12 = new FieldInfo(94, 2);
            /// <summary>
            /// The entries at 104 and 108 sit between the header and the first block at 112.
            /// </summary>
            public static FieldInfo smf42fsaa = new FieldInfo(104, 4);
            public static FieldInfo smf42fsba = new FieldInfo(108, 4);
            /// <summary>
            /// From here the entries follow the 168-byte block pattern. Each width of 8 marks a
            /// field read with ConvertUnsignedBinary8 or Binary8MSSeconds.
            /// </summary>
            public static FieldInfo smf2afca = new FieldInfo(112, 4);
            public static FieldInfo smf2afcb = new FieldInfo(116, 4);
            public static FieldInfo smf2afcc = new FieldInfo(120, 4);
            public static FieldInfo smf2afcd = new FieldInfo(124, 4);
            public static FieldInfo smf2afce = new FieldInfo(128, 4);
            public static FieldInfo smf2afcf = new FieldInfo(132, 4);
            public static FieldInfo smf2afcg = new FieldInfo(136, 4);
            public static FieldInfo smf2afch = new FieldInfo(140, 4);
            public static FieldInfo smf2afci = new FieldInfo(144, 4);
            public static FieldInfo smf2afcj = new FieldInfo(148, 4);
            public static FieldInfo smf2afck = new FieldInfo(152, 4);
            public static FieldInfo smf2afcl = new FieldInfo(156, 4);
            public static FieldInfo smf2afcm = new FieldInfo(160, 4);
            public static FieldInfo smf2afcn = new FieldInfo(164, 4);
            public static FieldInfo smf2afco = new FieldInfo(168, 4);
            public static FieldInfo smf2afcp = new FieldInfo(172, 4);
            public static FieldInfo smf2afcq = new FieldInfo(176, 8);
            public static FieldInfo smf2afcr = new FieldInfo(184, 4);
            public static FieldInfo smf2afcs = new FieldInfo(188, 4);
            public static FieldInfo smf2afct = new FieldInfo(192, 8);
            public static FieldInfo smf2afcu = new FieldInfo(200, 8);
            /// <summary>
            /// Only the Duration-backed fields appear here; their Seconds and RawValue views reuse
            /// the same offset and width.
            /// </summary>
            public static FieldInfo smf2afcw = new FieldInfo(224, 8);
            public static FieldInfo smf2afcx = new FieldInfo(232, 4);
            public static FieldInfo smf2afcy = new FieldInfo(236, 4);
            /// <summary>
            /// Second block's entries, each 168 above its counterpart in the first block.
            /// </summary>
            public static FieldInfo smf2afda = new FieldInfo(280, 4);
            public static FieldInfo smf2afdb = new FieldInfo(284, 4);
            public static FieldInfo smf2afdc = new FieldInfo(288, 4);
            public static FieldInfo smf2afdd = new FieldInfo(292, 4);
            public static FieldInfo smf2afde = new FieldInfo(296, 4);
            public static FieldInfo smf2afdf = new FieldInfo(300, 4);
            public static FieldInfo smf2afdg = new FieldInfo(304, 4);
            public static FieldInfo smf2afdh = new FieldInfo(308, 4);
            public static FieldInfo smf2afdi = new FieldInfo(312, 4);
            public static FieldInfo smf2afdj = new FieldInfo(316, 4);
            public static FieldInfo smf2afdk = new FieldInfo(320, 4);
            public static FieldInfo smf2afdl = new FieldInfo(324, 4);
            public static FieldInfo smf2afdm = new FieldInfo(328, 4);
            public static FieldInfo smf2afdn = new FieldInfo(332, 4);
            public static FieldInfo smf2afdo = new FieldInfo(336, 4);
            public static FieldInfo smf2afdp = new FieldInfo(340, 4);
            public static FieldInfo smf2afdq = new FieldInfo(344, 8);
            public static FieldInfo smf2afdr = new FieldInfo(352, 4);
            public static FieldInfo smf2afds = new FieldInfo(356, 4);
            public static FieldInfo smf2afdt = new FieldInfo(360, 8);
            public static FieldInfo smf2afdu = new FieldInfo(368, 8);
            public static FieldInfo smf2afdw = new FieldInfo(392, 8);
            public static FieldInfo smf2afdx = new FieldInfo(400, 4);
            public static FieldInfo smf2afdy = new FieldInfo(404, 4);
            /// <summary>
            /// Third block's entries, based at 448.
            /// </summary>
            public static FieldInfo smf2afea = new FieldInfo(448, 4);
            public static FieldInfo smf2afeb = new FieldInfo(452, 4);
            public static FieldInfo smf2afec = new FieldInfo(456, 4);
            public static FieldInfo smf2afed = new FieldInfo(460, 4);
            public static FieldInfo smf2afee = new FieldInfo(464, 4);
            public static FieldInfo smf2afef = new FieldInfo(468, 4);
            public static FieldInfo smf2afeg = new FieldInfo(472, 4);
            public static FieldInfo smf2afeh = new FieldInfo(476, 4);
            public static FieldInfo smf2afei = new FieldInfo(480, 4);
            public static FieldInfo smf2afej = new FieldInfo(484, 4);
            public static FieldInfo smf2afek = new FieldInfo(488, 4);
            public static FieldInfo smf2afel = new FieldInfo(492, 4);
            public static FieldInfo smf2afem = new FieldInfo(496, 4);
            public static FieldInfo smf2afen = new FieldInfo(500, 4);
            public static FieldInfo smf2afeo = new FieldInfo(504, 4);
            public static FieldInfo smf2afep = new FieldInfo(508, 4);
            public static FieldInfo smf2afeq = new FieldInfo(512, 8);
            public static FieldInfo smf2afer = new FieldInfo(520, 4);
            public static FieldInfo smf2afes = new FieldInfo(524, 4);
            public static FieldInfo smf2afet = new FieldInfo(528, 8);
            public static FieldInfo smf2afeu = new FieldInfo(536, 8);
            public static FieldInfo smf2afew = new FieldInfo(560, 8);
            public static FieldInfo smf2afex = new FieldInfo(568, 4);
            public static FieldInfo smf2afey = new FieldInfo(572, 4);
            /// <summary>
            /// Fourth block's entries, based at 616.
            /// </summary>
            public static FieldInfo smf2affa = new FieldInfo(616, 4);
            public static FieldInfo smf2affb = new FieldInfo(620, 4);
            public static FieldInfo smf2affc = new FieldInfo(624, 4);
            public static FieldInfo smf2affd = new FieldInfo(628, 4);
            public static FieldInfo smf2affe = new FieldInfo(632, 4);
            public static FieldInfo smf2afff = new FieldInfo(636, 4);
            public static FieldInfo smf2affg = new FieldInfo(640, 4);
            public static FieldInfo smf2affh = new FieldInfo(644, 4);
            public static FieldInfo smf2affi = new FieldInfo(648, 4);
            public static FieldInfo smf2affj = new FieldInfo(652, 4);
            public static FieldInfo smf2affk = new FieldInfo(656, 4);
            public static FieldInfo smf2affl = new FieldInfo(660, 4);
            public static FieldInfo smf2affm = new FieldInfo(664, 4);
            public static FieldInfo smf2affn = new FieldInfo(668, 4);
            public static FieldInfo smf2affo = new FieldInfo(672, 4);
            public static FieldInfo smf2affp = new FieldInfo(676, 4);
            public static FieldInfo smf2affq = new FieldInfo(680, 8);
            public static FieldInfo smf2affr = new FieldInfo(688, 4);
            public static FieldInfo smf2affs = new FieldInfo(692, 4);
            public static FieldInfo smf2afft = new FieldInfo(696, 8);
            public static FieldInfo smf2affu = new FieldInfo(704, 8);
            public static FieldInfo smf2affw = new FieldInfo(728, 8);
            public static FieldInfo smf2affx = new FieldInfo(736, 4);
            public static FieldInfo smf2affy = new FieldInfo(740, 4);
            /// <summary>
            /// Fifth block's entries, based at 784.
            /// </summary>
            public static FieldInfo smf2afga = new FieldInfo(784, 4);
            public static FieldInfo smf2afgb = new FieldInfo(788, 4);
            public static FieldInfo smf2afgc = new FieldInfo(792, 4);
            public static FieldInfo smf2afgd = new FieldInfo(796, 4);
            public static FieldInfo smf2afge = new FieldInfo(800, 4);
            public static FieldInfo smf2afgf = new FieldInfo(804, 4);
            public static FieldInfo smf2afgg = new FieldInfo(808, 4);
            public static FieldInfo smf2afgh = new FieldInfo(812, 4);
            public static FieldInfo smf2afgi = new FieldInfo(816, 4);
            public static FieldInfo smf2afgj = new FieldInfo(820, 4);
            public static FieldInfo smf2afgk = new FieldInfo(824, 4);
            public static FieldInfo smf2afgl = new FieldInfo(828, 4);
            public static FieldInfo smf2afgm = new FieldInfo(832, 4);
            public static FieldInfo smf2afgn = new FieldInfo(836, 4);
            public static FieldInfo smf2afgo = new FieldInfo(840, 4);
            public static FieldInfo smf2afgp = new FieldInfo(844, 4);
            public static FieldInfo smf2afgq = new FieldInfo(848, 8);
            public static FieldInfo smf2afgr = new FieldInfo(856, 4);
            public static FieldInfo smf2afgs = new FieldInfo(860, 4);
            public static FieldInfo smf2afgt = new FieldInfo(864, 8);
            public static FieldInfo smf2afgu = new FieldInfo(872, 8);
            public static FieldInfo smf2afgw = new FieldInfo(896, 8);
            public static FieldInfo smf2afgx = new FieldInfo(904, 4);
            public static FieldInfo smf2afgy = new FieldInfo(908, 4);
            /// <summary>
            /// Sixth block's entries, based at 952.
            /// </summary>
            public static FieldInfo smf2afha = new FieldInfo(952, 4);
            public static FieldInfo smf2afhb = new FieldInfo(956, 4);
            public static FieldInfo smf2afhc = new FieldInfo(960, 4);
            public static FieldInfo smf2afhd = new FieldInfo(964, 4);
            public static FieldInfo smf2afhe = new FieldInfo(968, 4);
            public static FieldInfo smf2afhf = new FieldInfo(972, 4);
            public static FieldInfo smf2afhg = new FieldInfo(976, 4);
            public static FieldInfo smf2afhh = new FieldInfo(980, 4);
            public static FieldInfo smf2afhi = new FieldInfo(984, 4);
            public static FieldInfo smf2afhj = new FieldInfo(988, 4);
            public static FieldInfo smf2afhk = new FieldInfo(992, 4);
            public static FieldInfo smf2afhl = new FieldInfo(996, 4);
            public static FieldInfo smf2afhm = new FieldInfo(1000, 4);
            public static FieldInfo smf2afhn = new FieldInfo(1004, 4);
            public static FieldInfo smf2afho = new FieldInfo(1008, 4);
            public static FieldInfo smf2afhp = new FieldInfo(1012, 4);
            public static FieldInfo smf2afhq = new FieldInfo(1016, 8);
            public static FieldInfo smf2afhr = new FieldInfo(1024, 4);
            public static FieldInfo smf2afhs = new FieldInfo(1028, 4);
            public static FieldInfo smf2afht = new FieldInfo(1032, 8);
            public static FieldInfo smf2afhu = new FieldInfo(1040, 8);
            public static FieldInfo smf2afhw = new FieldInfo(1064, 8);
            public static FieldInfo smf2afhx = new FieldInfo(1072, 4);
            public static FieldInfo smf2afhy = new FieldInfo(1076, 4);
            /// <summary>
            /// Trailing run of 32 four-byte entries from 1120 through 1244, matching the getters
            /// with no gaps.
            /// </summary>
            public static FieldInfo smf2afoa = new FieldInfo(1120, 4);
            public static FieldInfo smf2afob = new FieldInfo(1124, 4);
            public static FieldInfo smf2afoc = new FieldInfo(1128, 4);
            public static FieldInfo smf2afod = new FieldInfo(1132, 4);
            public static FieldInfo smf2afoe = new FieldInfo(1136, 4);
            public static FieldInfo smf2afof = new FieldInfo(1140, 4);
            public static FieldInfo smf42fuaa = new FieldInfo(1144, 4);
            public static FieldInfo smf42fuba = new FieldInfo(1148, 4);
            public static FieldInfo smf2afoh = new FieldInfo(1152, 4);
            public static FieldInfo smf2afoi = new FieldInfo(1156, 4);
            public static FieldInfo smf2afoj = new FieldInfo(1160, 4);
            public static FieldInfo smf2afok = new FieldInfo(1164, 4);
            public static FieldInfo smf2afol = new FieldInfo(1168, 4);
            public static FieldInfo smf2afom = new FieldInfo(1172, 4);
            public static FieldInfo smf2afon = new FieldInfo(1176, 4);
            public static FieldInfo smf2afoo = new FieldInfo(1180, 4);
            public static FieldInfo smf2afop = new FieldInfo(1184, 4);
            public static FieldInfo smf2afoq = new FieldInfo(1188, 4);
            public static FieldInfo smf2afor = new FieldInfo(1192, 4);
            public static FieldInfo smf2afos = new FieldInfo(1196, 4);
            public static FieldInfo smf2afot = new FieldInfo(1200, 4);
            public static FieldInfo smf2afou = new FieldInfo(1204, 4);
            public static FieldInfo smf2afov = new FieldInfo(1208, 4);
            public static FieldInfo smf2afow = new FieldInfo(1212, 4);
            public static FieldInfo smf42fuda = new FieldInfo(1216, 4);
            public static FieldInfo smf42fuea = new FieldInfo(1220, 4);
            public static FieldInfo smf42fufa = new FieldInfo(1224, 4);
            public static FieldInfo smf42fuga = new FieldInfo(1228, 4);
            public static FieldInfo smf42fpha = new FieldInfo(1232, 4);
            public static FieldInfo smf42fpia = new FieldInfo(1236, 4);
            public static FieldInfo smf42fpja = new FieldInfo(1240, 4);
            public static FieldInfo smf42fpka = new FieldInfo(1244, 4);
            /// <summary>
            /// 1248 + 8 = 1256 and 1256 + 4 = 1260, so the entry at 1264 leaves four bytes
            /// unlisted, just as the getters leave them unread.
            /// </summary>
            public static FieldInfo smf2afpr = new FieldInfo(1248, 8);
            public static FieldInfo smf2afps = new FieldInfo(1256, 4);
            public static FieldInfo smf2afpu = new FieldInfo(1264, 4);
            public static FieldInfo smf2afpv = new FieldInfo(1268, 4);
            /// <summary>
            /// The two fixed texts carry their real widths, 16 and 8, unlike the variable texts at
            /// 18 and 50.
            /// </summary>
            public static FieldInfo smf2afai = new FieldInfo(1280, 16);
            /// <summary>
            /// 1296 + 8 = 1304, the value of SMF2A0FA_LEN.
            /// </summary>
            public static FieldInfo smf2afaj = new FieldInfo(1296, 8);
        }
    }
}
