/*
 * Command-line loader that takes a repository location and an input file, or "-" for standard
 * input, checks that the repository catalog can be opened, optionally purges expired data, then
 * streams the input into the repository through Loader.LoadFromStream. While loading, Loader calls
 * back into DumpHeader and ReportStatus, and ReportStatus uses the static startTime and nextReport
 * fields that Main sets first. Afterwards it prints totals and a per-type table sorted by bytes,
 * and returns success only when the load left no message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using SMF;
using DataRepository;
using RepositoryX;
using Catalog;
using FileLoad;

namespace EasySMFLoad
{
	class Program
	{
		/// <summary>
		/// Used as the process exit code; usage errors, missing files, load messages and exceptions
		/// all return 12.
		/// </summary>
		enum ExitCode { Success = 0, Error = 12 }

		static DateTime nextReport = DateTime.MinValue;
		static DateTime startTime = DateTime.MinValue;
		/// <summary>
		/// Seconds between progress lines printed by ReportStatus.
		/// </summary>
		static int reportinterval = 60;

		static int Main(string[] args)
		{
			startTime = DateTime.Now;
			// The first report is due one interval after start, so loads shorter than that print
			// no progress lines.
			nextReport = startTime.AddSeconds(reportinterval);

			try
			{
				Console.WriteLine();

				if (args.Length == 2)
				{
					String system = SystemInformation.ComputerName;

					String catalog;

					// The first argument may name either the catalog file itself or the folder
					// holding it; both resolve to a full catalog path.
					if (Path.GetFileName(args[0]).Equals(Repository.CatalogName, StringComparison.CurrentCultureIgnoreCase))
					{
						catalog = args[0];
					}
					else
					{
						catalog = Path.Combine(args[0], Repository.CatalogName);
					}

					if (File.Exists(catalog) == false) { Console.WriteLine("Repository " + args[0] + " not found"); return (int)ExitCode.Error; }

					FileLoadDetail fileload;
					String loadfrom;

					// A lone dash reads standard input, so the file existence check is skipped and
					// the detail gets an empty file name.
					if (args[1] == "-")
					{
						fileload = new FileLoadDetail(system, "");
						loadfrom = "Standard Input";
						fileload.Input = Console.OpenStandardInput();
					}
					else
					{
						if (File.Exists(args[1]) == false) { Console.WriteLine("File " + args[1] + " not found"); return (int)ExitCode.Error; }

						loadfrom = args[1];
						fileload = new FileLoadDetail(system, args[1]);
					}

					// OpenRepository takes the folder, not the catalog path, and rebuilds the
					// catalog path itself.
					RepositoryX.RepositoryX repo = OpenRepository(Path.GetDirectoryName(catalog));

					// Expired data is deleted before loading, and only when the repository has
					// auto-delete set.
					if (repo.GetAutoDelete())
					{
						Console.WriteLine("Deleting expired data...");

						List<DeleteDataItem> delfiles = repo.FilesDueForDeletion();

						if (delfiles.Count > 0)
						{
							foreach (DeleteDataItem f in delfiles)
							{
								Console.WriteLine("File {0} dataset {1} type {2} subtype {3} {4}-{5} loaded {6}", f.FileID, f.Filename, f.SmfType, f.SubType, f.DataFrom, f.DataTo, f.Loaded);
							}

							repo.Delete(delfiles.Select(x=>x.PhysicalFile).ToList());
						}
						else
						{
							Console.WriteLine("No data due for deletion");
						}
					}

					FileLoadStatus status = new FileLoadStatus();

					Console.WriteLine("Loading from {0} into repository {1}", loadfrom, Path.GetDirectoryName(catalog));

					// Progress and dump-header events arrive through the two delegates while this
					// call runs.
					Loader.LoadFromStream(repo, fileload, status, null, new Loader.DumpHeader(DumpHeader), new Loader.ReportProgress(ReportStatus));

					Console.WriteLine();

					ExitCode rc;

					// Load problems are reported through fileload.Message rather than thrown, so
					// an empty message means success.
					if (String.IsNullOrEmpty(fileload.Message))
					{
						Console.WriteLine("Load Complete");
						rc = ExitCode.Success;
					}
					else
					{
						Console.WriteLine(fileload.Message);
						rc = ExitCode.Error;
					}

					Console.WriteLine();
					Console.WriteLine(String.Format("Loaded {0:N0} bytes, {1:N0} records", status.BytesRead, status.RecordsRead));

					var x = status.RecordInfo.OrderByDescending(entry => entry.Value.Bytes).Select(entry => new { smftype = entry.Key, bytes = entry.Value.Bytes, bytespct = entry.Value.BytesPct, count = entry.Value.Count, countpct = entry.Value.CountPct });

					// The header row passes strings, which ignore the N0 and P1 specifiers, and
					// empty strings leave the percent columns blank.
					String stats = "{0,4} {1,16:N0}{2,8:P1}{3,12:N0}{4,8:P1}";

					Console.WriteLine();
					Console.WriteLine(String.Format(stats, "Type", "Bytes", "", "Records", ""));
					Console.WriteLine();

					foreach (var entry in x)
					{
						Console.WriteLine(String.Format(stats, entry.smftype, entry.bytes, entry.bytespct, entry.count, entry.countpct));
					}

					return (int)rc;
				}

				Console.WriteLine("Usage:");
				Console.WriteLine();
				Console.WriteLine(Path.GetFileName(Assembly.GetEntryAssembly().Location) + " Repository-Location Input-File");

				return (int)ExitCode.Error;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				Console.WriteLine(ex.StackTrace);
				return (int)ExitCode.Error;
			}
		}

		static void DumpHeader(SMFRecord record)
		{
			Console.WriteLine("Dump Header - System: " + record.SystemID.SMFID + " Time: " + record.DateTime.ToString("G"));
		}

		static void ReportStatus(FileLoadStatus status)
		{
			// Reports only at multiples of 1000 records once the interval has passed; for example
			// 6,000,000 bytes after 120 seconds prints 50,000 bytes/sec.
			if (status.RecordsRead % 1000 == 0 && DateTime.Now > nextReport)
			{
				Console.WriteLine("Progress: " + status.RecordsRead.ToString("N0") + " records, " + status.BytesRead.ToString("N0") + " bytes, " + (status.BytesRead / DateTime.Now.Subtract(startTime).TotalSeconds).ToString("N0") + " bytes/sec");
				Console.WriteLine("Last record time: " + status.RecordTime.ToString("G"));

				// The next report is timed from now, not from the previous due time.
				nextReport = DateTime.Now.AddSeconds(reportinterval);
			}
		}

		static RepositoryX.RepositoryX OpenRepository(string folder)
		{
			string catalog = Path.Combine(folder, Repository.CatalogName);

			// Throws an exception if not readable or not a valid Catalog Database

			string exceptionstring = CatalogDB.IsSMFCatalog(catalog);
			if (exceptionstring != null)
			{
				throw new ApplicationException("Unable to open repository: " + exceptionstring + Environment.NewLine + Environment.NewLine + folder);
			}

			// Rejects a catalog whose minimum required version is newer than this program
			// supports.
			if (CatalogDB.MinVersion(catalog) > CatalogDB.CurrentVersion)
			{
				throw new ApplicationException("Unable to open database - it appears to be from a later version" + Environment.NewLine + Environment.NewLine + folder);
			}

			// If this is the catalog of an older version of EasySMF, we won't be able to
			// work with it - nothing has changed so we won't damage it, but it needs to be upgraded

			int currentversion = SqliteDb.GetUserVersion(catalog); // Read before we create anything

			// A user version of 0 passes this check, so only a catalog with a positive version
			// below the minimum is rejected as old.
			if (currentversion < CatalogDB.CurrentMinVersion && currentversion > 0)
			{
				throw new ApplicationException("This database is from an older version of EasySMF.\n" +
											  "Open it with the EasySMF GUI to upgrade the database.");
			}

			// ReturnTrue is passed as the callback, so it answers true for every value it
			// receives.
			return new RepositoryX.RepositoryX(folder, ReturnTrue);// Create a Repository object for any further use or updates
		}

		static bool ReturnTrue(int value)
		{
			return true;
		}
	}
}
