/*
 * Moves a set of relations, each linking a BSF name to a list of UI names, between XML files and a
 * database table. On the XML side, GetRelationsFromXML merges several files into one Relations
 * through SetRelationFromXML, and SaveXML writes the matching nested elements. On the database
 * side, LoadXML reads one binary-serialized Relations per row for the application code, and
 * optionally the framework code, and merges them. SaveXML serializes the whole Relations into one
 * blob and swaps it in, inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.LayersRelations
{
    public class RelationsSerializerOld : System.MarshalByRefObject
    {
        /// <summary>
        /// The XML reader and the writer share these element and attribute names, so a file written
        /// by SaveXML parses back through SetRelationFromXML. The last three constants name the
        /// database table and its two columns.
        /// </summary>
        private const string attributeName = "name";
        private const string rootName = "Relations";
        private const string objectBSF = "objectBSF";
        private const string objectUI = "objectUI";
        private const string table = "FW_RelationsObjects";
        private const string applicationCode = "ApplicationCode";
        private const string data = "RelationObject";

        private Dictionary<string, string> indexByUI = new Dictionary<string, string>();

        #region XML Serialization

        /// <summary>
        /// Returns the markup as text only after a full parse, so a malformed file throws from Load
        /// instead of being returned. A null or missing path throws the exception below.
        /// </summary>
        public string LoadXML(string xmlFile)
        {
            if ((xmlFile != null) && (File.Exists(xmlFile.ToString())))
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities that the file
                // refers to.
                doc.XmlResolver = null;
                doc.Load(xmlFile.ToString());
                return doc.InnerXml;
            }
            else
            {
                throw new System.Exception("Documento Xml vuoto o inesistente");
            }
        }

        /// <summary>
        /// Merges every listed file into one Relations in collection order. The first missing or
        /// malformed file aborts the whole call, and no partial result is returned.
        /// </summary>
        public Relations GetRelationsFromXML(StringCollection xmlFile)
        {
            Relations relations = new Relations();
            foreach (string item in xmlFile)
                SetRelationFromXML(item, ref relations);
            return relations;
        }

        /// <summary>
        /// Fills and returns the same rels it was given. Only the structure is read, not the
        /// element names: each child of the root gives a BSF name from its name attribute, and each
        /// grandchild gives a UI name. For example, &lt;Relations&gt;&lt;objectBSF
        /// name="A"&gt;&lt;objectUI name="X"/&gt;&lt;/objectBSF&gt;&lt;/Relations&gt; adds Relation
        /// A with UI X. A node without a name attribute throws.
        /// </summary>
        private static Relations SetRelationFromXML(string xmlFile, ref Relations rels)
        {
            if ((xmlFile != null) && (File.Exists(xmlFile.ToString())))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(xmlFile.ToString());

                Relation rel;
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    rel = new Relation();
                    rel.BSFName = node.Attributes[attributeName].Value;

                    int count = node.ChildNodes.Count;
                    for (int i = 0; i < count; i++)
                        rel.UINames.Add(new UIInformation()
                        {
                            UIName = node.ChildNodes[i].Attributes[attributeName].Value,
                            IsDefaultMaintenanceForm = false
                        });
                    rels.Add(rel);
                }

                return rels;
            }
            else
            {
                throw new System.Exception("Documento Xml vuoto o inesistente");
            }
        }

        /// <summary>
        /// Creates or overwrites the file. Only UIName is written for each UI, so the default-form
        /// flag does not survive a round trip through XML.
        /// </summary>
        public void SaveXML(Relations r, string projectFileName)
        {
            XmlWriter objWriter = null;
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.IndentChars = "\t";
                settings.OmitXmlDeclaration = false;
                objWriter = XmlWriter.Create(projectFileName, settings);

                objWriter.WriteStartElement(rootName);
                StringCollection bsfNames = r.GetBSFNamesCollection();
                foreach (string bsfName in bsfNames)
                {
                    objWriter.WriteStartElement(objectBSF);
                    objWriter.WriteAttributeString(attributeName, bsfName);
                    List<UIInformation> uiList = r.GetUINamesCollection(bsfName);
                    foreach (UIInformation uiInfo in uiList)
                    {
                        objWriter.WriteStartElement(objectUI);
                        objWriter.WriteAttributeString(attributeName, uiInfo.UIName);
                        objWriter.WriteEndElement();
                    }
                    objWriter.WriteEndElement();
                }
                // Ending the document also closes the still-open root element.
                objWriter.WriteEndDocument();
                objWriter.Flush();
            }
            finally
            {
                // Closing in finally releases the file handle even when writing fails part way.
                if (objWriter != null)
                    objWriter.Close();
            }
        }

        #endregion

        #region IO Serialization

        public Relations LoadXML(SystemConnection connection, InfoSystem infoSystem)
        {
            return LoadXML(connection, infoSystem, true);
        }

        /// <summary>
        /// Builds a query of the form SELECT * WHERE ApplicationCode = app, adding OR
        /// ApplicationCode = framework when loadFrameworkObjects is set. Each non-null blob is
        /// deserialized and merged through AddRelations, so the result combines application and
        /// framework relations. Rows whose blob is null are skipped.
        /// </summary>
        public Relations LoadXML(SystemConnection connection, InfoSystem infoSystem, bool loadFrameworkObjects)
        {
            Relations r = new Relations();
            Relations relationserialized;

            SelectStatement sel = new SelectStatement();
            sel.SelectsList.AddField(table, "*");
            sel.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, applicationCode, CompareOperators.EqualTo, infoSystem.ApplicationCode);
            if (loadFrameworkObjects)
                sel.ClausesList.AddCompareToValue(BinaryLogicalOperators.Or, applicationCode, CompareOperators.EqualTo, infoSystem.FrameworkApplicationCode);
            sel.FromsList.AddElement(table);

            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(sel, connection);

            AlrilixDataReader reader = null;
            BinaryFormatter b = new BinaryFormatter();
            try
            {
                reader = cmd.ExecuteReader();
                int ordinal = reader.GetOrdinal(data);
                MemoryStream memStream = null;

                while (reader.Read())
                    if (!reader.IsDBNull(ordinal))
                    {
                        memStream = new MemoryStream((byte[])reader[data]);
                        // The binder decides which types the stored type names resolve to during
                        // Deserialize.
                        b.Binder = new RelationsSerializationVersionBinder();
                        relationserialized = (Relations)b.Deserialize(memStream);
                        r.AddRelations(relationserialized);

                        memStream.Dispose();
                    }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader and command are released whether or not reading or deserialization
                // succeeded.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }

                cmd.Dispose();
            }

            return r;
        }

        /// <summary>
        /// Only rows with this application code are deleted and replaced, so framework rows stay as
        /// they are. The delete and the single insert share one transaction, so a failure leaves
        /// the previous rows in place.
        /// </summary>
        public void SaveXML(SystemConnection connection, InfoSystem infoSystem, Relations r)
        {
            BinaryFormatter b = new BinaryFormatter();
            using (MemoryStream memStream = new MemoryStream())
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                b.Serialize(memStream, r);
                // Serialize leaves the stream position at the end, so the stream is rewound before
                // its bytes are copied into the array.
                memStream.Seek(0, SeekOrigin.Begin);
                byte[] relSerialized = new byte[memStream.Length];
                memStream.Read(relSerialized, 0, (Int32)memStream.Length);

                GenericTransaction trx = (GenericTransaction)connection.BeginTransaction();
                try
                {
                    DeleteStatement del = new DeleteStatement(table);
                    del.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, applicationCode, CompareOperators.EqualTo, infoSystem.ApplicationCode);
                    cmd.SetStatement(del, connection);
                    cmd.Transaction = trx;
                    cmd.ExecuteNonQuery();

                    InsertStatement ins = new InsertStatement(table);
                    ins.InsertsList.SetValueToField(applicationCode, infoSystem.ApplicationCode);
                    ins.InsertsList.SetValueToField(data, relSerialized);

                    cmd.SetStatement(ins, connection);
                    cmd.Transaction = trx;
                    cmd.ExecuteNonQuery();
                    trx.Commit();
                }
                catch (Exception)
                {
                    // Undoes the delete if the insert or commit fails, then rethrows the original
                    // exception.
                    trx.Rollback();
                    throw;
                }
            }
        }

        #endregion
    }
}
