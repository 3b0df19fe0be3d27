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
