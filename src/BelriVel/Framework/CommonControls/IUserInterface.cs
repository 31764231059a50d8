/*
 * Contract for business forms that combines behavior handling for DocumentFormActions and
 * NoneColors, info system and connection access, and disposal. It exposes the business object with
 * its binding source and binding context, lookup return parameters, binding metadata lookups and
 * status bar access. It also provides entry points to show and read records, along with
 * document-change and close events.
 */
namespace BelriVel.Framework.CommonControls
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    using BelriVel.Framework.BaseControls;
    using BelriVel.Framework.Behaviors;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.DocumentControls;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.LookUp;
    using BelriVel.Framework.Navigator;
    using BelriVel.Framework.StateManager;

    public interface IUserInterface : IBehaviorImplementation<DocumentFormActions, NoneColors>, IProvidesConnectionInfosystem, IProvidesInfosystem, System.IDisposable
    {
        IBusinessObject BusinessStateFullInstance { get; }
        ManagedForm StateFormManager { get; }
        BindingSource BusinessBindingSource { get; }
        string BusinessName { get; }
        BindingContext BindingContext { get; }
        DataMembersManager MembersManager { get; set; }
        Control ActiveControl { get; set; }
        /// <summary>
        /// Typed as IAlrilixControl, so callers get the value, binding, appearance and design-mode
        /// members of the active control.
        /// </summary>
        IAlrilixControl AlrilixActiveControl { get; }

        bool IsDisposed { get; }
        bool Visible { get; }

        bool HaveLookUpReturns { get; set; }
        List<LookUpParameter> LookUpReturns { get; set; }

        /// <summary>
        /// Binding metadata comes either from a WinForms Binding or from a binding path plus the
        /// data source type.
        /// </summary>
        BindingFieldInfo GetBindingFieldInfo(Binding binding);

        BindingFieldInfo GetBindingFieldInfo(string bindingPath, System.Type dataSource);

        GenericFieldDescriptor GetFieldDescriptor(BindingFieldInfo fieldInfo);

        BindingElementInfo GetBindingElementInfo(object dataSource, string dataMember);

        bool EndCurrentEdit();

        void AddToolTip(Control control, string msg);

        void SetStatusBarInfo(StatusBarInfo info);

        StatusBarInfo GetStatusBarInfo();

        void ShowNew();

        void ShowNew(IDataNavigator navigator);

        void ShowRead(BaseBusinessKey key);

        void ShowRead(IDataNavigator navigator);

        bool Read(BaseBusinessKey key);

        void Close();

        void Activate();

        /// <summary>
        /// Its EventHandler&lt;DocumentChangeEventArgsBase&gt; shape matches
        /// IDecimalSettingDependent.ChangedDocumentEventhandler, which can subscribe to it
        /// directly.
        /// </summary>
        event System.EventHandler<BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase> DocumentChangedEvent;

        event FormClosedEventHandler FormClosed;
    }
}
