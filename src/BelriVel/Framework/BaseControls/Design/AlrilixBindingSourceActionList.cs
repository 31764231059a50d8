/*
 * Builds the smart-tag panel for an Alrilix control. It offers two master-binding properties,
 * which are read straight from the control and written back through its property descriptors, plus
 * one method entry, all under the "Alrilix" category.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace BelriVel.Framework.BaseControls.Design
{
    public class AlrilixBindingSourceActionList : DesignerActionList
    {
        private readonly IAlrilixControl alrilixControl;

        public AlrilixBindingSourceActionList(IAlrilixControl ctrl) : base(ctrl)
        {
            this.alrilixControl = ctrl;
        }

        /// <summary>
        /// Looks the name up among the control's TypeDescriptor properties and throws
        /// ArgumentException when it is missing, so a renamed property fails loudly instead of
        /// being skipped.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(string propName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(alrilixControl)[propName];
            if (prop == null)
            {
                throw new ArgumentException("Matching property not found.", propName);
            }
            return prop;
        }

        [Editor(typeof(BelriVel.Framework.BaseControls.Design.DataMemberEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string MasterDataMember
        {
            get { return alrilixControl.MasterDataMember; }
            // Writing through the PropertyDescriptor rather than the interface lets the designer
            // raise component-change notifications, so the edit is serialized and can be undone.
            set { GetPropertyByName("MasterDataMember").SetValue(alrilixControl, value); }
        }

        public BindingSource MasterBindingSource
        {
            get { return alrilixControl.MasterBindingSource; }
            set { GetPropertyByName("MasterBindingSource").SetValue(alrilixControl, value); }
        }

        public void AssociateLabel()
        {
        }

        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            // Each member-name argument must match a public member of this class, because the
            // panel binds to it by name. The trailing true on the method item also offers it as a
            // designer verb.
            items.Add(new DesignerActionHeaderItem("Alrilix"));
            items.Add(new DesignerActionPropertyItem("MasterDataMember", "DataMMasterDataMemberember", "Alrilix", "Sets the datamember."));
            items.Add(new DesignerActionPropertyItem("MasterBindingSource", "MasterBindingSource", "Alrilix", "Sets the bindingsource."));
            items.Add(new DesignerActionMethodItem(this, "AssociateLabel", "Associate a label to the control", "Alrilix", "Associate a label to the control.", true));
            return items;
        }
    }
}
