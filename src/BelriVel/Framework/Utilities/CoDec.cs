using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Security.Permissions;

namespace BelriVel.Framework.Utilities {
	/// <summary>
	/// Contiene le funzioni per il decrypt e crypt della password/userid e eventualmente tutte le altre 
	/// informazioni che si vogliono codificare
	/// </summary>
	public class CoDec {

		/// <summary>
		/// A single provider is shared by every instance. It is created lazily under sync, so
		/// concurrent first calls produce just one.
		/// </summary>
		private static SymmetricAlgorithm provider;
		private static object sync = new object();

		/// <summary>
		/// Cripta il contenuto del parametro e ritorna la stringa criptata
		/// </summary>
		public static void GlobalUserAndPwd(ref string user, ref string pwd) {
			CoDec cdc = CoDecFactory.CreateCodecInstance();

			user = cdc.Code(user, "BelriVel");
			// The password is keyed by the already encoded user, so decoding it needs the encoded
			// user, not the plain one.
			pwd = cdc.Code(pwd, user);
		}

		/// <summary>
		/// Cripta il contenuto dei parametri e ritorna le stringhe criptate negli stessi parametri di ingresso
		/// </summary>
		public static void CodeInfos(ref string a, ref string b, ref string c, ref string d) {
			CoDec cdc = CoDecFactory.CreateCodecInstance();

			//Verifica che il parametro B sia diverso da null
			if (b != null) b = cdc.Code(b, a);

			//Verifica che il parametro C sia diverso da null
			if (c != null) c = cdc.Code(c, a);

			// d is keyed by the encoded c, so DeCodeInfos must decode d before it decodes c.
			if (c != null && d != null) d = cdc.CodePwdCompany(d, c);
		}

		/// <summary>
		/// Decripta le stringhe nelle variabili di ingresso
		/// </summary>
		public static void DeCodeInfos(ref string a, ref string b, ref string c, ref string d) {
			CoDec cdc = CoDecFactory.CreateCodecInstance();

			//Verifica che il parametro B sia diverso da null
			if (b != null) b = cdc.Decode(b, a);
			// This must run while c is still encoded, because d was encoded using the encoded c as
			// its key.
			if (c != null && d != null) d = cdc.DecodePwdCompany(d, c);
			// b and c are both keyed by a, which is never encoded.
			if (c != null) c = cdc.Decode(c, a);
		}

		/// <summary>
		/// The Session, Sys and Company variants all delegate to Code and Decode, so overriding
		/// those two changes every variant.
		/// </summary>
		public virtual string DecodePwdSession(string password, string key) {
			return this.Decode(password, key);
		}

		public virtual string CodePwdSession(string password, string key) {
			return this.Code(password, key);
		}

		public virtual string DecodePwdSys(string password, string key) {
			return this.Decode(password, key);
		}

		public virtual string CodePwdSys(string password, string key) {
			return this.Code(password, key);
		}

		public virtual string DecodePwdCompany(string password, string key) {
			return this.Decode(password, key);
		}

		public virtual string CodePwdCompany(string password, string key) {
			return this.Code(password, key);
		}

		private static SymmetricAlgorithm GetProviderCryptoService() {
			lock (CoDec.sync) {
				if (provider == null) provider = new TripleDESCryptoServiceProvider();
				return provider;
			}
		}

		private static byte[] GetLegalKey(string key) {
			// The key and the IV are both derived from the reversed key text.
			key = ReverseString(key);
			SymmetricAlgorithm sp = GetProviderCryptoService();
			string keyValue;

			//Verifica che la chiave non sia più grande del massimo consentito
			//in questo caso deve essere tagliata...
			if ((key.Length * 8) > sp.LegalKeySizes[0].MaxSize) {
				// A key longer than the largest legal size is cut down to that size.
				keyValue = key.Substring(0, sp.LegalKeySizes[0].MaxSize / 8);
			} else {
				//Verifica che esistano chiavi valide
				if (sp.LegalKeySizes.Length > 0) {
					int currentSize = 0, keySize = sp.LegalKeySizes[0].MinSize;

					// The size grows from the smallest legal size until the key fits, then the key
					// is padded with spaces. With TripleDES sizes of 128 to 192 bits in steps of
					// 64, a 10-char key (80 bits) becomes 16 chars.
					while ((key.Length * 8) > keySize) {
						currentSize = keySize;
						keySize += sp.LegalKeySizes[0].SkipSize;
					}

					//allunga la chiave
					keyValue = key.PadRight(keySize / 8, ' ');
				} else keyValue = key;
			}

			// ASCII gives one byte per character, which matches the length × 8 arithmetic above.
			return System.Text.Encoding.ASCII.GetBytes(keyValue);
		}

		private static byte[] GetLegalIV(string key) {
			key = ReverseString(key);
			SymmetricAlgorithm sp = GetProviderCryptoService();
			string keyValue;

			//Verifica che la chiave non sia più grande della dimensione di un
			//blocco, in questo caso deve restringersi a circa la dimensione un blocco...

			if ((key.Length * 8) <= sp.BlockSize) {
				//Allunga il valore
				keyValue = key.PadRight(sp.BlockSize / 8, ' ');
			} else {
				keyValue = key.Substring(key.Length - (sp.BlockSize / 8), sp.BlockSize / 8);
			}

			return System.Text.Encoding.ASCII.GetBytes(keyValue);
		}

		/// <summary>
		/// Gira la stringa in cambio verso...
		/// </summary>
		private static string ReverseString(string key) {
			// The ArrayList copy reverses the characters in place within ca.
			char[] ca = key.ToCharArray();
			ArrayList al = new ArrayList(ca);

			al.Reverse();
			al.ToArray().CopyTo(ca, 0);

			return new string(ca);
		}

		private static string Encrypt(string source, string key) {
			SymmetricAlgorithm sp = GetProviderCryptoService();
			MemoryStream target = new MemoryStream();

			// The same text drives both the key and the IV, so Decrypt must receive exactly the
			// same key string.
			ICryptoTransform encrypt = sp.CreateEncryptor(
				GetLegalKey(key),
				GetLegalIV(key)
			);

			CryptoStream cs = new CryptoStream(target, encrypt, CryptoStreamMode.Write);
			// StreamWriter writes UTF-8 by default, and the StreamReader in Decrypt reads it back
			// the same way.
			StreamWriter sw = new StreamWriter(cs);

			sw.Write(source);
			sw.Flush();
			// The writer must be flushed and then the final block flushed before reading target;
			// otherwise the padded last block is missing.
			cs.FlushFinalBlock();

			target.Position = 0;

			byte[] temp = target.ToArray();
			// The ciphertext is returned as Base64 so that it can be stored as a string.
			string encrypted = Convert.ToBase64String(temp);

			sw.Close();
			sw.Dispose();

			target.Close();
			target.Dispose();

			return encrypted;
		}

		private static string Decrypt(string source, string key) {
			SymmetricAlgorithm sp = GetProviderCryptoService();
			// The source must be Base64 as produced by Encrypt, or this throws FormatException.
			byte[] temp = Convert.FromBase64String(source);
			MemoryStream ms = new MemoryStream(temp);
			ms.Position = 0;

			ICryptoTransform decrypt = sp.CreateDecryptor(
				GetLegalKey(key),
				GetLegalIV(key)
			);

			CryptoStream cs = new CryptoStream(ms, decrypt, CryptoStreamMode.Read);
			StreamReader sr = new StreamReader(cs);

			string decrypted = sr.ReadToEnd();

			cs.Close();
			cs.Dispose();

			sr.Close();
			sr.Dispose();

			ms.Close();
			ms.Dispose();

			return decrypted;
		}

		/// <summary>
		/// Code and Decode are virtual so subclasses can replace the whole scheme.
		/// </summary>
		public virtual string Code(string source, string key) {
			return Encrypt(source, key);
		}

		public virtual string Decode(string source, string key) {
			return Decrypt(source, key);
		}

		
	}
}
