// Example: reads an SMF file (variable records, each with its RDW, as the program's
// Data > Export Data writes them; a .gz file is read through gzip) with SMF.VRecordReader
// and prints each record's type, time and system. For types 30 and 70 it prints a few
// fields decoded by the com.lornelor.smf record classes.
//
//   mono out/ReadSmf.exe <file.smf | file.smf.gz>

using System;
using System.IO;
using System.IO.Compression;
using SMF;
using com.lornelor.smf.smf30;

static class Program
{
	static int Main(string[] args)
	{
		if(args.Length != 1)
		{
			Console.Error.WriteLine("usage: ReadSmf <file.smf | file.smf.gz>");
			return 12;
		}
		Stream stream = File.OpenRead(args[0]);
		if(args[0].EndsWith(".gz", StringComparison.OrdinalIgnoreCase))
			stream = new GZipStream(stream, CompressionMode.Decompress);
		VRecordReader reader = new VRecordReader(stream);
		try
		{
			int count = 0;
			VRecord record;
			while((record = reader.Read()) != null)
			{
				SMFRecord smf = new SMFRecord(record);
				Console.WriteLine("{0,3} {1:yyyy-MM-dd HH:mm:ss.ff} {2}", smf.RecordType, smf.DateTime, smf.SMFXSID);
				if(smf.RecordType == 30)
					PrintType30(record.Data);
				else if(smf.RecordType == 70)
					PrintType70(record.Data);
				count++;
			}
			Console.WriteLine("{0} records", count);
		}
		finally
		{
			reader.Close();
		}
		return 0;
	}

	// Job and step: names from the identification section, CPU time and completion code.
	static void PrintType30(byte[] data)
	{
		Smf30Record r = Smf30Record.Create(data);
		IdentificationSection id = r.identificationSection();
		Console.WriteLine("    subtype {0} job {1} {2} step {3} program {4}",
			r.subType(), id.smf30jbn, id.smf30jnm, id.smf30stm, id.smf30pgm);
		ProcessorAccountingSection cpu = r.processorAccountingSection();
		if(cpu != null)
			Console.WriteLine("    CPU TCB {0:F2}s SRB {1:F2}s zIIP {2:F2}s",
				cpu.smf30cpt?.TotalSeconds, cpu.smf30cps?.TotalSeconds, cpu.smf30TimeOnZiip?.TotalSeconds);
		CompletionSection end = r.completionSection();
		if(end != null)
			Console.WriteLine("    completion code {0:X4} abend {1}", end.smf30scc, end.smf30abd);
	}

	// RMF interval: product section times; for subtype 1 the CPU model and processor count.
	static void PrintType70(byte[] data)
	{
		var h = com.lornelor.smf.smf70.Header.create(data, 0, data.Length);
		var p = com.lornelor.smf.smf70.ProductSection.create(data, h.smf70prs.Value, h.smf70prl.Value);
		Console.WriteLine("    subtype {0} interval {1:yyyy-MM-dd HH:mm:ss} for {2}s",
			h.smf70sty, p.RMFStartDateTime.ToDateTimeUnspecified(), p.smf70intSeconds);
		if(h.smf70sty == 1)
		{
			var cpc = com.lornelor.smf.smf70.subtype1.CpuControlSection.create(data, h.smf70ccs.Value, h.smf70ccl.Value);
			Console.WriteLine("    CPC model {0} {1}, {2} processors", cpc.smf70mod?.ToString("X4"), cpc.smf70mdl?.Trim(), h.smf70cpn);
		}
	}
}
