/*
 * Decodes one block of a monitoring record's clock fields into typed, read-only properties,
 * reading the shared data byte array afresh on every get with nothing cached. Each clock occupies
 * a 12-byte slot: an 8-byte interval at the slot's base offset and a count read at base plus 9.
 * Each slot is offered four ways: as a Duration, as seconds, as the raw signed value and as its
 * count. Slots run consecutively from 3488 to 3620, and the static create factory builds an
 * instance over a byte array, offset and length.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public partial class MonitoringTransactionStatistics : SmfData
    {
        /// <summary>
        /// One-character strings built by MfData.ConvertEbcdic from single EBCDIC bytes; being
        /// static readonly, they are computed once when the type initialises and shared by all
        /// instances.
        /// </summary>
        public static readonly string TMRRTYPE_CONVERSE = MfData.ConvertEbcdic(0xC3, 1);
        public static readonly string TMRRTYPE_DELIVER = MfData.ConvertEbcdic(0xC4, 1);
        public static readonly string TMRRTYPE_FREQUENCY = MfData.ConvertEbcdic(0xC6, 1);
        public static readonly string TMRRTYPE_SYNCPOINT = MfData.ConvertEbcdic(0xE2, 1);
        public static readonly string TMRRTYPE_TERMINATE = MfData.ConvertEbcdic(0xE3, 1);

        /// <summary>
        /// Slot layout, traced for the first clock: the interval is at 3488 to 3495, and the count
        /// is read from 3497, so the next slot begins 12 bytes on, at 3500; no property here reads
        /// byte 3496.
        /// </summary>
        public Duration? tmrasrwt { get { return MfData.Binary8StckInterval(data, 3488); } }
        /// <summary>
        /// Seconds derive from the Duration property rather than the bytes, so each call reparses
        /// the same 8 bytes, and whatever Duration returns, null included, is what ToSeconds
        /// receives.
        /// </summary>
        public Double? tmrasrwtSeconds { get { return MfData.ToSeconds(tmrasrwt); } }
        /// <summary>
        /// Reads the same 8 bytes as the Duration but as a plain signed integer without interval
        /// conversion, which lets the two be compared when a Duration looks wrong.
        /// </summary>
        public Int64? tmrasrwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3488); } }
        /// <summary>
        /// Count for this clock at base plus 9; to add or move a slot, keep this offset 9 above its
        /// interval offset.
        /// </summary>
        public Int32? tmrasrwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3497); } }

        public Duration? tmruriop { get { return MfData.Binary8StckInterval(data, 3500); } }
        public Double? tmruriopSeconds { get { return MfData.ToSeconds(tmruriop); } }
        public Int64? tmruriopRawValue { get { return MfData.ConvertSignedBinary8(data, 3500); } }
        public Int32? tmruriopCount { get { return MfData.ConvertUnsignedBinary3(data, 3509); } }

        public Duration? tmrurirc { get { return MfData.Binary8StckInterval(data, 3512); } }
        public Double? tmrurircSeconds { get { return MfData.ToSeconds(tmrurirc); } }
        public Int64? tmrurircRawValue { get { return MfData.ConvertSignedBinary8(data, 3512); } }
        public Int32? tmrurircCount { get { return MfData.ConvertUnsignedBinary3(data, 3521); } }

        public Duration? tmrurisn { get { return MfData.Binary8StckInterval(data, 3524); } }
        public Double? tmrurisnSeconds { get { return MfData.ToSeconds(tmrurisn); } }
        public Int64? tmrurisnRawValue { get { return MfData.ConvertSignedBinary8(data, 3524); } }
        public Int32? tmrurisnCount { get { return MfData.ConvertUnsignedBinary3(data, 3533); } }

        public Duration? tmrwsinv { get { return MfData.Binary8StckInterval(data, 3536); } }
        public Double? tmrwsinvSeconds { get { return MfData.ToSeconds(tmrwsinv); } }
        public Int64? tmrwsinvRawValue { get { return MfData.ConvertSignedBinary8(data, 3536); } }
        public Int32? tmrwsinvCount { get { return MfData.ConvertUnsignedBinary3(data, 3545); } }

        /// <summary>
        /// Same 12-byte pattern continues: interval at 3548, count at 3557.
        /// </summary>
        public Duration? tmrxsvpw { get { return MfData.Binary8StckInterval(data, 3548); } }
        public Double? tmrxsvpwSeconds { get { return MfData.ToSeconds(tmrxsvpw); } }
        public Int64? tmrxsvpwRawValue { get { return MfData.ConvertSignedBinary8(data, 3548); } }
        public Int32? tmrxsvpwCount { get { return MfData.ConvertUnsignedBinary3(data, 3557); } }

        public Duration? tmrxsvke { get { return MfData.Binary8StckInterval(data, 3560); } }
        public Double? tmrxsvkeSeconds { get { return MfData.ToSeconds(tmrxsvke); } }
        public Int64? tmrxsvkeRawValue { get { return MfData.ConvertSignedBinary8(data, 3560); } }
        public Int32? tmrxsvkeCount { get { return MfData.ConvertUnsignedBinary3(data, 3569); } }

        public Duration? tmrxsvba { get { return MfData.Binary8StckInterval(data, 3572); } }
        public Double? tmrxsvbaSeconds { get { return MfData.ToSeconds(tmrxsvba); } }
        public Int64? tmrxsvbaRawValue { get { return MfData.ConvertSignedBinary8(data, 3572); } }
        public Int32? tmrxsvbaCount { get { return MfData.ConvertUnsignedBinary3(data, 3581); } }

        public Duration? tmrxsvjw { get { return MfData.Binary8StckInterval(data, 3584); } }
        public Double? tmrxsvjwSeconds { get { return MfData.ToSeconds(tmrxsvjw); } }
        public Int64? tmrxsvjwRawValue { get { return MfData.ConvertSignedBinary8(data, 3584); } }
        public Int32? tmrxsvjwCount { get { return MfData.ConvertUnsignedBinary3(data, 3593); } }

        public Duration? tmrsmmwt { get { return MfData.Binary8StckInterval(data, 3596); } }
        public Double? tmrsmmwtSeconds { get { return MfData.ToSeconds(tmrsmmwt); } }
        public Int64? tmrsmmwtRawValue { get { return MfData.ConvertSignedBinary8(data, 3596); } }
        public Int32? tmrsmmwtCount { get { return MfData.ConvertUnsignedBinary3(data, 3605); } }

        public Duration? tmrxssaf { get { return MfData.Binary8StckInterval(data, 3608); } }
        public Double? tmrxssafSeconds { get { return MfData.ToSeconds(tmrxssaf); } }
        public Int64? tmrxssafRawValue { get { return MfData.ConvertSignedBinary8(data, 3608); } }
        public Int32? tmrxssafCount { get { return MfData.ConvertUnsignedBinary3(data, 3617); } }

        public Duration? tmrxsauo { get { return MfData.Binary8StckInterval(data, 3620); } }
        public Double? tmrxsauoSeconds { get { return MfData.ToSeconds(tmrxsauo); } }
        public Int64? tmrxsauoRawValue { get { return MfData.ConvertSignedBinary8(data, 3620); } }
        /// <summary>
        /// Final slot here: interval at 3620, count from 3629; a slot added after it would start at
        /// 3632.
        /// </summary>
        public Int32? tmrxsauoCount { get { return MfData.ConvertUnsignedBinary3(data, 3629); } }

        /// <summary>
        /// The new modifier hides the inherited static create, so a call made through SmfData
        /// reaches the base factory instead; this one returns the derived type and passes its three
        /// arguments unchanged to the constructor.
        /// </summary>
        public new static MonitoringTransactionStatistics create(byte[] Data, int offset, int length)
        {
            return new MonitoringTransactionStatistics(Data, offset, length);
        }
    }
}
