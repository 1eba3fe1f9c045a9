/*
 * Names where a value came from, with codes 1 and 2 and -16 for NOT_DEFINED.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
  public enum Source
  {
    [SourceAttr(1)]
    OBSERVATION,

    [SourceAttr(2)]
    PROVIDER,

    [SourceAttr(-16)]
    NOT_DEFINED
  }
}
