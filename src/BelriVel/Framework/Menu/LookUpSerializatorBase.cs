using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;


namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Clase de Serialización de la Consulta
    /// </summary>
    public class LookUpSerializatorBase : SerializatorBase
    {
        /// <summary>
        /// Tabla
        /// </summary>
        const string TABLE_LOOKUP = "FW_QueryLookUp";

        /// <summary>
        /// Tabla
        /// </summary>
        const string TABLE_LINKED = "FW_LinkedForm";

        /// <summary>
        /// const APPLICATION_CODE
        /// </summary>
        private const string APPLICATION_CODE = "ApplicationCode";

        /// <summary>
        /// const BUSINESS_NAME
        /// </summary>
        private const string BUSINESS_NAME = "BusinessName";

        /// <summary>
        /// const ELEMENT_ALIAS
        /// </summary>
        private const string ELEMENT_ALIAS = "ElementAlias";

        /// <summary>
        /// const FIELD_ALIAS
        /// </summary>
        private const string FIELD_ALIAS = "FieldAlias";

        /// <summary>
        /// const STANDARD
        /// </summary>
        private const string STANDARD = "Standard";

        /// <summary>
        /// const FORM_ID
        /// </summary>
        private const string FORM_ID = "FormIdentity";

        /// <summary>
        /// const COMPANY
        /// </summary>
        private const string COMPANY = "CompanyCode";

        /// <summary>
        /// const USER_ID
        /// </summary>
        private const string USER_ID = "UserId";

        /// <summary>
        /// const VERSION
        /// </summary>
        private const string VERSION = "Version";

        /// <summary>
        /// const DATA
        /// </summary>
        private const string DATA = "Data";


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public LookUpSerializatorBase()
            : base()
        { }

        #endregion

        #region Serialización

        /// <summary>
        /// Serializa
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="value">LookUpSerializatorQueryLookUpInfo</param>
        public void Serialize(Connection connection, InfoSystem infoSystem, LookUpSerializatorQueryLookUpInfo value)
        {
            // Se realiza la ejecución
            this.ExecuteInTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalSerialize), value);
        }

        /// <summary>
        /// Serializa
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="value">LookUpSerializatorLinkedFormInfo</param>
        public void Serialize(Connection connection, InfoSystem infoSystem, LookUpSerializatorLinkedFormInfo value)
        {
            // Se realiza la ejecución
            this.ExecuteInTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalSerialize), value);
        }

        /// <summary>
        /// Serializa
        /// </summary>
        protected virtual object InternalSerialize(Connection connection,
                                                   InfoSystem infoSystem,
                                                   GenericTransaction trx,
                                                   params object[] args)
        {
            // With an empty argument list nothing is written and the method returns null; both
            // public Serialize overloads always pass exactly one value, so this branch is the
            // normal path.
            if (args.Length > 0)
            {
                // GetTableName, the key clauses and the ILookUpSerializatorValue cast below all
                // work on this reference, so args[0] must be one of the two info types the public
                // overloads accept.
                LookUpSerializatorIdentifier inValue = args[0] as LookUpSerializatorIdentifier;

                // Obtenemos la Tabla
                string tableName = this.GetTableName(inValue);

                // Chequeamos la versión del objeto
                if (inValue.Version != null)
                {
                    // UpdateStatement
                    UpdateStatement sqlDom = new UpdateStatement(tableName);

                    // Clausulas
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                         LookUpSerializatorBase.APPLICATION_CODE,
                                                         CompareOperators.Equal,
                                                         inValue.ApplicationCode);
                    // Every clause after the first is joined with And; only the first uses
                    // BinaryLogicalOperators.None, so the WHERE part needs no leading operator.
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.BUSINESS_NAME,
                                                         CompareOperators.Equal,
                                                         inValue.BusinessName);

                    // Clausulas Null
                    if (!string.IsNullOrEmpty(inValue.ElementAlias))
                    {
                        // Null or empty aliases are treated alike: an empty string selects the IS
                        // NULL branch, which matches how the insert branch stores empty strings as
                        // DBNull. For example, ElementAlias "" and ElementAlias null both address
                        // the row whose column is NULL.
                        sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                             LookUpSerializatorBase.ELEMENT_ALIAS,
                                                             CompareOperators.Equal,
                                                             inValue.ElementAlias);
                    }
                    else
                    {
                        // A plain equality against null would not match NULL columns in SQL, so a
                        // missing value needs this separate IS NULL clause to find the same row
                        // the insert created.
                        sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                          LookUpSerializatorBase.ELEMENT_ALIAS);
                    }

                    // Clausulas Null
                    if (!string.IsNullOrEmpty(inValue.FieldAlias))
                    {
                        // FieldAlias follows the same null-or-empty rule as ElementAlias, so the
                        // update addresses exactly the row the insert branch would have created
                        // for these values.
                        sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                             LookUpSerializatorBase.FIELD_ALIAS,
                                                             CompareOperators.Equal,
                                                             inValue.FieldAlias);
                    }
                    else
                    {
                        // FieldAlias null or "" must match a NULL column here, because the insert
                        // branch writes DBNull for either value.
                        sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                          LookUpSerializatorBase.FIELD_ALIAS);
                    }

                    // Standard is always compared by value with no null branch, so the same key
                    // with Standard true and false names two different rows.
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.STANDARD,
                                                         CompareOperators.Equal,
                                                         inValue.Standard);

                    // Clausulas Null
                    if (!string.IsNullOrEmpty(inValue.FormIdentity))
                    {
                        // FormIdentity is matched exactly here, unlike Deserialize, which also
                        // accepts rows whose form column is null; an update therefore never
                        // touches a more general row.
                        sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                             LookUpSerializatorBase.FORM_ID,
                                                             CompareOperators.Equal,
                                                             inValue.FormIdentity);
                    }
                    else
                    {
                        // An empty or null FormIdentity targets only the row stored with a NULL
                        // form, matching the DBNull the insert branch writes.
                        sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                          LookUpSerializatorBase.FORM_ID);
                    }

                    // Clausulas Null
                    if (!string.IsNullOrEmpty(inValue.CompanyCode))
                    {
                        // CompanyCode is matched exactly; a row written for a specific company and
                        // a row with a NULL company are kept apart by this clause.
                        sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                             LookUpSerializatorBase.COMPANY,
                                                             CompareOperators.Equal,
                                                             inValue.CompanyCode);
                    }
                    else
                    {
                        // Null or empty CompanyCode is written as DBNull on insert, so it is
                        // looked up with IS NULL here.
                        sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                          LookUpSerializatorBase.COMPANY);
                    }

                    // Clausulas Null
                    if (inValue.UserId != null)
                    {
                        // UserId is nullable, so its test is HasValue rather than an empty check;
                        // the unwrapped int is compared.
                        sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                             LookUpSerializatorBase.USER_ID,
                                                             CompareOperators.Equal,
                                                             inValue.UserId.Value);
                    }
                    else
                    {
                        // No user means the row stored with a NULL UserId, the same value the
                        // insert branch writes through the ?? DBNull.Value fallback.
                        sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                          LookUpSerializatorBase.USER_ID);
                    }

                    // Adding the version to the key makes the update match only the row whose
                    // stored version still equals the one the caller read. If the row was
                    // rewritten since, its version differs and this statement matches no row.
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.VERSION,
                                                         CompareOperators.Equal,
                                                         inValue.Version);

                    // Update list
                    sqlDom.UpdatesList.SetValueToField(LookUpSerializatorBase.DATA, ((ILookUpSerializatorValue)inValue).Value);

                    //Lanzamos la consulta
                    this.ExecuteStatement(connection.InternalSystemConnection, trx, sqlDom);
                }
                else
                {
                    // InsertStatement
                    InsertStatement sqlDom = new InsertStatement(tableName);

                    // The insert branch is chosen when Version is null, meaning the caller has
                    // never read or saved this row. Version itself is not in the insert list, so
                    // its value comes from the database and is read back after the statement.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.APPLICATION_CODE,
                                                        inValue.ApplicationCode);
                    // BusinessName is inserted as given with no null mapping, like ApplicationCode
                    // above.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.BUSINESS_NAME,
                                                        inValue.BusinessName);
                    // Empty strings are turned into DBNull so that the IS NULL clauses used by
                    // update, remove, version lookup and read find this row again.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.ELEMENT_ALIAS,
                                                       string.IsNullOrEmpty(inValue.ElementAlias) ? DBNull.Value : (object)inValue.ElementAlias);
                    // Same empty-to-DBNull mapping as ElementAlias, for FieldAlias.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.FIELD_ALIAS,
                                                       string.IsNullOrEmpty(inValue.FieldAlias) ? DBNull.Value : (object)inValue.FieldAlias);
                    // Standard is a plain value and is stored as given.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.STANDARD,
                                                        inValue.Standard);
                    // Empty FormIdentity becomes DBNull, which Deserialize later treats as a row
                    // that applies to any form.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.FORM_ID,
                                                       string.IsNullOrEmpty(inValue.FormIdentity) ? DBNull.Value : (object)inValue.FormIdentity);
                    // Empty CompanyCode becomes DBNull, which Deserialize later treats as a row
                    // that applies to any requested company.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.COMPANY,
                                                       string.IsNullOrEmpty(inValue.CompanyCode) ? DBNull.Value : (object)inValue.CompanyCode);
                    // A null UserId is boxed as DBNull; a set UserId is boxed as its int? value.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.USER_ID,
                                                        inValue.UserId ?? (object)DBNull.Value);
                    // Data holds the payload of the record; for query lookup rows it is compared
                    // with a query Guid in GetLookUpSerializatorQueryLookUpInfoList.
                    sqlDom.InsertsList.SetValueToField(LookUpSerializatorBase.DATA,
                                                        ((ILookUpSerializatorValue)inValue).Value);

                    //Lanzamos la consulta
                    this.ExecuteStatement(connection.InternalSystemConnection, trx, sqlDom);
                }

                // Se recupera la versión
                inValue.Version = this.GetVersion(connection.InternalSystemConnection,
                                                  trx,
                                                  tableName,
                                                  VERSION,
                                                  inValue);
            }

            // The delegate signature requires an object result, but Serialize ignores it; the only
            // output is the Version assigned to the caller's object above.
            return null;
        }

        #endregion

        #region Remove

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="value">LookUpSerializatorQueryLookUpInfo</param>
        public void Remove(Connection connection, InfoSystem infoSystem, LookUpSerializatorQueryLookUpInfo value)
        {
            // Se realiza la ejecución
            this.ExecuteInTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalRemove), value);
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="value">LookUpSerializatorLinkedFormInfo</param>
        public void Remove(Connection connection, InfoSystem infoSystem, LookUpSerializatorLinkedFormInfo value)
        {
            // Se realiza la ejecución
            this.ExecuteInTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalRemove), value);
        }

        /// <summary>
        /// Remove
        /// </summary>
        protected virtual object InternalRemove(Connection connection,
                                                InfoSystem infoSystem,
                                                GenericTransaction trx,
                                                params object[] args)
        {
            // As in InternalSerialize, an empty argument list does nothing; the public Remove
            // overloads always pass one value.
            if (args.Length > 0)
            {
                // The object passed to Remove supplies both the key and the version, so it should
                // be one returned by Deserialize or updated by Serialize.
                LookUpSerializatorIdentifier inValue = args[0] as LookUpSerializatorIdentifier;

                // Obtenemos la Tabla
                string tableName = this.GetTableName(inValue);

                // DeleteStatement
                DeleteStatement sqlDom = new DeleteStatement(tableName);

                // Clausulas
                sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                     LookUpSerializatorBase.APPLICATION_CODE,
                                                     CompareOperators.Equal,
                                                     inValue.ApplicationCode);
                // The delete uses the same exact key as the update in InternalSerialize: equality
                // for set values, IS NULL for missing ones.
                sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                     LookUpSerializatorBase.BUSINESS_NAME,
                                                     CompareOperators.Equal,
                                                     inValue.BusinessName);

                // Clausulas Null
                if (!string.IsNullOrEmpty(inValue.ElementAlias))
                {
                    // ElementAlias null or "" deletes the row with a NULL alias, matching how the
                    // insert branch stored it.
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.ELEMENT_ALIAS,
                                                         CompareOperators.Equal,
                                                         inValue.ElementAlias);
                }
                else
                {
                    // A NULL ElementAlias column needs an IS NULL test, because an equality test
                    // does not match NULL.
                    sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                      LookUpSerializatorBase.ELEMENT_ALIAS);
                }

                // FieldAlias follows the same null-or-empty rule, so the delete can only reach the
                // row the insert created for these values.
                if (!string.IsNullOrEmpty(inValue.FieldAlias))
                {
                    // FieldAlias is compared exactly here, unlike FormIdentity, CompanyCode and
                    // UserId in Deserialize, which also let null columns through.
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.FIELD_ALIAS,
                                                         CompareOperators.Equal,
                                                         inValue.FieldAlias);
                }
                else
                {
                    // Missing FieldAlias maps to IS NULL, consistent with the DBNull written on
                    // insert.
                    sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                      LookUpSerializatorBase.FIELD_ALIAS);
                }

                // Standard is always part of the key, so removing a row with Standard false leaves
                // the matching Standard true row alone.
                sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                     LookUpSerializatorBase.STANDARD,
                                                     CompareOperators.Equal,
                                                     inValue.Standard);

                // Clausulas Null
                if (!string.IsNullOrEmpty(inValue.FormIdentity))
                {
                    // FormIdentity is matched exactly, so deleting a form-specific row does not
                    // delete the general row with a NULL form.
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.FORM_ID,
                                                         CompareOperators.Equal,
                                                         inValue.FormIdentity);
                }
                else
                {
                    // An empty FormIdentity deletes only the general row stored with a NULL form.
                    sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                      LookUpSerializatorBase.FORM_ID);
                }

                // Clausulas Null
                if (!string.IsNullOrEmpty(inValue.CompanyCode))
                {
                    // Exact company match; rows for other companies and the NULL-company row stay.
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.COMPANY,
                                                         CompareOperators.Equal,
                                                         inValue.CompanyCode);
                }
                else
                {
                    // An empty CompanyCode removes only the row stored with a NULL company.
                    sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                      LookUpSerializatorBase.COMPANY);
                }

                // Clausulas Null
                if (inValue.UserId != null)
                {
                    // A set UserId limits the delete to that user's row.
                    sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.USER_ID,
                                                         CompareOperators.Equal,
                                                         inValue.UserId.Value);
                }
                else
                {
                    // No UserId removes only the row stored with a NULL user, not the rows of
                    // individual users.
                    sqlDom.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                      LookUpSerializatorBase.USER_ID);
                }

                // The version check limits the delete to the row as the caller last saw it; if it
                // was saved again meanwhile, its version differs and nothing matches.
                sqlDom.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                     LookUpSerializatorBase.VERSION,
                                                     CompareOperators.Equal,
                                                     inValue.Version);

                //Lanzamos la consulta
                this.ExecuteStatement(connection.InternalSystemConnection, trx, sqlDom);
            }

            // The delegate result is unused; Remove returns nothing.
            return null;
        }

        #endregion

        #region Deserialización

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="value">LookUpSerializatorQueryLookUpInfo</param>
        public LookUpSerializatorQueryLookUpInfo[] Deserialize(Connection connection, InfoSystem infoSystem, LookUpSerializatorQueryLookUpInfo value)
        {
            // InternalDeserialize builds its array from the runtime type of value, so for this
            // overload it is a LookUpSerializatorQueryLookUpInfo array and the cast holds. It
            // returns an empty array when no row matches.
            return (LookUpSerializatorQueryLookUpInfo[])this.ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize), value);
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="value">LookUpSerializatorLinkedFormInfo</param>
        public LookUpSerializatorLinkedFormInfo[] Deserialize(Connection connection, InfoSystem infoSystem, LookUpSerializatorLinkedFormInfo value)
        {
            // Same as the other overload; a linked form argument produces a
            // LookUpSerializatorLinkedFormInfo array, so this cast holds too.
            return (LookUpSerializatorLinkedFormInfo[])this.ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize), value);
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        private object InternalDeserialize(Connection connection,
                                           InfoSystem infoSystem,
                                           GenericTransaction trx,
                                           params object[] args)
        {
            // Reached only through the two Deserialize overloads, which pass one value, so this
            // branch always runs for them.
            if (args.Length > 0)
            {
                // The argument acts as a filter: its key fields choose the rows, and its Version,
                // when set, limits the result to that version.
                LookUpSerializatorIdentifier inValue = args[0] as LookUpSerializatorIdentifier;

                // Obtenemos la Tabla
                string tableName = this.GetTableName(inValue);

                // The statement lists every key column plus Data and Version, which is everything
                // needed to rebuild a full record for each row.
                SelectStatement selectSql = new SelectStatement();
                // The same table name also qualifies each field and the null and compare clauses
                // built below.
                selectSql.FromsList.AddElement(tableName);

                // Campos
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.APPLICATION_CODE);
                // BusinessName is selected for each row so the rebuilt record carries its full
                // key.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.BUSINESS_NAME);
                // ElementAlias is read back even though the filter matches it exactly, because the
                // rebuilt object must carry the whole key for a later update or remove.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.ELEMENT_ALIAS);
                // FieldAlias is read back for the same reason as ElementAlias.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.FIELD_ALIAS);
                // Standard is selected but not filtered in this method, so rows with both true and
                // false can come back for the same key.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.STANDARD);
                // FormIdentity is read per row because the filter can return both form-specific
                // and NULL-form rows.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.FORM_ID);
                // CompanyCode is read per row for the same reason: specific and NULL-company rows
                // can both be returned.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.COMPANY);
                // UserId is read per row because user-specific and NULL-user rows can both be
                // returned.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.USER_ID);
                // Data carries the stored payload, copied into each rebuilt object as an untyped
                // value.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.DATA);
                // Version is read so each returned object can be passed straight back to Serialize
                // for an update or to Remove.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.VERSION);

                // Clausulas
                selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                        LookUpSerializatorBase.APPLICATION_CODE,
                                                        CompareOperators.Equal,
                                                        inValue.ApplicationCode);
                // ApplicationCode and BusinessName are always required and matched exactly.
                selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        LookUpSerializatorBase.BUSINESS_NAME,
                                                        CompareOperators.Equal,
                                                        inValue.BusinessName);

                // ElementAlias
                if (!string.IsNullOrEmpty(inValue.ElementAlias))
                {
                    // Aliases use the same exact match as the write methods: a set alias is
                    // compared, an empty one requires NULL.
                    selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                            LookUpSerializatorBase.ELEMENT_ALIAS,
                                                            CompareOperators.Equal,
                                                            inValue.ElementAlias);
                }
                else
                {
                    // An empty ElementAlias returns only rows stored with a NULL alias, not rows
                    // for every alias.
                    selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.ELEMENT_ALIAS);
                }

                // FieldAlias
                if (!string.IsNullOrEmpty(inValue.FieldAlias))
                {
                    // FieldAlias is matched exactly like ElementAlias.
                    selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                            LookUpSerializatorBase.FIELD_ALIAS,
                                                            CompareOperators.Equal,
                                                            inValue.FieldAlias);
                }
                else
                {
                    // An empty FieldAlias returns only rows stored with a NULL field alias.
                    selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.FIELD_ALIAS);
                }

                // FormIdentity
                if (string.IsNullOrEmpty(inValue.FormIdentity))
                {
                    // With no FormIdentity requested, only rows stored with a NULL form qualify.
                    selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.FORM_ID);
                }
                else
                {
                    // With a FormIdentity requested, a null test on the stored form column is
                    // joined by Or with equality, as one composed clause added with And. Rows for
                    // the given form and rows with no form are both returned, so one call can
                    // yield several records for one key.
                    selectSql.ClausesList.AddCompositionClause(BinaryLogicalOperators.And,
                                                               new FieldIsNullClause(tableName,
                                                                                     LookUpSerializatorBase.FORM_ID,
                                                                                     true),
                                                               BinaryLogicalOperators.Or,
                                                               new CompareToValueClause(tableName,
                                                                                        LookUpSerializatorBase.FORM_ID,
                                                                                        CompareOperators.Equal,
                                                                                        inValue.FormIdentity));
                }

                // Company
                if (string.IsNullOrEmpty(inValue.CompanyCode))
                {
                    // With no CompanyCode requested, only rows stored with a NULL company qualify.
                    selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.COMPANY);
                }
                else
                {
                    // Same composition as for the form: rows for this company and rows with a NULL
                    // company both pass; rows for other companies are excluded.
                    selectSql.ClausesList.AddCompositionClause(BinaryLogicalOperators.And,
                                                               new FieldIsNullClause(tableName,
                                                                                     LookUpSerializatorBase.COMPANY,
                                                                                     true),
                                                               BinaryLogicalOperators.Or,
                                                               new CompareToValueClause(tableName,
                                                                                        LookUpSerializatorBase.COMPANY,
                                                                                        CompareOperators.Equal,
                                                                                        inValue.CompanyCode));
                }

                // UserID
                if (inValue.UserId == null)
                {
                    // With no UserId requested, only rows stored with a NULL user qualify, so
                    // per-user rows are not returned.
                    selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                         LookUpSerializatorBase.USER_ID);
                }
                else
                {
                    // With a UserId, rows for that user and rows with a NULL user both pass. For
                    // example, asking with user 7 returns rows stored for user 7 and rows with no
                    // user, but not rows for user 8.
                    selectSql.ClausesList.AddCompositionClause(BinaryLogicalOperators.And,
                                                               new FieldIsNullClause(tableName,
                                                                                     LookUpSerializatorBase.USER_ID,
                                                                                     true),
                                                               BinaryLogicalOperators.Or,
                                                               new CompareToValueClause(tableName,
                                                                                        LookUpSerializatorBase.USER_ID,
                                                                                        CompareOperators.Equal,
                                                                                        inValue.UserId.Value));
                }


                //Version
                if (inValue.Version != null)
                {
                    // The version filter is optional here: without it every version-independent
                    // match is returned; with it the result holds at most the rows still at that
                    // version.
                    selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                            LookUpSerializatorBase.VERSION,
                                                            CompareOperators.Equal,
                                                            inValue.Version);
                }

                // Records are gathered as the interface type and later copied into an array of the
                // caller's concrete type by CreateReturnArray.
                List<ILookUpSerializatorValue> inList = new List<ILookUpSerializatorValue>();
                // Each iteration exposes the current row through a data reader, read by column
                // name below.
                foreach (AlrilixDataReader element in this.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, selectSql))
                {
                    // The new object has the same concrete type as the filter argument, which is
                    // what lets CreateReturnArray copy the list into a typed array.
                    ILookUpSerializatorValue value = this.CreateNewILookUpSerializatorValue(inValue);
                    // The string casts read the Alrilix column values directly; only Standard and
                    // UserId go through Alrilix wrapper types here.
                    value.ApplicationCode = (string)element[LookUpSerializatorBase.APPLICATION_CODE];
                    value.BusinessName = (string)element[LookUpSerializatorBase.BUSINESS_NAME];
                    value.ElementAlias = (string)element[LookUpSerializatorBase.ELEMENT_ALIAS];
                    value.FieldAlias = (string)element[LookUpSerializatorBase.FIELD_ALIAS];
                    // Standard is read as an AlrilixBool and then cast to bool; unlike UserId, no
                    // null check is made.
                    value.Standard = (bool)(AlrilixBool)element[LookUpSerializatorBase.STANDARD];
                    // FormIdentity and CompanyCode may come back from rows stored with NULL, since
                    // the filters above let such rows through.
                    value.FormIdentity = (string)element[LookUpSerializatorBase.FORM_ID];
                    value.CompanyCode = (string)element[LookUpSerializatorBase.COMPANY];
                    // UserId is read as an AlrilixInt so its IsNull flag can be tested before
                    // conversion.
                    AlrilixInt intUser = (AlrilixInt)element[LookUpSerializatorBase.USER_ID];
                    // A NULL column must become a null UserId so that a later Serialize or Remove
                    // with this object uses IS NULL rather than an equality test.
                    if (intUser.IsNull == true)
                    {
                        // Null here marks the general row that applies to any user.
                        value.UserId = null;
                    }
                    else
                    {
                        // Otherwise the wrapper's int value becomes the nullable UserId.
                        value.UserId = (int)intUser;
                    }
                    // Data is copied as an untyped object, with no conversion.
                    value.Value = element[LookUpSerializatorBase.DATA];
                    // The stored version travels with the object so a later Serialize takes the
                    // update branch and a Remove can match this row.
                    value.Version = (byte[])element[LookUpSerializatorBase.VERSION];

                    // The row is now fully rebuilt and joins the result list.
                    inList.Add(value);
                }

                // The array is created by the type of the filter argument, so the cast in the
                // calling Deserialize overload succeeds even when the list is empty.
                return this.CreateReturnArray(inValue, inList);
            }

            // Only reached with an empty argument list, which the public Deserialize overloads
            // never pass.
            return null;
        }

        /// <summary>
        /// Obtiene Table name
        /// </summary>
        private string GetTableName(LookUpSerializatorIdentifier value)
        {
            // The choice depends on the runtime type of the argument; query lookup settings and
            // linked form settings share column names but live in separate tables.
            if (value is LookUpSerializatorQueryLookUpInfo)
            {
                // Query lookup settings are stored in FW_QueryLookUp.
                return LookUpSerializatorBase.TABLE_LOOKUP;
            }
            else if (value is LookUpSerializatorLinkedFormInfo)
            {
                // Linked form settings are stored in FW_LinkedForm.
                return LookUpSerializatorBase.TABLE_LINKED;
            }

            // Any other identifier type yields an empty table name; the public overloads only pass
            // the two types above.
            return string.Empty;
        }

        /// <summary>
        /// Crea un nuevo ILookUpSerializatorValue
        /// </summary>
        /// <param name="value">LookUpSerializatorIdentifier</param>
        /// <returns>ILookUpSerializatorValue</returns>
        private ILookUpSerializatorValue CreateNewILookUpSerializatorValue(LookUpSerializatorIdentifier value)
        {
            // The created object mirrors the filter's type so every element of the result list has
            // the type CreateReturnArray will copy into.
            if (value is LookUpSerializatorQueryLookUpInfo)
            {
                // A query lookup filter produces query lookup records.
                return new LookUpSerializatorQueryLookUpInfo();
            }
            else
            {
                // Every other type produces a linked form record; in practice the public overloads
                // only pass LookUpSerializatorLinkedFormInfo here.
                return new LookUpSerializatorLinkedFormInfo();
            }
        }

        /// <summary>
        /// Crea un array con los objetos necesarios
        /// </summary>
        private object CreateReturnArray(LookUpSerializatorIdentifier value, List<ILookUpSerializatorValue> list)
        {
            // List<ILookUpSerializatorValue>.CopyTo accepts the concrete array through array
            // covariance; the copy holds because CreateNewILookUpSerializatorValue built every
            // element with this same type.
            if (value is LookUpSerializatorQueryLookUpInfo)
            {
                // The array length equals the row count, so zero rows give an empty array rather
                // than null.
                LookUpSerializatorQueryLookUpInfo[] array = new LookUpSerializatorQueryLookUpInfo[list.Count];
                // Each element is checked on store against the array's real type; all of them were
                // created as LookUpSerializatorQueryLookUpInfo.
                list.CopyTo(array, 0);
                // The result is returned as object and cast back to
                // LookUpSerializatorQueryLookUpInfo[] by the public Deserialize overload.
                return array;
            }
            else if (value is LookUpSerializatorLinkedFormInfo)
            {
                // The same copy for linked form records; each element was created as
                // LookUpSerializatorLinkedFormInfo.
                LookUpSerializatorLinkedFormInfo[] array = new LookUpSerializatorLinkedFormInfo[list.Count];
                // The copy holds for the same reason as for the query lookup array.
                list.CopyTo(array, 0);
                // The result is returned as object and cast back to
                // LookUpSerializatorLinkedFormInfo[] by the other Deserialize overload.
                return array;
            }
            // A plain interface array is returned for any other identifier type; the public
            // overloads only pass the two handled types.
            ILookUpSerializatorValue[] array2 = new ILookUpSerializatorValue[list.Count];
            // An interface-typed array accepts every element without a type check on store.
            list.CopyTo(array2, 0);
            // Returned only when the filter is neither of the two info types.
            return array2;
        }

        /// <summary>
        /// Recupera la versión de la consulta
        /// </summary>
        protected byte[] GetVersion(SystemConnection systemConnection, GenericTransaction trx, string table, string versionName, LookUpSerializatorIdentifier value)
        {
            // SelectStatement
            SelectStatement selectSql = new SelectStatement();

            // Select
            selectSql.SelectsList.AddField(table, versionName);

            // Where
            selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                    LookUpSerializatorBase.APPLICATION_CODE,
                                                    CompareOperators.Equal,
                                                    value.ApplicationCode);

            // The version lookup uses the exact key, the same one the insert and update use,
            // without the null fallbacks of Deserialize, so it reads back the single row just
            // written. Version is not part of the filter, because the stored value has just
            // changed.
            selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                    LookUpSerializatorBase.BUSINESS_NAME,
                                                    CompareOperators.Equal,
                                                    value.BusinessName);

            // ElementAlias null or "" looks for the row with a NULL alias, matching what the
            // insert wrote.
            if (!string.IsNullOrEmpty(value.ElementAlias))
            {
                // A set ElementAlias is compared exactly, as in the update that just ran.
                selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        LookUpSerializatorBase.ELEMENT_ALIAS,
                                                        CompareOperators.Equal,
                                                        value.ElementAlias);
            }
            else
            {
                // IS NULL is needed because an equality test would not match the NULL the insert
                // stored.
                selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                     LookUpSerializatorBase.ELEMENT_ALIAS);
            }

            // FieldAlias uses the same null-or-empty rule as ElementAlias.
            if (!string.IsNullOrEmpty(value.FieldAlias))
            {
                // A set FieldAlias is compared exactly.
                selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        LookUpSerializatorBase.FIELD_ALIAS,
                                                        CompareOperators.Equal,
                                                        value.FieldAlias);
            }
            else
            {
                // An empty FieldAlias targets the row stored with a NULL field alias.
                selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                     LookUpSerializatorBase.FIELD_ALIAS);
            }

            // Standard is part of the exact key, as in the write statements.
            selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                    LookUpSerializatorBase.STANDARD,
                                                    CompareOperators.Equal,
                                                    value.Standard);

            // FormIdentity is matched exactly here, not with the Or fallback that Deserialize
            // uses.
            if (!string.IsNullOrEmpty(value.FormIdentity))
            {
                // A set FormIdentity is compared exactly.
                selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        LookUpSerializatorBase.FORM_ID,
                                                        CompareOperators.Equal,
                                                        value.FormIdentity);
            }
            else
            {
                // An empty FormIdentity targets the row stored with a NULL form.
                selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                     LookUpSerializatorBase.FORM_ID);
            }

            // CompanyCode is matched exactly, so the NULL-company row is never confused with a
            // company-specific one.
            if (!string.IsNullOrEmpty(value.CompanyCode))
            {
                // A set CompanyCode is compared exactly.
                selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        LookUpSerializatorBase.COMPANY,
                                                        CompareOperators.Equal,
                                                        value.CompanyCode);
            }
            else
            {
                // An empty CompanyCode targets the row stored with a NULL company.
                selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                     LookUpSerializatorBase.COMPANY);
            }

            // UserId is nullable; only a set value produces an equality clause.
            if (value.UserId != null)
            {
                // A set UserId is compared by its unwrapped int value.
                selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        LookUpSerializatorBase.USER_ID,
                                                        CompareOperators.Equal,
                                                        value.UserId.Value);
            }
            else
            {
                // No UserId targets the row stored with a NULL user.
                selectSql.ClausesList.AddIsNullField(BinaryLogicalOperators.And,
                                                     LookUpSerializatorBase.USER_ID);
            }

            // From
            selectSql.FromsList.AddElement(table);

            // Data
            byte[] result = null;

            // Consulta
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                // The command is built directly instead of through ExecuteIteratorDataReader, so
                // only the first row is read.
                cmd.SetStatement(selectSql, systemConnection);
                // Running on the caller's transaction lets this read see the insert or update made
                // earlier in the same transaction before it is committed.
                cmd.Transaction = trx;
                // The reader is disposed by the using block even if the cast below throws.
                using (AlrilixDataReader reader = cmd.ExecuteReader())
                {
                    // When no row matches, result stays null and the caller's Version becomes
                    // null, so the next Serialize would take the insert branch.
                    if (reader.Read())
                    {
                        // Only the first row is used; with the exact key there is normally one.
                        result = (byte[])reader[versionName];
                    }

                    // The explicit Close runs before the using block disposes the reader.
                    reader.Close();
                }
            }

            // Return
            return result;
        }

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Obtiene la lista de consultas
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="businessName">BusinessName</param>
        /// <returns>List&lt;LookUpSerializatorListElement&gt;</returns>
        public List<LookUpSerializatorListElement> GetQueryList(Connection connection, InfoSystem infoSystem, string businessName)
        {
            // Serializador
            ILeafSerializator serializator = new LeafSerializator(connection, infoSystem);

            // Obtenemos la lista
            Dictionary<Guid, string> businessList = serializator.GetLeafDictionary(infoSystem.ApplicationCode,
                                                                                   businessName,
                                                                                   LocalizedString.GetLanguageCode(infoSystem.WorkingCulture.LCID));

            // La pasamos a la salida
            List<LookUpSerializatorListElement> query = new List<LookUpSerializatorListElement>();
            // The list follows the dictionary's enumeration order, which Dictionary does not
            // define, so callers should not rely on any sort order.
            foreach (Guid guid in businessList.Keys)
            {
                // Each Guid is turned into its default string form and paired with its leaf text,
                // read for the language code derived from the working culture's LCID.
                query.Add(new LookUpSerializatorListElement(guid.ToString(), businessList[guid]));
            }

            // Returns an empty list when the leaf dictionary has no entries.
            return query;
        }

        /// <summary>
        /// Obtiene las configuraciones de búsqueda que usan la consulta
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="queryId">queryId</param>
        /// <returns>LookUpSerializatorQueryLookUpInfo[]</returns>
        public LookUpSerializatorQueryLookUpInfo[] GetLookUpSerializatorQueryLookUpInfoList(Connection connection, InfoSystem infoSystem, Guid queryId)
        {
            // The query Guid is passed as the only argument and read back as args[0] by the
            // worker.
            return (LookUpSerializatorQueryLookUpInfo[])this.ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalGetLookUpSerializatorQueryLookUpInfoList), queryId);
        }

        /// <summary>
        /// Obtiene las configuraciones de búsqueda que usan la consulta
        /// </summary>
        /// <param name="connection">Conexión</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="trx">trx</param>
        /// <param name="args">Parámetros</param>
        /// <returns>LookUpSerializatorQueryLookUpInfo[]</returns>
        private object InternalGetLookUpSerializatorQueryLookUpInfoList(Connection connection,
                                                                        InfoSystem infoSystem,
                                                                        GenericTransaction trx,
                                                                        params object[] args)
        {
            // The public caller always passes the Guid, so this branch always runs for it.
            if (args.Length > 0)
            {
                // The unboxing cast requires args[0] to be a Guid, which is what the public method
                // passes.
                Guid queryId = (Guid)args[0];

                // Obtenemos la Tabla
                string tableName = LookUpSerializatorBase.TABLE_LOOKUP;

                // Only FW_QueryLookUp is searched; linked form rows are never returned here.
                SelectStatement selectSql = new SelectStatement();
                // The table name also qualifies each selected field below.
                selectSql.FromsList.AddElement(tableName);

                // Campos
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.APPLICATION_CODE);
                // BusinessName is selected so each returned record carries its full key.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.BUSINESS_NAME);
                // ElementAlias is read back to complete the key of each record.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.ELEMENT_ALIAS);
                // FieldAlias is read back to complete the key of each record.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.FIELD_ALIAS);
                // Standard is read for each row; there is no filter on it here.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.STANDARD);
                // FormIdentity is read for each row; any form may match.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.FORM_ID);
                // CompanyCode is read for each row; any company may match.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.COMPANY);
                // UserId is read for each row; any user may match.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.USER_ID);
                // Data is both selected and used as the filter, so each returned record holds the
                // queried Guid as its Value.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.DATA);
                // Version is read so the records can be saved or removed later.
                selectSql.SelectsList.AddField(tableName,
                                               LookUpSerializatorBase.VERSION);

                // Rows are found by comparing Data with the query Guid, which yields every lookup
                // setting that refers to that query whatever its key.
                selectSql.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                        LookUpSerializatorBase.DATA,
                                                        CompareOperators.Equal,
                                                        queryId);

                // Rows are collected as the interface type and copied into a typed array at the
                // end.
                List<ILookUpSerializatorValue> inList = new List<ILookUpSerializatorValue>();
                // Each iteration exposes the current row through a data reader.
                foreach (AlrilixDataReader element in this.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, selectSql))
                {
                    // Every row becomes a LookUpSerializatorQueryLookUpInfo, since only the lookup
                    // table is queried.
                    ILookUpSerializatorValue value = new LookUpSerializatorQueryLookUpInfo();
                    // ApplicationCode is read by a direct string cast, as in InternalDeserialize.
                    value.ApplicationCode = (string)element[LookUpSerializatorBase.APPLICATION_CODE];
                    // BusinessName is read the same way.
                    value.BusinessName = (string)element[LookUpSerializatorBase.BUSINESS_NAME];
                    // ElementAlias is read the same way.
                    value.ElementAlias = (string)element[LookUpSerializatorBase.ELEMENT_ALIAS];
                    // FieldAlias is read the same way.
                    value.FieldAlias = (string)element[LookUpSerializatorBase.FIELD_ALIAS];
                    // Standard goes through AlrilixBool before the cast to bool, as in
                    // InternalDeserialize.
                    value.Standard = (bool)(AlrilixBool)element[LookUpSerializatorBase.STANDARD];
                    // FormIdentity is read by a direct string cast.
                    value.FormIdentity = (string)element[LookUpSerializatorBase.FORM_ID];
                    // CompanyCode is read by a direct string cast.
                    value.CompanyCode = (string)element[LookUpSerializatorBase.COMPANY];
                    // Here UserId is converted by a direct cast from AlrilixInt to int?, with no
                    // separate IsNull branch as in InternalDeserialize.
                    value.UserId = (int?)(AlrilixInt)element[LookUpSerializatorBase.USER_ID];
                    // Data is copied as an untyped object.
                    value.Value = element[LookUpSerializatorBase.DATA];
                    // The stored version travels with the record so it can be updated or removed
                    // later.
                    value.Version = (byte[])element[LookUpSerializatorBase.VERSION];

                    // The row is now fully rebuilt and joins the result list.
                    inList.Add(value);
                }

                // The array length equals the number of matching rows, so no match gives an empty
                // array rather than null.
                LookUpSerializatorQueryLookUpInfo[] array = new LookUpSerializatorQueryLookUpInfo[inList.Count];
                // The copy relies on array covariance; every element was created as
                // LookUpSerializatorQueryLookUpInfo.
                inList.CopyTo(array, 0);
                // Returned as object and cast back to LookUpSerializatorQueryLookUpInfo[] by the
                // public method.
                return array;
            }

            // Only reached with an empty argument list, which the public method never passes.
            return null;
        }

        #endregion
    }
}
