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
