/*
 * Decides the privacy (GDPR) state of a session's database from the flag in row Id 1 of FW_PbD and
 * from module numbers in the activation keys of all licensors. The licence checks pass only when
 * every licensor's key passes. Their results drive the public decisions on whether logging and
 * TsId login are active. The class can also switch the flag on and compute the share of local
 * users that have a TsId.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.ActKey;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Gdpr.TsId;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Gdpr
{
    public class PrivacyActivation
    {
        /// <summary>
        /// Module number of the GDPR licence; Esatto and STR keys carry it as module 39 instead,
        /// the constant below.
        /// </summary>
        private const int GdprLicenseActive = 128;
        private const int GdrpLicenseActiveEsattoSTR = 39;

        private SessionConnection sessionConnection;

        public PrivacyActivation(SessionConnection sessionConnection)
        {
            this.sessionConnection = sessionConnection;
        }

        /// <summary>
        /// Returns false only when privacy is both enabled and licensed; every other combination
        /// returns true.
        /// </summary>
        public bool CanPrivacyBeEnabled()
        {
            if (!IsPrivacyEnabled() || !HasPrivacyLicense())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads PrivacyEnabled from row Id 1; a missing row yields false.
        /// </summary>
        public bool IsPrivacyEnabled()
        {
            bool privacyEnabled = false;

            // build sql
            SelectStatement sqlSelectStatement = new SelectStatement();

            sqlSelectStatement.SelectsList.AddField("FW_PbD", "Id");
            sqlSelectStatement.SelectsList.AddField("FW_PbD", "PrivacyEnabled");

            sqlSelectStatement.FromsList.AddElement("FW_PbD");

            sqlSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Id", CompareOperators.EqualTo, 1);

            using (AlrilixCommand command = new AlrilixCommand(sessionConnection))
            {
                command.SetStatement(sqlSelectStatement, sessionConnection);
                sessionConnection.Open();
                using (AlrilixDataReader reader = command.ExecuteReader())
                {
                    int idOrd = reader.GetOrdinal("Id");
                    int privacyEnabledOrd = reader.GetOrdinal("PrivacyEnabled");

                    if (reader.Read())
                    {
                        privacyEnabled = reader.GetBoolean(privacyEnabledOrd);
                    }
                }
            }


            return privacyEnabled;
        }

        public bool HasPrivacyLicense()
        {
            return CheckAllLicensorKeyPrivacyModule(GdprLicenseActive);
        }

        /// <summary>
        /// Returns true only when there is at least one licensor and each licensor's key has the
        /// module. The loop stops at the first failure, and an empty licensor list returns false.
        /// </summary>
        private bool CheckAllLicensorKeyPrivacyModule(uint moduleNumber)
        {
            bool enabled = false;
            ICollection<string> allLicensorsCodes = Licensor.GetAllLicensorsCodes(sessionConnection);
            foreach(string licensorCode in allLicensorsCodes)
            {
                enabled = CheckLicensorKeyPrivacyModule(licensorCode, moduleNumber);
                if (!enabled)
                    break;
            }

            return enabled;
        }

        /// <summary>
        /// A key that is empty, invalid or of the toolkit kind counts as not having the module.
        /// </summary>
        private bool CheckLicensorKeyPrivacyModule(string licensorCode, uint moduleNumber)
        {
            bool enabled = false;
            Licensor licensor = new Licensor(sessionConnection, licensorCode);
            licensor.Load();
            string actKeyText = licensor.GetActKey();
            if (!string.IsNullOrEmpty(actKeyText))
            {
                ActivationKey actKey = new ActivationKey(actKeyText);
                if (actKey.IsValid && !actKey.IsToolKit())
                {
                    if (actKey.IsEsatto() || actKey.IsSTR())
                    {
                        // Only the GDPR licence number is swapped; modules 49 and 50 are checked
                        // unchanged on every kind of key.
                        if (moduleNumber == GdprLicenseActive)
                        {
                            moduleNumber = GdrpLicenseActiveEsattoSTR;
                        }
                    }

                    enabled = actKey.IsModuleActive(moduleNumber);
                }
            }

            return enabled;
        }

        /// <summary>
        /// Logging is on when privacy is licensed and enabled, or when every licensor's key has
        /// module 49. In either case it stays off if every key has module 50.
        /// </summary>
        public bool IsLogActivated()
        {
            if (HasPrivacyLicenseAndIsPrivacyEnabled() || HasModuleDisableTsId())
            {
                if(!HasModuleDisableLog())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// TsId login needs privacy to be licensed and enabled, and it is refused when every
        /// licensor's key has module 49.
        /// </summary>
        public bool IsTsIdActivated()
        {
            if (HasPrivacyLicenseAndIsPrivacyEnabled() && !HasModuleDisableTsId())
            {
                return true;
            }

            return false;
        }

        public bool HasPrivacyLicenseAndIsPrivacyEnabled()
        {
            if (HasPrivacyLicense() && IsPrivacyEnabled())
            {
                return true;
            }

            return false;
        }

        public bool HasModuleDisableTsId()
        {
            return CheckAllLicensorKeyPrivacyModule(49u);
        }

        public bool HasModuleDisableLog()
        {
            return CheckAllLicensorKeyPrivacyModule(50u);
        }

        /// <summary>
        /// Sets PrivacyEnabled to true on row Id 1 only; when that row does not exist, no row is
        /// updated.
        /// </summary>
        public void EnablePrivacy()
        {
            UpdateStatement updateStmt;
            updateStmt = new UpdateStatement("FW_PbD");

            updateStmt.UpdatesList.SetValueToField("PrivacyEnabled", true);

            updateStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Id", CompareOperators.EqualTo, 1);

            using (AlrilixCommand command = new AlrilixCommand(sessionConnection))
            {
                command.SetStatement(updateStmt, sessionConnection);
                sessionConnection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rounds to a whole percent with Decimal.Round's default round-half-to-even rule: 5 TsIds
        /// among 8 users gives 62.5, which becomes 62. A user count of zero makes the division
        /// throw.
        /// </summary>
        public decimal CalculateActivatedTsIdPercentage()
        {
            int tsIdCount = TsId.LocalUser.GetTsIdCount(sessionConnection);
            int userCount = TsId.LocalUser.GetUsersCount(sessionConnection);

            decimal activatedPercentage = Decimal.Round(100m * tsIdCount / userCount, 0);
            return activatedPercentage;
        }
    }
}
