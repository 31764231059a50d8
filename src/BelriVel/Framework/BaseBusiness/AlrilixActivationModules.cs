using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.BaseBusiness
{
    public class AlrilixActivationModules
    {
        private static readonly Dictionary<InfoSystem, AlrilixActivationModules> Instances = new Dictionary<InfoSystem, AlrilixActivationModules>();

        public const int MaxId = 1000;

        private List<int> modulesEnabled;
        private List<SubModule> subModules;

        public AlrilixActivationModules(Connection connection, InfoSystem infoSystem)
        {
            Refresh(connection, infoSystem);
        }

        public void Refresh(Connection connection, InfoSystem infoSystem)
        {
            modulesEnabled = Initialize(connection, infoSystem);
        }

        protected virtual List<int> Initialize(Connection connection, InfoSystem infoSystem)
        {
            SelectStatement select = new SelectStatement();

            select.SelectsList.AddField("FW_SubModule", "SubModuleId", "Id");
            select.SelectsList.AddField("FW_SubModule", "Description", "Description");
            select.SelectsList.AddField("FW_SubModuleCompany", "State", "State");

            select.FromsList.AddElement("FW_SubModule");
            select.FromsList.AddJoin("FW_SubModule", RelationsType.LeftOuterJoin, "FW_SubModuleCompany", new string[]{ "ApplicationCode", "SubModuleId" }, new string[]{ "ApplicationCode", "SubModuleId" });

            select.ClausesList.AddCompareToValue(
                BinaryLogicalOperators.None,
                "FW_SubModule",
                "ApplicationCode",
                CompareOperators.EqualTo,
                infoSystem.ApplicationCode);

            select.ClausesList.AddCompareToValue(
                BinaryLogicalOperators.And,
                "FW_SubModuleCompany",
                "CompanyCode",
                CompareOperators.EqualTo,
                infoSystem.CompanyName);

            select.OrderByList.AddElement("FW_SubModule", "Position", OrderTypes.Ascending);

            subModules = new List<SubModule>();

            List<int> enabled = new List<int>();

            try
            {
                using (SystemConnection localConnection = new SystemConnection(connection))
                {
                    localConnection.Open();
                    using (AlrilixDataReader reader = AlrilixDataUtilities.BuildDataReader(select, localConnection))
                    {
                        while (reader.Read())
                        {
                            int id = (int)(AlrilixInt)reader["Id"];
                            if (id < MaxId)
                            {
                                subModules.Add(new SubModule(id, (string)reader["Description"], (bool)(AlrilixBool)reader["State"]));
                                if (((AlrilixBool)reader["State"]).IsTrue)
                                {
                                    enabled.Add(id);
                                }
                            }
                        }
                    }
                }
            }
            catch
            { }

            return enabled;
        }

        public void ChangeSubModuleState(Connection connection, InfoSystem infoSystem, int id, bool state)
        {
            if (id < MaxId)
            {
                UpdateStatement update = new UpdateStatement("FW_SubModuleCompany");

                update.ClausesList.AddCompareToValue(
                    BinaryLogicalOperators.None,
                    "FW_SubModuleCompany",
                    "ApplicationCode",
                    CompareOperators.EqualTo,
                    infoSystem.ApplicationCode);

                update.ClausesList.AddCompareToValue(
                    BinaryLogicalOperators.And,
                    "FW_SubModuleCompany",
                    "CompanyCode",
                    CompareOperators.EqualTo,
                    infoSystem.CompanyName);

                update.ClausesList.AddCompareToValue(
                    BinaryLogicalOperators.And,
                    "FW_SubModuleCompany",
                    "SubModuleId",
                    CompareOperators.EqualTo,
                    id);

                update.UpdatesList.SetValueToField("State", state);

                try
                {
                    using (SystemConnection localConnection = new SystemConnection(connection))
                    {
                        localConnection.Open();
                        using (AlrilixCommand command = new AlrilixCommand())
                        {
                            command.SetStatement(update, localConnection);
                            if (command.ExecuteNonQuery() == 0)
                            {
                                InsertStatement insert = new InsertStatement("FW_SubModuleCompany");
                                insert.InsertsList.SetValueToField("ApplicationCode", infoSystem.ApplicationCode);
                                insert.InsertsList.SetValueToField("CompanyCode", infoSystem.CompanyName);
                                insert.InsertsList.SetValueToField("SubModuleId", id);
                                insert.InsertsList.SetValueToField("State", state);

                                command.SetStatement(insert, localConnection);
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        public static bool NotUseCache { get; set; }

        public SubModule[] Modules
        {
            get { return subModules.ToArray(); }
        }

        public List<int> ModulesEnabled
        {
            get { return modulesEnabled; }
        }

        public static AlrilixActivationModules GetInstance(Connection connection, InfoSystem infoSystem)
        {
            AlrilixActivationModules instance;
            if (NotUseCache)
            {
                return Factory.Factory.CreateInstance<AlrilixActivationModules>(connection, null, connection, infoSystem);
            }

            lock (Instances)
            {
                if (Instances.TryGetValue(infoSystem, out instance))
                {
                    return instance;
                }

                instance = Factory.Factory.CreateInstance<AlrilixActivationModules>(connection, null, connection, infoSystem);
                Instances.Add(infoSystem, instance);
            }

            return instance;
        }

        public static bool Evaluate(ModuleExpression exp, Connection connection, InfoSystem infoSystem)
        {
            return exp.Evaluate(GetInstance(connection, infoSystem).ModulesEnabled);
        }
    }
}
