/*
 * Drop-down property editor that lets the user pick a data-member path from a tree built over the
 * owning control's master binding type. EditValue stores the edited instance and the editor
 * service in fields and builds a fresh DataMemberTree preselected with the current value. It then
 * blocks in DropDownControl until the tree closes the drop-down, and reads the chosen path back.
 * The static SetDataMember works alongside this: given a path, it resolves the item type and, when
 * that type differs, gives the control a new BindingSource built on it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.BaseControls.Design
{
    /// <summary>
    /// Questa classe permette la visualizzazione di un editor personalizzato
    /// per i datamember <see cref="IProvidesMasterBinding.MasterDataMember"/> 
    /// e <see cref="IProvidesDataMemberDataSource.DataMemberDataSource"/>
    /// basato su un treeview che permette la selezione delle proprietà annotate.
    /// </summary>
    internal class DataMemberEditor : UITypeEditor
    {
        private object instance;
        private IWindowsFormsEditorService service;
        private DataMemberTree treeView;

        public override bool IsDropDownResizable
        {
            get
            {
                return true;
            }
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service there is no way to show the drop-down, so the incoming
            // value is returned unchanged.
            service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            instance = context.Instance;
            if (service != null)
            {
                service.DropDownControl(GetInternalTree(service, value));
                // An empty string comes back when None or no node is selected, which clears the
                // member.
                value = treeView.SelectedNodeValue;
            }
            return value;
        }

        /// <summary> Il metodo cerca di inizializzare il master datasorce con i dati 
        /// del binding se proprietà è <see cref="IProvidesMasterBinding.MasterDataMember"/> 
        /// </summary>
        public static string SetDataMember(string value, Control associatedControl)
        {
            string returnValue = value;
            var alrilix = associatedControl as IProvidesDataMemberDataSource;
            // se non è stato settato il binding del master, il datamaember è master
            // bisogna inizializzare il datasource
            if (alrilix != null)
            {
                try
                {
                    // Compares the item type the control currently binds to with the one the path
                    // resolves to against the master type; an empty path resolves to null.
                    var type = GetDataSourceType(associatedControl);
                    var bindingType = ValueChecker.IsNullOrEmpty(value) ? null : BindingElementInfo.GetItemType(value, GetMasterDataSourceType(associatedControl));
                    // per rilanciare il databinding cmq bisogna settare un datasourcesorce diverso
                    if (bindingType != type)
                    {
                        var source = bindingType != null ? new BindingSource(bindingType, null) : null;
                        alrilix.DataSource = source;
                    }
                }
                catch (Exception e)
                {
                    ErrorWarningForm ef = new ErrorWarningForm();
                    ef.ShowDialog(e);
                    // Any resolution error is shown in a dialog, and the member is cleared rather
                    // than kept.
                    returnValue = string.Empty;
                }
            }

            return returnValue;
        }

        private Control GetInternalTree(IWindowsFormsEditorService windowsFormsEditorService, object selectedValue)
        {
            treeView = new DataMemberTree(instance, windowsFormsEditorService);
            // Convert.ToString turns a null value into an empty string, which the
            // SelectedNodeValue setter ignores.
            treeView.SelectedNodeValue = Convert.ToString(selectedValue);
            return treeView;
        }

        private static Type GetDataSourceType(Control associatedControl)
        {
            Type type = null;
            var alrilix = associatedControl as IProvidesDataMemberDataSource;
            if (alrilix != null)
            {
                // Returns a type only when DataSource is a BindingSource whose own DataSource is a
                // Type, which is the shape SetDataMember creates.
                var bs = alrilix.DataSource as BindingSource;
                if (bs != null && bs.DataSource != null)
                {
                    type = bs.DataSource as Type;
                }
            }
            return type;
        }

        private static Type GetMasterDataSourceType(Control associatedControl)
        {
            Type type = null;
            var alrilix = associatedControl as IProvidesMasterBinding;
            if (alrilix != null && alrilix.MasterBindingSource != null)
            {
                type = alrilix.MasterBindingSource.DataSource as Type;
            }
            return type;
        }
    }
}
