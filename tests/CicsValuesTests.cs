using com.lornelor.smf.cics.statistics;
using com.lornelor.smf.cics.statistics.values;
using Xunit;

public class CicsValuesTests
{
    [Fact]
    public void LookupGivesMemberNullOrNotDefined()
    {
        // enum from the first commit, helper added (EprAdapterType)
        Assert.Equal(EprAdapterType.TSQUEUE, EprAdapterTypes.value(4));
        Assert.Equal(6, EprAdapterType.TDQUEUE.GetDataValue());
        Assert.Null(EprAdapterTypes.value(0));
        Assert.Null(EprAdapterTypes.value(null));
        Assert.Equal(EprAdapterType.NOT_DEFINED, EprAdapterTypes.value(7));

        // helper from the first commit, enum added: code 0 is a member here, so it is not null
        Assert.Equal(PgeProgramConcurrency.NA, PgeProgramConcurrencys.value(0));
        Assert.Equal(PgeProgramConcurrency.THREADSAFE, PgeProgramConcurrencys.value(2));
        Assert.Equal(PgeProgramConcurrency.NOT_DEFINED, PgeProgramConcurrencys.value(200));

        // all three added: a gap in the codes is not a neighbouring member
        Assert.Equal(TmrAcMth.BSAM, TmrAcMths.value(3));
        Assert.Equal(TmrAcMth.NOT_DEFINED, TmrAcMths.value(2));
        Assert.Null(TmrAcMths.value(0));
        Assert.Equal(-16, TmrAcMth.NOT_DEFINED.GetDataValue());
    }

    [Fact]
    public void SocketsServiceSectionDecodesValueFields()
    {
        byte[] data = new byte[SocketsServiceStatistics.SORDS_LENGTH + 8];
        int at = 8;                       // the section does not start at 0
        data[at + 62] = 3;                // SOR_SSL_SUPPORT
        data[at + 136] = 1;               // SOR_AUTHENTICATE
        data[at + 137] = 2;               // SOR_PRIVACY
        data[at + 138] = 9;               // SOR_ATTACHSEC, no such code
        data[at + 231] = 0;               // SOR_IPFAMILY, 0 is UNKNOWN
        data[at + 377] = 3;               // SOR_CHANGE_AGENT, 2 bytes
        data[at + 378] = 0x01;            // SOR_INSTALL_AGENT 0x0105: the high byte counts
        data[at + 379] = 0x05;

        var s = SocketsServiceStatistics.create(data, at, (int)SocketsServiceStatistics.SORDS_LENGTH);

        Assert.Equal(SorSslSupport.CLIENTAUTH, s.sorSslSupport);
        Assert.Equal(SorAuthenticate.BASIC, s.sorAuthenticate);
        Assert.Equal(SorPrivacy.REQUIRED, s.sorPrivacy);
        Assert.Equal(SorAttachsec.NOT_DEFINED, s.sorAttachsec);
        Assert.Equal(9, s.sorAttachsecRawValue);
        Assert.Equal(SorIPFamily.UNKNOWN, s.sorIpFamily);
        Assert.Equal(SorChangeAgent.DREPAPI, s.sorChangeAgent);
        Assert.Equal(SorInstallAgent.NOT_DEFINED, s.sorInstallAgent);
    }
}
