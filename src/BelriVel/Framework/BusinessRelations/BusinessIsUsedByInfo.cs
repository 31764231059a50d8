using System;
using System.Collections.Generic;

using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BusinessRelations
{
    /// <summary>
    /// Informazioni di relazione di un business: la sua istanza e i nomi dei business che lo usano.
    /// </summary>
    public class BusinessIsUsedByInfo
    {
        private readonly string businessName;
        private readonly IBusinessObjectPlus businessInstance;
        private readonly List<string> usedByBusinessNames = new List<string>();

        public BusinessIsUsedByInfo(string businessName, IBusinessObject businessInstance)
        {
            this.businessName = businessName;
            this.businessInstance = (IBusinessObjectPlus)businessInstance;
        }

        public string BusinessName
        {
            get { return this.businessName; }
        }

        public IBusinessObjectPlus BusinessInstance
        {
            get { return this.businessInstance; }
        }

        public List<string> UsedByBusinessNames
        {
            get { return this.usedByBusinessNames; }
        }
    }

    /// <summary>
    /// Insieme delle <see cref="BusinessIsUsedByInfo"/> per nome del business.
    /// </summary>
    public class BusinessIsUsedByInfos
    {
        private readonly Dictionary<string, BusinessIsUsedByInfo> infos = new Dictionary<string, BusinessIsUsedByInfo>();

        public BusinessIsUsedByInfo this[string businessName]
        {
            get { return this.infos[businessName]; }
        }

        public void Add(BusinessIsUsedByInfo info)
        {
            this.infos[info.BusinessName] = info;
        }

        public bool ContainsKey(string businessName)
        {
            return this.infos.ContainsKey(businessName);
        }

        /// <summary>
        /// Copia delle informazioni: chi la scorre può aggiungerne di nuove.
        /// </summary>
        public BusinessIsUsedByInfo[] Values()
        {
            return new List<BusinessIsUsedByInfo>(this.infos.Values).ToArray();
        }
    }
}
