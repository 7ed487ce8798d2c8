/*
 * Encrypts and decrypts text with DES, turning the ciphertext into an uppercase hex string and
 * back. Both directions derive the key and IV the same way from the passed key string, so a value
 * decrypts only with the key string used to encrypt it. The one-argument overloads supply a fixed
 * default key. Text bytes use Encoding.Default in both directions.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;

namespace Maticsoft.DBUtility
{
	/// <summary>
	/// DES加密/解密
	/// </summary>
	public class DESEncrypt
	{
		public DESEncrypt()
		{
		}

		/// <summary>
		/// 使用默认密钥加密
		/// </summary>
		public static string Encrypt(string Text)
		{
			return Encrypt(Text, "YOUR_DES_KEY");
		}

		/// <summary>
		/// 加密，结果为十六进制字符串
		/// </summary>
		public static string Encrypt(string Text, string sKey)
		{
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			byte[] inputByteArray = Encoding.Default.GetBytes(Text);
			// The key and the IV are the same 8 bytes: the first 8 characters of the uppercase hex
			// MD5 of sKey, read as ASCII.
			des.Key = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
			des.IV = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
			cs.Write(inputByteArray, 0, inputByteArray.Length);
			cs.FlushFinalBlock();
			StringBuilder ret = new StringBuilder();
			foreach (byte b in ms.ToArray())
			{
				// Each byte becomes two uppercase hex digits, so a 16-byte ciphertext gives a
				// 32-character string.
				ret.AppendFormat("{0:X2}", b);
			}
			return ret.ToString();
		}

		/// <summary>
		/// 使用默认密钥解密
		/// </summary>
		public static string Decrypt(string Text)
		{
			return Decrypt(Text, "YOUR_DES_KEY");
		}

		/// <summary>
		/// 解密十六进制字符串
		/// </summary>
		public static string Decrypt(string Text, string sKey)
		{
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			// Decodes two hex digits per byte, e.g. "0AFF" gives bytes 10 and 255. An odd trailing
			// character is ignored, and a non-hex pair throws.
			int len = Text.Length / 2;
			byte[] inputByteArray = new byte[len];
			int x, i;
			for (x = 0; x < len; x++)
			{
				i = Convert.ToInt32(Text.Substring(x * 2, 2), 16);
				inputByteArray[x] = (byte)i;
			}
			des.Key = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
			des.IV = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
			cs.Write(inputByteArray, 0, inputByteArray.Length);
			cs.FlushFinalBlock();
			// Encoding.Default is used on both sides, so the round trip depends on the machine's
			// default code page.
			return Encoding.Default.GetString(ms.ToArray());
		}
	}
}
