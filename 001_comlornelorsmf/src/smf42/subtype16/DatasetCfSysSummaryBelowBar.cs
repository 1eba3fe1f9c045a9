/*
 * Exposes a 1504-byte binary area as read-only typed properties, and each getter decodes bytes at
 * a fixed offset from the inherited data buffer every time it is read. Counters, text, flag bits
 * and durations become nullable values through conversion helpers inherited from SmfData. Each
 * duration also gets a seconds view and a raw view over the same bytes. Two text fields have
 * variable length, each sized by a 2-byte count just before it. The middle holds six back-to-back
 * 168-byte groups with one shared layout, then a 128-byte region that can be read either as text
 * or as 32 counters, and a nested Field table repeats every offset and width.
 */
namespace com.lornelor.smf.smf42.subtype16
{
    using System;
    using NodaTime;
    using com.lornelor.common;

    /// <summary>
    /// Declares no instance fields of its own. Every getter reads through the data member supplied
    /// by SmfData, so an instance is a view over that buffer, and nothing is decoded or cached at
    /// construction time.
    /// </summary>
    public class DatasetCfSysSummaryBelowBar : SmfData
    {
        /// <summary>
        /// Passes the array, start offset and length unchanged to the private constructor and does
        /// no checks of its own. Because the constructor is private, code outside this class can
        /// build an instance only through this method.
        /// </summary>
        public static DatasetCfSysSummaryBelowBar create(byte[] Data, int offset, int length)
        {
            return new DatasetCfSysSummaryBelowBar(Data, offset, length);
        }

        /// <summary>
        /// The body is empty, so any check on offset or length can only happen in the SmfData
        /// constructor. All offsets used by the getters below count from the first byte of the
        /// inherited data.
        /// </summary>
        private DatasetCfSysSummaryBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length)
        {

        }

        /// <summary>
        /// This is the first of three views over the same 4 bytes at offset 0. This one decodes
        /// them into a Duration with Binary4_Seconds, the Seconds property converts that Duration
        /// to a double, and the RawValue property returns the stored unsigned integer. Bytes 4 to
        /// 15 are not read by any property here.
        /// </summary>
        public Nullable<Duration> smf42gba
        {
            get
            {
                return Binary4_Seconds(data, 0);
            }
        }
        /// <summary>
        /// Calls the smf42gba getter, so each read decodes offset 0 again. Whatever that getter
        /// yields, null included, is handed to ToSeconds rather than checked here.
        /// </summary>
        public Nullable<double> smf42gbaSeconds
        {
            get
            {
                return ToSeconds(smf42gba);
            }
        }

        /// <summary>
        /// Reads the same 4 bytes as smf42gba without the Duration conversion. This gives the
        /// number actually stored, which helps when the converted value looks odd. Its offset must
        /// stay equal to smf42gba's or the two views would describe different bytes.
        /// </summary>
        public Nullable<UInt32> smf42gbaRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 0);
            }
        }
        /// <summary>
        /// Reads 44 bytes starting at 16 through ConvertEbcdic, so the field ends at 60. Bytes 60
        /// to 63 are not read before the next text field at 64.
        /// </summary>
        public String smf42gbb
        {
            get
            {
                return ConvertEbcdic(data, 16, 44);
            }
        }

        /// <summary>
        /// A second 44-byte text field covering 64 to 107. Bytes 108 to 111 are not read, and the
        /// next field is the 2-byte length at 112.
        /// </summary>
        public String smf42gbc
        {
            get
            {
                return ConvertEbcdic(data, 64, 44);
            }
        }

        /// <summary>
        /// Returns an unsigned 2-byte value as Int32, so every value from 0 to 65535 fits with no
        /// sign problem. smf42gbe calls this getter twice per read, once for its bounds check and
        /// once for the read length.
        /// </summary>
        public Nullable<Int32> smf42gbd
        {
            get
            {
				// Length of the string that follows
                return ConvertUnsignedBinary2(data, 112);
            }
        }

        /// <summary>
        /// Variable-length text that starts immediately after its 2-byte length at 112. Example: a
        /// stored length of 20 returns text only when data.Length is at least 114 + 20 = 134. With
        /// a shorter buffer the getter returns null instead of reading past the end.
        /// </summary>
        public String smf42gbe
        {
            get
            {
                // If smf42gbd is null, 114 + smf42gbd is a null int?, and C# lifted comparison
                // makes >= false, so control falls through to the null return. The test is against
                // the end of data only. The fixed layout gives this text the 30 bytes from 114 to
                // 143, since smf42a08 sits at 144.
                if (data.Length >= 114 + smf42gbd)
                {
                    return ConvertEbcdic(data, 114, smf42gbd);
                }
                // Null here covers two cases: the length itself could not be produced, or the
                // buffer is too short for the stated length. A caller cannot tell these apart from
                // the result.
                return null;
            }
        }

        /// <summary>
        /// Uses the same 2-byte length pattern as smf42gbd, this time at 144. It is read again on
        /// every smf42gbf call, because nothing is cached.
        /// </summary>
        public Nullable<Int32> smf42a08
        {
            get
            {
				// Length of the string that follows
                return ConvertUnsignedBinary2(data, 144);
            }
        }

        /// <summary>
        /// Mirrors smf42gbe for the second variable-length text. It starts at 146, and the fixed
        /// layout puts the next field at 178, a 32-byte span. Example: a stored length of 10 needs
        /// data.Length of at least 156.
        /// </summary>
        public String smf42gbf
        {
            get
            {
                // A null length makes this lifted comparison false, so the getter returns null
                // rather than throwing or reading at an undefined length.
                if (data.Length >= 146 + smf42a08)
                {
                    return ConvertEbcdic(data, 146, smf42a08);
                }
                return null;
            }
        }

        /// <summary>
        /// Fixed 30-byte text at 178. It ends at 208, exactly where smf42gbh begins.
        /// </summary>
        public String smf42gbg
        {
            get
            {
                return ConvertEbcdic(data, 178, 30);
            }
        }

        /// <summary>
        /// Eight bytes of text from 208 to 215. Bytes 216 to 223 are not read before the flag word
        /// at 224.
        /// </summary>
        public String smf42gbh
        {
            get
            {
                return ConvertEbcdic(data, 208, 8);
            }
        }

        /// <summary>
        /// Reads the flag word as an unsigned 32-bit value. The two Boolean properties below each
        /// test one bit of it, using the SMF42GBI0 and SMF42GBI1 masks.
        /// </summary>
        public Nullable<UInt32> smf42gbi
        {
            get
            {
                return ConvertUnsignedBinary4(data, 224);
            }
        }

        /// <summary>
        /// Returns null as soon as the flag word cannot be produced, before ConvertFlag is reached.
        /// Otherwise each call reads smf42gbi a second time for .Value and passes the word, the
        /// data buffer and the mask 0x80000000, the highest bit of the word, to ConvertFlag.
        /// </summary>
        public Nullable<Boolean> smf42gbi0
        {
            get
            {
                if (smf42gbi is null)
                {
                    return null;
                }
                return ConvertFlag(data, smf42gbi.Value, SMF42GBI0);
            }
        }

        /// <summary>
        /// Has the same shape as smf42gbi0 but uses mask 0x40000000, the second-highest bit.
        /// Example: a word of 0xC0000000 has both masks' bits set, while 0x40000000 has only this
        /// one.
        /// </summary>
        public Nullable<Boolean> smf42gbi1
        {
            get
            {
                if (smf42gbi is null)
                {
                    return null;
                }
                return ConvertFlag(data, smf42gbi.Value, SMF42GBI1);
            }
        }

        /// <summary>
        /// Twelve bytes of text at 228, filling the space between the flag word and the counters
        /// that begin at 240.
        /// </summary>
        public String smf42a09
        {
            get
            {
                return ConvertEbcdic(data, 228, 12);
            }
        }

        /// <summary>
        /// This is the first of three consecutive unsigned 4-byte values, at 240, 244 and 248. Each
        /// is read independently, so they can be requested in any order.
        /// </summary>
        public Nullable<UInt32> smf42gbk
        {
            get
            {
                return ConvertUnsignedBinary4(data, 240);
            }
        }

        public Nullable<UInt32> smf42gbl
        {
            get
            {
                return ConvertUnsignedBinary4(data, 244);
            }
        }

        public Nullable<UInt32> smf42gbm
        {
            get
            {
                return ConvertUnsignedBinary4(data, 248);
            }
        }

        /// <summary>
        /// This 2-byte value at 252 and the one at 254 complete the 16 bytes that start at 240.
        /// Each is widened to Int32, as smf42gbd is.
        /// </summary>
        public Nullable<Int32> smf42gz8
        {
            get
            {
                return ConvertUnsignedBinary2(data, 252);
            }
        }

        public Nullable<Int32> smf42gz9
        {
            get
            {
                return ConvertUnsignedBinary2(data, 254);
            }
        }

        /// <summary>
        /// Three text fields follow: 8 bytes at 256, 8 at 264 and 16 at 272. Together they end
        /// exactly at 288, where the first of the six 168-byte groups starts.
        /// </summary>
        public String smf42gbn
        {
            get
            {
                return ConvertEbcdic(data, 256, 8);
            }
        }

        public String smf42gbo
        {
            get
            {
                return ConvertEbcdic(data, 264, 8);
            }
        }

        public String smf42gbp
        {
            get
            {
                return ConvertEbcdic(data, 272, 16);
            }
        }

        /// <summary>
        /// Starts the first 168-byte group, 288 to 455. Each group has sixteen 4-byte counters at
        /// +0 to +60, an 8-byte value at +64, 4-byte values at +72 and +76, 8-byte values at +80
        /// and +88, an 8-byte duration triplet at +112, and 4-byte duration triplets at +120 and
        /// +124. Here +0 is 288, so smf42gip at +60 is at 348.
        /// </summary>
        public Nullable<UInt32> smf42gia
        {
            get
            {
                return ConvertUnsignedBinary4(data, 288);
            }
        }

        public Nullable<UInt32> smf42gib
        {
            get
            {
                return ConvertUnsignedBinary4(data, 292);
            }
        }

        public Nullable<UInt32> smf42gic
        {
            get
            {
                return ConvertUnsignedBinary4(data, 296);
            }
        }

        public Nullable<UInt32> smf42gid
        {
            get
            {
                return ConvertUnsignedBinary4(data, 300);
            }
        }

        public Nullable<UInt32> smf42gie
        {
            get
            {
                return ConvertUnsignedBinary4(data, 304);
            }
        }

        public Nullable<UInt32> smf42gif
        {
            get
            {
                return ConvertUnsignedBinary4(data, 308);
            }
        }

        public Nullable<UInt32> smf42gig
        {
            get
            {
                return ConvertUnsignedBinary4(data, 312);
            }
        }

        public Nullable<UInt32> smf42gih
        {
            get
            {
                return ConvertUnsignedBinary4(data, 316);
            }
        }

        public Nullable<UInt32> smf42gii
        {
            get
            {
                return ConvertUnsignedBinary4(data, 320);
            }
        }

        public Nullable<UInt32> smf42gij
        {
            get
            {
                return ConvertUnsignedBinary4(data, 324);
            }
        }

        public Nullable<UInt32> smf42gik
        {
            get
            {
                return ConvertUnsignedBinary4(data, 328);
            }
        }

        public Nullable<UInt32> smf42gil
        {
            get
            {
                return ConvertUnsignedBinary4(data, 332);
            }
        }

        public Nullable<UInt32> smf42gim
        {
            get
            {
                return ConvertUnsignedBinary4(data, 336);
            }
        }

        public Nullable<UInt32> smf42gin
        {
            get
            {
                return ConvertUnsignedBinary4(data, 340);
            }
        }

        public Nullable<UInt32> smf42gio
        {
            get
            {
                return ConvertUnsignedBinary4(data, 344);
            }
        }

        public Nullable<UInt32> smf42gip
        {
            get
            {
                return ConvertUnsignedBinary4(data, 348);
            }
        }

        /// <summary>
        /// The 8-byte value at +64 in the first group, 288 + 64 = 352. UInt64 keeps all 64 bits,
        /// which a 4-byte read would cut off.
        /// </summary>
        public Nullable<UInt64> smf42giq
        {
            get
            {
                return ConvertUnsignedBinary8(data, 352);
            }
        }

        /// <summary>
        /// The 4-byte values at +72 and +76 of the group, 360 and 364. They sit between two 8-byte
        /// reads.
        /// </summary>
        public Nullable<UInt32> smf42gir
        {
            get
            {
                return ConvertUnsignedBinary4(data, 360);
            }
        }

        public Nullable<UInt32> smf42gis
        {
            get
            {
                return ConvertUnsignedBinary4(data, 364);
            }
        }

        /// <summary>
        /// Two 8-byte values at +80 and +88, 368 and 376, ending at 384. Bytes 384 to 399, +96 to
        /// +111 of the group, are not read by any property.
        /// </summary>
        public Nullable<UInt64> smf42git
        {
            get
            {
                return ConvertUnsignedBinary8(data, 368);
            }
        }

        public Nullable<UInt64> smf42giu
        {
            get
            {
                return ConvertUnsignedBinary8(data, 376);
            }
        }

        /// <summary>
        /// The triplet at +112. Binary8MSSeconds decodes 8 bytes at 400 into a Duration, the
        /// Seconds view converts that with ToSeconds, and the RawValue view returns the same 8
        /// bytes as an unsigned integer. Unlike the 4-byte triplets that follow, this raw view uses
        /// ConvertUnsignedBinary8.
        /// </summary>
        public Nullable<Duration> smf42giw
        {
            get
            {
                return Binary8MSSeconds(data, 400);
            }
        }
        /// <summary>
        /// Calls the smf42giw getter, so every read decodes offset 400 again. A null from that
        /// getter is passed on to ToSeconds unchanged.
        /// </summary>
        public Nullable<double> smf42giwSeconds
        {
            get
            {
                return ToSeconds(smf42giw);
            }
        }

        /// <summary>
        /// Must stay at the same offset as smf42giw. Moving only one of the two would make the raw
        /// and converted views describe different bytes.
        /// </summary>
        public Nullable<UInt64> smf42giwRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 400);
            }
        }
        /// <summary>
        /// The 4-byte triplet at +120, offset 408, decoded with Binary4MS. This is a different
        /// helper from the Binary4_Seconds used by smf42gba, so the two kinds of 4-byte duration go
        /// through separate conversions.
        /// </summary>
        public Nullable<Duration> smf42gix
        {
            get
            {
                return Binary4MS(data, 408);
            }
        }
        public Nullable<double> smf42gixSeconds
        {
            get
            {
                return ToSeconds(smf42gix);
            }
        }

        /// <summary>
        /// The raw 4-byte view of offset 408. It does not depend on the Duration conversion
        /// succeeding.
        /// </summary>
        public Nullable<UInt32> smf42gixRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 408);
            }
        }
        /// <summary>
        /// The last triplet of the group, at +124 (412), which ends at 416. Bytes 416 to 455, +128
        /// to +167, are not read, and the next group starts at 456 = 288 + 168.
        /// </summary>
        public Nullable<Duration> smf42giy
        {
            get
            {
                return Binary4MS(data, 412);
            }
        }
        public Nullable<double> smf42giySeconds
        {
            get
            {
                return ToSeconds(smf42giy);
            }
        }

        /// <summary>
        /// Raw view of 412, kept in step with smf42giy in the same way as the other triplets.
        /// </summary>
        public Nullable<UInt32> smf42giyRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 412);
            }
        }

        /// <summary>
        /// The second group, 456 to 623, keeps the first group's layout with every offset raised by
        /// 168. Examples: smf42gja at 456 = 288 + 168, and smf42gjw at 568 = 400 + 168.
        /// </summary>
        public Nullable<UInt32> smf42gja
        {
            get
            {
                return ConvertUnsignedBinary4(data, 456);
            }
        }

        public Nullable<UInt32> smf42gjb
        {
            get
            {
                return ConvertUnsignedBinary4(data, 460);
            }
        }

        public Nullable<UInt32> smf42gjc
        {
            get
            {
                return ConvertUnsignedBinary4(data, 464);
            }
        }

        public Nullable<UInt32> smf42gjd
        {
            get
            {
                return ConvertUnsignedBinary4(data, 468);
            }
        }

        public Nullable<UInt32> smf42gje
        {
            get
            {
                return ConvertUnsignedBinary4(data, 472);
            }
        }

        public Nullable<UInt32> smf42gjf
        {
            get
            {
                return ConvertUnsignedBinary4(data, 476);
            }
        }

        public Nullable<UInt32> smf42gjg
        {
            get
            {
                return ConvertUnsignedBinary4(data, 480);
            }
        }

        public Nullable<UInt32> smf42gjh
        {
            get
            {
                return ConvertUnsignedBinary4(data, 484);
            }
        }

        public Nullable<UInt32> smf42gji
        {
            get
            {
                return ConvertUnsignedBinary4(data, 488);
            }
        }

        public Nullable<UInt32> smf42gjj
        {
            get
            {
                return ConvertUnsignedBinary4(data, 492);
            }
        }

        public Nullable<UInt32> smf42gjk
        {
            get
            {
                return ConvertUnsignedBinary4(data, 496);
            }
        }

        public Nullable<UInt32> smf42gjl
        {
            get
            {
                return ConvertUnsignedBinary4(data, 500);
            }
        }

        public Nullable<UInt32> smf42gjm
        {
            get
            {
                return ConvertUnsignedBinary4(data, 504);
            }
        }

        public Nullable<UInt32> smf42gjn
        {
            get
            {
                return ConvertUnsignedBinary4(data, 508);
            }
        }

        public Nullable<UInt32> smf42gjo
        {
            get
            {
                return ConvertUnsignedBinary4(data, 512);
            }
        }

        public Nullable<UInt32> smf42gjp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 516);
            }
        }

        /// <summary>
        /// The second group's 8-byte value at +64: 456 + 64 = 520.
        /// </summary>
        public Nullable<UInt64> smf42gjq
        {
            get
            {
                return ConvertUnsignedBinary8(data, 520);
            }
        }

        public Nullable<UInt32> smf42gjr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 528);
            }
        }

        public Nullable<UInt32> smf42gjs
        {
            get
            {
                return ConvertUnsignedBinary4(data, 532);
            }
        }

        /// <summary>
        /// The 8-byte values at +80 and +88 of the second group, 536 and 544. Bytes 552 to 567 are
        /// skipped before the duration at +112.
        /// </summary>
        public Nullable<UInt64> smf42gjt
        {
            get
            {
                return ConvertUnsignedBinary8(data, 536);
            }
        }

        public Nullable<UInt64> smf42gju
        {
            get
            {
                return ConvertUnsignedBinary8(data, 544);
            }
        }

        /// <summary>
        /// The duration triplet at +112 of the second group: 568 = 456 + 112. Its three views share
        /// those 8 bytes, as in the first group.
        /// </summary>
        public Nullable<Duration> smf42gjw
        {
            get
            {
                return Binary8MSSeconds(data, 568);
            }
        }
        public Nullable<double> smf42gjwSeconds
        {
            get
            {
                return ToSeconds(smf42gjw);
            }
        }

        public Nullable<UInt64> smf42gjwRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 568);
            }
        }
        /// <summary>
        /// The 4-byte duration at +120 of the second group, 576. The raw view below reads the same
        /// 4 bytes.
        /// </summary>
        public Nullable<Duration> smf42gjx
        {
            get
            {
                return Binary4MS(data, 576);
            }
        }
        public Nullable<double> smf42gjxSeconds
        {
            get
            {
                return ToSeconds(smf42gjx);
            }
        }

        public Nullable<UInt32> smf42gjxRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 576);
            }
        }
        /// <summary>
        /// The 4-byte duration at +124, 580. The second group ends at 623, and the third begins at
        /// 624.
        /// </summary>
        public Nullable<Duration> smf42gjy
        {
            get
            {
                return Binary4MS(data, 580);
            }
        }
        public Nullable<double> smf42gjySeconds
        {
            get
            {
                return ToSeconds(smf42gjy);
            }
        }

        public Nullable<UInt32> smf42gjyRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 580);
            }
        }

        /// <summary>
        /// The third group, 624 to 791. Its offsets are the first group's plus 2 × 168 = 336, for
        /// example 288 + 336 = 624.
        /// </summary>
        public Nullable<UInt32> smf42gka
        {
            get
            {
                return ConvertUnsignedBinary4(data, 624);
            }
        }

        public Nullable<UInt32> smf42gkb
        {
            get
            {
                return ConvertUnsignedBinary4(data, 628);
            }
        }

        public Nullable<UInt32> smf42gkc
        {
            get
            {
                return ConvertUnsignedBinary4(data, 632);
            }
        }

        public Nullable<UInt32> smf42gkd
        {
            get
            {
                return ConvertUnsignedBinary4(data, 636);
            }
        }

        public Nullable<UInt32> smf42gke
        {
            get
            {
                return ConvertUnsignedBinary4(data, 640);
            }
        }

        public Nullable<UInt32> smf42gkf
        {
            get
            {
                return ConvertUnsignedBinary4(data, 644);
            }
        }

        public Nullable<UInt32> smf42gkg
        {
            get
            {
                return ConvertUnsignedBinary4(data, 648);
            }
        }

        public Nullable<UInt32> smf42gkh
        {
            get
            {
                return ConvertUnsignedBinary4(data, 652);
            }
        }

        public Nullable<UInt32> smf42gki
        {
            get
            {
                return ConvertUnsignedBinary4(data, 656);
            }
        }

        public Nullable<UInt32> smf42gkj
        {
            get
            {
                return ConvertUnsignedBinary4(data, 660);
            }
        }

        public Nullable<UInt32> smf42gkk
        {
            get
            {
                return ConvertUnsignedBinary4(data, 664);
            }
        }

        public Nullable<UInt32> smf42gkl
        {
            get
            {
                return ConvertUnsignedBinary4(data, 668);
            }
        }

        public Nullable<UInt32> smf42gkm
        {
            get
            {
                return ConvertUnsignedBinary4(data, 672);
            }
        }

        public Nullable<UInt32> smf42gkn
        {
            get
            {
                return ConvertUnsignedBinary4(data, 676);
            }
        }

        public Nullable<UInt32> smf42gko
        {
            get
            {
                return ConvertUnsignedBinary4(data, 680);
            }
        }

        public Nullable<UInt32> smf42gkp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 684);
            }
        }

        /// <summary>
        /// The third group's 8-byte value at +64: 624 + 64 = 688.
        /// </summary>
        public Nullable<UInt64> smf42gkq
        {
            get
            {
                return ConvertUnsignedBinary8(data, 688);
            }
        }

        public Nullable<UInt32> smf42gkr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 696);
            }
        }

        public Nullable<UInt32> smf42gks
        {
            get
            {
                return ConvertUnsignedBinary4(data, 700);
            }
        }

        /// <summary>
        /// The 8-byte values at +80 and +88 of the third group: 704 and 712.
        /// </summary>
        public Nullable<UInt64> smf42gkt
        {
            get
            {
                return ConvertUnsignedBinary8(data, 704);
            }
        }

        public Nullable<UInt64> smf42gku
        {
            get
            {
                return ConvertUnsignedBinary8(data, 712);
            }
        }

        /// <summary>
        /// The triplet at 736 = 624 + 112, decoded by Binary8MSSeconds like its counterparts in the
        /// other groups.
        /// </summary>
        public Nullable<Duration> smf42gkw
        {
            get
            {
                return Binary8MSSeconds(data, 736);
            }
        }
        public Nullable<double> smf42gkwSeconds
        {
            get
            {
                return ToSeconds(smf42gkw);
            }
        }

        public Nullable<UInt64> smf42gkwRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 736);
            }
        }
        /// <summary>
        /// Offsets 744 and 748 hold this group's two 4-byte durations at +120 and +124, each with
        /// Seconds and RawValue views.
        /// </summary>
        public Nullable<Duration> smf42gkx
        {
            get
            {
                return Binary4MS(data, 744);
            }
        }
        public Nullable<double> smf42gkxSeconds
        {
            get
            {
                return ToSeconds(smf42gkx);
            }
        }

        public Nullable<UInt32> smf42gkxRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 744);
            }
        }
        public Nullable<Duration> smf42gky
        {
            get
            {
                return Binary4MS(data, 748);
            }
        }
        public Nullable<double> smf42gkySeconds
        {
            get
            {
                return ToSeconds(smf42gky);
            }
        }

        public Nullable<UInt32> smf42gkyRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 748);
            }
        }

        /// <summary>
        /// The fourth group, 792 to 959. It is shifted by 3 × 168 = 504 from the first, so 288 +
        /// 504 = 792.
        /// </summary>
        public Nullable<UInt32> smf42gla
        {
            get
            {
                return ConvertUnsignedBinary4(data, 792);
            }
        }

        public Nullable<UInt32> smf42glb
        {
            get
            {
                return ConvertUnsignedBinary4(data, 796);
            }
        }

        public Nullable<UInt32> smf42glc
        {
            get
            {
                return ConvertUnsignedBinary4(data, 800);
            }
        }

        public Nullable<UInt32> smf42gld
        {
            get
            {
                return ConvertUnsignedBinary4(data, 804);
            }
        }

        public Nullable<UInt32> smf42gle
        {
            get
            {
                return ConvertUnsignedBinary4(data, 808);
            }
        }

        public Nullable<UInt32> smf42glf
        {
            get
            {
                return ConvertUnsignedBinary4(data, 812);
            }
        }

        public Nullable<UInt32> smf42glg
        {
            get
            {
                return ConvertUnsignedBinary4(data, 816);
            }
        }

        public Nullable<UInt32> smf42glh
        {
            get
            {
                return ConvertUnsignedBinary4(data, 820);
            }
        }

        public Nullable<UInt32> smf42gli
        {
            get
            {
                return ConvertUnsignedBinary4(data, 824);
            }
        }

        public Nullable<UInt32> smf42glj
        {
            get
            {
                return ConvertUnsignedBinary4(data, 828);
            }
        }

        public Nullable<UInt32> smf42glk
        {
            get
            {
                return ConvertUnsignedBinary4(data, 832);
            }
        }

        public Nullable<UInt32> smf42gll
        {
            get
            {
                return ConvertUnsignedBinary4(data, 836);
            }
        }

        public Nullable<UInt32> smf42glm
        {
            get
            {
                return ConvertUnsignedBinary4(data, 840);
            }
        }

        public Nullable<UInt32> smf42gln
        {
            get
            {
                return ConvertUnsignedBinary4(data, 844);
            }
        }

        public Nullable<UInt32> smf42glo
        {
            get
            {
                return ConvertUnsignedBinary4(data, 848);
            }
        }

        public Nullable<UInt32> smf42glp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 852);
            }
        }

        /// <summary>
        /// The fourth group's 8-byte value at +64: 792 + 64 = 856.
        /// </summary>
        public Nullable<UInt64> smf42glq
        {
            get
            {
                return ConvertUnsignedBinary8(data, 856);
            }
        }

        public Nullable<UInt32> smf42glr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 864);
            }
        }

        public Nullable<UInt32> smf42gls
        {
            get
            {
                return ConvertUnsignedBinary4(data, 868);
            }
        }

        public Nullable<UInt64> smf42glt
        {
            get
            {
                return ConvertUnsignedBinary8(data, 872);
            }
        }

        public Nullable<UInt64> smf42glu
        {
            get
            {
                return ConvertUnsignedBinary8(data, 880);
            }
        }

        /// <summary>
        /// The 8-byte duration at 904 = 792 + 112. Its raw view must share this offset.
        /// </summary>
        public Nullable<Duration> smf42glw
        {
            get
            {
                return Binary8MSSeconds(data, 904);
            }
        }
        public Nullable<double> smf42glwSeconds
        {
            get
            {
                return ToSeconds(smf42glw);
            }
        }

        public Nullable<UInt64> smf42glwRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 904);
            }
        }
        /// <summary>
        /// The 4-byte durations at 912 and 916 close out the fourth group's decoded fields.
        /// </summary>
        public Nullable<Duration> smf42glx
        {
            get
            {
                return Binary4MS(data, 912);
            }
        }
        public Nullable<double> smf42glxSeconds
        {
            get
            {
                return ToSeconds(smf42glx);
            }
        }

        public Nullable<UInt32> smf42glxRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 912);
            }
        }
        public Nullable<Duration> smf42gly
        {
            get
            {
                return Binary4MS(data, 916);
            }
        }
        public Nullable<double> smf42glySeconds
        {
            get
            {
                return ToSeconds(smf42gly);
            }
        }

        public Nullable<UInt32> smf42glyRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 916);
            }
        }

        /// <summary>
        /// The fifth group, 960 to 1127, starts at 288 + 4 × 168.
        /// </summary>
        public Nullable<UInt32> smf42gma
        {
            get
            {
                return ConvertUnsignedBinary4(data, 960);
            }
        }

        public Nullable<UInt32> smf42gmb
        {
            get
            {
                return ConvertUnsignedBinary4(data, 964);
            }
        }

        public Nullable<UInt32> smf42gmc
        {
            get
            {
                return ConvertUnsignedBinary4(data, 968);
            }
        }

        public Nullable<UInt32> smf42gmd
        {
            get
            {
                return ConvertUnsignedBinary4(data, 972);
            }
        }

        public Nullable<UInt32> smf42gme
        {
            get
            {
                return ConvertUnsignedBinary4(data, 976);
            }
        }

        public Nullable<UInt32> smf42gmf
        {
            get
            {
                return ConvertUnsignedBinary4(data, 980);
            }
        }

        public Nullable<UInt32> smf42gmg
        {
            get
            {
                return ConvertUnsignedBinary4(data, 984);
            }
        }

        public Nullable<UInt32> smf42gmh
        {
            get
            {
                return ConvertUnsignedBinary4(data, 988);
            }
        }

        public Nullable<UInt32> smf42gmi
        {
            get
            {
                return ConvertUnsignedBinary4(data, 992);
            }
        }

        public Nullable<UInt32> smf42gmj
        {
            get
            {
                return ConvertUnsignedBinary4(data, 996);
            }
        }

        public Nullable<UInt32> smf42gmk
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1000);
            }
        }

        public Nullable<UInt32> smf42gml
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1004);
            }
        }

        public Nullable<UInt32> smf42gmm
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1008);
            }
        }

        public Nullable<UInt32> smf42gmn
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1012);
            }
        }

        public Nullable<UInt32> smf42gmo
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1016);
            }
        }

        public Nullable<UInt32> smf42gmp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1020);
            }
        }

        /// <summary>
        /// The fifth group's 8-byte value at +64: 960 + 64 = 1024.
        /// </summary>
        public Nullable<UInt64> smf42gmq
        {
            get
            {
                return ConvertUnsignedBinary8(data, 1024);
            }
        }

        public Nullable<UInt32> smf42gmr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1032);
            }
        }

        public Nullable<UInt32> smf42gms
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1036);
            }
        }

        public Nullable<UInt64> smf42gmt
        {
            get
            {
                return ConvertUnsignedBinary8(data, 1040);
            }
        }

        public Nullable<UInt64> smf42gmu
        {
            get
            {
                return ConvertUnsignedBinary8(data, 1048);
            }
        }

        /// <summary>
        /// The 8-byte duration at 1072 = 960 + 112.
        /// </summary>
        public Nullable<Duration> smf42gmw
        {
            get
            {
                return Binary8MSSeconds(data, 1072);
            }
        }
        public Nullable<double> smf42gmwSeconds
        {
            get
            {
                return ToSeconds(smf42gmw);
            }
        }

        public Nullable<UInt64> smf42gmwRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 1072);
            }
        }
        public Nullable<Duration> smf42gmx
        {
            get
            {
                return Binary4MS(data, 1080);
            }
        }
        public Nullable<double> smf42gmxSeconds
        {
            get
            {
                return ToSeconds(smf42gmx);
            }
        }

        public Nullable<UInt32> smf42gmxRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1080);
            }
        }
        public Nullable<Duration> smf42gmy
        {
            get
            {
                return Binary4MS(data, 1084);
            }
        }
        public Nullable<double> smf42gmySeconds
        {
            get
            {
                return ToSeconds(smf42gmy);
            }
        }

        public Nullable<UInt32> smf42gmyRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1084);
            }
        }

        /// <summary>
        /// The sixth and last group, 1128 to 1295. The next byte, 1128 + 168 = 1296, is where the
        /// 128-byte region begins.
        /// </summary>
        public Nullable<UInt32> smf42gna
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1128);
            }
        }

        public Nullable<UInt32> smf42gnb
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1132);
            }
        }

        public Nullable<UInt32> smf42gnc
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1136);
            }
        }

        public Nullable<UInt32> smf42gnd
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1140);
            }
        }

        public Nullable<UInt32> smf42gne
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1144);
            }
        }

        public Nullable<UInt32> smf42gnf
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1148);
            }
        }

        public Nullable<UInt32> smf42gng
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1152);
            }
        }

        public Nullable<UInt32> smf42gnh
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1156);
            }
        }

        public Nullable<UInt32> smf42gni
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1160);
            }
        }

        public Nullable<UInt32> smf42gnj
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1164);
            }
        }

        public Nullable<UInt32> smf42gnk
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1168);
            }
        }

        public Nullable<UInt32> smf42gnl
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1172);
            }
        }

        public Nullable<UInt32> smf42gnm
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1176);
            }
        }

        public Nullable<UInt32> smf42gnn
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1180);
            }
        }

        public Nullable<UInt32> smf42gno
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1184);
            }
        }

        public Nullable<UInt32> smf42gnp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1188);
            }
        }

        /// <summary>
        /// The sixth group's 8-byte value at +64: 1128 + 64 = 1192.
        /// </summary>
        public Nullable<UInt64> smf42gnq
        {
            get
            {
                return ConvertUnsignedBinary8(data, 1192);
            }
        }

        public Nullable<UInt32> smf42gnr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1200);
            }
        }

        public Nullable<UInt32> smf42gns
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1204);
            }
        }

        public Nullable<UInt64> smf42gnt
        {
            get
            {
                return ConvertUnsignedBinary8(data, 1208);
            }
        }

        public Nullable<UInt64> smf42gnu
        {
            get
            {
                return ConvertUnsignedBinary8(data, 1216);
            }
        }

        /// <summary>
        /// The 8-byte duration at 1240 = 1128 + 112.
        /// </summary>
        public Nullable<Duration> smf42gnw
        {
            get
            {
                return Binary8MSSeconds(data, 1240);
            }
        }
        public Nullable<double> smf42gnwSeconds
        {
            get
            {
                return ToSeconds(smf42gnw);
            }
        }

        public Nullable<UInt64> smf42gnwRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 1240);
            }
        }
        public Nullable<Duration> smf42gnx
        {
            get
            {
                return Binary4MS(data, 1248);
            }
        }
        public Nullable<double> smf42gnxSeconds
        {
            get
            {
                return ToSeconds(smf42gnx);
            }
        }

        public Nullable<UInt32> smf42gnxRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1248);
            }
        }
        /// <summary>
        /// At 1252 = 1128 + 124, this is the last read in the last group. Bytes 1256 to 1295 are
        /// not read.
        /// </summary>
        public Nullable<Duration> smf42gny
        {
            get
            {
                return Binary4MS(data, 1252);
            }
        }
        public Nullable<double> smf42gnySeconds
        {
            get
            {
                return ToSeconds(smf42gny);
            }
        }

        public Nullable<UInt32> smf42gnyRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1252);
            }
        }

        /// <summary>
        /// Decodes 128 bytes at 1296, the SMF42GX6_LEN constant, as text. The same bytes are also
        /// read as 32 four-byte counters from smf42gqa at 1296 to smf42gtk at 1420. Since 32 × 4 =
        /// 128, both views end at 1424: they overlap and are two readings of one range, not
        /// separate data.
        /// </summary>
        public String smf42gx6
        {
            get
            {
                return ConvertEbcdic(data, 1296, SMF42GX6_LEN);
            }
        }

        /// <summary>
        /// The first 4-byte view inside the range smf42gx6 covers, starting at the same offset as
        /// that text.
        /// </summary>
        public Nullable<UInt32> smf42gqa
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1296);
            }
        }

        public Nullable<UInt32> smf42gqb
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1300);
            }
        }

        public Nullable<UInt32> smf42gqc
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1304);
            }
        }

        public Nullable<UInt32> smf42gqd
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1308);
            }
        }

        public Nullable<UInt32> smf42gqe
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1312);
            }
        }

        public Nullable<UInt32> smf42gqf
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1316);
            }
        }

        /// <summary>
        /// The offsets stay in strict 4-byte steps even though the names jump from the gq series to
        /// gva and gvb and back. The properties are ordered by offset, not by name.
        /// </summary>
        public Nullable<UInt32> smf42gva
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1320);
            }
        }

        public Nullable<UInt32> smf42gvb
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1324);
            }
        }

        public Nullable<UInt32> smf42gqh
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1328);
            }
        }

        public Nullable<UInt32> smf42gqi
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1332);
            }
        }

        public Nullable<UInt32> smf42gqj
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1336);
            }
        }

        public Nullable<UInt32> smf42gqk
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1340);
            }
        }

        public Nullable<UInt32> smf42gql
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1344);
            }
        }

        public Nullable<UInt32> smf42gqm
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1348);
            }
        }

        public Nullable<UInt32> smf42gqn
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1352);
            }
        }

        public Nullable<UInt32> smf42gqo
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1356);
            }
        }

        public Nullable<UInt32> smf42gqp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1360);
            }
        }

        public Nullable<UInt32> smf42gqq
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1364);
            }
        }

        public Nullable<UInt32> smf42gqr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1368);
            }
        }

        public Nullable<UInt32> smf42gqs
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1372);
            }
        }

        public Nullable<UInt32> smf42gqt
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1376);
            }
        }

        public Nullable<UInt32> smf42gqu
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1380);
            }
        }

        public Nullable<UInt32> smf42gqv
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1384);
            }
        }

        public Nullable<UInt32> smf42gqw
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1388);
            }
        }

        /// <summary>
        /// Four more values, at 1392 to 1404, in the same unbroken run inside the overlapped
        /// region.
        /// </summary>
        public Nullable<UInt32> smf42gvd
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1392);
            }
        }

        public Nullable<UInt32> smf42gve
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1396);
            }
        }

        public Nullable<UInt32> smf42gvf
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1400);
            }
        }

        public Nullable<UInt32> smf42gvg
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1404);
            }
        }

        /// <summary>
        /// The final four values of the overlapped region, 1408 to 1420. smf42gtk ends at 1424, the
        /// end of smf42gx6.
        /// </summary>
        public Nullable<UInt32> smf42gth
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1408);
            }
        }

        public Nullable<UInt32> smf42gti
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1412);
            }
        }

        public Nullable<UInt32> smf42gtj
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1416);
            }
        }

        public Nullable<UInt32> smf42gtk
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1420);
            }
        }

        /// <summary>
        /// Eight values from 1424 to 1452 lie past the overlapped region, and smf42grt ends at
        /// 1456.
        /// </summary>
        public Nullable<UInt32> smf42grl
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1424);
            }
        }

        public Nullable<UInt32> smf42grm
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1428);
            }
        }

        public Nullable<UInt32> smf42grn
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1432);
            }
        }

        public Nullable<UInt32> smf42gro
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1436);
            }
        }

        public Nullable<UInt32> smf42grp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1440);
            }
        }

        public Nullable<UInt32> smf42grr
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1444);
            }
        }

        public Nullable<UInt32> smf42grs
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1448);
            }
        }

        public Nullable<UInt32> smf42grt
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1452);
            }
        }

        /// <summary>
        /// Jumps to 1468, so bytes 1456 to 1467 are not read by any property.
        /// </summary>
        public Nullable<UInt32> smf42gru
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1468);
            }
        }

        public Nullable<UInt32> smf42gta
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1472);
            }
        }

        /// <summary>
        /// Ends at 1480. Bytes 1480 to 1487 are skipped before the closing text field.
        /// </summary>
        public Nullable<UInt32> smf42gtb
        {
            get
            {
                return ConvertUnsignedBinary4(data, 1476);
            }
        }

        /// <summary>
        /// Sixteen bytes of text at 1488, ending at 1504, which equals SMF420GB_LEN. It is the last
        /// byte range any property reads.
        /// </summary>
        public String smf42gbq
        {
            get
            {
                return ConvertEbcdic(data, 1488, 16);
            }
        }

		/// <summary>
		/// Mask for the highest bit of the smf42gbi word, tested by smf42gbi0.
		/// </summary>
		public const UInt32 SMF42GBI0 = 0x80000000;

		/// <summary>
		/// Mask for the next bit down, tested by smf42gbi1. The two masks share no bits, so each
		/// flag is read independently.
		/// </summary>
		public const UInt32 SMF42GBI1 = 0x40000000;

		/// <summary>
		/// The value 168 equals the stride between the six repeated groups, for example 456 - 288.
		/// </summary>
		public const UInt32 SMF42G1C_LEN = 168;

		public const UInt32 SMF42G1D_LEN = 168;

		/// <summary>
		/// 336 is 2 × 168. Adding SMF42G1E_LEN's 672, which is 4 × 168, gives 336 + 672 = 1008,
		/// exactly the span of the six groups from 288 to 1296.
		/// </summary>
		public const UInt32 SMF42G1B_LEN = 336;

		public const UInt32 SMF42G1F_LEN = 168;

		public const UInt32 SMF42G1G_LEN = 168;

		public const UInt32 SMF42G1H_LEN = 168;

		public const UInt32 SMF42G1I_LEN = 168;

		//-------------------------------------------------------------
		//		SMF42G1E is total of SMF42G1F - SMF42G1I above
		//-------------------------------------------------------------
		public const UInt32 SMF42G1E_LEN = 672;

		/// <summary>
		/// Used by smf42gx6 as its read length. 1296 + 128 = 1424, where the 32 overlapping
		/// counters also end.
		/// </summary>
		public const UInt32 SMF42GX6_LEN = 128;

		public const UInt32 SMF42FX8_LEN = 64;

		// length of the entire subsection
		public const UInt32 SMF420GB_LEN = 1504;

        /// <summary>
        /// Holds one FieldInfo(offset, width) entry per stored field, in the same order as the
        /// properties. The getters use literal offsets instead of these entries, so nothing keeps
        /// the two in step, and an offset changed in one place must be changed in the other. Each
        /// width matches the read used: 2, 4 or 8 bytes for binary values and the text length for
        /// strings.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Width 4 matches the raw read of smf42gba. The Duration and Seconds views have no
            /// entries of their own.
            /// </summary>
            public static FieldInfo smf42gba = new FieldInfo(0, 4);
            public static FieldInfo smf42gbb = new FieldInfo(16, 44);
            public static FieldInfo smf42gbc = new FieldInfo(64, 44);
            public static FieldInfo smf42gbd = new FieldInfo(112, 2);
            /// <summary>
            /// Width 0, because smf42gbe's real length comes from the 2-byte value at 112 at read
            /// time.
            /// </summary>
            public static FieldInfo smf42gbe = new FieldInfo(114, 0);
            public static FieldInfo smf42a08 = new FieldInfo(144, 2);
            /// <summary>
            /// Width 0 for the same reason: the length comes from smf42a08 at 144.
            /// </summary>
            public static FieldInfo smf42gbf = new FieldInfo(146, 0);
            public static FieldInfo smf42gbg = new FieldInfo(178, 30);
            public static FieldInfo smf42gbh = new FieldInfo(208, 8);
            /// <summary>
            /// A single entry covers the flag word. The two bit properties built on it have no
            /// entries.
            /// </summary>
            public static FieldInfo smf42gbi = new FieldInfo(224, 4);
            public static FieldInfo smf42a09 = new FieldInfo(228, 12);
            public static FieldInfo smf42gbk = new FieldInfo(240, 4);
            public static FieldInfo smf42gbl = new FieldInfo(244, 4);
            public static FieldInfo smf42gbm = new FieldInfo(248, 4);
            public static FieldInfo smf42gz8 = new FieldInfo(252, 2);
            public static FieldInfo smf42gz9 = new FieldInfo(254, 2);
            public static FieldInfo smf42gbn = new FieldInfo(256, 8);
            public static FieldInfo smf42gbo = new FieldInfo(264, 8);
            public static FieldInfo smf42gbp = new FieldInfo(272, 16);
            /// <summary>
            /// Entries for the first repeated group. Each later group's entries are these offsets
            /// plus a multiple of 168.
            /// </summary>
            public static FieldInfo smf42gia = new FieldInfo(288, 4);
            public static FieldInfo smf42gib = new FieldInfo(292, 4);
            public static FieldInfo smf42gic = new FieldInfo(296, 4);
            public static FieldInfo smf42gid = new FieldInfo(300, 4);
            public static FieldInfo smf42gie = new FieldInfo(304, 4);
            public static FieldInfo smf42gif = new FieldInfo(308, 4);
            public static FieldInfo smf42gig = new FieldInfo(312, 4);
            public static FieldInfo smf42gih = new FieldInfo(316, 4);
            public static FieldInfo smf42gii = new FieldInfo(320, 4);
            public static FieldInfo smf42gij = new FieldInfo(324, 4);
            public static FieldInfo smf42gik = new FieldInfo(328, 4);
            public static FieldInfo smf42gil = new FieldInfo(332, 4);
            public static FieldInfo smf42gim = new FieldInfo(336, 4);
            public static FieldInfo smf42gin = new FieldInfo(340, 4);
            public static FieldInfo smf42gio = new FieldInfo(344, 4);
            public static FieldInfo smf42gip = new FieldInfo(348, 4);
            public static FieldInfo smf42giq = new FieldInfo(352, 8);
            public static FieldInfo smf42gir = new FieldInfo(360, 4);
            public static FieldInfo smf42gis = new FieldInfo(364, 4);
            public static FieldInfo smf42git = new FieldInfo(368, 8);
            public static FieldInfo smf42giu = new FieldInfo(376, 8);
            /// <summary>
            /// Each duration triplet has one entry, with the width of its raw read: 8 here and 4
            /// for the two that follow.
            /// </summary>
            public static FieldInfo smf42giw = new FieldInfo(400, 8);
            public static FieldInfo smf42gix = new FieldInfo(408, 4);
            public static FieldInfo smf42giy = new FieldInfo(412, 4);
            public static FieldInfo smf42gja = new FieldInfo(456, 4);
            public static FieldInfo smf42gjb = new FieldInfo(460, 4);
            public static FieldInfo smf42gjc = new FieldInfo(464, 4);
            public static FieldInfo smf42gjd = new FieldInfo(468, 4);
            public static FieldInfo smf42gje = new FieldInfo(472, 4);
            public static FieldInfo smf42gjf = new FieldInfo(476, 4);
            public static FieldInfo smf42gjg = new FieldInfo(480, 4);
            public static FieldInfo smf42gjh = new FieldInfo(484, 4);
            public static FieldInfo smf42gji = new FieldInfo(488, 4);
            public static FieldInfo smf42gjj = new FieldInfo(492, 4);
            public static FieldInfo smf42gjk = new FieldInfo(496, 4);
            public static FieldInfo smf42gjl = new FieldInfo(500, 4);
            public static FieldInfo smf42gjm = new FieldInfo(504, 4);
            public static FieldInfo smf42gjn = new FieldInfo(508, 4);
            public static FieldInfo smf42gjo = new FieldInfo(512, 4);
            public static FieldInfo smf42gjp = new FieldInfo(516, 4);
            public static FieldInfo smf42gjq = new FieldInfo(520, 8);
            public static FieldInfo smf42gjr = new FieldInfo(528, 4);
            public static FieldInfo smf42gjs = new FieldInfo(532, 4);
            public static FieldInfo smf42gjt = new FieldInfo(536, 8);
            public static FieldInfo smf42gju = new FieldInfo(544, 8);
            public static FieldInfo smf42gjw = new FieldInfo(568, 8);
            public static FieldInfo smf42gjx = new FieldInfo(576, 4);
            public static FieldInfo smf42gjy = new FieldInfo(580, 4);
            public static FieldInfo smf42gka = new FieldInfo(624, 4);
            public static FieldInfo smf42gkb = new FieldInfo(628, 4);
            public static FieldInfo smf42gkc = new FieldInfo(632, 4);
            public static FieldInfo smf42gkd = new FieldInfo(636, 4);
            public static FieldInfo smf42gke = new FieldInfo(640, 4);
            public static FieldInfo smf42gkf = new FieldInfo(644, 4);
            public static FieldInfo smf42gkg = new FieldInfo(648, 4);
            public static FieldInfo smf42gkh = new FieldInfo(652, 4);
            public static FieldInfo smf42gki = new FieldInfo(656, 4);
            public static FieldInfo smf42gkj = new FieldInfo(660, 4);
            public static FieldInfo smf42gkk = new FieldInfo(664, 4);
            public static FieldInfo smf42gkl = new FieldInfo(668, 4);
            public static FieldInfo smf42gkm = new FieldInfo(672, 4);
            public static FieldInfo smf42gkn = new FieldInfo(676, 4);
            public static FieldInfo smf42gko = new FieldInfo(680, 4);
            public static FieldInfo smf42gkp = new FieldInfo(684, 4);
            public static FieldInfo smf42gkq = new FieldInfo(688, 8);
            public static FieldInfo smf42gkr = new FieldInfo(696, 4);
            public static FieldInfo smf42gks = new FieldInfo(700, 4);
            public static FieldInfo smf42gkt = new FieldInfo(704, 8);
            public static FieldInfo smf42gku = new FieldInfo(712, 8);
            public static FieldInfo smf42gkw = new FieldInfo(736, 8);
            public static FieldInfo smf42gkx = new FieldInfo(744, 4);
            public static FieldInfo smf42gky = new FieldInfo(748, 4);
            public static FieldInfo smf42gla = new FieldInfo(792, 4);
            public static FieldInfo smf42glb = new FieldInfo(796, 4);
            public static FieldInfo smf42glc = new FieldInfo(800, 4);
            public static FieldInfo smf42gld = new FieldInfo(804, 4);
            public static FieldInfo smf42gle = new FieldInfo(808, 4);
            public static FieldInfo smf42glf = new FieldInfo(812, 4);
            public static FieldInfo smf42glg = new FieldInfo(816, 4);
            public static FieldInfo smf42glh = new FieldInfo(820, 4);
            public static FieldInfo smf42gli = new FieldInfo(824, 4);
            public static FieldInfo smf42glj = new FieldInfo(828, 4);
            public static FieldInfo smf42glk = new FieldInfo(832, 4);
            public static FieldInfo smf42gll = new FieldInfo(836, 4);
            public static FieldInfo smf42glm = new FieldInfo(840, 4);
            public static FieldInfo smf42gln = new FieldInfo(844, 4);
            public static FieldInfo smf42glo = new FieldInfo(848, 4);
            public static FieldInfo smf42glp = new FieldInfo(852, 4);
            public static FieldInfo smf42glq = new FieldInfo(856, 8);
            public static FieldInfo smf42glr = new FieldInfo(864, 4);
            public static FieldInfo smf42gls = new FieldInfo(868, 4);
            public static FieldInfo smf42glt = new FieldInfo(872, 8);
            public static FieldInfo smf42glu = new FieldInfo(880, 8);
            public static FieldInfo smf42glw = new FieldInfo(904, 8);
            public static FieldInfo smf42glx = new FieldInfo(912, 4);
            public static FieldInfo smf42gly = new FieldInfo(916, 4);
            public static FieldInfo smf42gma = new FieldInfo(960, 4);
            public static FieldInfo smf42gmb = new FieldInfo(964, 4);
            public static FieldInfo smf42gmc = new FieldInfo(968, 4);
            public static FieldInfo smf42gmd = new FieldInfo(972, 4);
            public static FieldInfo smf42gme = new FieldInfo(976, 4);
            public static FieldInfo smf42gmf = new FieldInfo(980, 4);
            public static FieldInfo smf42gmg = new FieldInfo(984, 4);
            public static FieldInfo smf42gmh = new FieldInfo(988, 4);
            public static FieldInfo smf42gmi = new FieldInfo(992, 4);
            public static FieldInfo smf42gmj = new FieldInfo(996, 4);
            public static FieldInfo smf42gmk = new FieldInfo(1000, 4);
            public static FieldInfo smf42gml = new FieldInfo(1004, 4);
            public static FieldInfo smf42gmm = new FieldInfo(1008, 4);
            public static FieldInfo smf42gmn = new FieldInfo(1012, 4);
            public static FieldInfo smf42gmo = new FieldInfo(1016, 4);
            public static FieldInfo smf42gmp = new FieldInfo(1020, 4);
            public static FieldInfo smf42gmq = new FieldInfo(1024, 8);
            public static FieldInfo smf42gmr = new FieldInfo(1032, 4);
            public static FieldInfo smf42gms = new FieldInfo(1036, 4);
            public static FieldInfo smf42gmt = new FieldInfo(1040, 8);
            public static FieldInfo smf42gmu = new FieldInfo(1048, 8);
            public static FieldInfo smf42gmw = new FieldInfo(1072, 8);
            public static FieldInfo smf42gmx = new FieldInfo(1080, 4);
            public static FieldInfo smf42gmy = new FieldInfo(1084, 4);
            public static FieldInfo smf42gna = new FieldInfo(1128, 4);
            public static FieldInfo smf42gnb = new FieldInfo(1132, 4);
            public static FieldInfo smf42gnc = new FieldInfo(1136, 4);
            public static FieldInfo smf42gnd = new FieldInfo(1140, 4);
            public static FieldInfo smf42gne = new FieldInfo(1144, 4);
            public static FieldInfo smf42gnf = new FieldInfo(1148, 4);
            public static FieldInfo smf42gng = new FieldInfo(1152, 4);
            public static FieldInfo smf42gnh = new FieldInfo(1156, 4);
            public static FieldInfo smf42gni = new FieldInfo(1160, 4);
            public static FieldInfo smf42gnj = new FieldInfo(1164, 4);
            public static FieldInfo smf42gnk = new FieldInfo(1168, 4);
            public static FieldInfo smf42gnl = new FieldInfo(1172, 4);
            public static FieldInfo smf42gnm = new FieldInfo(1176, 4);
            public static FieldInfo smf42gnn = new FieldInfo(1180, 4);
            public static FieldInfo smf42gno = new FieldInfo(1184, 4);
            public static FieldInfo smf42gnp = new FieldInfo(1188, 4);
            public static FieldInfo smf42gnq = new FieldInfo(1192, 8);
            public static FieldInfo smf42gnr = new FieldInfo(1200, 4);
            public static FieldInfo smf42gns = new FieldInfo(1204, 4);
            public static FieldInfo smf42gnt = new FieldInfo(1208, 8);
            public static FieldInfo smf42gnu = new FieldInfo(1216, 8);
            public static FieldInfo smf42gnw = new FieldInfo(1240, 8);
            public static FieldInfo smf42gnx = new FieldInfo(1248, 4);
            public static FieldInfo smf42gny = new FieldInfo(1252, 4);
            /// <summary>
            /// smf42gx6 and smf42gqa share offset 1296. The 128-byte text entry overlaps all 32
            /// four-byte entries listed after it.
            /// </summary>
            public static FieldInfo smf42gx6 = new FieldInfo(1296, 128);
            public static FieldInfo smf42gqa = new FieldInfo(1296, 4);
            public static FieldInfo smf42gqb = new FieldInfo(1300, 4);
            public static FieldInfo smf42gqc = new FieldInfo(1304, 4);
            public static FieldInfo smf42gqd = new FieldInfo(1308, 4);
            public static FieldInfo smf42gqe = new FieldInfo(1312, 4);
            public static FieldInfo smf42gqf = new FieldInfo(1316, 4);
            public static FieldInfo smf42gva = new FieldInfo(1320, 4);
            public static FieldInfo smf42gvb = new FieldInfo(1324, 4);
            public static FieldInfo smf42gqh = new FieldInfo(1328, 4);
            public static FieldInfo smf42gqi = new FieldInfo(1332, 4);
            public static FieldInfo smf42gqj = new FieldInfo(1336, 4);
            public static FieldInfo smf42gqk = new FieldInfo(1340, 4);
            public static FieldInfo smf42gql = new FieldInfo(1344, 4);
            public static FieldInfo smf42gqm = new FieldInfo(1348, 4);
            public static FieldInfo smf42gqn = new FieldInfo(1352, 4);
            public static FieldInfo smf42gqo = new FieldInfo(1356, 4);
            public static FieldInfo smf42gqp = new FieldInfo(1360, 4);
            public static FieldInfo smf42gqq = new FieldInfo(1364, 4);
            public static FieldInfo smf42gqr = new FieldInfo(1368, 4);
            public static FieldInfo smf42gqs = new FieldInfo(1372, 4);
            public static FieldInfo smf42gqt = new FieldInfo(1376, 4);
            public static FieldInfo smf42gqu = new FieldInfo(1380, 4);
            public static FieldInfo smf42gqv = new FieldInfo(1384, 4);
            public static FieldInfo smf42gqw = new FieldInfo(1388, 4);
            public static FieldInfo smf42gvd = new FieldInfo(1392, 4);
            public static FieldInfo smf42gve = new FieldInfo(1396, 4);
            public static FieldInfo smf42gvf = new FieldInfo(1400, 4);
            public static FieldInfo smf42gvg = new FieldInfo(1404, 4);
            public static FieldInfo smf42gth = new FieldInfo(1408, 4);
            public static FieldInfo smf42gti = new FieldInfo(1412, 4);
            public static FieldInfo smf42gtj = new FieldInfo(1416, 4);
            public static FieldInfo smf42gtk = new FieldInfo(1420, 4);
            public static FieldInfo smf42grl = new FieldInfo(1424, 4);
            public static FieldInfo smf42grm = new FieldInfo(1428, 4);
            public static FieldInfo smf42grn = new FieldInfo(1432, 4);
            public static FieldInfo smf42gro = new FieldInfo(1436, 4);
            public static FieldInfo smf42grp = new FieldInfo(1440, 4);
            public static FieldInfo smf42grr = new FieldInfo(1444, 4);
            public static FieldInfo smf42grs = new FieldInfo(1448, 4);
            public static FieldInfo smf42grt = new FieldInfo(1452, 4);
            /// <summary>
            /// The step from 1452 to 1468 here matches the unread bytes between smf42grt and
            /// smf42gru.
            /// </summary>
            public static FieldInfo smf42gru = new FieldInfo(1468, 4);
            public static FieldInfo smf42gta = new FieldInfo(1472, 4);
            public static FieldInfo smf42gtb = new FieldInfo(1476, 4);
            /// <summary>
            /// The last entry ends at 1488 + 16 = 1504, equal to SMF420GB_LEN.
            /// </summary>
            public static FieldInfo smf42gbq = new FieldInfo(1488, 16);
        }
    }
}
