/*
 * Turns a message key into text, read by a ResourceManager from the resource base name the
 * subclass supplies and from the subclass's assembly, then fills its placeholders. Positional {0},
 * {1} markers are filled by ReplaceArgument, and literal tokens are filled from a
 * CodeValueCollection. Culture comes from the session's working culture or the current thread's
 * culture. Misused arguments produce a fixed diagnostic text instead of an exception.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.AlrilixSystem;


namespace BelriVel.Framework.SolvoNia
{
    public abstract class BaseMessageComposer :IMessageComposer
    {
        public abstract string ResourceFileName
        {
            get;
        }

        public String GetDescriptionFromCodeReplacingCodes(Int32 key, ISessionInfo sessionInfo, CodeValueCollection codeValueCollection)
        {
            String skey = key.ToString();
            return GetDescriptionFromCodeReplacingCodes(skey, sessionInfo, codeValueCollection);
        }

        /// <summary>
        /// Each pair replaces every occurrence of its code literally and in collection order, so a
        /// value that contains a later code is replaced again.
        /// </summary>
        public virtual String GetDescriptionFromCodeReplacingCodes(String key, ISessionInfo sessionInfo, CodeValueCollection codeValueCollection)
        {
            String message = FindMessage(key, sessionInfo.System.WorkingCulture);
            foreach (CodeValue codeValue in codeValueCollection)
            {
                message = message.Replace(codeValue.Code, codeValue.Value);
            }
            return message;
        }

        /// <summary>
        /// Without arguments, any {n} left in the text is treated as a bad argument. Only on this
        /// path are backslash-escaped braces turned into plain braces.
        /// </summary>
        public string GetDescriptionForCode(String key)
        {
            String message = FindMessage(key);

            if (CheckArgumentSymbol(message))
            {
                string[] args = null;
                message = BadArgumentMsg(message, args);
            }
            else
            {
                message = ReplaceEscapeArgumentSymbol(message);
            }

            return message;
        }

        public virtual String GetDescriptionFromCode(String code, ISessionInfo sessionInfo, params string[] args)
        {
            return ReplaceArgument(this.FindMessage(code, sessionInfo.System.WorkingCulture), args);
        }


        public string GetDescriptionForCode(String key, params string[] args)
        {
            return ReplaceArgument(this.FindMessage(key, new Culture(Thread.CurrentThread.CurrentCulture.Name)), args);
        }

        /// <summary>
        /// Example: "Value {0} of {1}" with ["a","b"] gives "Value a of b". With ["a"] a {1}
        /// remains, and with ["a","b","c"] no {2} exists, so both of those return BadArgumentMsg
        /// built from the unreplaced text.
        /// </summary>
        private String ReplaceArgument(String message, String[] args)
        {
            String item;
            String str = message;
            Boolean badArgument = false;

            for (Int32 i = 0; i <= args.GetUpperBound(0); i++)
            {
                item = "{" + i + "}";
                if (str.IndexOf(item, 0) >= 0)
                    str = str.Replace(item, args[i]);
                else
                    badArgument = true;
            }
            if (CheckArgumentSymbol(str))
            {
                badArgument = true;
            }
            if (badArgument)
            {
                str = BadArgumentMsg(message, args);
            }
            return str;
        }

        /// <summary>
        /// Appends the original text, then the arguments joined with " , " inside parentheses; null
        /// arguments give empty parentheses.
        /// </summary>
        private string BadArgumentMsg(String message, String[] args)
        {
            String str = "Creazione del messaggio fallita a seguito di un passaggio errato degli argomenti";
            str = str + "\r\n\r\nMessaggio originale:\r\n\r\n" + message + "\r\n\r\nArgomenti:(";
            if (args != null)
            {
                for (Int32 i = 0; i <= args.GetUpperBound(0); i++)
                {
                    if (i < args.GetUpperBound(0))
                        str = str + args[i] + " , ";
                    else
                        str += args[i];
                }
            }
            str += ")";
            return str;
        }
        private bool CheckArgumentSymbol(String message)
        {
            if (message != null)
            {
                Regex regex = new Regex("{[0-9]+}");
                Match match = regex.Match(message);
                return match.Success;
            }
            else
                return false;
        }

        private String ReplaceEscapeArgumentSymbol(String message)
        {
            if (!String.IsNullOrEmpty(message))
            {
                message = message.Replace("\\{", "{");
                message = message.Replace("\\}", "}");
            }
            return message;
        }


        private String FindMessage(String key, Culture culture)
        {
            CultureInfo culturInfoArg = new CultureInfo(culture.Name);
            return this.FindMessage(key, culturInfoArg);
        }
        private String FindMessage(String key)
        {
            CultureInfo culturInfoArg = Thread.CurrentThread.CurrentCulture;
            return this.FindMessage(key, culturInfoArg);
        }
        /// <summary>
        /// A new ResourceManager is made for each lookup. A missing key makes GetString return
        /// null, which ContainsCode reads as absent; any exception is swallowed and the key itself
        /// is returned as the text.
        /// </summary>
        private String FindMessage(String key, CultureInfo ci)
        {
            ResourceManager rm = new ResourceManager(ResourceFileName, this.GetType().Assembly);

            String errMessage = key;
            try
            {
                errMessage = rm.GetString(key, ci);
            }
            catch
            {

            }
            return errMessage;
        }

        /// <summary>
        /// True when the lookup returned text, and also when it threw, since FindMessage then
        /// returns the key.
        /// </summary>
        public bool ContainsCode(String key, ISessionInfo sessionInfo)
        {
            return FindMessage(key, new CultureInfo(sessionInfo.System.WorkingCulture.Name)) != null;
        }
    }
}
