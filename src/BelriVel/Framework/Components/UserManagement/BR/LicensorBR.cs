/*
 * Business-rule layer for licensors. Each public call except GetAllLicensors opens the connection,
 * runs one or two LicensorDL calls and closes it. Save is an upsert keyed on the licensor code and
 * returns whatever the update or insert returns.
 */
using System.Collections.Generic;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Components.UserManagement.DL;



namespace BelriVel.Framework.Components.UserManagement.BR
{
    public static class LicensorBR
    {

        public static void Read(GenericConnection connection, string code, Licensor business)
        {
            connection.Open();
            LicensorDL.GetLicensorByCode(connection, code, business);
            connection.Close();
        }

        public static int Delete(GenericConnection connection, string code)
        {
            connection.Open();
            int i =  LicensorDL.DeleteLicensor(connection, code);
            connection.Close();
            return i;

        }

        public static int Save(GenericConnection connection, Licensor business)
        {
            int i = -1;
            connection.Open();
            // The existence check and the write run on the same open connection, so the choice
            // between update and insert is made just before the write.
            if (LicensorDL.Exists(connection, business.Code))
            {
                i = LicensorDL.UpdateLicensor(connection, business);
            }
            else
            {
                i = LicensorDL.InsertNewLicensor(connection, business);
            }
            connection.Close();
            return i;
        }
        /// <summary>
        /// Unlike the other members, this does not open or close the connection, so the caller must
        /// manage its state.
        /// </summary>
        public static List<Licensor> GetAllLicensors(GenericConnection connection)
        {
            return LicensorDL.GetAllLicensors(connection);
        }

        public static bool Exists(GenericConnection connection, string code) {
            connection.Open();
            bool res = LicensorDL.Exists(connection, code);
            connection.Close();
            return res;
        }
    }
}
