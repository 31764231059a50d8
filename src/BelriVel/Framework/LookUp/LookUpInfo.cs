/*
 * Holds the state of one lookup: the bind that identifies the form field, the business names
 * involved, the input parameters and the return values. Before execution, parameters are copied
 * into query parameters or into a business key. After a row is chosen, SetReturnValues fills in
 * values and keeps only the returns that matched a result field.
 */
using System.Collections.Generic;
using System.Data;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.DataProvider;
using System;

namespace BelriVel.Framework.LookUp
{
    public class LookUpInfo
    {
        #region private variables
        private List<string> businessNames;
        private LookUpBind bind;
        
        private List<LookUpParameter> lookUpParameters;
        private List<LookUpParameter> lookUpReturns;
        private bool isReload;
        #endregion

        #region Private Method
        /// <summary>
        /// Creates the lists here, so every instance made through the public constructor starts
        /// with non-null, empty collections and IsReload false.
        /// </summary>
        private LookUpInfo()
        {
            this.BusinessNames = new List<string>();
          
            this.lookUpParameters = new List<LookUpParameter>();
            this.lookUpReturns = new List<LookUpParameter>();
            this.IsReload = false;
        }
        public LookUpInfo(LookUpBind bind):this()
        {
            this.Bind = bind;
        }
        #endregion
        #region public property
        public List<string> BusinessNames
        {
            get { return businessNames; }
            private set { businessNames = value; }
        }

        public LookUpBind Bind
        {
            get { return bind; }
            private set { bind = value; }
        }

        public string FormIdentifier
        {
            get { return bind.FormIdentity; }
        }

        /// <summary>
        /// The reference cannot be replaced, but callers fill the list itself.
        /// </summary>
        public List<LookUpParameter> LookUpParameters
        {
            get { return lookUpParameters; }
        }
        public List<LookUpParameter> LookUpReturns
        {
            get { return lookUpReturns; }
            set { lookUpReturns = value; }
        }
        public bool IsReload
        {
            get
            {
                return isReload;
            }
            set
            {
                isReload = value;
            }
        }
        #endregion
        #region Public Method

        /// <summary>
        /// Duplicates are ignored, and names keep the order in which they were first added.
        /// </summary>
        public void AddBusinessName(string businessName)
        {
            if(!BusinessNames.Contains(businessName))
                    BusinessNames.Add(businessName);
        }

        /// <summary>
        /// Matching uses parameter.LocalElement, which for a parameter without its own local field
        /// is the parameter itself. When several parameters match the same query parameter, the
        /// last one processed sets its value.
        /// </summary>
        public ExecutableQuery GetParameterValues(Query query)
        {
            ExecutableQuery execute = null;
            execute = new ExecutableQuery(query);
            foreach (LookUpParameter parameter in LookUpParameters)
                foreach (QueryParameter qp in execute.QueryParameters)
                    if (qp.TableAlias.Equals(parameter.LocalElement.ElementAlias) &&
                         qp.FieldAlias.Equals(parameter.LocalElement.FieldAlias) &&
                         qp.BusinessName.Equals(parameter.LocalElement.BusinessName))
                        qp.Value = parameter.Value;
            return execute;
        }

        /// <summary>
        /// Only parameters with the given business name and the table's alias whose field alias is
        /// one of the table's key fields go into the key. Here the parameter's own coordinates are
        /// used, not LocalElement. With no match the key is empty.
        /// </summary>
        public BaseBusinessKey GetParameterValues(string businessName, ITableDescriptorView table)
        {
            BaseBusinessKey key = new BaseBusinessKey();
            foreach (LookUpParameter parameter in LookUpParameters)
                if (businessName.Equals(parameter.BusinessName))
                    if (table.Alias.Equals(parameter.ElementAlias))
                        if (table.KeyFieldList.Contains(parameter.FieldAlias))
                            key[parameter.FieldAlias] = parameter.Value;
            return key;
        }

        /// <summary>
        /// Returns are matched on LocalElement and their value is read from the row by the result
        /// field's Key. LookUpReturns is replaced by the matched list, so unmatched returns are
        /// dropped; a return that matches two fields appears twice.
        /// </summary>
        public void SetReturnValues(QueryResultInfoFields infoFields, DataRow row)
        {

            List<LookUpParameter> returns = new List<LookUpParameter>();
            foreach (LookUpParameter parameter in LookUpReturns)
                foreach (QueryResultInfoField field in infoFields.Elements)
                    if (field.BusinessName.Equals(parameter.LocalElement.BusinessName))
                        if (field.TableAlias.Equals(parameter.LocalElement.ElementAlias))
                            if (field.FieldAlias.Equals(parameter.LocalElement.FieldAlias))
                            {
                                parameter.Value = row[field.Key];
                                returns.Add(parameter);
                            }
            this.LookUpReturns = returns;
        }
        /// <summary>
        /// Forwards to the DataRow overload through a cast, so both overloads use the same matching
        /// rules.
        /// </summary>
        public void SetReturnValues(QueryResultInfoFields infoFields, AlrilixDataRow row)
        {
            SetReturnValues(infoFields, (DataRow)row);
        }

        /// <summary>
        /// Unlike the DataRow overload, this one matches on the parameter's own coordinates. The
        /// outer loop runs over the row's fields, so the new list follows the row's field order.
        /// </summary>
        public void SetReturnValues(QueryResultRow row)
        {

            List<LookUpParameter> returns = new List<LookUpParameter>();
            foreach (QueryResultField field in row.Elements)
                foreach (LookUpParameter parameter in LookUpReturns)
                    if (field.InfoField.BusinessName.Equals(parameter.BusinessName))
                        if (field.InfoField.TableAlias.Equals(parameter.ElementAlias))
                            if (field.InfoField.FieldAlias.Equals(parameter.FieldAlias))
                            {
                                parameter.Value = row[field.InfoField.Key].Value;
                                returns.Add(parameter);
                            }
            this.LookUpReturns = returns;
        }

        #endregion
    
    }
}
