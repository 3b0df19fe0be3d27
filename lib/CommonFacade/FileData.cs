using System;
using System.IO;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.CommonFacade
{
	/// <summary>
	/// The files of a computer, served by its executive server or remote agent.
	/// </summary>
	public interface IFileData
	{
		/// <summary>
		/// The run's application log (the history entry's OutputFile) as text.
		/// </summary>
		FileInfoData GetApplicationLogFile(HistoryData data);

		/// <summary>
		/// The file with its contents as bytes.
		/// </summary>
		FileInfoData GetFile(string fileName);

		/// <summary>
		/// Writes the text as the file.
		/// </summary>
		void SaveFile(string fileName, string contents);

		/// <summary>
		/// The drives, folders or files of a folder.
		/// </summary>
		FileReference[] GetDrives();

		FileReference[] GetDirectories(string path);

		FileReference[] GetFiles(string path);

		/// <summary>
		/// The files under a folder (and its subfolders) whose full name matches a regular
		/// expression.
		/// </summary>
		FileReference[] GetMatchingFiles(string location, string match);

		/// <summary>
		/// The assemblies a source file compiles against, kept beside it in "name.refs" and
		/// separated by ';'.
		/// </summary>
		FileInfoData GetReferenceFile(string fileName);

		void SaveReferenceFile(string fileName, string[] references);

		/// <summary>
		/// Compiles a C# or VB source into an executable with its references; the errors are in
		/// CompilerErrors.
		/// </summary>
		FileInfoData Compile(string fileName, string outputFile);
	}

	/// <summary>
	/// The files of this computer.
	/// </summary>
	public class FileData : MarshalByRefObject, IFileData
	{
		public override object InitializeLifetimeService()
		{
			return null;
		}

		static FileInfoData Info(string fileName)
		{
			FileInfo file = new FileInfo(fileName);
			FileInfoData data = new FileInfoData();
			data.FullName = file.FullName;
			data.Attributes = file.Attributes;
			data.CreationTime = file.CreationTime;
			data.LastWriteTime = file.LastWriteTime;
			data.Size = file.Length;
			return data;
		}

		public FileInfoData GetApplicationLogFile(HistoryData data)
		{
			FileInfoData info = Info(data.OutputFile);
			info.Contents = File.ReadAllText(data.OutputFile);
			return info;
		}

		public FileInfoData GetFile(string fileName)
		{
			FileInfoData info = Info(fileName);
			info.ContentsBinary = File.ReadAllBytes(fileName);
			using (StreamReader reader = new StreamReader(new MemoryStream(info.ContentsBinary)))
			{
				info.Contents = reader.ReadToEnd();
			}
			return info;
		}

		public void SaveFile(string fileName, string contents)
		{
			File.WriteAllText(fileName, contents);
		}

		static FileReference[] References(string[] paths, string fileType)
		{
			FileReference[] references = new FileReference[paths.Length];
			for (int i = 0; i < paths.Length; i++)
			{
				references[i] = new FileReference(paths[i], fileType);
			}
			return references;
		}

		public FileReference[] GetDrives()
		{
			return References(Directory.GetLogicalDrives(), "drive");
		}

		public FileReference[] GetDirectories(string path)
		{
			return References(Directory.GetDirectories(path), "dir");
		}

		public FileReference[] GetFiles(string path)
		{
			return References(Directory.GetFiles(path), "file");
		}

		public FileReference[] GetMatchingFiles(string location, string match)
		{
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(match, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			return References(Array.FindAll(Directory.GetFiles(location, "*", SearchOption.AllDirectories), f => regex.IsMatch(f)), "file");
		}

		static string ReferenceFile(string fileName)
		{
			return fileName + ".refs";
		}

		public FileInfoData GetReferenceFile(string fileName)
		{
			FileInfoData info = new FileInfoData();
			info.FullName = ReferenceFile(fileName);
			if (File.Exists(info.FullName))
			{
				info.Contents = File.ReadAllText(info.FullName);
			}
			return info;
		}

		public void SaveReferenceFile(string fileName, string[] references)
		{
			File.WriteAllText(ReferenceFile(fileName), string.Join(";", references));
		}

		public FileInfoData Compile(string fileName, string outputFile)
		{
			System.CodeDom.Compiler.CodeDomProvider provider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider(
				Path.GetExtension(fileName).ToLower() == ".vb" ? "VisualBasic" : "CSharp");
			System.CodeDom.Compiler.CompilerParameters parameters = new System.CodeDom.Compiler.CompilerParameters();
			parameters.GenerateExecutable = true;
			parameters.OutputAssembly = outputFile;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outputFile)));
			foreach (string reference in GetReferenceFile(fileName).Contents.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// The product's own assemblies are taken from the folder of this one.
				string name = reference.EndsWith(".dll") ? reference : reference + ".dll", local = Path.Combine(Path.GetDirectoryName(typeof(FileData).Assembly.Location), name);
				parameters.ReferencedAssemblies.Add(File.Exists(local) ? local : name);
			}
			System.CodeDom.Compiler.CompilerResults results = provider.CompileAssemblyFromFile(parameters, fileName);
			FileInfoData info = new FileInfoData();
			info.FullName = outputFile;
			info.CompilerErrors = new System.Collections.ArrayList();
			foreach (System.CodeDom.Compiler.CompilerError error in results.Errors)
			{
				info.CompilerErrors.Add(new CompileError(error.Line, error.Column, error.ErrorText, error.IsWarning));
			}
			return info;
		}
	}
}

namespace AlneNo.SmartBatch.CommonFacade
{
	/// <summary>
	/// The processes of a computer, served by its executive server or remote agent.
	/// </summary>
	public interface IProcessManager
	{
		System.Collections.ArrayList GetProcessList();

		void Terminate(int processId);
	}

	/// <summary>
	/// The processes of this computer.
	/// </summary>
	public class ProcessManager : MarshalByRefObject, IProcessManager
	{
		public override object InitializeLifetimeService()
		{
			return null;
		}

		public System.Collections.ArrayList GetProcessList()
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses())
			{
				try
				{
					list.Add(new ProcessInfoData
					{
						ProcessName = process.ProcessName,
						ProcessId = process.Id,
						UserProcessorTime = process.UserProcessorTime,
						ProcessorTime = process.TotalProcessorTime,
						WorkingSet = process.WorkingSet64,
						HandleCount = process.HandleCount,
						ThreadCount = process.Threads.Count,
						MainWindowTitle = process.MainWindowTitle ?? ""
					});
				}
				catch (Exception)
				{
					// The process ended while it was read.
				}
			}
			return list;
		}

		public void Terminate(int processId)
		{
			System.Diagnostics.Process.GetProcessById(processId).Kill();
		}
	}
}
