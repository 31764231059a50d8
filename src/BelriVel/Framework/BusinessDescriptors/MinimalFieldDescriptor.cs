/*
 * Declares a field descriptor that adds no state to GenericFieldDescriptor. It redeclares the
 * label, status-bar and tooltip texts, the owning table, the external table, the external alias
 * and the decode list as private members. Each redeclared setter ignores its value and writes null
 * to the base member, while the getters read the base value.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessDescriptors {
    /// <summary>
    /// Il campo è minimale: non permette la Internazionalizzazione
    /// , Select con Decode
    /// , Update
    /// , legami con External Filed/Table
    /// </summary>
    [Serializable]
    public class MinimalFieldDescriptor : GenericFieldDescriptor {
        /// <summary>
        /// No setup of its own: the base constructor sets the defaults, and
        /// MinimalTableDescriptor.CreateMinimalFieldDescriptor attaches the table afterwards.
        /// </summary>
        public MinimalFieldDescriptor() {
        }

        #region GenericFieldDescriptor: Metodi e Atributi non utilizzabili

        private new string LabelDescription {
            get { return base.LabelDescription; }
            set { base.LabelDescription = null; }
        }

        private new string StatusBarDescription {
            get { return base.StatusBarDescription; }
            set { base.StatusBarDescription = null; }
        }

        private new string ToolTipDescription {
            get { return base.ToolTipDescription; }
            set { base.ToolTipDescription = null; }
        }

        /// <summary>
        /// Inside this class, assigning this clears the owning table; CreateMinimalFieldDescriptor
        /// casts to GenericFieldDescriptor so that it explicitly selects the base setter, which
        /// stores the table.
        /// </summary>
        private new ITableDescriptorView TableDescriptor {
            set { base.TableDescriptor = null; }
        }

        private new IExternalTableDescriptorView ParentExternalTable {
            get { return base.ParentExternalTable; }
            set { base.ParentExternalTable = null; }
        }

        private new string ExternalFieldAlias {
            get { return base.ExternalFieldAlias; }
            set { base.ExternalFieldAlias = null; }
        }

        /// <summary>
        /// Getter and setter follow the same pattern as the members above: reads pass through,
        /// writes store null.
        /// </summary>
        private new List<DecodDescriptor> Decods {
            get { return base.Decods; }
            set { base.Decods = null; }
        }
        #endregion GenericFieldDescriptor: Metodi e Atributi non utilizzablie
    }
}
