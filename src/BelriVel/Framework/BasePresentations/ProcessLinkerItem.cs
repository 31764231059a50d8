/*
 * Represents one linked process: the leaf's identity, image and description, plus one parameter
 * for each query parameter of the leaf. Each parameter is described together with its operator
 * text in the given culture. Id is the string form of the leaf code, and collections use it to
 * find items and avoid duplicates.
 */
using System;
using System.ComponentModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.BasePresentations
{
    public class ProcessLinkerItem : INotifyPropertyChanged
    {
        public string Id
        {
            get
            {
                return LeafCode.ToString();
            }
        }

        public string Description { get; set; }
        public Guid LeafCode { get; set; }
        public Guid ImageCode { get; set; }

        public ProcessLinkerItemParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Chains to the parameterless constructor so Parameters exists before BuildParameters
        /// fills it.
        /// </summary>
        public ProcessLinkerItem(MenuLeafElement element, Culture culture) : this()
        {
            LeafCode = element.Identity;
            ImageCode = element.Image;
            Description = element.Descriptions.Value;
            BuildParameters(element, culture);
        }

        public ProcessLinkerItem()
        {
            Parameters = new ProcessLinkerItemParameterCollection();
        }

        private void BuildParameters(MenuLeafElement element, Culture culture)
        {
            // The leaf is read as a Query, and its parameters come from an ExecutableQuery built
            // on that query.
            var queryparams = new ExecutableQuery(element.Leaf as Query).QueryParameters;
            var translator = new ClauseCompareOperatorsTranslator();

            foreach (QueryParameter queryparam in queryparams)
            {
                var parameter = new ProcessLinkerItemParameter();
                // Produces text such as "Customer : " followed by the operator's description in
                // the given culture. Id links the parameter to its stored field alias.
                parameter.Description = string.Format("{0} : {1}", queryparam.Description, translator.GetEnumItemDescription(typeof(ClauseCompareOperators), (int)queryparam.Operator, culture));
                parameter.Id = queryparam.IdParameter;
                Parameters.Add(parameter);
            }
        }
        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


    }
}
