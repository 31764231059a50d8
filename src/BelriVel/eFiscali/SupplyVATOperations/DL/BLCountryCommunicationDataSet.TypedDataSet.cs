/*
 * Extends the framework's entity dataset as a typed set. Its constructor runs InitClass so a new
 * instance is set up at once. Clone takes the copy made by the base, casts it back to this type
 * and runs InitVars on it before returning. A caller therefore gets a ready
 * BLCountryCommunicationDataSet rather than a bare base instance.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    
    
    /// <summary>
    ///Rappresenta un dataset fortemente tipizzato.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(false)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SPFileRowsBLTable")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class BLCountryCommunicationDataSet : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet {
        public BLCountryCommunicationDataSet() {
            this.InitClass();
        }
        
        public override BelriVel.Framework.DataProvider.AlrilixDataSet Clone() {
            BLCountryCommunicationDataSet cln = ((BLCountryCommunicationDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
    }
}
