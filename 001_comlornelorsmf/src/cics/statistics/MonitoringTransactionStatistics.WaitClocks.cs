/*
 * Reads a run of fixed-offset fields from the record's data buffer, from byte 2933 through byte
 * 3487, and exposes them as read-only properties. Apart from the first lone count, the fields come
 * in 12-byte groups. Each group has an 8-byte clock value, read three ways (as a NodaTime
 * Duration, as seconds taken from that Duration, and as the raw signed 64-bit integer), then one
 * byte that nothing here reads, then a 3-byte unsigned count. Nothing is cached or stored, so
 * every getter decodes from data again on each access through the MfData helpers. Every result is
 * nullable, so callers must handle null from any property.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public partial class MonitoringTransactionStatistics : SmfData
    {
        /// <summary>
        /// Unlike the groups below, this count has no Duration, seconds or raw property beside it.
        /// Its three bytes span 2933 to 2935 and end just before the first full group starts at
        /// 2936, so moving this offset forward would overlap the tmrgqdly clock bytes.
        /// </summary>
        public Int32? tmrnqdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2933); } }

        /// <summary>
        /// Each group takes 12 bytes. For this first group, the clock is bytes 2936 to 2943, byte
        /// 2944 is not read by any property, and the count is bytes 2945 to 2947. The next group
        /// therefore starts at 2936 + 12 = 2948. Every later offset in this file keeps the same
        /// 12-byte step, so inserting or resizing a group means shifting all the offsets after it.
        /// </summary>
        public NodaTime.Duration? tmrgqdly { get { return MfData.Binary8StckInterval(data, 2936); } }
        /// <summary>
        /// Built from the tmrgqdly property rather than from data, so each read decodes the 8 bytes
        /// again and hands the resulting nullable Duration to MfData.ToSeconds. A caller that reads
        /// both the Duration and the seconds pays for two decodes of the same bytes.
        /// </summary>
        public double? tmrgqdlySeconds { get { return MfData.ToSeconds(tmrgqdly); } }
        /// <summary>
        /// Reads the same 8 bytes as tmrgqdly, but as a signed 64-bit integer with no unit
        /// conversion, so the undecoded value stays available next to the Duration. The Duration,
        /// seconds and raw properties of a group must share one offset, or they would describe
        /// different bytes.
        /// </summary>
        public Int64? tmrgqdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2936); } }
        /// <summary>
        /// In every group here, the count offset is the clock offset plus 9 (2936 + 9 = 2945). That
        /// skips the 8 clock bytes and the one unread byte. Three unsigned bytes hold at most
        /// 16,777,215, which fits in an Int32 without overflow.
        /// </summary>
        public Int32? tmrgqdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2945); } }

        /// <summary>
        /// This is group 1 when counting from 0 at 2936, because 2936 + 1 × 12 = 2948. The clock is
        /// 2948 to 2955 and the count is 2957 to 2959. The same arithmetic, start = 2936 + 12 ×
        /// index, can check any group below.
        /// </summary>
        public NodaTime.Duration? tmr61wt { get { return MfData.Binary8StckInterval(data, 2948); } }
        public double? tmr61wtSeconds { get { return MfData.ToSeconds(tmr61wt); } }
        public Int64? tmr61wtRawValue { get { return MfData.ConvertSignedBinary8(data, 2948); } }
        public Int32? tmr61wtCount { get { return MfData.ConvertUnsignedBinary3(data, 2957); } }

        public NodaTime.Duration? tmr62wt { get { return MfData.Binary8StckInterval(data, 2960); } }
        public double? tmr62wtSeconds { get { return MfData.ToSeconds(tmr62wt); } }
        public Int64? tmr62wtRawValue { get { return MfData.ConvertSignedBinary8(data, 2960); } }
        public Int32? tmr62wtCount { get { return MfData.ConvertUnsignedBinary3(data, 2969); } }

        public NodaTime.Duration? tmrszwt { get { return MfData.Binary8StckInterval(data, 2972); } }
        public double? tmrszwtSeconds { get { return MfData.ToSeconds(tmrszwt); } }
        public Int64? tmrszwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2972); } }
        public Int32? tmrszwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2981); } }

        /// <summary>
        /// Group 4: 2936 + 4 × 12 = 2984. The clock is 2984 to 2991, byte 2992 is not read, and the
        /// count at 2993 ends at 2995, just before tmrrmis at 2996.
        /// </summary>
        public NodaTime.Duration? tmrrmit { get { return MfData.Binary8StckInterval(data, 2984); } }
        public double? tmrrmitSeconds { get { return MfData.ToSeconds(tmrrmit); } }
        public Int64? tmrrmitRawValue { get { return MfData.ConvertSignedBinary8(data, 2984); } }
        public Int32? tmrrmitCount { get { return MfData.ConvertUnsignedBinary3(data, 2993); } }

        public NodaTime.Duration? tmrrmis { get { return MfData.Binary8StckInterval(data, 2996); } }
        public double? tmrrmisSeconds { get { return MfData.ToSeconds(tmrrmis); } }
        public Int64? tmrrmisRawValue { get { return MfData.ConvertSignedBinary8(data, 2996); } }
        public Int32? tmrrmisCount { get { return MfData.ConvertUnsignedBinary3(data, 3005); } }

        /// <summary>
        /// Group 6: (3008 − 2936) / 12 = 6. The count at 3017 covers 3017 to 3019, so the next
        /// group, tmrrlswt, can start at 3020 with no gap or overlap.
        /// </summary>
        public NodaTime.Duration? tmrsynct { get { return MfData.Binary8StckInterval(data, 3008); } }
        public double? tmrsynctSeconds { get { return MfData.ToSeconds(tmrsynct); } }
        public Int64? tmrsynctRawValue { get { return MfData.ConvertSignedBinary8(data, 3008); } }
        public Int32? tmrsynctCount { get { return MfData.ConvertUnsignedBinary3(data, 3017); } }

        public NodaTime.Duration? tmrrlswt { get { return MfData.Binary8StckInterval(data, 3020); } }
        public double? tmrrlswtSeconds { get { return MfData.ToSeconds(tmrrlswt); } }
        public Int64? tmrrlswtRawValue { get { return MfData.ConvertSignedBinary8(data, 3020); } }
        public Int32? tmrrlswtCount { get { return MfData.ConvertUnsignedBinary3(data, 3029); } }

        public NodaTime.Duration? tmrrlscp { get { return MfData.Binary8StckInterval(data, 3032); } }
        public double? tmrrlscpSeconds { get { return MfData.ToSeconds(tmrrlscp); } }
        public Int64? tmrrlscpRawValue { get { return MfData.ConvertSignedBinary8(data, 3032); } }
        public Int32? tmrrlscpCount { get { return MfData.ConvertUnsignedBinary3(data, 3041); } }

        /// <summary>
        /// Group 9: 2936 + 9 × 12 = 3044. As in the other groups, the seconds property goes through
        /// tmrlmdly and not through data, so any change to the clock offset only needs to be made
        /// on the Duration and raw lines.
        /// </summary>
        public NodaTime.Duration? tmrlmdly { get { return MfData.Binary8StckInterval(data, 3044); } }
        public double? tmrlmdlySeconds { get { return MfData.ToSeconds(tmrlmdly); } }
        public Int64? tmrlmdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 3044); } }
        public Int32? tmrlmdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 3053); } }

        public NodaTime.Duration? tmrwtxwt { get { return MfData.Binary8StckInterval(data, 3056); } }
        public double? tmrwtxwtSeconds { get { return MfData.ToSeconds(tmrwtxwt); } }
        public Int64? tmrwtxwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3056); } }
        public Int32? tmrwtxwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3065); } }

        public NodaTime.Duration? tmrwcewt { get { return MfData.Binary8StckInterval(data, 3068); } }
        public double? tmrwcewtSeconds { get { return MfData.ToSeconds(tmrwcewt); } }
        public Int64? tmrwcewtRawValue { get { return MfData.ConvertSignedBinary8(data, 3068); } }
        public Int32? tmrwcewtCount { get { return MfData.ConvertUnsignedBinary3(data, 3077); } }

        /// <summary>
        /// Group 12: (3080 − 2936) / 12 = 12. The clock is 3080 to 3087 and the count is 3089 to
        /// 3091. If an offset here stopped being a multiple of 12 past 2936, it would point into
        /// the middle of a neighbouring group.
        /// </summary>
        public NodaTime.Duration? tmricdly { get { return MfData.Binary8StckInterval(data, 3080); } }
        public double? tmricdlySeconds { get { return MfData.ToSeconds(tmricdly); } }
        public Int64? tmricdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 3080); } }
        public Int32? tmricdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 3089); } }

        public NodaTime.Duration? tmrgvpwt { get { return MfData.Binary8StckInterval(data, 3092); } }
        public double? tmrgvpwtSeconds { get { return MfData.ToSeconds(tmrgvpwt); } }
        public Int64? tmrgvpwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3092); } }
        public Int32? tmrgvpwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3101); } }

        public NodaTime.Duration? tmrtshwt { get { return MfData.Binary8StckInterval(data, 3104); } }
        public double? tmrtshwtSeconds { get { return MfData.ToSeconds(tmrtshwt); } }
        public Int64? tmrtshwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3104); } }
        public Int32? tmrtshwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3113); } }

        /// <summary>
        /// Group 15: 2936 + 15 × 12 = 3116. The raw value and the Duration both start at 3116, and
        /// the count sits 9 bytes later at 3125.
        /// </summary>
        public NodaTime.Duration? tmrcdtwt { get { return MfData.Binary8StckInterval(data, 3116); } }
        public double? tmrcdtwtSeconds { get { return MfData.ToSeconds(tmrcdtwt); } }
        public Int64? tmrcdtwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3116); } }
        public Int32? tmrcdtwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3125); } }

        public NodaTime.Duration? tmrsywtt { get { return MfData.Binary8StckInterval(data, 3128); } }
        public double? tmrsywttSeconds { get { return MfData.ToSeconds(tmrsywtt); } }
        public Int64? tmrsywttRawValue { get { return MfData.ConvertSignedBinary8(data, 3128); } }
        public Int32? tmrsywttCount { get { return MfData.ConvertUnsignedBinary3(data, 3137); } }

        public NodaTime.Duration? tmrrrswt { get { return MfData.Binary8StckInterval(data, 3140); } }
        public double? tmrrrswtSeconds { get { return MfData.ToSeconds(tmrrrswt); } }
        public Int64? tmrrrswtRawValue { get { return MfData.ConvertSignedBinary8(data, 3140); } }
        public Int32? tmrrrswtCount { get { return MfData.ConvertUnsignedBinary3(data, 3149); } }

        /// <summary>
        /// Group 18: (3152 − 2936) / 12 = 18. The clock is 3152 to 3159, byte 3160 is not read, and
        /// the count is 3161 to 3163.
        /// </summary>
        public NodaTime.Duration? tmrrtrwt { get { return MfData.Binary8StckInterval(data, 3152); } }
        public double? tmrrtrwtSeconds { get { return MfData.ToSeconds(tmrrtrwt); } }
        public Int64? tmrrtrwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3152); } }
        public Int32? tmrrtrwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3161); } }

        public NodaTime.Duration? tmrsydly { get { return MfData.Binary8StckInterval(data, 3164); } }
        public double? tmrsydlySeconds { get { return MfData.ToSeconds(tmrsydly); } }
        public Int64? tmrsydlyRawValue { get { return MfData.ConvertSignedBinary8(data, 3164); } }
        public Int32? tmrsydlyCount { get { return MfData.ConvertUnsignedBinary3(data, 3173); } }

        public NodaTime.Duration? tmrsowt { get { return MfData.Binary8StckInterval(data, 3176); } }
        public double? tmrsowtSeconds { get { return MfData.ToSeconds(tmrsowt); } }
        public Int64? tmrsowtRawValue { get { return MfData.ConvertSignedBinary8(data, 3176); } }
        public Int32? tmrsowtCount { get { return MfData.ConvertUnsignedBinary3(data, 3185); } }

        /// <summary>
        /// Group 21: 2936 + 21 × 12 = 3188. The count at 3197 ends at 3199, and tmrrdqwt starts
        /// right after it at 3200.
        /// </summary>
        public NodaTime.Duration? tmrimswt { get { return MfData.Binary8StckInterval(data, 3188); } }
        public double? tmrimswtSeconds { get { return MfData.ToSeconds(tmrimswt); } }
        public Int64? tmrimswtRawValue { get { return MfData.ConvertSignedBinary8(data, 3188); } }
        public Int32? tmrimswtCount { get { return MfData.ConvertUnsignedBinary3(data, 3197); } }

        public NodaTime.Duration? tmrrdqwt { get { return MfData.Binary8StckInterval(data, 3200); } }
        public double? tmrrdqwtSeconds { get { return MfData.ToSeconds(tmrrdqwt); } }
        public Int64? tmrrdqwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3200); } }
        public Int32? tmrrdqwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3209); } }

        public NodaTime.Duration? tmrconwt { get { return MfData.Binary8StckInterval(data, 3212); } }
        public double? tmrconwtSeconds { get { return MfData.ToSeconds(tmrconwt); } }
        public Int64? tmrconwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3212); } }
        public Int32? tmrconwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3221); } }

        /// <summary>
        /// Group 24: (3224 − 2936) / 12 = 24. The raw value reads these bytes as a signed Int64, so
        /// a clock value with its top bit set comes back negative here, whatever the Duration
        /// decoder makes of the same bytes.
        /// </summary>
        public NodaTime.Duration? tmrmqgwt { get { return MfData.Binary8StckInterval(data, 3224); } }
        public double? tmrmqgwtSeconds { get { return MfData.ToSeconds(tmrmqgwt); } }
        public Int64? tmrmqgwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3224); } }
        public Int32? tmrmqgwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3233); } }

        public NodaTime.Duration? tmrjvmt { get { return MfData.Binary8StckInterval(data, 3236); } }
        public double? tmrjvmtSeconds { get { return MfData.ToSeconds(tmrjvmt); } }
        public Int64? tmrjvmtRawValue { get { return MfData.ConvertSignedBinary8(data, 3236); } }
        public Int32? tmrjvmtCount { get { return MfData.ConvertUnsignedBinary3(data, 3245); } }

        public NodaTime.Duration? tmrjvms { get { return MfData.Binary8StckInterval(data, 3248); } }
        public double? tmrjvmsSeconds { get { return MfData.ToSeconds(tmrjvms); } }
        public Int64? tmrjvmsRawValue { get { return MfData.ConvertSignedBinary8(data, 3248); } }
        public Int32? tmrjvmsCount { get { return MfData.ConvertUnsignedBinary3(data, 3257); } }

        /// <summary>
        /// Group 26: 2936 + 26 × 12 = 3248 is tmrjvms, so this group is 27 at 3260. The clock is
        /// 3260 to 3267 and the count is 3269 to 3271.
        /// </summary>
        public NodaTime.Duration? tmrsoowt { get { return MfData.Binary8StckInterval(data, 3260); } }
        public double? tmrsoowtSeconds { get { return MfData.ToSeconds(tmrsoowt); } }
        public Int64? tmrsoowtRawValue { get { return MfData.ConvertSignedBinary8(data, 3260); } }
        public Int32? tmrsoowtCount { get { return MfData.ConvertUnsignedBinary3(data, 3269); } }

        public NodaTime.Duration? tmrrqrwt { get { return MfData.Binary8StckInterval(data, 3272); } }
        public double? tmrrqrwtSeconds { get { return MfData.ToSeconds(tmrrqrwt); } }
        public Int64? tmrrqrwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3272); } }
        public Int32? tmrrqrwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3281); } }

        public NodaTime.Duration? tmrrqpwt { get { return MfData.Binary8StckInterval(data, 3284); } }
        public double? tmrrqpwtSeconds { get { return MfData.ToSeconds(tmrrqpwt); } }
        public Int64? tmrrqpwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3284); } }
        public Int32? tmrrqpwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3293); } }

        /// <summary>
        /// Group 30: (3296 − 2936) / 12 = 30. The count offset 3305 is 3296 + 9, the same step as
        /// in every other group in this file.
        /// </summary>
        public NodaTime.Duration? tmroidwt { get { return MfData.Binary8StckInterval(data, 3296); } }
        public double? tmroidwtSeconds { get { return MfData.ToSeconds(tmroidwt); } }
        public Int64? tmroidwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3296); } }
        public Int32? tmroidwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3305); } }

        public NodaTime.Duration? tmrjvmit { get { return MfData.Binary8StckInterval(data, 3308); } }
        public double? tmrjvmitSeconds { get { return MfData.ToSeconds(tmrjvmit); } }
        public Int64? tmrjvmitRawValue { get { return MfData.ConvertSignedBinary8(data, 3308); } }
        public Int32? tmrjvmitCount { get { return MfData.ConvertUnsignedBinary3(data, 3317); } }

        public NodaTime.Duration? tmrjvmrt { get { return MfData.Binary8StckInterval(data, 3320); } }
        public double? tmrjvmrtSeconds { get { return MfData.ToSeconds(tmrjvmrt); } }
        public Int64? tmrjvmrtRawValue { get { return MfData.ConvertSignedBinary8(data, 3320); } }
        public Int32? tmrjvmrtCount { get { return MfData.ConvertUnsignedBinary3(data, 3329); } }

        /// <summary>
        /// Group 33: 2936 + 33 × 12 = 3332. The clock is 3332 to 3339 and the count is 3341 to
        /// 3343, with tmrdscwt following at 3344.
        /// </summary>
        public NodaTime.Duration? tmrptpwt { get { return MfData.Binary8StckInterval(data, 3332); } }
        public double? tmrptpwtSeconds { get { return MfData.ToSeconds(tmrptpwt); } }
        public Int64? tmrptpwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3332); } }
        public Int32? tmrptpwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3341); } }

        public NodaTime.Duration? tmrdscwt { get { return MfData.Binary8StckInterval(data, 3344); } }
        public double? tmrdscwtSeconds { get { return MfData.ToSeconds(tmrdscwt); } }
        public Int64? tmrdscwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3344); } }
        public Int32? tmrdscwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3353); } }

        public NodaTime.Duration? tmriswt { get { return MfData.Binary8StckInterval(data, 3356); } }
        public double? tmriswtSeconds { get { return MfData.ToSeconds(tmriswt); } }
        public Int64? tmriswtRawValue { get { return MfData.ConvertSignedBinary8(data, 3356); } }
        public Int32? tmriswtCount { get { return MfData.ConvertUnsignedBinary3(data, 3365); } }

        /// <summary>
        /// Group 36: (3368 − 2936) / 12 = 36. Each property in the group decodes on demand, so
        /// reading only the count never touches the 8 clock bytes at 3368.
        /// </summary>
        public NodaTime.Duration? tmrjstwt { get { return MfData.Binary8StckInterval(data, 3368); } }
        public double? tmrjstwtSeconds { get { return MfData.ToSeconds(tmrjstwt); } }
        public Int64? tmrjstwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3368); } }
        public Int32? tmrjstwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3377); } }

        public NodaTime.Duration? tmrmqast { get { return MfData.Binary8StckInterval(data, 3380); } }
        public double? tmrmqastSeconds { get { return MfData.ToSeconds(tmrmqast); } }
        public Int64? tmrmqastRawValue { get { return MfData.ConvertSignedBinary8(data, 3380); } }
        public Int32? tmrmqastCount { get { return MfData.ConvertUnsignedBinary3(data, 3389); } }

        public NodaTime.Duration? tmrtdilw { get { return MfData.Binary8StckInterval(data, 3392); } }
        public double? tmrtdilwSeconds { get { return MfData.ToSeconds(tmrtdilw); } }
        public Int64? tmrtdilwRawValue { get { return MfData.ConvertSignedBinary8(data, 3392); } }
        public Int32? tmrtdilwCount { get { return MfData.ConvertUnsignedBinary3(data, 3401); } }

        /// <summary>
        /// Group 39: 2936 + 39 × 12 = 3404. The clock is 3404 to 3411, byte 3412 is not read, and
        /// the count is 3413 to 3415.
        /// </summary>
        public NodaTime.Duration? tmrtdelw { get { return MfData.Binary8StckInterval(data, 3404); } }
        public double? tmrtdelwSeconds { get { return MfData.ToSeconds(tmrtdelw); } }
        public Int64? tmrtdelwRawValue { get { return MfData.ConvertSignedBinary8(data, 3404); } }
        public Int32? tmrtdelwCount { get { return MfData.ConvertUnsignedBinary3(data, 3413); } }

        public NodaTime.Duration? tmrrodly { get { return MfData.Binary8StckInterval(data, 3416); } }
        public double? tmrrodlySeconds { get { return MfData.ToSeconds(tmrrodly); } }
        public Int64? tmrrodlyRawValue { get { return MfData.ConvertSignedBinary8(data, 3416); } }
        public Int32? tmrrodlyCount { get { return MfData.ConvertUnsignedBinary3(data, 3425); } }

        public NodaTime.Duration? tmrsodly { get { return MfData.Binary8StckInterval(data, 3428); } }
        public double? tmrsodlySeconds { get { return MfData.ToSeconds(tmrsodly); } }
        public Int64? tmrsodlyRawValue { get { return MfData.ConvertSignedBinary8(data, 3428); } }
        public Int32? tmrsodlyCount { get { return MfData.ConvertUnsignedBinary3(data, 3437); } }

        /// <summary>
        /// Group 42: (3440 − 2936) / 12 = 42. The count at 3449 ends at 3451, directly before
        /// tmrtcawt at 3452.
        /// </summary>
        public NodaTime.Duration? tmrisawt { get { return MfData.Binary8StckInterval(data, 3440); } }
        public double? tmrisawtSeconds { get { return MfData.ToSeconds(tmrisawt); } }
        public Int64? tmrisawtRawValue { get { return MfData.ConvertSignedBinary8(data, 3440); } }
        public Int32? tmrisawtCount { get { return MfData.ConvertUnsignedBinary3(data, 3449); } }

        public NodaTime.Duration? tmrtcawt { get { return MfData.Binary8StckInterval(data, 3452); } }
        public double? tmrtcawtSeconds { get { return MfData.ToSeconds(tmrtcawt); } }
        public Int64? tmrtcawtRawValue { get { return MfData.ConvertSignedBinary8(data, 3452); } }
        public Int32? tmrtcawtCount { get { return MfData.ConvertUnsignedBinary3(data, 3461); } }

        public NodaTime.Duration? tmrdsawt { get { return MfData.Binary8StckInterval(data, 3464); } }
        public double? tmrdsawtSeconds { get { return MfData.ToSeconds(tmrdsawt); } }
        public Int64? tmrdsawtRawValue { get { return MfData.ConvertSignedBinary8(data, 3464); } }
        public Int32? tmrdsawtCount { get { return MfData.ConvertUnsignedBinary3(data, 3473); } }

        /// <summary>
        /// This is the last group, number 45, so the file holds 46 groups in all: 2936 + 45 × 12 =
        /// 3476. The clock is 3476 to 3483, and the count at 3485 ends at 3487, which is the
        /// highest byte any property in this file reads. A group added after this one would start
        /// at 3488.
        /// </summary>
        public NodaTime.Duration? tmrasfwt { get { return MfData.Binary8StckInterval(data, 3476); } }
        /// <summary>
        /// Like every seconds property here, this one returns whatever MfData.ToSeconds gives for
        /// the nullable tmrasfwt Duration. It does no arithmetic of its own.
        /// </summary>
        public double? tmrasfwtSeconds { get { return MfData.ToSeconds(tmrasfwt); } }
        public Int64? tmrasfwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3476); } }
        /// <summary>
        /// The final 3-byte count, bytes 3485 to 3487. Its offset, 3476 + 9, follows the same rule
        /// as every earlier group.
        /// </summary>
        public Int32? tmrasfwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3485); } }

    }
}
