using System;
using System.IO;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// Reads and writes whole files.
	/// </summary>
	public class FileUtil
	{
		/// <summary>
		/// The whole text of a file.
		/// </summary>
		public string GetFileContents(string fileName)
		{
			using (StreamReader reader = new StreamReader(fileName))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>
		/// Writes contents as the whole file, replacing what it held.
		/// </summary>
		public void WriteStringAsFile(string fileName, string contents)
		{
			using (StreamWriter writer = new StreamWriter(fileName, false))
			{
				writer.Write(contents);
			}
		}

		/// <summary>
		/// Writes contents as the whole file, replacing what it held.
		/// </summary>
		public void WriteBinaryFile(byte[] contents, string fileName)
		{
			File.WriteAllBytes(fileName, contents);
		}
	}
}
