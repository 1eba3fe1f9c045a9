/*
 * Names the ESP and AH protocols with codes 50 and 51, and -16 for NOT_DEFINED.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum IPSecAuthProto
    {
        [IPSecAuthProtoAttr(50)] ESP,
        [IPSecAuthProtoAttr(51)] AH,
        [IPSecAuthProtoAttr(-16)] NOT_DEFINED

    }
}
