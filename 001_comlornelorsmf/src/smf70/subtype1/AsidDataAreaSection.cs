/*
 * Exposes a fixed-layout byte range of a record as read-only typed values. Callers get an instance
 * through create, which passes the array, offset and length unchanged to the SmfData base. Each
 * property hands the base's data buffer and a literal position to an MfData unsigned conversion
 * helper: 2-byte values come back as int? and 4-byte values as UInt32?. The nested Field table
 * records the same positions and widths as FieldInfo pairs, and the layout runs from position 0 up
 * to 788. Nothing is stored beyond what the base holds and every value is decoded when its
 * property is read, so after construction no call order is needed.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf70.subtype1
{
/// <summary>
/// The layout starts with ten groups of the same shape, then some irregular blocks. Each group
/// holds two 2-byte values, one 4-byte value and then a series of 4-byte values: sixteen in the
/// first group and twelve in each of the other nine. The second group starts at 72 because the
/// first spans 2 + 2 + 4 + 16 × 4 = 72 bytes. Each later group spans 2 + 2 + 4 + 12 × 4 = 56 bytes,
/// which gives starts of 128, 184 and so on up to 576.
/// </summary>
public class AsidDataAreaSection : SmfData
{
	/// <summary>
	/// Private, so code outside the class can build instances only through create. All three
	/// arguments go to SmfData unchanged, so any check of offset and length against the array
	/// happens in the base, if it happens at all.
	/// </summary>
	private AsidDataAreaSection(byte[] Data, int offset, int length) : base(Data, offset, length) {}

	/// <summary>
	/// Factory over the private constructor, with no validation or caching of its own.
	/// </summary>
	public static AsidDataAreaSection create(byte[] Data, int offset, int length)
	{
    	// A new wrapper is built on every call, so two calls with the same arguments give two
    	// separate objects.
    	return new AsidDataAreaSection(Data, offset, length);
    }

	/// <summary>
	/// Table of FieldInfo pairs in which, as the entries bear out, the first argument is the
	/// position and the second is the width in bytes. Each position equals the previous position
	/// plus the previous width. The getters below pass the same positions as literals and do not
	/// read this table, so a layout change has to be made in both places to keep them in step.
	/// </summary>
	internal static class Field
	{
		/// <summary>
		/// First group header: two 2-byte entries at 0 and 2, matched by int? getters that call
		/// ConvertUnsignedBinary2.
		/// </summary>
		internal static FieldInfo smf70rmn = new FieldInfo(0, 2);
		internal static FieldInfo smf70rmm = new FieldInfo(2, 2);
		/// <summary>
		/// This 4-byte entry sits between the 2-byte pair and the numbered series, which is why the
		/// series starts at 8 rather than 4.
		/// </summary>
		internal static FieldInfo smf70rtt = new FieldInfo(4, 4);
		/// <summary>
		/// Sixteen numbered entries, 00 through 15, at 8 + 4 × n. Entry 15 lands at 8 + 60 = 68 and
		/// ends at 72, where the next group begins.
		/// </summary>
		internal static FieldInfo smf70r00 = new FieldInfo(8, 4);
		internal static FieldInfo smf70r01 = new FieldInfo(12, 4);
		internal static FieldInfo smf70r02 = new FieldInfo(16, 4);
		internal static FieldInfo smf70r03 = new FieldInfo(20, 4);
		internal static FieldInfo smf70r04 = new FieldInfo(24, 4);
		internal static FieldInfo smf70r05 = new FieldInfo(28, 4);
		internal static FieldInfo smf70r06 = new FieldInfo(32, 4);
		internal static FieldInfo smf70r07 = new FieldInfo(36, 4);
		internal static FieldInfo smf70r08 = new FieldInfo(40, 4);
		internal static FieldInfo smf70r09 = new FieldInfo(44, 4);
		internal static FieldInfo smf70r10 = new FieldInfo(48, 4);
		internal static FieldInfo smf70r11 = new FieldInfo(52, 4);
		internal static FieldInfo smf70r12 = new FieldInfo(56, 4);
		internal static FieldInfo smf70r13 = new FieldInfo(60, 4);
		internal static FieldInfo smf70r14 = new FieldInfo(64, 4);
		internal static FieldInfo smf70r15 = new FieldInfo(68, 4);
		/// <summary>
		/// Second group, the first of nine with twelve numbered entries. Its header is at 72 and 74
		/// and its 4-byte entry at 76. Entries 00 through 11 sit at 80 + 4 × n, so entry 11 is at
		/// 124 and the group ends at 128.
		/// </summary>
		internal static FieldInfo smf70imn = new FieldInfo(72, 2);
		internal static FieldInfo smf70imm = new FieldInfo(74, 2);
		internal static FieldInfo smf70itt = new FieldInfo(76, 4);
		internal static FieldInfo smf70i00 = new FieldInfo(80, 4);
		internal static FieldInfo smf70i01 = new FieldInfo(84, 4);
		internal static FieldInfo smf70i02 = new FieldInfo(88, 4);
		internal static FieldInfo smf70i03 = new FieldInfo(92, 4);
		internal static FieldInfo smf70i04 = new FieldInfo(96, 4);
		internal static FieldInfo smf70i05 = new FieldInfo(100, 4);
		internal static FieldInfo smf70i06 = new FieldInfo(104, 4);
		internal static FieldInfo smf70i07 = new FieldInfo(108, 4);
		internal static FieldInfo smf70i08 = new FieldInfo(112, 4);
		internal static FieldInfo smf70i09 = new FieldInfo(116, 4);
		internal static FieldInfo smf70i10 = new FieldInfo(120, 4);
		internal static FieldInfo smf70i11 = new FieldInfo(124, 4);
		/// <summary>
		/// Third group, laid out like the second but shifted by 56: header at 128 and 130, 4-byte
		/// entry at 132, numbered entries from 136 through 180.
		/// </summary>
		internal static FieldInfo smf70omn = new FieldInfo(128, 2);
		internal static FieldInfo smf70omm = new FieldInfo(130, 2);
		internal static FieldInfo smf70ott = new FieldInfo(132, 4);
		internal static FieldInfo smf70o00 = new FieldInfo(136, 4);
		internal static FieldInfo smf70o01 = new FieldInfo(140, 4);
		internal static FieldInfo smf70o02 = new FieldInfo(144, 4);
		internal static FieldInfo smf70o03 = new FieldInfo(148, 4);
		internal static FieldInfo smf70o04 = new FieldInfo(152, 4);
		internal static FieldInfo smf70o05 = new FieldInfo(156, 4);
		internal static FieldInfo smf70o06 = new FieldInfo(160, 4);
		internal static FieldInfo smf70o07 = new FieldInfo(164, 4);
		internal static FieldInfo smf70o08 = new FieldInfo(168, 4);
		internal static FieldInfo smf70o09 = new FieldInfo(172, 4);
		internal static FieldInfo smf70o10 = new FieldInfo(176, 4);
		internal static FieldInfo smf70o11 = new FieldInfo(180, 4);
		/// <summary>
		/// Same 56-byte shape again, spanning 184 to 240. The numbered entries start at 184 + 8 =
		/// 192.
		/// </summary>
		internal static FieldInfo smf70wmn = new FieldInfo(184, 2);
		internal static FieldInfo smf70wmm = new FieldInfo(186, 2);
		internal static FieldInfo smf70wtt = new FieldInfo(188, 4);
		internal static FieldInfo smf70w00 = new FieldInfo(192, 4);
		internal static FieldInfo smf70w01 = new FieldInfo(196, 4);
		internal static FieldInfo smf70w02 = new FieldInfo(200, 4);
		internal static FieldInfo smf70w03 = new FieldInfo(204, 4);
		internal static FieldInfo smf70w04 = new FieldInfo(208, 4);
		internal static FieldInfo smf70w05 = new FieldInfo(212, 4);
		internal static FieldInfo smf70w06 = new FieldInfo(216, 4);
		internal static FieldInfo smf70w07 = new FieldInfo(220, 4);
		internal static FieldInfo smf70w08 = new FieldInfo(224, 4);
		internal static FieldInfo smf70w09 = new FieldInfo(228, 4);
		internal static FieldInfo smf70w10 = new FieldInfo(232, 4);
		internal static FieldInfo smf70w11 = new FieldInfo(236, 4);
		/// <summary>
		/// Group spanning 240 to 296. Numbered entry 02 is at 256, which is 248 + 2 × 4.
		/// </summary>
		internal static FieldInfo smf70bmn = new FieldInfo(240, 2);
		internal static FieldInfo smf70bmm = new FieldInfo(242, 2);
		internal static FieldInfo smf70btt = new FieldInfo(244, 4);
		internal static FieldInfo smf70b00 = new FieldInfo(248, 4);
		internal static FieldInfo smf70b01 = new FieldInfo(252, 4);
		internal static FieldInfo smf70b02 = new FieldInfo(256, 4);
		internal static FieldInfo smf70b03 = new FieldInfo(260, 4);
		internal static FieldInfo smf70b04 = new FieldInfo(264, 4);
		internal static FieldInfo smf70b05 = new FieldInfo(268, 4);
		internal static FieldInfo smf70b06 = new FieldInfo(272, 4);
		internal static FieldInfo smf70b07 = new FieldInfo(276, 4);
		internal static FieldInfo smf70b08 = new FieldInfo(280, 4);
		internal static FieldInfo smf70b09 = new FieldInfo(284, 4);
		internal static FieldInfo smf70b10 = new FieldInfo(288, 4);
		internal static FieldInfo smf70b11 = new FieldInfo(292, 4);
		/// <summary>
		/// Group spanning 296 to 352, with numbered entries from 304.
		/// </summary>
		internal static FieldInfo smf70smn = new FieldInfo(296, 2);
		internal static FieldInfo smf70smm = new FieldInfo(298, 2);
		internal static FieldInfo smf70stt = new FieldInfo(300, 4);
		internal static FieldInfo smf70s00 = new FieldInfo(304, 4);
		internal static FieldInfo smf70s01 = new FieldInfo(308, 4);
		internal static FieldInfo smf70s02 = new FieldInfo(312, 4);
		internal static FieldInfo smf70s03 = new FieldInfo(316, 4);
		internal static FieldInfo smf70s04 = new FieldInfo(320, 4);
		internal static FieldInfo smf70s05 = new FieldInfo(324, 4);
		internal static FieldInfo smf70s06 = new FieldInfo(328, 4);
		internal static FieldInfo smf70s07 = new FieldInfo(332, 4);
		internal static FieldInfo smf70s08 = new FieldInfo(336, 4);
		internal static FieldInfo smf70s09 = new FieldInfo(340, 4);
		internal static FieldInfo smf70s10 = new FieldInfo(344, 4);
		internal static FieldInfo smf70s11 = new FieldInfo(348, 4);
		/// <summary>
		/// Group spanning 352 to 408, with numbered entries from 360.
		/// </summary>
		internal static FieldInfo smf70tmn = new FieldInfo(352, 2);
		internal static FieldInfo smf70tmm = new FieldInfo(354, 2);
		internal static FieldInfo smf70ttt = new FieldInfo(356, 4);
		internal static FieldInfo smf70t00 = new FieldInfo(360, 4);
		internal static FieldInfo smf70t01 = new FieldInfo(364, 4);
		internal static FieldInfo smf70t02 = new FieldInfo(368, 4);
		internal static FieldInfo smf70t03 = new FieldInfo(372, 4);
		internal static FieldInfo smf70t04 = new FieldInfo(376, 4);
		internal static FieldInfo smf70t05 = new FieldInfo(380, 4);
		internal static FieldInfo smf70t06 = new FieldInfo(384, 4);
		internal static FieldInfo smf70t07 = new FieldInfo(388, 4);
		internal static FieldInfo smf70t08 = new FieldInfo(392, 4);
		internal static FieldInfo smf70t09 = new FieldInfo(396, 4);
		internal static FieldInfo smf70t10 = new FieldInfo(400, 4);
		internal static FieldInfo smf70t11 = new FieldInfo(404, 4);
		/// <summary>
		/// Group spanning 408 to 464, with numbered entries from 416.
		/// </summary>
		internal static FieldInfo smf70lmn = new FieldInfo(408, 2);
		internal static FieldInfo smf70lmm = new FieldInfo(410, 2);
		internal static FieldInfo smf70ltt = new FieldInfo(412, 4);
		internal static FieldInfo smf70l00 = new FieldInfo(416, 4);
		internal static FieldInfo smf70l01 = new FieldInfo(420, 4);
		internal static FieldInfo smf70l02 = new FieldInfo(424, 4);
		internal static FieldInfo smf70l03 = new FieldInfo(428, 4);
		internal static FieldInfo smf70l04 = new FieldInfo(432, 4);
		internal static FieldInfo smf70l05 = new FieldInfo(436, 4);
		internal static FieldInfo smf70l06 = new FieldInfo(440, 4);
		internal static FieldInfo smf70l07 = new FieldInfo(444, 4);
		internal static FieldInfo smf70l08 = new FieldInfo(448, 4);
		internal static FieldInfo smf70l09 = new FieldInfo(452, 4);
		internal static FieldInfo smf70l10 = new FieldInfo(456, 4);
		internal static FieldInfo smf70l11 = new FieldInfo(460, 4);
		/// <summary>
		/// Group spanning 464 to 520, with numbered entries from 472.
		/// </summary>
		internal static FieldInfo smf70amn = new FieldInfo(464, 2);
		internal static FieldInfo smf70amm = new FieldInfo(466, 2);
		internal static FieldInfo smf70att = new FieldInfo(468, 4);
		internal static FieldInfo smf70a00 = new FieldInfo(472, 4);
		internal static FieldInfo smf70a01 = new FieldInfo(476, 4);
		internal static FieldInfo smf70a02 = new FieldInfo(480, 4);
		internal static FieldInfo smf70a03 = new FieldInfo(484, 4);
		internal static FieldInfo smf70a04 = new FieldInfo(488, 4);
		internal static FieldInfo smf70a05 = new FieldInfo(492, 4);
		internal static FieldInfo smf70a06 = new FieldInfo(496, 4);
		internal static FieldInfo smf70a07 = new FieldInfo(500, 4);
		internal static FieldInfo smf70a08 = new FieldInfo(504, 4);
		internal static FieldInfo smf70a09 = new FieldInfo(508, 4);
		internal static FieldInfo smf70a10 = new FieldInfo(512, 4);
		internal static FieldInfo smf70a11 = new FieldInfo(516, 4);
		/// <summary>
		/// Group spanning 520 to 576, with numbered entries from 528.
		/// </summary>
		internal static FieldInfo smf70pmn = new FieldInfo(520, 2);
		internal static FieldInfo smf70pmm = new FieldInfo(522, 2);
		internal static FieldInfo smf70ptt = new FieldInfo(524, 4);
		internal static FieldInfo smf70p00 = new FieldInfo(528, 4);
		internal static FieldInfo smf70p01 = new FieldInfo(532, 4);
		internal static FieldInfo smf70p02 = new FieldInfo(536, 4);
		internal static FieldInfo smf70p03 = new FieldInfo(540, 4);
		internal static FieldInfo smf70p04 = new FieldInfo(544, 4);
		internal static FieldInfo smf70p05 = new FieldInfo(548, 4);
		internal static FieldInfo smf70p06 = new FieldInfo(552, 4);
		internal static FieldInfo smf70p07 = new FieldInfo(556, 4);
		internal static FieldInfo smf70p08 = new FieldInfo(560, 4);
		internal static FieldInfo smf70p09 = new FieldInfo(564, 4);
		internal static FieldInfo smf70p10 = new FieldInfo(568, 4);
		internal static FieldInfo smf70p11 = new FieldInfo(572, 4);
		/// <summary>
		/// Last of the ten same-shaped groups, spanning 576 to 632. Its entry 11 ends exactly where
		/// the thirteen-entry series below starts.
		/// </summary>
		internal static FieldInfo smf70xmn = new FieldInfo(576, 2);
		internal static FieldInfo smf70xmm = new FieldInfo(578, 2);
		internal static FieldInfo smf70xtt = new FieldInfo(580, 4);
		internal static FieldInfo smf70x00 = new FieldInfo(584, 4);
		internal static FieldInfo smf70x01 = new FieldInfo(588, 4);
		internal static FieldInfo smf70x02 = new FieldInfo(592, 4);
		internal static FieldInfo smf70x03 = new FieldInfo(596, 4);
		internal static FieldInfo smf70x04 = new FieldInfo(600, 4);
		internal static FieldInfo smf70x05 = new FieldInfo(604, 4);
		internal static FieldInfo smf70x06 = new FieldInfo(608, 4);
		internal static FieldInfo smf70x07 = new FieldInfo(612, 4);
		internal static FieldInfo smf70x08 = new FieldInfo(616, 4);
		internal static FieldInfo smf70x09 = new FieldInfo(620, 4);
		internal static FieldInfo smf70x10 = new FieldInfo(624, 4);
		internal static FieldInfo smf70x11 = new FieldInfo(628, 4);
		/// <summary>
		/// Thirteen 4-byte entries, 00 through 12, with no 2-byte header in front. They run from
		/// 632 to 684; entry 12 is at 632 + 12 × 4 = 680.
		/// </summary>
		internal static FieldInfo smf70q00 = new FieldInfo(632, 4);
		internal static FieldInfo smf70q01 = new FieldInfo(636, 4);
		internal static FieldInfo smf70q02 = new FieldInfo(640, 4);
		internal static FieldInfo smf70q03 = new FieldInfo(644, 4);
		internal static FieldInfo smf70q04 = new FieldInfo(648, 4);
		internal static FieldInfo smf70q05 = new FieldInfo(652, 4);
		internal static FieldInfo smf70q06 = new FieldInfo(656, 4);
		internal static FieldInfo smf70q07 = new FieldInfo(660, 4);
		internal static FieldInfo smf70q08 = new FieldInfo(664, 4);
		internal static FieldInfo smf70q09 = new FieldInfo(668, 4);
		internal static FieldInfo smf70q10 = new FieldInfo(672, 4);
		internal static FieldInfo smf70q11 = new FieldInfo(676, 4);
		internal static FieldInfo smf70q12 = new FieldInfo(680, 4);
		/// <summary>
		/// A single 4-byte entry between the thirteen-entry series and the triples that follow.
		/// </summary>
		internal static FieldInfo smf70srm = new FieldInfo(684, 4);
		/// <summary>
		/// Three triples of 4-byte entries, starting at 688, 700 and 712. In the groups above the
		/// mn and mm entries are 2 bytes wide, but here each is 4 bytes wide. Their getters
		/// therefore call ConvertUnsignedBinary4 and return UInt32?.
		/// </summary>
		internal static FieldInfo smf70cmn = new FieldInfo(688, 4);
		internal static FieldInfo smf70cmm = new FieldInfo(692, 4);
		internal static FieldInfo smf70ctt = new FieldInfo(696, 4);
		/// <summary>
		/// Second triple: 700, 704, 708, each 4 bytes.
		/// </summary>
		internal static FieldInfo smf70dmn = new FieldInfo(700, 4);
		internal static FieldInfo smf70dmm = new FieldInfo(704, 4);
		internal static FieldInfo smf70dtt = new FieldInfo(708, 4);
		/// <summary>
		/// Third triple: 712, 716, 720. It ends at 724, where the closing series begins.
		/// </summary>
		internal static FieldInfo smf70emn = new FieldInfo(712, 4);
		internal static FieldInfo smf70emm = new FieldInfo(716, 4);
		internal static FieldInfo smf70ett = new FieldInfo(720, 4);
		/// <summary>
		/// Closing series of sixteen 4-byte entries at 724 + 4 × n, entries 00 through 15.
		/// </summary>
		internal static FieldInfo smf70u00 = new FieldInfo(724, 4);
		internal static FieldInfo smf70u01 = new FieldInfo(728, 4);
		internal static FieldInfo smf70u02 = new FieldInfo(732, 4);
		internal static FieldInfo smf70u03 = new FieldInfo(736, 4);
		internal static FieldInfo smf70u04 = new FieldInfo(740, 4);
		internal static FieldInfo smf70u05 = new FieldInfo(744, 4);
		internal static FieldInfo smf70u06 = new FieldInfo(748, 4);
		internal static FieldInfo smf70u07 = new FieldInfo(752, 4);
		internal static FieldInfo smf70u08 = new FieldInfo(756, 4);
		internal static FieldInfo smf70u09 = new FieldInfo(760, 4);
		internal static FieldInfo smf70u10 = new FieldInfo(764, 4);
		internal static FieldInfo smf70u11 = new FieldInfo(768, 4);
		internal static FieldInfo smf70u12 = new FieldInfo(772, 4);
		internal static FieldInfo smf70u13 = new FieldInfo(776, 4);
		internal static FieldInfo smf70u14 = new FieldInfo(780, 4);
		/// <summary>
		/// Last entry of the table. 784 + 4 = 788 marks the end of the whole layout described here.
		/// </summary>
		internal static FieldInfo smf70u15 = new FieldInfo(784, 4);
	}
	/// <summary>
	/// Each getter decodes on every access by calling an MfData helper with the base's data buffer
	/// and a literal position; nothing is cached in this class. 2-byte positions go through
	/// ConvertUnsignedBinary2 and come back as int?, which is wide enough for any 16-bit unsigned
	/// value. The nullable type lets the helper report no value; when it does so is decided in
	/// MfData.
	/// </summary>
	public int? smf70rmn { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
	public int? smf70rmm { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
	/// <summary>
	/// 4-byte positions go through ConvertUnsignedBinary4 and come back as UInt32?. An unsigned
	/// 32-bit value can go above int.MaxValue: a value such as 3,000,000,000 fits in UInt32 but not
	/// in int.
	/// </summary>
	public UInt32? smf70rtt { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
	/// <summary>
	/// Entry n of this series is read at 8 + 4 × n, matching the Field table. For example, smf70r07
	/// reads at 8 + 28 = 36.
	/// </summary>
	public UInt32? smf70r00 { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
	public UInt32? smf70r01 { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
	public UInt32? smf70r02 { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
	public UInt32? smf70r03 { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
	public UInt32? smf70r04 { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
	public UInt32? smf70r05 { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
	public UInt32? smf70r06 { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
	public UInt32? smf70r07 { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
	public UInt32? smf70r08 { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
	public UInt32? smf70r09 { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
	public UInt32? smf70r10 { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
	public UInt32? smf70r11 { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
	public UInt32? smf70r12 { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
	public UInt32? smf70r13 { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
	public UInt32? smf70r14 { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
	/// <summary>
	/// Last of the sixteen. The literal 68 must stay equal to the position in Field.smf70r15.
	/// </summary>
	public UInt32? smf70r15 { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
	/// <summary>
	/// Next group's getters start at 72. Every literal here equals the position of the Field entry
	/// with the same name; matching the names is how to check that the two lists agree.
	/// </summary>
	public int? smf70imn { get { return MfData.ConvertUnsignedBinary2(data, 72); } }
	public int? smf70imm { get { return MfData.ConvertUnsignedBinary2(data, 74); } }
	public UInt32? smf70itt { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
	public UInt32? smf70i00 { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
	public UInt32? smf70i01 { get { return MfData.ConvertUnsignedBinary4(data, 84); } }
	public UInt32? smf70i02 { get { return MfData.ConvertUnsignedBinary4(data, 88); } }
	public UInt32? smf70i03 { get { return MfData.ConvertUnsignedBinary4(data, 92); } }
	public UInt32? smf70i04 { get { return MfData.ConvertUnsignedBinary4(data, 96); } }
	public UInt32? smf70i05 { get { return MfData.ConvertUnsignedBinary4(data, 100); } }
	public UInt32? smf70i06 { get { return MfData.ConvertUnsignedBinary4(data, 104); } }
	public UInt32? smf70i07 { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
	public UInt32? smf70i08 { get { return MfData.ConvertUnsignedBinary4(data, 112); } }
	public UInt32? smf70i09 { get { return MfData.ConvertUnsignedBinary4(data, 116); } }
	public UInt32? smf70i10 { get { return MfData.ConvertUnsignedBinary4(data, 120); } }
	/// <summary>
	/// Entry 11 of the second group: 80 + 44 = 124.
	/// </summary>
	public UInt32? smf70i11 { get { return MfData.ConvertUnsignedBinary4(data, 124); } }
	/// <summary>
	/// Third group, 56 bytes after the second: 2-byte reads at 128 and 130, then a 4-byte read at
	/// 132.
	/// </summary>
	public int? smf70omn { get { return MfData.ConvertUnsignedBinary2(data, 128); } }
	public int? smf70omm { get { return MfData.ConvertUnsignedBinary2(data, 130); } }
	public UInt32? smf70ott { get { return MfData.ConvertUnsignedBinary4(data, 132); } }
	public UInt32? smf70o00 { get { return MfData.ConvertUnsignedBinary4(data, 136); } }
	public UInt32? smf70o01 { get { return MfData.ConvertUnsignedBinary4(data, 140); } }
	public UInt32? smf70o02 { get { return MfData.ConvertUnsignedBinary4(data, 144); } }
	public UInt32? smf70o03 { get { return MfData.ConvertUnsignedBinary4(data, 148); } }
	public UInt32? smf70o04 { get { return MfData.ConvertUnsignedBinary4(data, 152); } }
	public UInt32? smf70o05 { get { return MfData.ConvertUnsignedBinary4(data, 156); } }
	public UInt32? smf70o06 { get { return MfData.ConvertUnsignedBinary4(data, 160); } }
	public UInt32? smf70o07 { get { return MfData.ConvertUnsignedBinary4(data, 164); } }
	public UInt32? smf70o08 { get { return MfData.ConvertUnsignedBinary4(data, 168); } }
	public UInt32? smf70o09 { get { return MfData.ConvertUnsignedBinary4(data, 172); } }
	public UInt32? smf70o10 { get { return MfData.ConvertUnsignedBinary4(data, 176); } }
	public UInt32? smf70o11 { get { return MfData.ConvertUnsignedBinary4(data, 180); } }
	/// <summary>
	/// Fourth group starts at 184. Its numbered reads run from 192 to 236.
	/// </summary>
	public int? smf70wmn { get { return MfData.ConvertUnsignedBinary2(data, 184); } }
	public int? smf70wmm { get { return MfData.ConvertUnsignedBinary2(data, 186); } }
	public UInt32? smf70wtt { get { return MfData.ConvertUnsignedBinary4(data, 188); } }
	public UInt32? smf70w00 { get { return MfData.ConvertUnsignedBinary4(data, 192); } }
	public UInt32? smf70w01 { get { return MfData.ConvertUnsignedBinary4(data, 196); } }
	public UInt32? smf70w02 { get { return MfData.ConvertUnsignedBinary4(data, 200); } }
	public UInt32? smf70w03 { get { return MfData.ConvertUnsignedBinary4(data, 204); } }
	public UInt32? smf70w04 { get { return MfData.ConvertUnsignedBinary4(data, 208); } }
	public UInt32? smf70w05 { get { return MfData.ConvertUnsignedBinary4(data, 212); } }
	public UInt32? smf70w06 { get { return MfData.ConvertUnsignedBinary4(data, 216); } }
	public UInt32? smf70w07 { get { return MfData.ConvertUnsignedBinary4(data, 220); } }
	public UInt32? smf70w08 { get { return MfData.ConvertUnsignedBinary4(data, 224); } }
	public UInt32? smf70w09 { get { return MfData.ConvertUnsignedBinary4(data, 228); } }
	public UInt32? smf70w10 { get { return MfData.ConvertUnsignedBinary4(data, 232); } }
	public UInt32? smf70w11 { get { return MfData.ConvertUnsignedBinary4(data, 236); } }
	/// <summary>
	/// Fifth group starts at 240. Its numbered reads run from 248 to 292.
	/// </summary>
	public int? smf70bmn { get { return MfData.ConvertUnsignedBinary2(data, 240); } }
	public int? smf70bmm { get { return MfData.ConvertUnsignedBinary2(data, 242); } }
	public UInt32? smf70btt { get { return MfData.ConvertUnsignedBinary4(data, 244); } }
	public UInt32? smf70b00 { get { return MfData.ConvertUnsignedBinary4(data, 248); } }
	public UInt32? smf70b01 { get { return MfData.ConvertUnsignedBinary4(data, 252); } }
	public UInt32? smf70b02 { get { return MfData.ConvertUnsignedBinary4(data, 256); } }
	public UInt32? smf70b03 { get { return MfData.ConvertUnsignedBinary4(data, 260); } }
	public UInt32? smf70b04 { get { return MfData.ConvertUnsignedBinary4(data, 264); } }
	public UInt32? smf70b05 { get { return MfData.ConvertUnsignedBinary4(data, 268); } }
	public UInt32? smf70b06 { get { return MfData.ConvertUnsignedBinary4(data, 272); } }
	public UInt32? smf70b07 { get { return MfData.ConvertUnsignedBinary4(data, 276); } }
	public UInt32? smf70b08 { get { return MfData.ConvertUnsignedBinary4(data, 280); } }
	public UInt32? smf70b09 { get { return MfData.ConvertUnsignedBinary4(data, 284); } }
	public UInt32? smf70b10 { get { return MfData.ConvertUnsignedBinary4(data, 288); } }
	public UInt32? smf70b11 { get { return MfData.ConvertUnsignedBinary4(data, 292); } }
	/// <summary>
	/// Sixth group starts at 296. Its numbered reads run from 304 to 348.
	/// </summary>
	public int? smf70smn { get { return MfData.ConvertUnsignedBinary2(data, 296); } }
	public int? smf70smm { get { return MfData.ConvertUnsignedBinary2(data, 298); } }
	public UInt32? smf70stt { get { return MfData.ConvertUnsignedBinary4(data, 300); } }
	public UInt32? smf70s00 { get { return MfData.ConvertUnsignedBinary4(data, 304); } }
	public UInt32? smf70s01 { get { return MfData.ConvertUnsignedBinary4(data, 308); } }
	public UInt32? smf70s02 { get { return MfData.ConvertUnsignedBinary4(data, 312); } }
	public UInt32? smf70s03 { get { return MfData.ConvertUnsignedBinary4(data, 316); } }
	public UInt32? smf70s04 { get { return MfData.ConvertUnsignedBinary4(data, 320); } }
	public UInt32? smf70s05 { get { return MfData.ConvertUnsignedBinary4(data, 324); } }
	public UInt32? smf70s06 { get { return MfData.ConvertUnsignedBinary4(data, 328); } }
	public UInt32? smf70s07 { get { return MfData.ConvertUnsignedBinary4(data, 332); } }
	public UInt32? smf70s08 { get { return MfData.ConvertUnsignedBinary4(data, 336); } }
	public UInt32? smf70s09 { get { return MfData.ConvertUnsignedBinary4(data, 340); } }
	public UInt32? smf70s10 { get { return MfData.ConvertUnsignedBinary4(data, 344); } }
	public UInt32? smf70s11 { get { return MfData.ConvertUnsignedBinary4(data, 348); } }
	/// <summary>
	/// Seventh group starts at 352. Its numbered reads run from 360 to 404.
	/// </summary>
	public int? smf70tmn { get { return MfData.ConvertUnsignedBinary2(data, 352); } }
	public int? smf70tmm { get { return MfData.ConvertUnsignedBinary2(data, 354); } }
	public UInt32? smf70ttt { get { return MfData.ConvertUnsignedBinary4(data, 356); } }
	public UInt32? smf70t00 { get { return MfData.ConvertUnsignedBinary4(data, 360); } }
	public UInt32? smf70t01 { get { return MfData.ConvertUnsignedBinary4(data, 364); } }
	public UInt32? smf70t02 { get { return MfData.ConvertUnsignedBinary4(data, 368); } }
	public UInt32? smf70t03 { get { return MfData.ConvertUnsignedBinary4(data, 372); } }
	public UInt32? smf70t04 { get { return MfData.ConvertUnsignedBinary4(data, 376); } }
	public UInt32? smf70t05 { get { return MfData.ConvertUnsignedBinary4(data, 380); } }
	public UInt32? smf70t06 { get { return MfData.ConvertUnsignedBinary4(data, 384); } }
	public UInt32? smf70t07 { get { return MfData.ConvertUnsignedBinary4(data, 388); } }
	public UInt32? smf70t08 { get { return MfData.ConvertUnsignedBinary4(data, 392); } }
	public UInt32? smf70t09 { get { return MfData.ConvertUnsignedBinary4(data, 396); } }
	public UInt32? smf70t10 { get { return MfData.ConvertUnsignedBinary4(data, 400); } }
	public UInt32? smf70t11 { get { return MfData.ConvertUnsignedBinary4(data, 404); } }
	/// <summary>
	/// Eighth group starts at 408. Its numbered reads run from 416 to 460.
	/// </summary>
	public int? smf70lmn { get { return MfData.ConvertUnsignedBinary2(data, 408); } }
	public int? smf70lmm { get { return MfData.ConvertUnsignedBinary2(data, 410); } }
	public UInt32? smf70ltt { get { return MfData.ConvertUnsignedBinary4(data, 412); } }
	public UInt32? smf70l00 { get { return MfData.ConvertUnsignedBinary4(data, 416); } }
	public UInt32? smf70l01 { get { return MfData.ConvertUnsignedBinary4(data, 420); } }
	public UInt32? smf70l02 { get { return MfData.ConvertUnsignedBinary4(data, 424); } }
	public UInt32? smf70l03 { get { return MfData.ConvertUnsignedBinary4(data, 428); } }
	public UInt32? smf70l04 { get { return MfData.ConvertUnsignedBinary4(data, 432); } }
	public UInt32? smf70l05 { get { return MfData.ConvertUnsignedBinary4(data, 436); } }
	public UInt32? smf70l06 { get { return MfData.ConvertUnsignedBinary4(data, 440); } }
	public UInt32? smf70l07 { get { return MfData.ConvertUnsignedBinary4(data, 444); } }
	public UInt32? smf70l08 { get { return MfData.ConvertUnsignedBinary4(data, 448); } }
	public UInt32? smf70l09 { get { return MfData.ConvertUnsignedBinary4(data, 452); } }
	public UInt32? smf70l10 { get { return MfData.ConvertUnsignedBinary4(data, 456); } }
	public UInt32? smf70l11 { get { return MfData.ConvertUnsignedBinary4(data, 460); } }
	/// <summary>
	/// Ninth group starts at 464. Its numbered reads run from 472 to 516.
	/// </summary>
	public int? smf70amn { get { return MfData.ConvertUnsignedBinary2(data, 464); } }
	public int? smf70amm { get { return MfData.ConvertUnsignedBinary2(data, 466); } }
	public UInt32? smf70att { get { return MfData.ConvertUnsignedBinary4(data, 468); } }
	public UInt32? smf70a00 { get { return MfData.ConvertUnsignedBinary4(data, 472); } }
	public UInt32? smf70a01 { get { return MfData.ConvertUnsignedBinary4(data, 476); } }
	public UInt32? smf70a02 { get { return MfData.ConvertUnsignedBinary4(data, 480); } }
	public UInt32? smf70a03 { get { return MfData.ConvertUnsignedBinary4(data, 484); } }
	public UInt32? smf70a04 { get { return MfData.ConvertUnsignedBinary4(data, 488); } }
	public UInt32? smf70a05 { get { return MfData.ConvertUnsignedBinary4(data, 492); } }
	public UInt32? smf70a06 { get { return MfData.ConvertUnsignedBinary4(data, 496); } }
	public UInt32? smf70a07 { get { return MfData.ConvertUnsignedBinary4(data, 500); } }
	public UInt32? smf70a08 { get { return MfData.ConvertUnsignedBinary4(data, 504); } }
	public UInt32? smf70a09 { get { return MfData.ConvertUnsignedBinary4(data, 508); } }
	public UInt32? smf70a10 { get { return MfData.ConvertUnsignedBinary4(data, 512); } }
	public UInt32? smf70a11 { get { return MfData.ConvertUnsignedBinary4(data, 516); } }
	/// <summary>
	/// Tenth group starts at 520. Its numbered reads run from 528 to 572.
	/// </summary>
	public int? smf70pmn { get { return MfData.ConvertUnsignedBinary2(data, 520); } }
	public int? smf70pmm { get { return MfData.ConvertUnsignedBinary2(data, 522); } }
	public UInt32? smf70ptt { get { return MfData.ConvertUnsignedBinary4(data, 524); } }
	public UInt32? smf70p00 { get { return MfData.ConvertUnsignedBinary4(data, 528); } }
	public UInt32? smf70p01 { get { return MfData.ConvertUnsignedBinary4(data, 532); } }
	public UInt32? smf70p02 { get { return MfData.ConvertUnsignedBinary4(data, 536); } }
	public UInt32? smf70p03 { get { return MfData.ConvertUnsignedBinary4(data, 540); } }
	public UInt32? smf70p04 { get { return MfData.ConvertUnsignedBinary4(data, 544); } }
	public UInt32? smf70p05 { get { return MfData.ConvertUnsignedBinary4(data, 548); } }
	public UInt32? smf70p06 { get { return MfData.ConvertUnsignedBinary4(data, 552); } }
	public UInt32? smf70p07 { get { return MfData.ConvertUnsignedBinary4(data, 556); } }
	public UInt32? smf70p08 { get { return MfData.ConvertUnsignedBinary4(data, 560); } }
	public UInt32? smf70p09 { get { return MfData.ConvertUnsignedBinary4(data, 564); } }
	public UInt32? smf70p10 { get { return MfData.ConvertUnsignedBinary4(data, 568); } }
	public UInt32? smf70p11 { get { return MfData.ConvertUnsignedBinary4(data, 572); } }
	/// <summary>
	/// The group that starts at 576 is the last to have 2-byte header reads.
	/// </summary>
	public int? smf70xmn { get { return MfData.ConvertUnsignedBinary2(data, 576); } }
	public int? smf70xmm { get { return MfData.ConvertUnsignedBinary2(data, 578); } }
	public UInt32? smf70xtt { get { return MfData.ConvertUnsignedBinary4(data, 580); } }
	public UInt32? smf70x00 { get { return MfData.ConvertUnsignedBinary4(data, 584); } }
	public UInt32? smf70x01 { get { return MfData.ConvertUnsignedBinary4(data, 588); } }
	public UInt32? smf70x02 { get { return MfData.ConvertUnsignedBinary4(data, 592); } }
	public UInt32? smf70x03 { get { return MfData.ConvertUnsignedBinary4(data, 596); } }
	public UInt32? smf70x04 { get { return MfData.ConvertUnsignedBinary4(data, 600); } }
	public UInt32? smf70x05 { get { return MfData.ConvertUnsignedBinary4(data, 604); } }
	public UInt32? smf70x06 { get { return MfData.ConvertUnsignedBinary4(data, 608); } }
	public UInt32? smf70x07 { get { return MfData.ConvertUnsignedBinary4(data, 612); } }
	public UInt32? smf70x08 { get { return MfData.ConvertUnsignedBinary4(data, 616); } }
	public UInt32? smf70x09 { get { return MfData.ConvertUnsignedBinary4(data, 620); } }
	public UInt32? smf70x10 { get { return MfData.ConvertUnsignedBinary4(data, 624); } }
	/// <summary>
	/// Entry 11 of the last group, at 584 + 44 = 628, ending at 632.
	/// </summary>
	public UInt32? smf70x11 { get { return MfData.ConvertUnsignedBinary4(data, 628); } }
	/// <summary>
	/// Series of thirteen 4-byte reads, 632 through 680, with no 2-byte header before it.
	/// </summary>
	public UInt32? smf70q00 { get { return MfData.ConvertUnsignedBinary4(data, 632); } }
	public UInt32? smf70q01 { get { return MfData.ConvertUnsignedBinary4(data, 636); } }
	public UInt32? smf70q02 { get { return MfData.ConvertUnsignedBinary4(data, 640); } }
	public UInt32? smf70q03 { get { return MfData.ConvertUnsignedBinary4(data, 644); } }
	public UInt32? smf70q04 { get { return MfData.ConvertUnsignedBinary4(data, 648); } }
	public UInt32? smf70q05 { get { return MfData.ConvertUnsignedBinary4(data, 652); } }
	public UInt32? smf70q06 { get { return MfData.ConvertUnsignedBinary4(data, 656); } }
	public UInt32? smf70q07 { get { return MfData.ConvertUnsignedBinary4(data, 660); } }
	public UInt32? smf70q08 { get { return MfData.ConvertUnsignedBinary4(data, 664); } }
	public UInt32? smf70q09 { get { return MfData.ConvertUnsignedBinary4(data, 668); } }
	public UInt32? smf70q10 { get { return MfData.ConvertUnsignedBinary4(data, 672); } }
	public UInt32? smf70q11 { get { return MfData.ConvertUnsignedBinary4(data, 676); } }
	/// <summary>
	/// Entry 12 is at 632 + 48 = 680, the only thirteenth entry in the layout.
	/// </summary>
	public UInt32? smf70q12 { get { return MfData.ConvertUnsignedBinary4(data, 680); } }
	/// <summary>
	/// Single 4-byte read at 684, between the thirteen-entry series and the triples.
	/// </summary>
	public UInt32? smf70srm { get { return MfData.ConvertUnsignedBinary4(data, 684); } }
	/// <summary>
	/// These mn and mm values are 4 bytes wide and returned as UInt32?. In the groups above they
	/// are 2 bytes wide and returned as int?, so they are not interchangeable.
	/// </summary>
	public UInt32? smf70cmn { get { return MfData.ConvertUnsignedBinary4(data, 688); } }
	public UInt32? smf70cmm { get { return MfData.ConvertUnsignedBinary4(data, 692); } }
	public UInt32? smf70ctt { get { return MfData.ConvertUnsignedBinary4(data, 696); } }
	/// <summary>
	/// Second triple, at 700, 704 and 708.
	/// </summary>
	public UInt32? smf70dmn { get { return MfData.ConvertUnsignedBinary4(data, 700); } }
	public UInt32? smf70dmm { get { return MfData.ConvertUnsignedBinary4(data, 704); } }
	public UInt32? smf70dtt { get { return MfData.ConvertUnsignedBinary4(data, 708); } }
	/// <summary>
	/// Third triple, at 712, 716 and 720.
	/// </summary>
	public UInt32? smf70emn { get { return MfData.ConvertUnsignedBinary4(data, 712); } }
	public UInt32? smf70emm { get { return MfData.ConvertUnsignedBinary4(data, 716); } }
	public UInt32? smf70ett { get { return MfData.ConvertUnsignedBinary4(data, 720); } }
	/// <summary>
	/// Final series of sixteen 4-byte reads, 724 through 784.
	/// </summary>
	public UInt32? smf70u00 { get { return MfData.ConvertUnsignedBinary4(data, 724); } }
	public UInt32? smf70u01 { get { return MfData.ConvertUnsignedBinary4(data, 728); } }
	public UInt32? smf70u02 { get { return MfData.ConvertUnsignedBinary4(data, 732); } }
	public UInt32? smf70u03 { get { return MfData.ConvertUnsignedBinary4(data, 736); } }
	public UInt32? smf70u04 { get { return MfData.ConvertUnsignedBinary4(data, 740); } }
	public UInt32? smf70u05 { get { return MfData.ConvertUnsignedBinary4(data, 744); } }
	public UInt32? smf70u06 { get { return MfData.ConvertUnsignedBinary4(data, 748); } }
	public UInt32? smf70u07 { get { return MfData.ConvertUnsignedBinary4(data, 752); } }
	public UInt32? smf70u08 { get { return MfData.ConvertUnsignedBinary4(data, 756); } }
	public UInt32? smf70u09 { get { return MfData.ConvertUnsignedBinary4(data, 760); } }
	public UInt32? smf70u10 { get { return MfData.ConvertUnsignedBinary4(data, 764); } }
	public UInt32? smf70u11 { get { return MfData.ConvertUnsignedBinary4(data, 768); } }
	public UInt32? smf70u12 { get { return MfData.ConvertUnsignedBinary4(data, 772); } }
	public UInt32? smf70u13 { get { return MfData.ConvertUnsignedBinary4(data, 776); } }
	public UInt32? smf70u14 { get { return MfData.ConvertUnsignedBinary4(data, 780); } }
	/// <summary>
	/// Highest position read by any getter. If the buffer is shorter than 788 bytes, this entry and
	/// possibly others near the end fall outside it; how that is handled is up to MfData and
	/// SmfData.
	/// </summary>
	public UInt32? smf70u15 { get { return MfData.ConvertUnsignedBinary4(data, 784); } }


}
}
