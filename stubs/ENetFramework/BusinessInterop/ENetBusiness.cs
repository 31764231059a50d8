// Stand-in for BelriVel.ENetFramework (the E/net ERP host): the ERP business objects (COM classes named by
// ProgID) that read, create and save an entity's data set in the company's database. The stand-in keeps
// the saved rows in the connection's in-memory database and notes each save in CompanyConnection.Journal.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK;
using BelriVel.ENetFramework.Connections;

namespace BelriVel.ENetFramework.BusinessInterop
{
    public class ENetBusiness
    {
        class Kind
        {
            public string[][] Tables;      // table name then its key columns; the first is the main table
            public string[] AutoNumbered;  // main table columns the ERP numbers on insert
            public Func<SdkSpecializer> Specializer;
        }

        static readonly Dictionary<string, Kind> Kinds = new Dictionary<string, Kind>(StringComparer.OrdinalIgnoreCase)
        {
            { "ESABGAnag.clsCrAnagrafiche", new Kind { Tables = new[] { new[] { "CA_ANAGRAFICHE", "cod_anagra" }, new[] { "CA_SEDI_DIV", "cod_anagra", "cdn_sede_div" }, new[] { "CA_CONTATTI", "cod_anagra", "guid_contatto" } },
                                                       AutoNumbered = new[] { "cod_anagra" }, Specializer = () => new SdkCommonPersonalDataSpecializer() } },
            { "ESABGAnag.clsCrCliFor", new Kind { Tables = new[] { new[] { "CO_CLIFOR", "ind_clifor", "cod_clifor" } },
                                                  AutoNumbered = new string[0], Specializer = () => new SdkPartySpecializer() } },
            { "ESABGAgenti.clsCrAgenti", new Kind { Tables = new[] { new[] { "CA_AGENTI", "cod_agente" } },
                                                    AutoNumbered = new string[0], Specializer = () => new SdkAgentSpecializer() } },
            { "ESAOROrdini.clsCrOrdini", new Kind { Tables = new[] { new[] { "OR_ORDINIT", "prg_ordine" }, new[] { "OR_ORDINIR", "prg_ordine", "num_riga" } },
                                                    AutoNumbered = new[] { "prg_ordine", "num_doc" }, Specializer = () => new SdkGenericOrderSpecializer() } },
        };

        readonly Kind _kind;
        readonly CompanyConnection _connection;

        public ENetBusiness(string progId, CompanyConnection connection)
        {
            if (!Kinds.TryGetValue(progId, out _kind))
                throw new ArgumentException("E/net stand-in: no business " + progId);
            ProgId = progId;
            _connection = connection;
        }

        public string ProgId { get; private set; }

        public BusinessInfo GetDescriptor()
        {
            return new BusinessInfo(_kind.Tables.Select(t => t[0]).ToList(), _kind.Tables.ToDictionary(t => t[0], t => t.Skip(1).ToArray()));
        }

        public SdkSpecializer CreateSpecializer()
        {
            return _kind.Specializer();
        }

        /// <summary>An empty entity data set: the business's tables, the main one with a blank row.</summary>
        public DataSet CreateNew()
        {
            DataSet ds = new DataSet(ProgId);
            foreach (string[] t in _kind.Tables)
            {
                DataTable dbTable = _connection.Database.Tables[t[0]];
                DataTable table = dbTable != null ? dbTable.Clone() : new DataTable(t[0]);
                foreach (string key in t.Skip(1))
                    if (!table.Columns.Contains(key))
                        table.Columns.Add(key, typeof(string));
                ds.Tables.Add(table);
            }
            foreach (string col in _kind.AutoNumbered)
                if (!ds.Tables[0].Columns.Contains(col))
                    ds.Tables[0].Columns.Add(col, typeof(string));
            ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
            return ds;
        }

        public bool Exists(object[] key)
        {
            return Find(DbTable(_kind.Tables[0]), _kind.Tables[0], key).Length > 0;
        }

        /// <summary>The entity of that key with its lines; an empty main table when it does not exist.</summary>
        public DataSet Read(object[] key)
        {
            DataSet ds = CreateNew();
            ds.Tables[0].Rows.Clear();
            DataRow[] main = Find(DbTable(_kind.Tables[0]), _kind.Tables[0], key);
            foreach (DataRow r in main)
                ds.Tables[0].ImportRow(r);
            if (main.Length > 0)
                foreach (string[] t in _kind.Tables.Skip(1))
                    foreach (DataRow r in Children(DbTable(t), main[0]))
                        ds.Tables[t[0]].ImportRow(r);
            return ds;
        }

        /// <summary>Inserts or updates the entity; keys the ERP numbers are written back into the data set.</summary>
        public void Save(DataSet data, SdkSpecializer specializer)
        {
            string[] mainDef = _kind.Tables[0];
            DataTable dbMain = DbTable(mainDef);
            DataRow row = data.Tables[0].Rows[0];
            DataRow[] found = Find(dbMain, mainDef, mainDef.Skip(1).Select(k => row.Table.Columns.Contains(k) ? row[k] : null).ToArray());
            bool insert = found.Length == 0;
            if (insert)
                foreach (string col in _kind.AutoNumbered)
                    if (IsBlank(row[col]))
                        row[col] = Next(dbMain, col, data.Tables[0].Columns[col].DataType);
            DataRow target = insert ? dbMain.NewRow() : found[0];
            Copy(row, target);
            if (insert)
                dbMain.Rows.Add(target);

            foreach (string[] t in _kind.Tables.Skip(1))
            {
                DataTable dbChild = DbTable(t);
                foreach (DataRow old in Children(dbChild, target))
                    dbChild.Rows.Remove(old);
                int line = 0;
                foreach (DataRow child in data.Tables[t[0]].Rows)
                {
                    foreach (string key in mainDef.Skip(1))
                        if (child.Table.Columns.Contains(key))
                            child[key] = row[key];
                    line++;
                    if (child.Table.Columns.Contains("num_riga") && IsBlank(child["num_riga"]))
                        child["num_riga"] = To(line, child.Table.Columns["num_riga"].DataType);
                    DataRow n = dbChild.NewRow();
                    Copy(child, n);
                    dbChild.Rows.Add(n);
                }
            }
            _connection.Journal.Add(string.Format("{0} {1} {2} ({3}){4}", insert ? "INSERT" : "UPDATE", mainDef[0],
                string.Join("|", mainDef.Skip(1).Select(k => row[k].ToString())), _connection.CompanyName,
                specializer != null && !specializer.SyncTU ? "" : " syncTU"));
        }

        DataTable DbTable(string[] def)
        {
            DataTable t = _connection.Database.Tables[def[0]];
            if (t == null)
            {
                t = _connection.Database.Tables.Add(def[0]);
                foreach (string key in def.Skip(1))
                    t.Columns.Add(key, typeof(string));
            }
            return t;
        }

        static DataRow[] Find(DataTable table, string[] def, object[] key)
        {
            return table.Rows.Cast<DataRow>().Where(r => def.Skip(1).Select((k, i) => Equals(r[k].ToString(), key.Length > i && key[i] != null ? key[i].ToString() : "")).All(b => b)).ToArray();
        }

        IEnumerable<DataRow> Children(DataTable child, DataRow parent)
        {
            string[] keys = _kind.Tables[0].Skip(1).Where(k => child.Columns.Contains(k)).ToArray();
            return child.Rows.Cast<DataRow>().Where(r => keys.All(k => r[k].ToString() == parent[k].ToString())).ToList();
        }

        static void Copy(DataRow from, DataRow to)
        {
            foreach (DataColumn c in from.Table.Columns)
            {
                if (!to.Table.Columns.Contains(c.ColumnName))
                    to.Table.Columns.Add(c.ColumnName, c.DataType);
                DataColumn target = to.Table.Columns[c.ColumnName];
                to[target] = To(from[c], target.DataType);
            }
        }

        static object To(object v, Type type)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            if (type.IsInstanceOfType(v)) return v;
            if (type == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            if (type == typeof(Guid)) return new Guid(v.ToString());
            return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
        }

        static bool IsBlank(object v)
        {
            return v == null || v == DBNull.Value || v.ToString().Trim('0', ' ') == "";
        }

        static object Next(DataTable table, string col, Type type)
        {
            long max = table.Columns.Contains(col) ? table.Rows.Cast<DataRow>().Select(r => { long n; return long.TryParse(r[col].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max() : 0;
            return type == typeof(string) ? (max + 1).ToString("000000") : To(max + 1, type);
        }
    }
}
