using com.lornelor.smf.cics.monitoring;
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

    [Fact]
    public void MonitoringClockFlagsAndCountFollowTheFourByteTimer()
    {
        // 8-byte clock: 4-byte timer, flags byte, 3-byte count (CicsClock: flags at length-4)
        byte[] f = new byte[MnrFileEntry.MNR_FILE_LEN];
        f[8 + 3] = 0x10;                  // MNR_FILE_GET timer at 8
        f[8 + 4] = 0x80;                  // its flags
        f[8 + 7] = 5;                     // its count
        var file = MnrFileEntry.create(f, 0, f.Length);
        Assert.Equal(0x80, file.mnrFileGetFlags);
        Assert.Equal(5, file.mnrFileGetCount);
        Assert.Equal(0, file.mnrFilePutFlags);

        byte[] w = new byte[48];          // one web service entry, clock at 40..47
        w[44] = 0x80;
        w[47] = 3;
        var ws = MnrWebSvcEntry.create(w, 0, w.Length);
        Assert.Equal(0x80, ws.mnrWebsvcInvkFlags);
        Assert.Equal(3, ws.mnrWebsvcInvkCount);

        byte[] q = new byte[MnrTsqEntry.MNR_TSQUEUE_LEN];
        q[16 + 4] = 0x80;                 // MNR_TSQUEUE_GET flags
        q[16 + 7] = 2;                    // its count
        var tsq = MnrTsqEntry.create(q, 0, q.Length);
        Assert.Equal(0x80, tsq.mnrTsqueueGetFlags);
        Assert.Equal(2, tsq.mnrTsqueueGetCount);

        byte[] u = new byte[48];          // URIMAP entry, Websend clock at 32..39
        u[32 + 4] = 0x80;
        u[32 + 7] = 4;
        var uri = MnrUriMapEntry.create(u, 0, u.Length);
        Assert.Equal(0x80, uri.mnrUrimapWebsendFlags);
        Assert.Equal(4, uri.mnrUrimapWebsendCount);
    }

    [Fact]
    public void StatisticsFieldsDecodeWithTheirLayoutWidth()
    {
        byte[] d = new byte[DispatcherTcbModeStatistics.DSGMDLEN];
        d[105] = 20;                      // DSGTMADQ, 2 bytes at 104, in eighths
        Assert.Equal(2.5, DispatcherTcbModeStatistics.create(d, 0, d.Length).dsgtmadq);

        byte[] t = new byte[TerminalStatistics.A06CLEN];
        t[18] = 0x01;                     // A06LENP, binary fullword at 16: 256
        Assert.Equal(256, TerminalStatistics.create(t, 0, t.Length).a06lenp);
    }

    [Fact]
    public void StatisticsFieldsAfterTheHeaderDoNotReadTheHeader()
    {
        byte[] d = new byte[DispatcherGlobalStatistics.DSGMCLEN];
        d[26] = 0x03; d[27] = 0xE8;       // DSGICVSD, 4 bytes at 24: 1000 ms
        d[29] = 7;                        // DSGPRIAG, 2 bytes at 28
        var dsg = DispatcherGlobalStatistics.create(d, 0, d.Length);
        Assert.Equal(1000u, dsg.dsgicvsdRawValue);
        Assert.Equal(7, dsg.dsgpriag);

        byte[] l = new byte[LoaderGlobalStatistics.LDGHLEN + LoaderGlobalStatistics.LDGGLEN];
        l[1] = (byte)l.Length; l[3] = 30; // header: length and ID
        l[11] = 5;                        // LDGLLR, the first counter after the 8-byte header
        Assert.Equal(5u, LoaderGlobalStatistics.create(l, 0, l.Length).ldgllr);

        byte[] t = new byte[StorageTaskSubpoolStatistics.SMTHLEN + StorageTaskSubpoolStatistics.SMTGLEN];
        t[1] = (byte)t.Length; t[3] = 20; // header: length and ID
        t[9] = 3;                         // SMTNTASK after the header
        Assert.Equal(3, StorageTaskSubpoolStatistics.create(t, 0, t.Length).smtntask);
    }
}
