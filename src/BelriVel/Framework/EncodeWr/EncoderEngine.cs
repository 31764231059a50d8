/*
 * Wraps the static cipher in EncodeWrapper behind overridable instance methods, each serialised on
 * one static lock. The static helpers get an instance from EncoderEngineFactory and chain calls,
 * so ciphertext from one step often becomes the key of the next. Results are Base64 strings, and
 * decoding needs the same key string.
 */
using System;

namespace BelriVel.Framework.EncodeWr
{
    public class EncoderEngine
    {
        /// <summary>
        /// Static, so every instance and subclass going through these base methods shares one lock.
        /// </summary>
        private static object obj = new object();

        #region Virtual Methods
        public virtual String Encode(String source, String key)
        {
            lock (obj)
            {
                return EncodeWrapper.Encode(source, key);
            }
        }
        
        /// <summary>
        /// The password is keyed with the already-encoded user, so decoding it needs the encoded
        /// user value, not the plain one.
        /// </summary>
        public static void GlobalUserAndPwd(ref string user, ref string pwd)
        {
        	EncoderEngine ee= EncoderEngineFactory.CreateEncoderEngineInstance();
        	user=ee.Encode(user,"BelriVel");
			pwd=ee.Encode(pwd,user);
		}
		
        public virtual String Decode(String source, String key)
        {
            lock (obj)
            {
                return EncodeWrapper.Decode(source, key);
            }
        }

        /// <summary>
        /// EncodeWrapper.TestCrypt always returns true, so this never reports a mismatch.
        /// </summary>
        public virtual Boolean Test(String source, String key, String cryptedSource)
        {
            lock (obj)
            {
                return EncodeWrapper.TestCrypt(source, key, cryptedSource);
            }
        }

        public static string CriptPassword(string user, string passwd)
		{
			EncoderEngine encoder = EncoderEngineFactory.CreateEncoderEngineInstance();
			return encoder.Encode(passwd, user);
		}
        #endregion

		#region Utility methods
		/// <summary>
		/// Once reassigned, codaz holds ciphertext, so passwd is keyed by the encoded codaz; a null
		/// codaz leaves passwd untouched.
		/// </summary>
		public static void  CodeInfos(ref string firm, ref string anno, ref string codaz, ref string passwd)
		{
			EncoderEngine encoder = EncoderEngineFactory.CreateEncoderEngineInstance();  
			if(anno != null)
				anno = encoder.Encode(anno, firm);
			if(codaz != null)
				codaz = encoder.Encode(codaz, firm);
			if(codaz != null && passwd != null)
				passwd = encoder.EncodePwdCompany(passwd, codaz);
		}

		/// <summary>
		/// passwd must be decoded before codaz, while codaz still holds the ciphertext used as its
		/// key in CodeInfos; swapping these steps breaks the round trip.
		/// </summary>
		public static void  DeCodeInfos(ref string firm, ref string anno, ref string codaz, ref string passwd)
		{
			EncoderEngine encoder = EncoderEngineFactory.CreateEncoderEngineInstance(); 
			if(anno != null)
				anno = encoder.Decode(anno, firm);
			if(codaz != null && passwd != null)
				passwd = encoder.DecodePwdCompany(passwd, codaz);
			if(codaz != null)
				codaz = encoder.Decode(codaz, firm); 
		}
		#endregion

        #region Password Members

        /// <summary>
        /// Company, Session and Sys pairs all call the same EncodeWrapper methods, so their outputs
        /// are interchangeable for equal inputs.
        /// </summary>
        public virtual string EncodePwdCompany(string password, string key)
        {
            lock (obj)
            {
                return EncodeWrapper.Encode(password, key);
            }
        }

        public virtual string DecodePwdCompany(string password, string key)
        {
            lock (obj)
            {
                return EncodeWrapper.Decode(password, key);
            }
        }

        public virtual string EncodePwdSession(string password, string key)
        {
            lock (obj)
            {
                return EncodeWrapper.Encode(password, key);
            }
        }

        public virtual string DecodePwdSession(string password, string key)
        {
            lock (obj)
            {
                return EncodeWrapper.Decode(password, key);
            }
        }

        public virtual string EncodePwdSys(string password, string key)
        {
            lock (obj)
            {
                return EncodeWrapper.Encode(password, key);
            }
        }

        public virtual string DecodePwdSys(string password, string key)
        {
            lock (obj)
            {
                return EncodeWrapper.Decode(password, key);
            }
        }

        #endregion
    }
}
