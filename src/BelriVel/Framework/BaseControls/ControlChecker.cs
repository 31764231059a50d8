namespace BelriVel.Framework.BaseControls
{
    using System.Windows.Forms;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.Descriptors;

    /// <summary>
    /// Verifiche sui controlli legati a un campo di business (IBindingField).
    /// </summary>
    public static class ControlChecker
    {
        /// <summary>Descrittore del campo a cui è legato il controllo (null se non è legato).</summary>
        public static GenericFieldDescriptor GetFieldDescriptor(Control control)
        {
            IBindingField binding = control as IBindingField;
            return binding == null ? null : binding.BindingField;
        }

        /// <summary>Vero se il controllo è legato al campo indicato dell'elemento (tabella) indicato.</summary>
        public static bool IsBindingControl(Control control, string fieldName, string elementName)
        {
            GenericFieldDescriptor field = GetFieldDescriptor(control);
            if (field == null || field.Alias != fieldName)
                return false;
            return string.IsNullOrEmpty(elementName) || field.ParentTable.Alias == elementName;
        }
    }
}
