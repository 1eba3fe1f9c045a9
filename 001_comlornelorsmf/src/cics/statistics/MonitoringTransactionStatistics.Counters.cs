/*
 * Exposes a block of unsigned counter fields from the inherited data buffer of a monitoring
 * transaction statistics record, with one read-only property per field. Each getter passes data
 * and a fixed literal byte offset to ConvertUnsignedBinary4 or ConvertUnsignedBinary8 from SmfData
 * and returns the nullable result unchanged. Nothing is cached, so every access reads the buffer
 * again. The 186 properties tile offsets 1608 through 2367 with no gaps or overlaps: 182 four-byte
 * reads and four eight-byte reads. Every offset is an absolute literal, so the order of the
 * declarations has no effect on where a field is read.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public partial class MonitoringTransactionStatistics : SmfData
    {
        /// <summary>
        /// The block starts at 1608. The first thirteen fields each advance by four bytes: 1608,
        /// 1612, 1616 and so on up to 1656 for tmrchwma, which ends at byte 1659.
        /// </summary>
        public UInt32? tmr62imc { get { return ConvertUnsignedBinary4(data, 1608); } }
        public UInt32? tmr62ich { get { return ConvertUnsignedBinary4(data, 1612); } }
        public UInt32? tmr62omc { get { return ConvertUnsignedBinary4(data, 1616); } }
        public UInt32? tmr62och { get { return ConvertUnsignedBinary4(data, 1620); } }
        /// <summary>
        /// Each getter reads data at call time, so a change to the buffer shows up on the next
        /// access with no refresh step.
        /// </summary>
        public UInt32? tmrtac { get { return ConvertUnsignedBinary4(data, 1624); } }
        /// <summary>
        /// Like every getter here, it returns whatever nullable value ConvertUnsignedBinary4 yields
        /// and substitutes no default, so callers must handle null themselves.
        /// </summary>
        public UInt32? tmrscugb { get { return ConvertUnsignedBinary4(data, 1628); } } // 1628,1631
        public UInt32? tmrscuga { get { return ConvertUnsignedBinary4(data, 1632); } }
        public UInt32? tmrsccgb { get { return ConvertUnsignedBinary4(data, 1636); } }
        public UInt32? tmrsccga { get { return ConvertUnsignedBinary4(data, 1640); } }
        /// <summary>
        /// UInt32 covers the full range of a four-byte unsigned value, 0 to 4294967295, so the
        /// property type never needs to be wider for these slots.
        /// </summary>
        public UInt32? tmrushwb { get { return ConvertUnsignedBinary4(data, 1644); } }
        public UInt32? tmrushwa { get { return ConvertUnsignedBinary4(data, 1648); } }
        public UInt32? tmrchwmb { get { return ConvertUnsignedBinary4(data, 1652); } }
        public UInt32? tmrchwma { get { return ConvertUnsignedBinary4(data, 1656); } }
        /// <summary>
        /// These four are the only eight-byte reads in the block, at 1660, 1668, 1676 and 1684, and
        /// together they occupy bytes 1660 through 1691. That is why the offsets step by eight
        /// here. Because each offset is a literal, changing one of them to a four-byte read would
        /// leave four bytes unread rather than shift any later field.
        /// </summary>
        public UInt64? tmrutsob { get { return ConvertUnsignedBinary8(data, 1660); } }
        public UInt64? tmrutsoa { get { return ConvertUnsignedBinary8(data, 1668); } }
        public UInt64? tmrcoccb { get { return ConvertUnsignedBinary8(data, 1676); } }
        public UInt64? tmrcocca { get { return ConvertUnsignedBinary8(data, 1684); } }
        /// <summary>
        /// Four-byte reads resume at 1692, right after tmrcocca's last byte at 1691. From here to
        /// the end, each offset is 1692 plus four times the number of fields before it in this run.
        /// For example, tmrsc31s has three fields before it, giving 1692 + 3 * 4 = 1704.
        /// </summary>
        public UInt32? tmrsc24s { get { return ConvertUnsignedBinary4(data, 1692); } }
        public UInt32? tmrsc24g { get { return ConvertUnsignedBinary4(data, 1696); } }
        public UInt32? tmrsc24f { get { return ConvertUnsignedBinary4(data, 1700); } }
        public UInt32? tmrsc31s { get { return ConvertUnsignedBinary4(data, 1704); } }
        public UInt32? tmrsc31g { get { return ConvertUnsignedBinary4(data, 1708); } }
        public UInt32? tmrsc31f { get { return ConvertUnsignedBinary4(data, 1712); } }
        /// <summary>
        /// These four slots at 1716, 1720, 1724 and 1728 separate the tmrsc31 triple, which ends at
        /// 1715, from the tmrsc64 triple, which starts at 1732.
        /// </summary>
        public UInt32? tmrsccgg { get { return ConvertUnsignedBinary4(data, 1716); } }
        public UInt32? tmrchwmg { get { return ConvertUnsignedBinary4(data, 1720); } }
        public UInt32? tmrscugg { get { return ConvertUnsignedBinary4(data, 1724); } }
        public UInt32? tmruhwmg { get { return ConvertUnsignedBinary4(data, 1728); } }
        /// <summary>
        /// The tmrsc24, tmrsc31 and tmrsc64 groups each take three adjacent four-byte slots whose
        /// names end in s, g and f, starting at 1692, 1704 and 1732.
        /// </summary>
        public UInt32? tmrsc64s { get { return ConvertUnsignedBinary4(data, 1732); } }
        public UInt32? tmrsc64g { get { return ConvertUnsignedBinary4(data, 1736); } }
        public UInt32? tmrsc64f { get { return ConvertUnsignedBinary4(data, 1740); } }
        /// <summary>
        /// Tracing the formula from 1692, tmrpcuse has 13 fields before it in the run, so 1692 + 52
        /// = 1744, which matches its literal.
        /// </summary>
        public UInt32? tmrpcuse { get { return ConvertUnsignedBinary4(data, 1744); } }
        public UInt32? tmrpc31a { get { return ConvertUnsignedBinary4(data, 1748); } }
        public UInt32? tmrpcusb { get { return ConvertUnsignedBinary4(data, 1752); } }
        public UInt32? tmrpccah { get { return ConvertUnsignedBinary4(data, 1756); } }
        public UInt32? tmrpccbh { get { return ConvertUnsignedBinary4(data, 1760); } }
        public UInt32? tmrpcrah { get { return ConvertUnsignedBinary4(data, 1764); } }
        public UInt32? tmrpcrbh { get { return ConvertUnsignedBinary4(data, 1768); } }
        public UInt32? tmrpcsah { get { return ConvertUnsignedBinary4(data, 1772); } }
        public UInt32? tmrpcsbh { get { return ConvertUnsignedBinary4(data, 1776); } }
        /// <summary>
        /// The seven fields from 1780 to 1804 are read the same way as their neighbours. Their span
        /// ends at byte 1807, just before tmrtdgc at 1808.
        /// </summary>
        public UInt32? tmrfcgc { get { return ConvertUnsignedBinary4(data, 1780); } }
        public UInt32? tmrfcpc { get { return ConvertUnsignedBinary4(data, 1784); } }
        public UInt32? tmrfcbc { get { return ConvertUnsignedBinary4(data, 1788); } }
        public UInt32? tmrfcac { get { return ConvertUnsignedBinary4(data, 1792); } }
        public UInt32? tmrfcdc { get { return ConvertUnsignedBinary4(data, 1796); } }
        public UInt32? tmrfctc { get { return ConvertUnsignedBinary4(data, 1800); } }
        public UInt32? tmrfcamc { get { return ConvertUnsignedBinary4(data, 1804); } }
        public UInt32? tmrtdgc { get { return ConvertUnsignedBinary4(data, 1808); } }
        public UInt32? tmrtdpc { get { return ConvertUnsignedBinary4(data, 1812); } }
        public UInt32? tmrtdrc { get { return ConvertUnsignedBinary4(data, 1816); } }
        public UInt32? tmrtdtc { get { return ConvertUnsignedBinary4(data, 1820); } }
        /// <summary>
        /// Offsets 1824 through 1844 hold six consecutive four-byte reads ending at byte 1847.
        /// Editing any one literal leaves the others untouched.
        /// </summary>
        public UInt32? tmrtsgc { get { return ConvertUnsignedBinary4(data, 1824); } }
        public UInt32? tmrtspac { get { return ConvertUnsignedBinary4(data, 1828); } }
        public UInt32? tmrtspmc { get { return ConvertUnsignedBinary4(data, 1832); } }
        public UInt32? tmrtsgsc { get { return ConvertUnsignedBinary4(data, 1836); } }
        public UInt32? tmrtspsc { get { return ConvertUnsignedBinary4(data, 1840); } }
        public UInt32? tmrtstc { get { return ConvertUnsignedBinary4(data, 1844); } }
        public UInt32? tmrbmmc { get { return ConvertUnsignedBinary4(data, 1848); } }
        public UInt32? tmrbmic { get { return ConvertUnsignedBinary4(data, 1852); } }
        public UInt32? tmrbmoc { get { return ConvertUnsignedBinary4(data, 1856); } }
        public UInt32? tmrbmtc { get { return ConvertUnsignedBinary4(data, 1860); } }
        /// <summary>
        /// No range or consistency check is made between related counters. Each value comes back
        /// exactly as the converter produced it, so any sum or ratio is left to the caller.
        /// </summary>
        public UInt32? tmrpclic { get { return ConvertUnsignedBinary4(data, 1864); } }
        public UInt32? tmrpcxc { get { return ConvertUnsignedBinary4(data, 1868); } }
        public UInt32? tmrpcloc { get { return ConvertUnsignedBinary4(data, 1872); } }
        public UInt32? tmrpcluc { get { return ConvertUnsignedBinary4(data, 1876); } }
        public UInt32? tmrpcdpl { get { return ConvertUnsignedBinary4(data, 1880); } }
        public UInt32? tmrpcdll { get { return ConvertUnsignedBinary4(data, 1884); } }
        public UInt32? tmrpcdrl { get { return ConvertUnsignedBinary4(data, 1888); } }
        public UInt32? tmrpclcc { get { return ConvertUnsignedBinary4(data, 1892); } }
        public UInt32? tmrpcxcc { get { return ConvertUnsignedBinary4(data, 1896); } }
        public UInt32? tmrpcdcc { get { return ConvertUnsignedBinary4(data, 1900); } }
        public UInt32? tmrpcrcc { get { return ConvertUnsignedBinary4(data, 1904); } }
        public UInt32? tmrpcrcl { get { return ConvertUnsignedBinary4(data, 1908); } }
        /// <summary>
        /// Checking the formula again: tmrjnlct has 55 fields before it from 1692, so 1692 + 220 =
        /// 1912.
        /// </summary>
        public UInt32? tmrjnlct { get { return ConvertUnsignedBinary4(data, 1912); } }
        public UInt32? tmrlgwct { get { return ConvertUnsignedBinary4(data, 1916); } }
        public UInt32? tmricc { get { return ConvertUnsignedBinary4(data, 1920); } }
        public UInt32? tmrictc { get { return ConvertUnsignedBinary4(data, 1924); } }
        public UInt32? tmricscc { get { return ConvertUnsignedBinary4(data, 1928); } }
        public UInt32? tmricscd { get { return ConvertUnsignedBinary4(data, 1932); } }
        public UInt32? tmricsrc { get { return ConvertUnsignedBinary4(data, 1936); } }
        public UInt32? tmricsrd { get { return ConvertUnsignedBinary4(data, 1940); } }
        /// <summary>
        /// Offsets from 1944 to 1984 form eleven consecutive reads. Their last byte is 1987,
        /// directly before tmrbarsc at 1988.
        /// </summary>
        public UInt32? tmrsppc { get { return ConvertUnsignedBinary4(data, 1944); } }
        public UInt32? tmrcfact { get { return ConvertUnsignedBinary4(data, 1948); } }
        public UInt32? tmrszact { get { return ConvertUnsignedBinary4(data, 1952); } }
        public UInt32? tmrszrct { get { return ConvertUnsignedBinary4(data, 1956); } }
        public UInt32? tmrszsct { get { return ConvertUnsignedBinary4(data, 1960); } }
        public UInt32? tmrsztct { get { return ConvertUnsignedBinary4(data, 1964); } }
        public UInt32? tmrszcot { get { return ConvertUnsignedBinary4(data, 1968); } }
        public UInt32? tmrszcin { get { return ConvertUnsignedBinary4(data, 1972); } }
        public UInt32? tmrszato { get { return ConvertUnsignedBinary4(data, 1976); } }
        public UInt32? tmrszrto { get { return ConvertUnsignedBinary4(data, 1980); } }
        public UInt32? tmrsztot { get { return ConvertUnsignedBinary4(data, 1984); } }
        /// <summary>
        /// The eighteen fields from 1988 to 2056 form a single run with no gaps. Its last byte is
        /// 2059, just before tmrwbrct at 2060.
        /// </summary>
        public UInt32? tmrbarsc { get { return ConvertUnsignedBinary4(data, 1988); } }
        public UInt32? tmrbarac { get { return ConvertUnsignedBinary4(data, 1992); } }
        public UInt32? tmrbalkc { get { return ConvertUnsignedBinary4(data, 1996); } }
        public UInt32? tmrbadpc { get { return ConvertUnsignedBinary4(data, 2000); } }
        public UInt32? tmrbadac { get { return ConvertUnsignedBinary4(data, 2004); } }
        public UInt32? tmrbtpac { get { return ConvertUnsignedBinary4(data, 2008); } }
        public UInt32? tmrbspac { get { return ConvertUnsignedBinary4(data, 2012); } }
        public UInt32? tmrbrpac { get { return ConvertUnsignedBinary4(data, 2016); } }
        public UInt32? tmrbdcpc { get { return ConvertUnsignedBinary4(data, 2020); } }
        public UInt32? tmrbaapc { get { return ConvertUnsignedBinary4(data, 2024); } }
        public UInt32? tmrbatpc { get { return ConvertUnsignedBinary4(data, 2028); } }
        public UInt32? tmrbapdc { get { return ConvertUnsignedBinary4(data, 2032); } }
        public UInt32? tmrbaadc { get { return ConvertUnsignedBinary4(data, 2036); } }
        public UInt32? tmrbatcc { get { return ConvertUnsignedBinary4(data, 2040); } }
        public UInt32? tmrbarec { get { return ConvertUnsignedBinary4(data, 2044); } }
        public UInt32? tmrbadic { get { return ConvertUnsignedBinary4(data, 2048); } }
        public UInt32? tmrbatac { get { return ConvertUnsignedBinary4(data, 2052); } }
        public UInt32? tmrbatec { get { return ConvertUnsignedBinary4(data, 2056); } }
        /// <summary>
        /// From 2060 to 2100, eleven fields follow at four-byte steps. Later fields in the same
        /// naming family appear again at 2208 onward rather than continuing here.
        /// </summary>
        public UInt32? tmrwbrct { get { return ConvertUnsignedBinary4(data, 2060); } }
        public UInt32? tmrwbcin { get { return ConvertUnsignedBinary4(data, 2064); } }
        public UInt32? tmrwbsct { get { return ConvertUnsignedBinary4(data, 2068); } }
        public UInt32? tmrwbcot { get { return ConvertUnsignedBinary4(data, 2072); } }
        public UInt32? tmrwbtc { get { return ConvertUnsignedBinary4(data, 2076); } }
        public UInt32? tmrwbrpr { get { return ConvertUnsignedBinary4(data, 2080); } }
        public UInt32? tmrwbrpw { get { return ConvertUnsignedBinary4(data, 2084); } }
        public UInt32? tmrwberc { get { return ConvertUnsignedBinary4(data, 2088); } }
        public UInt32? tmrwbbrc { get { return ConvertUnsignedBinary4(data, 2092); } }
        public UInt32? tmrwbrrc { get { return ConvertUnsignedBinary4(data, 2096); } }
        public UInt32? tmrwbwrc { get { return ConvertUnsignedBinary4(data, 2100); } }
        /// <summary>
        /// The seven fields at 2104 to 2128 end at byte 2131. tmrsoben follows at 2132.
        /// </summary>
        public UInt32? tmrdhcrc { get { return ConvertUnsignedBinary4(data, 2104); } }
        public UInt32? tmrdhinc { get { return ConvertUnsignedBinary4(data, 2108); } }
        public UInt32? tmrdhstc { get { return ConvertUnsignedBinary4(data, 2112); } }
        public UInt32? tmrdhrtc { get { return ConvertUnsignedBinary4(data, 2116); } }
        public UInt32? tmrdhdlc { get { return ConvertUnsignedBinary4(data, 2120); } }
        public UInt32? tmrdhtc { get { return ConvertUnsignedBinary4(data, 2124); } }
        public UInt32? tmrdhtdl { get { return ConvertUnsignedBinary4(data, 2128); } }
        /// <summary>
        /// Tracing the formula, tmrsoben has 110 fields before it from 1692, so 1692 + 440 = 2132.
        /// </summary>
        public UInt32? tmrsoben { get { return ConvertUnsignedBinary4(data, 2132); } }
        public UInt32? tmrsobde { get { return ConvertUnsignedBinary4(data, 2136); } }
        public UInt32? tmrsoerc { get { return ConvertUnsignedBinary4(data, 2140); } }
        public UInt32? tmrsocns { get { return ConvertUnsignedBinary4(data, 2144); } }
        public UInt32? tmrsonhw { get { return ConvertUnsignedBinary4(data, 2148); } }
        public UInt32? tmrsorct { get { return ConvertUnsignedBinary4(data, 2152); } }
        public UInt32? tmrsocin { get { return ConvertUnsignedBinary4(data, 2156); } }
        public UInt32? tmrsosct { get { return ConvertUnsignedBinary4(data, 2160); } }
        public UInt32? tmrsocot { get { return ConvertUnsignedBinary4(data, 2164); } }
        public UInt32? tmrsotc { get { return ConvertUnsignedBinary4(data, 2168); } }
        /// <summary>
        /// tmrsoimc at 2172 and tmrsoi1c at 2176 are adjacent four-byte reads. The same pairing
        /// repeats with tmrsoomc at 2180 and tmrsoo1c at 2184.
        /// </summary>
        public UInt32? tmrsoimc { get { return ConvertUnsignedBinary4(data, 2172); } }
        public UInt32? tmrsoi1c { get { return ConvertUnsignedBinary4(data, 2176); } } // 2176,2179
        public UInt32? tmrsoomc { get { return ConvertUnsignedBinary4(data, 2180); } }
        public UInt32? tmrsoo1c { get { return ConvertUnsignedBinary4(data, 2184); } } // 2184,2187
        /// <summary>
        /// Three single fields at 2188, 2192 and 2196 sit between the pairs above and tmrtcbac at
        /// 2200. They end at byte 2199.
        /// </summary>
        public UInt32? tmrimsrc { get { return ConvertUnsignedBinary4(data, 2188); } }
        public UInt32? tmrdb2rc { get { return ConvertUnsignedBinary4(data, 2192); } }
        public UInt32? tmrwmqrc { get { return ConvertUnsignedBinary4(data, 2196); } }
        public UInt32? tmrtcbac { get { return ConvertUnsignedBinary4(data, 2200); } }
        public UInt32? tmrdsthw { get { return ConvertUnsignedBinary4(data, 2204); } }
        public UInt32? tmrwbroc { get { return ConvertUnsignedBinary4(data, 2208); } }
        public UInt32? tmrwbwoc { get { return ConvertUnsignedBinary4(data, 2212); } }
        /// <summary>
        /// The tmrwbirc/tmrwbi1c and tmrwbosc/tmrwbo1c pairs cover 2216 to 2231. They use the same
        /// adjacent layout as the tmrso pairs at 2172 to 2187.
        /// </summary>
        public UInt32? tmrwbirc { get { return ConvertUnsignedBinary4(data, 2216); } }
        public UInt32? tmrwbi1c { get { return ConvertUnsignedBinary4(data, 2220); } } // 2220-2223
        public UInt32? tmrwbosc { get { return ConvertUnsignedBinary4(data, 2224); } }
        public UInt32? tmrwbo1c { get { return ConvertUnsignedBinary4(data, 2228); } } // 2228-2231
        public UInt32? tmrwbprc { get { return ConvertUnsignedBinary4(data, 2232); } }
        public UInt32? tmrwbboc { get { return ConvertUnsignedBinary4(data, 2236); } }
        public UInt32? tmrwbiwc { get { return ConvertUnsignedBinary4(data, 2240); } }
        public UInt32? tmrwbrdl { get { return ConvertUnsignedBinary4(data, 2244); } }
        public UInt32? tmrwbwdl { get { return ConvertUnsignedBinary4(data, 2248); } }
        /// <summary>
        /// The nine fields from 2252 to 2284 end at byte 2287, just before tmrisact at 2288.
        /// </summary>
        public UInt32? tmrpgctc { get { return ConvertUnsignedBinary4(data, 2252); } }
        public UInt32? tmrpgbcc { get { return ConvertUnsignedBinary4(data, 2256); } }
        public UInt32? tmrpggcc { get { return ConvertUnsignedBinary4(data, 2260); } }
        public UInt32? tmrpgpcc { get { return ConvertUnsignedBinary4(data, 2264); } }
        public UInt32? tmrpgmcc { get { return ConvertUnsignedBinary4(data, 2268); } }
        public UInt32? tmrpggcl { get { return ConvertUnsignedBinary4(data, 2272); } }
        public UInt32? tmrpgpcl { get { return ConvertUnsignedBinary4(data, 2276); } }
        public UInt32? tmrpgccc { get { return ConvertUnsignedBinary4(data, 2280); } }
        public UInt32? tmrpgcsh { get { return ConvertUnsignedBinary4(data, 2284); } }
        /// <summary>
        /// The reads continue unbroken through 2288 to 2308. Each is four bytes after the one
        /// before it.
        /// </summary>
        public UInt32? tmrisact { get { return ConvertUnsignedBinary4(data, 2288); } }
        public UInt32? tmreictc { get { return ConvertUnsignedBinary4(data, 2292); } }
        public UInt32? tmrecsge { get { return ConvertUnsignedBinary4(data, 2296); } }
        public UInt32? tmrecfoc { get { return ConvertUnsignedBinary4(data, 2300); } }
        public UInt32? tmrecevc { get { return ConvertUnsignedBinary4(data, 2304); } }
        public UInt32? tmrecsec { get { return ConvertUnsignedBinary4(data, 2308); } }
        /// <summary>
        /// The six fields from 2312 to 2332 follow directly, and their last byte is 2335.
        /// </summary>
        public UInt32? tmrtiatc { get { return ConvertUnsignedBinary4(data, 2312); } }
        public UInt32? tmrtitc { get { return ConvertUnsignedBinary4(data, 2316); } }
        public UInt32? tmrbfdgc { get { return ConvertUnsignedBinary4(data, 2320); } }
        public UInt32? tmrbftc { get { return ConvertUnsignedBinary4(data, 2324); } }
        public UInt32? tmrmltdl { get { return ConvertUnsignedBinary4(data, 2328); } }
        public UInt32? tmrmlxtc { get { return ConvertUnsignedBinary4(data, 2332); } }
        /// <summary>
        /// The last eight fields run from 2336 to 2364 at four-byte steps. They complete the
        /// 760-byte span that began at 1608.
        /// </summary>
        public UInt32? tmrwscbc { get { return ConvertUnsignedBinary4(data, 2336); } }
        public UInt32? tmrwscgc { get { return ConvertUnsignedBinary4(data, 2340); } }
        public UInt32? tmrwsepc { get { return ConvertUnsignedBinary4(data, 2344); } }
        public UInt32? tmrwsatc { get { return ConvertUnsignedBinary4(data, 2348); } }
        public UInt32? tmrwsfcc { get { return ConvertUnsignedBinary4(data, 2352); } }
        public UInt32? tmrwsftc { get { return ConvertUnsignedBinary4(data, 2356); } }
        public UInt32? tmrwssfc { get { return ConvertUnsignedBinary4(data, 2360); } }
        /// <summary>
        /// tmrwsqbl is the final field and covers bytes 2364 to 2367, so the first byte past this
        /// block is 2368. Any field added after it would start there to avoid overlapping an
        /// existing read.
        /// </summary>
        public UInt32? tmrwsqbl { get { return ConvertUnsignedBinary4(data, 2364); } }
    }
}
