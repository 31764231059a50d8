namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.ComponentModel;
    using System.Data;
    using BelriVel.Framework.BaseTypes;
    using System.Xml.Serialization;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.ENT;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SharedObjects.Entities;
    using BelriVel.Framework.Base.DataQuery;
    using System.Data.SqlTypes;
    using System.Xml.Schema;
    using BelriVel.Framework.DataProvider;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchemaSafe")]
    [global::System.Xml.Serialization.XmlRootAttribute("VATInvoiceDataDataSet")]
    [global::System.ComponentModel.Browsable(true)]
    [global::System.ComponentModel.DisplayName("VATInvoiceDataDataSet")]
    [Designer("System.Data.Design.TypedDataSetGenerator.DataSetDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.ComponentModel.Design.IDesigner))]
    public partial class VATInvoiceDataDataSet : AlrilixDataSet {
        
        /// <summary>
        ///Inizializza una nuova instanza della VATInvoiceDataDataSet classe.
        ///</summary>
        public VATInvoiceDataDataSet() : 
                base() {
        }

        /// <summary>
        ///Inizializza una nuova instanza della VATInvoiceDataDataSet con le informazioni passate.
        ///</summary>
        protected VATInvoiceDataDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        ///Inizializza una nuova instanza della VATInvoiceDataDataSet classe.
        ///</summary>
        public VATInvoiceDataDataSet(bool doInitClass) : 
                base(doInitClass) {
        }
        
    }
}
