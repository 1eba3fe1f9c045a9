/*
 * Lists the NNPI counters, each tagged through NnpiCountersAttr with the counter id it has in the
 * data. NnpiCounterss reads these tags by reflection to convert between ids and members. Every new
 * member needs the attribute, or building that lookup throws.
 */
namespace com.lornelor.smf.counterid
{
    // Counter id descriptions from SMF Type 113 Subtype 1 in z/OS MVS System Management Facilities (SMF) manual
    public enum NnpiCounters
    {
        /// <summary>
        /// The tag, not the enum's own integer, is the data value: NNPA_ADD is 0 as an int, but
        /// GetDataValue gives 1.
        /// </summary>
        [NnpiCountersAttr(1)] NNPA_ADD,
        [NnpiCountersAttr(2)] NNPA_SUB,
        [NnpiCountersAttr(3)] NNPA_MUL,
        [NnpiCountersAttr(4)] NNPA_DIV,
        [NnpiCountersAttr(5)] NNPA_MIN,
        [NnpiCountersAttr(6)] NNPA_MAX,
        [NnpiCountersAttr(7)] NNPA_LOG,
        [NnpiCountersAttr(8)] NNPA_EXP,
        /// <summary>
        /// Id 9 has no member, so value(9) returns NOT_DEFINED.
        /// </summary>
        [NnpiCountersAttr(10)] NNPA_RELU,
        [NnpiCountersAttr(11)] NNPA_TANH,
        [NnpiCountersAttr(12)] NNPA_SIGMOID,
        [NnpiCountersAttr(13)] NNPA_SOFTMAX,
        [NnpiCountersAttr(14)] NNPA_BATCHNORM,
        [NnpiCountersAttr(15)] NNPA_MAXPOOL2D,
        [NnpiCountersAttr(16)] NNPA_AVGPOOL2D,
        [NnpiCountersAttr(17)] NNPA_LSTMACT,
        [NnpiCountersAttr(18)] NNPA_GRUACT,
        [NnpiCountersAttr(19)] NNPA_CONVOLUTION,
        [NnpiCountersAttr(20)] NNPA_MATMUL_OP,
        [NnpiCountersAttr(21)] NNPA_MATMUL_OP_BCAST23,
        [NnpiCountersAttr(22)] NNPA_Small_Batch,
        [NnpiCountersAttr(23)] NNPA_Large_Dimension,
        [NnpiCountersAttr(24)] NNPA_Very_Small_Tensor,
        [NnpiCountersAttr(25)] NNPA_1M_Frame_Suitable,
        [NnpiCountersAttr(26)] NNPA_2G_Frame_Suitable,
        [NnpiCountersAttr(27)] NNPA_Access_Exception,
        [NnpiCountersAttr(28)] NNPA_TRANSFORM,
        [NnpiCountersAttr(29)] NNPA_GELU,
        [NnpiCountersAttr(30)] NNPA_MOMENTS,
        [NnpiCountersAttr(31)] NNPA_LAYERNORM,
        [NnpiCountersAttr(32)] NNPA_MATMUL_OP_BCAST1,
        [NnpiCountersAttr(33)] NNPA_SQRT,
        [NnpiCountersAttr(34)] NNPA_INVSQRT,
        [NnpiCountersAttr(35)] NNPA_NORM,
        [NnpiCountersAttr(36)] NNPA_REDUCE,
        /// <summary>
        /// Fallback for ids missing from this list; its own tag of -16 also maps back to it.
        /// </summary>
        [NnpiCountersAttr(-16)] NOT_DEFINED
    }
}
