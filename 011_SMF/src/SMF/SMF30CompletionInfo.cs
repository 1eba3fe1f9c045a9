/*
 * Gathers one SMF30 record's parsed sections into a single flat object. The constructor passes the
 * shared record data to the base class and keeps five section objects. The properties below
 * forward to those sections, so a caller reads one record instead of walking the hierarchy.
 * Equality extends base equality with a pairwise comparison of the five sections.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using SMFFunctionsX;

namespace SMF
{
	public class SMF30CompletionInfo : SMF30Section
	{
		SMF30CompletionSection completion;
		SMF30ProcessorAccountingSection procAcct;
		SMF30PerformanceSection perf;
		SMF30StoragePagingSection spag;
		SMF30IOActivitySection iOAct;
		/// <summary>
		/// The five sections are stored as given, with no null check, and each forwarding property
		/// dereferences its section, so a null section makes that property throw
		/// NullReferenceException when read.
		/// </summary>
		public SMF30CompletionInfo(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem
			, SMF30CompletionSection Completion
			, SMF30ProcessorAccountingSection ProcAcct
			, SMF30PerformanceSection Perf
			, SMF30StoragePagingSection Spag
			, SMF30IOActivitySection IOAct
			, String AccountingInfo
		)
			: base(Data, Header, Indentifier, Subsystem, AccountingInfo)
		{
			completion = Completion;
			procAcct = ProcAcct;
			perf = Perf;
			spag = Spag;
			iOAct = IOAct;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override Boolean Equals(Object o)
		{
			// The same instance is equal at once; otherwise base equality must hold before the
			// five sections are compared, and the comparison stops at the first mismatch.
			if (Object.ReferenceEquals(this, o))
				return true;
			if (!base.Equals(o))
				return false;
			SMF30CompletionInfo so = o as SMF30CompletionInfo;
			return SMFHelper.SectionsEqual(this.completion, so.completion)
				&& SMFHelper.SectionsEqual(this.procAcct, so.procAcct)
				&& SMFHelper.SectionsEqual(this.perf, so.perf)
				&& SMFHelper.SectionsEqual(this.spag, so.spag)
				&& SMFHelper.SectionsEqual(this.iOAct, so.iOAct);
		}

		public String ConditionCode
		{
			get
			{
				return completion.ConditionCode;
			}
		}
		public String Error
		{
			get
			{
				return completion.Error;
			}
		}
		public Boolean Failed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return completion.Failed;
			}
		}
		#region Flatten the Heirarchy
		//These properties are thrown up here to flatten everything into one parent record

		public Nullable<UInt64> SMF30TEX
		{
			get
			{
				return iOAct.SMF30TEX;
			}
		}
		public Nullable<UInt32> SMF30TCN
		{
			get
			{ return iOAct.SMF30TCN; }
		}
		public Nullable<UInt32> SMF30CPT      // TCB Time
		{
			get { return procAcct.SMF30CPT; }
		}
		public Nullable<UInt32> SMF30CPS      // SRB Time
		{
			get { return procAcct.SMF30CPS; }
		}

		[System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan Elapsed    //Derived from the start and end of the step 
		{
			get
			{
				// Subtracts InitiatorSelectTime from the inherited DateTime: 10:00:05 minus
				// 10:00:00 is 50,000,000 ticks, five seconds, and an end earlier than the start
				// gives a negative span.
				return new TimeSpan(DateTime.Ticks - InitiatorSelectTime.Ticks);
			}
		}

		public Nullable<UInt64> SMF30SRV_SRVL // Unadjusted Service
		{
			get { return perf.SMF30SRV_SRVL; }
		}

		#endregion
	}
}
