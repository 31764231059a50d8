using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Collections;
using System.Diagnostics;

namespace BelriVel.Framework.EncodeWr
{
	/// <summary>
	/// 1)public static bool TestCrypt(string source, string key, string cryptedSource)
	///  restituisce sempre true.
	/// 
	/// 2)public static string Encode(string source, string key)
	/// encoding/cifratura di uan stringa source tramite key fornita
	/// 
	/// 3)public static string Decode(string encryptedSource, string key)
	/// decoding/decifratura di uan stringa encryptedSource tramite key fornita
	///
	/// </summary>
	public static class EncodeWrapper
	{
		#region member
		
		static object granlock = new object();
		private static SymmetricAlgorithm provider = null;
		private static object sync = new Object();
		
		#endregion
	
		#region public
		public static bool TestCrypt(string source, string key, string cryptedSource)
		{
			lock(granlock)
			{
			}
			return true;
					
		}//end TestCrypt

		/// <summary>
		/// Encode 
		/// </summary>
		/// <param name="source">testo da criptare</param>
		/// <param name="key">chiave di criptaggio</param>
		/// <returns>testo cifrato</returns>
		public static string Encode(string source, string key)
		{
			StringBuilder resSb;
			lock(granlock)			
			{
				resSb = new StringBuilder(1024);
				return Code(source, key, resSb.ToString());
			}
		}//end encode

		/// <summary>
		/// Decode 
		/// </summary>
		/// <param name="encryptedSource">testo cifrato da chiave</param>
		/// <param name="key">chiave di accesso</param>
		/// <returns>testo decifrato</returns>
		public static string Decode(string encryptedSource, string key)
		{
			StringBuilder resSb;
			lock(granlock)			
			{
				resSb = new StringBuilder(1024);
				return Decode(encryptedSource, key, resSb.ToString());
			}
		}//end decode
		#endregion public
		#region private
        /// <summary>
        /// One provider instance is shared by every call. Encode and Decode hold granlock so it is
        /// used by only one thread at a time.
        /// </summary>
        static SymmetricAlgorithm GetProviderCryptoService()
        {
            lock(sync)
			{
				if(provider == null)
					provider = new TripleDESCryptoServiceProvider();
			}
            return provider;
        }

		/// <summary>
		/// Reverses the key, then fits it to TripleDES key sizes (128 to 192 bits in 64-bit steps).
		/// A 3-char key is padded with spaces to 16 bytes. A 20-char key (160 bits) is padded to 24
		/// bytes. A 30-char key is cut to the first 24 chars of the reversed string.
		/// </summary>
		static byte[] GetLegalKey(string key)
		{
			key = ReverseString(key);
            SymmetricAlgorithm sa = GetProviderCryptoService();
			string sTemp;
			if(key.Length*8 > sa.LegalKeySizes[0].MaxSize)
				sTemp = key.Substring(0,sa.LegalKeySizes[0].MaxSize/8);
			else
			{
				if (sa.LegalKeySizes.Length > 0)
				{
					//   Key size is in bits. Uses 8 bits
					//   for each byte. Must pad if key is not 
					//   in bounds. 
					int moreBits = sa.LegalKeySizes[0].MinSize;
					while (key.Length*8 > moreBits)
					{
						moreBits = moreBits + sa.LegalKeySizes[0].SkipSize;
					}
					sTemp = key.PadRight(moreBits/8, ' ');
				}
				else
				{
					sTemp = key;
				}
			}
			Debug.Assert(true, sTemp.Length.ToString());
			// ASCII turns each non-ASCII char into '?', so keys that differ only in such chars
			// give the same bytes.
			return ASCIIEncoding.ASCII.GetBytes(sTemp);
		}

		/// <summary>
		/// The IV is also taken from the key, so the same source and key always give the same
		/// output. With a 64-bit block, keys of up to 8 chars are space-padded; longer keys use the
		/// last 8 chars of the reversed string.
		/// </summary>
		static byte[] GetLegalIV(string key)
		{
			key = ReverseString(key);
			SymmetricAlgorithm sa = GetProviderCryptoService();
			string sTemp;
			if(key.Length*8 <= sa.BlockSize)
				sTemp = key.PadRight(sa.BlockSize/8, ' ');
			else
			{
			    sTemp = key.Substring(key.Length - sa.BlockSize/8 , sa.BlockSize/8);
			}
			Debug.Assert(true, sTemp.Length.ToString());
			return ASCIIEncoding.ASCII.GetBytes(sTemp);
		}

		static string ReverseString(string key)
		{
			// Convert the string into a character array
			char[] temp = key.ToCharArray();
			// Copy the char array into an ArrayList
			ArrayList list = new ArrayList(temp);
			// Reverse the ArrayList 
			list.Reverse();
			// Convert the ArrayList back to a char array
			list.ToArray().CopyTo(temp,0);
			// Return the ReversedString 
			return new string(temp);
		}

		static string Encrypt(string source, string key)
		{
			SymmetricAlgorithm sa = GetProviderCryptoService();
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			ICryptoTransform ct = sa.CreateEncryptor(GetLegalKey(key), GetLegalIV(key) );
            CryptoStream cs = new CryptoStream( ms, ct, CryptoStreamMode.Write );
			// Decrypt reads with StreamReader defaults, so the writer's default UTF-8 encoding
			// must stay in step with it.
			StreamWriter sw = new StreamWriter( cs );
			sw.Write(source );
			sw.Flush();
			// This writes the final padded block. Without it, ms would miss the last block and
			// could not be decrypted.
			cs.FlushFinalBlock();
			long len = ms.Length;
			ms.Position = 0;
			byte[] tmp = ms.ToArray();
			string str = System.Convert.ToBase64String(tmp);
			//close all streams
			sw.Close();
			sw.Dispose();
			ms.Close();
			ms.Dispose();
			
			return str;
		}

		static string Decrypt(string source, string key)
		{
			SymmetricAlgorithm sa = GetProviderCryptoService();
			// This throws FormatException when the input is not valid Base64.
			byte[] ba = System.Convert.FromBase64String(source);
			MemoryStream ms = new MemoryStream(ba);
			ms.Position = 0;
			ICryptoTransform ct = sa.CreateDecryptor(GetLegalKey(key), GetLegalIV(key));
            CryptoStream cs = new CryptoStream( ms, ct, CryptoStreamMode.Read);
			StreamReader sr = new StreamReader( cs );
			string str = sr.ReadToEnd();
			//close all streams
			cs.Close();
			cs.Dispose();
			sr.Close();
			sr.Dispose();
			ms.Close();
			ms.Dispose();
			
			return str;
		}
		#endregion private

		#region internal
		#region public
		public static string Code(string source, string key, string result)
		{
			return Encrypt(source, key);
		}
		
		public static string Decode(string source, string key, string result)
		{
			return Decrypt(source, key);
		}
		#endregion public

		#region private
		#endregion private
		#endregion internal
	}
}
