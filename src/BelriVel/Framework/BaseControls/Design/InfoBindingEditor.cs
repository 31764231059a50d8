/*
 * Modal property editor for an AlrilixInfoBinding. It shows a notice box, then opens
 * InfoBindingEditorForm with the current binding, and on OK fills the control's field descriptor
 * from the chosen table and column.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.CommonControls;

namespace BelriVel.Framework.BaseControls.Design
{
    /// <summary> Editor UI usato per editare un <see cref="AlrilixInfoBinding"/>.
    /// </summary>
    public class InfoBindingEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal style is offered only when a descriptor context exists; otherwise the base
            // style applies.
            if (context != null)
            {
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            MessageBox.Show("Obsoleta: non usare !");
            // The context, the provider and the editor service are all required; without any of
            // them the base editor handles the value.
            if ((context != null) && (provider != null))
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(
                                                            typeof(IWindowsFormsEditorService));

                if (edSvc != null)
                {
                    InfoBindingEditorForm form = new InfoBindingEditorForm();

                    // check if the input value is null
                    if (value == null)
                    {
                        // A null value is replaced by the Empty binding, so the form never
                        // receives null.
                        form.InfoBinding = AlrilixInfoBinding.Empty;
                    }
                    else
                    {
                        form.InfoBinding = (AlrilixInfoBinding)value;
                    }
                    // The casts throw InvalidCastException when the edited component lacks
                    // IAlrilixInfoBindingUser, or later IAlrilixFiledBusinessBindable.
                    form.AlrilixControl = (IAlrilixInfoBindingUser)context.Instance;

                    // Before we show it.
                    context.OnComponentChanging();

                    // Only an OK result applies changes. OnComponentChanged follows SetFieldInfo,
                    // so the designer records the binding and the field descriptor as one change.
                    if (edSvc.ShowDialog(form) == DialogResult.OK)
                    {
                        // popolo il descrittore del field
                        if (!form.InfoBinding.IsEmpty())
                        {
                            // The manager is disposed once the descriptor for the chosen table and
                            // column has been fetched and handed to the control.
                            using (BusinessInfoManager manager = new BusinessInfoManager(form.InfoBinding.BusinessFacadeName))
                            {
                                GenericFieldDescriptor descr = manager.GetFieldDescriptor(form.InfoBinding.TableName, form.InfoBinding.ColoumnName);
                                IAlrilixFiledBusinessBindable ctrl = (IAlrilixFiledBusinessBindable)context.Instance;
                                ctrl.SetFieldInfo(descr);
                            }
                        }
                        // Notify that the change is done.
                        context.OnComponentChanged();
                        return form.InfoBinding;
                    }
                }
            }
            // base.EditValue returns the incoming value, so a cancelled dialog keeps the old
            // binding.
            return base.EditValue(context, provider, value);
        }
    }
}
