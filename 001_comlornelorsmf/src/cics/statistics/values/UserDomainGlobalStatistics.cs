namespace com.lornelor.smf.cics.statistics.values
{
}
