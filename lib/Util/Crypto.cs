using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// Encrypts the passwords that settings files store.
	/// </summary>
	public class Crypto
	{
		static SymmetricAlgorithm Algorithm()
		{
			Aes aes = Aes.Create();
			byte[] secret = Encoding.UTF8.GetBytes("AlneNo.SmartBatch settings");
			aes.Key = SHA256.Create().ComputeHash(secret);
			aes.IV = MD5.Create().ComputeHash(secret);
			return aes;
		}

		/// <summary>
		/// text encrypted, as Base64.
		/// </summary>
		public static string Encrypt(string text)
		{
			using (SymmetricAlgorithm aes = Algorithm())
			{
				byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
				return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
			}
		}

		/// <summary>
		/// The text that Encrypt gave as cipher; "" for an empty cipher.
		/// </summary>
		public static string Decrypt(string cipher)
		{
			if (cipher == null || cipher.Length == 0)
			{
				return "";
			}
			using (SymmetricAlgorithm aes = Algorithm())
			{
				byte[] data = Convert.FromBase64String(cipher);
				return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
			}
		}
	
		/// <summary>
		/// The text of the first element named name in the XML file fileName; null when the file or
		/// the element is missing.
		/// </summary>
		public static string GetAttribute(string fileName, string name)
		{
			if (fileName == null || !File.Exists(fileName))
			{
				return null;
			}
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);
			XmlNode node = doc.GetElementsByTagName(name).Item(0);
			return node == null ? null : node.InnerText;
		}
	}
}
