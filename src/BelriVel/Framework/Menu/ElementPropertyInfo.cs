using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Environment;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Dati mostrati dalla finestra delle proprietà di un elemento del menu: l'elemento e gli elenchi da cui scegliere.
    /// Le form e i processi offerti sono quelli del business corrente.
    /// </summary>
    public class ElementPropertyInfo
    {
        private static readonly Dictionary<string, string> none = new Dictionary<string, string>();

        private Dictionary<string, Dictionary<string, string>> uiList;
        private Dictionary<string, Dictionary<string, string>> formList;

        public IProvideProperty Data { get; set; }
        public bool ReadOnly { get; set; }
        public UserType UserType { get; set; }
        public string CurrentBusiness { get; set; }

        public EnvironmentGroupVariableList EnvironmentList { get; set; }
        public Dictionary<string, string> BusinessList { get; set; }
        public Dictionary<int, string> UserList { get; set; }
        public Dictionary<string, string> CompanyList { get; set; }
        public Dictionary<string, string> ApplicationList { get; set; }

        /// <summary>Imposta le form (per business) delle query e dei processi.</summary>
        public void SetFormList(Dictionary<string, Dictionary<string, string>> uiList, Dictionary<string, Dictionary<string, string>> formList)
        {
            this.uiList = uiList;
            this.formList = formList;
        }

        /// <summary>Form delle query del business corrente.</summary>
        public Dictionary<string, string> UIList
        {
            get { return Lookup(uiList); }
        }

        /// <summary>Form dei processi del business corrente.</summary>
        public Dictionary<string, string> FormList
        {
            get { return Lookup(formList); }
        }

        private Dictionary<string, string> Lookup(Dictionary<string, Dictionary<string, string>> list)
        {
            Dictionary<string, string> result;
            if (list == null || CurrentBusiness == null || !list.TryGetValue(CurrentBusiness, out result))
                return none;
            return result;
        }
    }
}
