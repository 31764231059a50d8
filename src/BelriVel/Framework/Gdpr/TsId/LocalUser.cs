/*
 * Represents a user from the FW_UserLicensor table. With the constructor that takes a session
 * connection, Load reads the row for the user name, replaces the name with the stored code and
 * decodes the stored password. The constructor that takes a name and password keeps no connection,
 * so Load does nothing and the given password stays. Two static helpers count the rows in
 * FW_UserLicensor and FW_TsIdMapping, and every local user reports itself as administrator.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Gdpr.TsId
{
	internal class LocalUser : BaseUser
	{
		private SessionConnection sessionConnection;

		public LocalUser(SessionConnection sessionConnection, string userName)
		{
			this.sessionConnection = sessionConnection;
			this.UserName = userName;
		}

        public LocalUser(string userName, string password)
        {
            this.UserName = userName;
            this.Password = password;
        }
		public override void Load()
		{
			// Users created with the name and password constructor have no connection, so their
			// credentials stay as given.
			if (this.sessionConnection == null)
				return;

			var statement = GetSelectUserLicensorStatement(this.UserName);
			using (var cmd = new AlrilixCommand(sessionConnection))
			{
				cmd.SetStatement(statement, sessionConnection);

				this.sessionConnection.Open();
				using (var instance = cmd.ExecuteReader())
				{
					if (instance.Read())
					{
						Fill(instance);
					}
					else
					{
						// A missing user raises ArgumentException rather than the invalid
						// credentials error from CheckPassword.
						throw new System.ArgumentException("Utente inesistente nella tabella utenti");
					}
				}
			}
		}

		private void Fill(AlrilixDataReader reader)
		{
			string code = reader.GetString(reader.GetOrdinal("Code"));
			string password = reader.GetString(reader.GetOrdinal("Password"));
			
			// UserName must be set before Decode runs, because Decode receives it as its second
			// argument.
			this.UserName = code;
			this.Password = this.sessionConnection.EncoderInstance.Decode(password, this.UserName);
		}

		private static SelectStatement GetSelectUserLicensorStatement(string userCode)
		{
			var statement = new SelectStatement();

			statement.SelectsList.AddField("FW_UserLicensor", "Code");
			statement.SelectsList.AddField("FW_UserLicensor", "Password");
			statement.FromsList.AddElement("FW_UserLicensor");

			statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, userCode);

			return statement;
		}

        /// <summary>
        /// Counts all rows of FW_UserLicensor through a count column named eFiscaliUserCount, and
        /// returns 0 if the reader yields no row.
        /// </summary>
        public static int GetUsersCount(SessionConnection sessionConnection)
        {
            int usersCount = 0;
            var statement = new SelectStatement();
            statement.SelectsList.AddCount("eFiscaliUserCount");
            statement.FromsList.AddElement("FW_UserLicensor");

            using (var command = new AlrilixCommand(sessionConnection))
            {
                command.SetStatement(statement, sessionConnection);

                sessionConnection.Open();
                using (var reader = command.ExecuteReader())
                {
                    int iCount = reader.GetOrdinal("eFiscaliUserCount");

                    if (reader.Read())
                    {
                        usersCount = reader.GetInt32(iCount);
                    }
                }
            }
            return usersCount;
        }

        /// <summary>
        /// Applies the same counting pattern to FW_TsIdMapping.
        /// </summary>
        public static int GetTsIdCount(SessionConnection sessionConnection)
        {
            int usersCount = 0;
            var statement = new SelectStatement();
            statement.SelectsList.AddCount("tsIdCount");
            statement.FromsList.AddElement("FW_TsIdMapping");

            using (var command = new AlrilixCommand(sessionConnection))
            {
                command.SetStatement(statement, sessionConnection);

                sessionConnection.Open();
                using (var reader = command.ExecuteReader())
                {
                    int iCount = reader.GetOrdinal("tsIdCount");

                    if (reader.Read())
                    {
                        usersCount = reader.GetInt32(iCount);
                    }
                }
            }
            return usersCount;
        }

		/// <summary>
		/// Every local user counts as administrator, whatever its data.
		/// </summary>
		public override bool IsAdministrator()
		{
			return true;
		}

	}
}
