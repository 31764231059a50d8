namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    
    [System.Serializable()]
    public class SPFileRowsBLRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        
        public SPFileRowsBLRowChangeEventArgs(SPFileRowsBLRow row, System.Data.DataRowAction action) : 
                base(row, action) {
        }
        
        public virtual SPFileRowsBLRow Row {
            get {
                return ((SPFileRowsBLRow)(base.Row));
            }
        }
    }
    
    [System.Serializable()]
    public class SPFileRowsBLColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        
        public SPFileRowsBLColumnChangeEventArgs(SPFileRowsBLRow row, System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        public virtual SPFileRowsBLRow Row {
            get {
                return ((SPFileRowsBLRow)(base.Row));
            }
        }
    }
}
