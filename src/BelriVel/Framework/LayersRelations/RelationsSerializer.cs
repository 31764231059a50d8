/*
 * Stores a Relations map, where each business name has a list of presentation entries, either as
 * an XML file or as rows of one database table keyed by application code. On the file side, nested
 * ToXml overloads build a BusinessPresentationMap element holding Project elements, which hold
 * Presentation elements, and matching FromXml overloads read that tree back. On the database side,
 * all rows for the application code are deleted and one row is inserted per presentation, all in a
 * single transaction. Reading rebuilds relations by grouping rows on business name. The file read
 * catches any error and returns what it filled so far, while the database methods rethrow.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.LayersRelations
{
    public class RelationsSerializer
    {
        /// <summary>
        /// Set on relations read from the database, because the table holds no version; the file
        /// path keeps the Version attribute found in the XML.
        /// </summary>
        public const string CURRENT_VERSION = "1";
        /// <summary>
        /// Table and column names shared by the database insert, select and delete;
        /// APPLICATION_CODE and PRESENTATION are also used as an XML attribute name and an element
        /// name.
        /// </summary>
        private const string TABLE = "FW_BS_UI_Map";
        private const string APPLICATION_CODE = "ApplicationCode";
        private const string BUSINESS = "Business";
        private const string PRESENTATION = "Presentation";
        private const string DEFAULTFORM = "DefaultMaintenanceForm";
        private const string MODULES = "ModuleRequired";
    
        #region File System
        
        public void SerializeRelations(Relations value, string fileName)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.Unicode;
            settings.Indent = true;

            // Creates or overwrites the file as indented UTF-16; closing in finally releases the
            // file even when building or saving the tree throws.
            XmlWriter writer = XmlWriter.Create(fileName, settings);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(ToXml(doc, value));
                doc.Save(writer);
            }
            finally
            {
                writer.Close();
            }
        }

        public Relations DeserializeRelations(string fileName)
        {
            XmlReader reader = null;
            // Created before the try, so the caller always gets an object: a missing file,
            // malformed XML or a child that is not an element ends in the empty catch and returns
            // whatever was read so far.
            Relations relations = new Relations();
            try
            {
                reader = XmlReader.Create(fileName);
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);
                // Closed and nulled right after loading, so the finally block only closes a reader
                // left open by a failed load.
                reader.Close();
                reader = null;
                
                XmlElement elem = doc.DocumentElement;
                FromXml(elem, ref relations);
            }
            catch { }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return relations;
        }

        private XmlElement ToXml(XmlDocument docXML, Relations value)
        {
            XmlElement elem = docXML.CreateElement("BusinessPresentationMap");
            elem.SetAttribute("Version", value.Version);
            elem.SetAttribute(APPLICATION_CODE, value.ApplicationCode);
            // One Project element per relation, in the order GetRelations yields them.
            foreach (Relation Esaware in value.GetRelations())
                elem.AppendChild(ToXml(docXML, Esaware));

            return elem;
        }

        private XmlElement ToXml(XmlDocument docXML, Relation value)
        {
            XmlElement elem = docXML.CreateElement("Project");
            elem.SetAttribute("Name", value.BSFName);
            foreach (UIInformation uiName in value.UINames)
                elem.AppendChild(ToXml(docXML, uiName));

            return elem;
        }

        private XmlElement ToXml(XmlDocument docXML, UIInformation uiName)
        {
            XmlElement elem = docXML.CreateElement(PRESENTATION);
            elem.SetAttribute("Name", uiName.UIName);
            // bool.ToString writes "True" or "False"; the reader upper-cases before comparing, so
            // either case reads back correctly.
            elem.SetAttribute("IsDefaultMaintenanceForm", uiName.IsDefaultMaintenanceForm.ToString());
            elem.SetAttribute("ModulesRequired", uiName.ModulesRequired);
            return elem;
        }

        private void FromXml(XmlElement element, ref Relations value)
        {
            value.Version = element.GetAttribute("Version");
            value.ApplicationCode = element.GetAttribute(APPLICATION_CODE);
            Relation Esaware;
            // Every child is cast to XmlElement; a comment node under the root would throw
            // InvalidCastException, which DeserializeRelations catches.
            foreach (XmlNode node in element.ChildNodes)
            {
                Esaware = new Relation();
                FromXml((XmlElement)node, ref Esaware);
                value.Add(Esaware);
            }
        }
        
        private void FromXml(XmlElement element, ref Relation value)
        {
            value.BSFName = element.GetAttribute("Name");
            foreach (XmlNode node in element.ChildNodes)
            {

                value.UINames.Add(FromXml((XmlElement)node));
            }
        }
        
        private UIInformation FromXml(XmlElement element)
        {
            return new UIInformation()
            {
                UIName = element.GetAttribute("Name"),
                IsDefaultMaintenanceForm = (string.Empty + element.GetAttribute("IsDefaultMaintenanceForm")).ToUpper().Equals("TRUE"),
                ModulesRequired = element.GetAttribute("ModulesRequired"),
            };
        }

        #endregion

        #region Database

        public void SerializeRelations(SystemConnection connection, InfoSystem infoSystem, Relations value)
        {
            // Checked before opening the transaction, so no delete runs for an empty code.
            if (string.IsNullOrEmpty(value.ApplicationCode)) throw new Exception("Invalid ApplicationCode!");
            GenericTransaction trx = (GenericTransaction)connection.BeginTransaction();
            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                // The delete and every insert share trx, so replacing an application's rows is
                // all-or-nothing: a failing insert also undoes the delete.
                DeleteRelations(connection, infoSystem, trx, value.ApplicationCode);
                foreach (Relation Esaware in value.GetRelations())
                    foreach (UIInformation uiName in Esaware.UINames)
                    {
                        // One row per presentation entry; a relation with no UINames writes no row
                        // and so is absent when read back.
                        InsertStatement insert = new InsertStatement(TABLE);
                        insert.InsertsList.SetValueToField(APPLICATION_CODE, value.ApplicationCode);
                        insert.InsertsList.SetValueToField(BUSINESS, Esaware.BSFName);
                        insert.InsertsList.SetValueToField(PRESENTATION, uiName.UIName);
                        insert.InsertsList.SetValueToField(DEFAULTFORM, uiName.IsDefaultMaintenanceForm);
                        insert.InsertsList.SetValueToField(MODULES, uiName.ModulesRequired);
                        // The same command is reused, with its statement and transaction set again
                        // on each iteration.
                        cmd.SetStatement(insert, connection);
                        cmd.Transaction = trx;
                        cmd.ExecuteNonQuery();
                    }
                trx.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back before rethrowing, so a partial replacement is never committed; the
                // finally block still disposes the command.
                trx.Rollback();
                throw ex;
            }
            finally
            {
                cmd.Dispose();
            }
        }

        public Relations DeserializeRelations(SystemConnection connection, InfoSystem infoSystem, string applicationCode)
        {
            Relations value = new Relations();
            value.Version = CURRENT_VERSION;
            value.ApplicationCode = applicationCode;

            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField(TABLE, BUSINESS);
            select.SelectsList.AddField(TABLE, PRESENTATION);
            select.SelectsList.AddField(TABLE, DEFAULTFORM);
            select.SelectsList.AddField(TABLE, MODULES);
            // Filters on application code only, with no ordering, so relations come back in
            // whatever row order the database returns.
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, APPLICATION_CODE, CompareOperators.EqualTo, applicationCode);
            select.FromsList.AddElement(TABLE);

            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(select, connection);

            AlrilixDataReader r = null;
            try
            {
                r = cmd.ExecuteReader();

                Relation Esaware;
                while (r.Read())
                {
                    var bsf = (string)r[BUSINESS];
                    // Groups rows by business name with a linear search: rows (A,F1), (B,F2),
                    // (A,F3) give relation A with F1 and F3, and relation B with F2.
                    Esaware = value.GetRelations().Where(R => R.BSFName == bsf).FirstOrDefault();

                    if (Esaware == null)
                    {
                        Esaware = new Relation();
                        Esaware.BSFName = bsf;
                        value.Add(Esaware);
                    }

                    Esaware.UINames.Add(new UIInformation()
                    {
                        UIName = (string)r[PRESENTATION],
                        IsDefaultMaintenanceForm = ((AlrilixBool)r[DEFAULTFORM]).IsTrue,
                        ModulesRequired = (string)r[MODULES]
                    });
                }

                // Closed and nulled on success, so the finally block only closes and disposes the
                // reader after a failure; the command is disposed either way.
                r.Close();
                r = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (r != null)
                {
                    r.Close();
                    r.Dispose();
                }

                cmd.Dispose();
            }
            return value;
        }

        private void DeleteRelations(SystemConnection connection, InfoSystem infoSystem, GenericTransaction trx, string applicationCode)
        {
            AlrilixCommand cmd = new AlrilixCommand();
            DeleteStatement delete = new DeleteStatement(TABLE);
            // Removes every row of this application code, whatever its business name, inside the
            // caller's transaction.
            delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, APPLICATION_CODE, CompareOperators.EqualTo, applicationCode);
            cmd.SetStatement(delete, connection);
            cmd.Transaction = trx;
            cmd.ExecuteNonQuery();
        }

        #endregion
    }
}
