/*
 * Tests SmartDbOperation in two ways. It is run as a program, where its exit codes and output file
 * are checked. Its WriteRows method is also called directly on a small in-memory table to check
 * the CSV, tab and XML formats and the overwrite rule.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using AlneNo.SmartBatch.SmartDb;
using Xunit;

namespace SmartBatch.Tests
{
	public class SmartDbTests
	{
		static int ExitCode(params string[] args)
		{
			// Each argument is quoted, so values containing spaces or semicolons reach the program
			// as one argument.
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Programs.Bin, "SmartDbOperation.exe") + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")));
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			using (Process process = Process.Start(info))
			{
				// Output is read before WaitForExit, so a full redirected pipe cannot stall the
				// child process.
				process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return process.ExitCode;
			}
		}

		[Fact]
		public void BadArgumentsExitWithInvalidArguments()
		{
			// Leaving out SQL or connect, or naming an unknown OutFormat, gives exit code 2.
			Assert.Equal(2, ExitCode("SQL=select 1"));
			Assert.Equal(2, ExitCode("connect=Provider=x"));
			Assert.Equal(2, ExitCode("connect=Provider=x", "SQL=select 1", "OutFormat=PDF"));
		}

		/// <summary>
		/// Connects to the local MariaDB database through the MySQLProv OLE DB provider.
		/// </summary>
		const string MariaDb = "connect=Provider=MySQLProv;Data Source=127.0.0.1;Initial Catalog=smartbatch;User ID=smartbatch;Password=smartbatch";

		[Fact]
		public void AQueryWritesTheDatabaseRowsThroughOleDb()
		{
			string file = Path.Combine(Programs.TempFolder(), "out.csv");
			Assert.Equal(0, ExitCode(MariaDb, "SQL=select AppName, Description from Application where AppName = 'Default'", "outputFileName=" + file, "OutFormat=CSV"));
			// CSV output has no header row and one line per row, each ended by
			// Environment.NewLine.
			Assert.Equal("Default,Default application group" + Environment.NewLine, File.ReadAllText(file));
		}

		[Fact]
		public void AFailingQueryExitsWithProcessError()
		{
			string file = Path.Combine(Programs.TempFolder(), "out.csv");
			// A failing query gives exit code 1 and leaves no output file behind.
			Assert.Equal(1, ExitCode(MariaDb, "SQL=select * from NoSuchTable", "outputFileName=" + file));
			Assert.False(File.Exists(file));
		}

		static DataTable Table()
		{
			DataTable table = new DataTable("Results");
			table.Columns.Add("Name");
			table.Columns.Add("Count", typeof(int));
			table.Rows.Add("a", 1);
			table.Rows.Add("b", 2);
			return table;
		}

		[Fact]
		public void RowsAreWrittenAsCsvTabAndXml()
		{
			string folder = Programs.TempFolder();
			// Delimiter turns a format name into the value that WriteRows takes. A return of 0
			// means the rows were written.
			Assert.Equal(0, SmartDbOperation.WriteRows(Table(), SmartDbOperation.Delimiter("CSV"), Path.Combine(folder, "r.csv"), false));
			Assert.Equal("a,1" + Environment.NewLine + "b,2" + Environment.NewLine, File.ReadAllText(Path.Combine(folder, "r.csv")));
			SmartDbOperation.WriteRows(Table(), SmartDbOperation.Delimiter("tab"), Path.Combine(folder, "r.txt"), false);
			Assert.StartsWith("a\t1" + Environment.NewLine, File.ReadAllText(Path.Combine(folder, "r.txt")));
			SmartDbOperation.WriteRows(Table(), SmartDbOperation.Delimiter("XML"), Path.Combine(folder, "r.xml"), false);
			DataSet read = new DataSet();
			read.ReadXml(Path.Combine(folder, "r.xml"));
			// The XML form is read back as a table named Row, with one row per data row in order.
			Assert.Equal("b", read.Tables["Row"].Rows[1]["Name"]);
		}

		[Fact]
		public void AnExistingFileIsKeptUnlessOverwrite()
		{
			string file = Path.Combine(Programs.TempFolder(), "r.csv");
			File.WriteAllText(file, "old");
			// When overwrite is false, an existing file makes WriteRows return 1 and leaves the
			// file's content unchanged.
			Assert.Equal(1, SmartDbOperation.WriteRows(Table(), ",", file, false));
			Assert.Equal("old", File.ReadAllText(file));
			Assert.Equal(0, SmartDbOperation.WriteRows(Table(), ",", file, true));
			Assert.StartsWith("a,1", File.ReadAllText(file));
		}
	}
}
