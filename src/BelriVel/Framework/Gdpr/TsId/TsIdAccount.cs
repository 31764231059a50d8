/*
 * Holds the account returned by a TsId sign-in: its identity fields and token, plus the password
 * the caller supplied, so later credential checks can be answered locally. After EncodePassword
 * the password is stored only in encoded form, and comparisons encode the candidate the same way.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.EncodeWr;
using TeamSystem.ESuite.PbD.TsId.Models;
using SqlStmt = BelriVel.Framework.SqlDom.SelectStatement;
using CmpOp = BelriVel.Framework.SqlDom.CompareOperators;
using BinOp = BelriVel.Framework.SqlDom.BinaryLogicalOperators;

namespace BelriVel.Framework.Gdpr.TsId
{
    public class TsIdAccount
    {

        private EncoderEngine encoderEngine;
        private bool passwordEncoded;

        /// <summary>
        /// The password is not taken from the account; the caller sets it afterwards through the
        /// internal setter.
        /// </summary>
        internal TsIdAccount(Account account)
        {
            this.UserName = account.UserName;
            this.Token = account.Token;
            this.UserCode = account.UserCode;
            this.Name = account.Name;
            this.Surname = account.Surname;
            this.AuthenticatedOffline = account.AuthenticatedOffline;

            this.encoderEngine = new EncoderEngine();
        }

        public string UserName { get; private set; }

        public string Password { get; internal set; }

        public string Token { get; private set; }

        public string UserCode { get; private set; }

        public string Name { get; private set; }

        public string Surname { get; private set; }

        public IUser LocalUser { get; set; }

        public bool AuthenticatedOffline { get; private set; }

        /// <summary>
        /// Encodes with the user name as the second input, so the stored value is tied to that
        /// user.
        /// </summary>
        internal void EncodePassword()
        {
            Password = encoderEngine.Encode(Password, UserName);
            passwordEncoded = true;
        }

        internal string GetNameAndSurname()
        {
            return Name + " " + Surname;
        }

        /// <summary>
        /// Returns false when the user name differs (ordinal, case-sensitive). Otherwise, if the
        /// stored password is encoded, the candidate is encoded with the same engine and user name;
        /// the result is then compared with the stored value.
        /// </summary>
        public bool UserAndPasswordAreEqual(string userName, string password)
        {
            if (userName == UserName)
            {
                if (passwordEncoded)
                {
                    password = encoderEngine.Encode(password, userName);
                }

                if (password == Password)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
