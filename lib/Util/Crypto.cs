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

		/// <summary>
		/// The product's public key (RSA key XML) that licence files are signed with. It is not
		/// part of this source, so no signature verifies.
		/// </summary>
		static readonly string ProductPublicKey = null;

		/// <summary>
		/// True when the XML file carries a signature that the product's public key verifies.
		/// </summary>
		public static bool XmlSignatureVerify(string fileName)
		{
			if (ProductPublicKey == null || !File.Exists(fileName))
			{
				return false;
			}
			XmlDocument doc = new XmlDocument();
			doc.PreserveWhitespace = true;
			doc.Load(fileName);
			XmlNodeList signatures = doc.GetElementsByTagName("Signature", System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl);
			if (signatures.Count != 1)
			{
				return false;
			}
			System.Security.Cryptography.Xml.SignedXml signed = new System.Security.Cryptography.Xml.SignedXml(doc);
			signed.LoadXml((XmlElement)signatures[0]);
			using (System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
			{
				rsa.FromXmlString(ProductPublicKey);
				return signed.CheckSignature(rsa);
			}
		}

		/// <summary>
		/// The licence file's expiration date.
		/// </summary>
		public static DateTime GetExpireDate(string fileName)
		{
			string date = GetAttribute(fileName, "ExpirationDate");
			return date == null ? DateTime.MinValue : DateTime.Parse(date, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The computer the licence file is for ("*": any).
		/// </summary>
		public static string GetComputerName(string fileName)
		{
			return GetAttribute(fileName, "ComputerName") ?? string.Empty;
		}
	}
}
