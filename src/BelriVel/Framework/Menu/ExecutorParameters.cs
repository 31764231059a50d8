using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Parametri di input di una query con i descrittori dei campi a cui si riferiscono.
    /// </summary>
    public class ExecutorParametersInfo
    {
        private readonly QueryParameters data;
        private readonly Dictionary<string, GenericFieldDescriptor> fieldDescriptors = new Dictionary<string, GenericFieldDescriptor>();

        public ExecutorParametersInfo(QueryParameters data)
        {
            this.data = data;
        }

        public QueryParameters Data
        {
            get { return data; }
        }

        public void AddFieldDescriptor(QueryParameter parameter, GenericFieldDescriptor descriptor)
        {
            fieldDescriptors[parameter.IdParameter] = descriptor;
        }

        public GenericFieldDescriptor GetFieldDescriptor(QueryParameter parameter)
        {
            GenericFieldDescriptor descriptor;
            fieldDescriptors.TryGetValue(parameter.IdParameter, out descriptor);
            return descriptor;
        }
    }

    /// <summary>
    /// Pannello di inserimento dei parametri di una query: una casella per parametro e il pulsante di conferma,
    /// che riporta i valori nei parametri e li comunica (ExecutorParameterConfirmed).
    /// </summary>
    [ToolboxItem(false)]
    public class ExecutorParameters : UserControl
    {
        private readonly TableLayoutPanel parametersPanel;
        private readonly FlowLayoutPanel commandPanel;
        private readonly Button confirmButton;
        private readonly Dictionary<string, TextBox> editors = new Dictionary<string, TextBox>();
        private ExecutorParametersInfo info;

        [MediatorSource("ExecutorParameterConfirmed")]
        public MediatorDelegate ExecutorParameterConfirmed;

        public ExecutorParameters()
        {
            parametersPanel = new TableLayoutPanel();
            parametersPanel.ColumnCount = 2;
            parametersPanel.AutoScroll = true;
            parametersPanel.Dock = DockStyle.Fill;

            confirmButton = new Button();
            confirmButton.Text = "OK";
            confirmButton.Click += delegate(object sender, EventArgs e) { ConfirmParameters(); };

            commandPanel = new FlowLayoutPanel();
            commandPanel.FlowDirection = FlowDirection.RightToLeft;
            commandPanel.Dock = DockStyle.Bottom;
            commandPanel.AutoSize = true;
            commandPanel.Controls.Add(confirmButton);

            Controls.Add(parametersPanel);
            Controls.Add(commandPanel);
        }

        [DefaultValue(true)]
        public bool CommandPanelVisible
        {
            get { return commandPanel.Visible; }
            set { commandPanel.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ConfirmParametersButtonIsVisible
        {
            get { return confirmButton.Visible; }
            set { confirmButton.Visible = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExecutorParametersInfo Info
        {
            get { return info; }
            set
            {
                info = value;
                parametersPanel.Controls.Clear();
                editors.Clear();
                if (info == null)
                    return;
                foreach (QueryParameter parameter in info.Data)
                {
                    GenericFieldDescriptor descriptor = info.GetFieldDescriptor(parameter);
                    Label label = new Label();
                    label.AutoSize = true;
                    label.Text = descriptor != null && !string.IsNullOrEmpty(descriptor.LabelDescription) ? descriptor.LabelDescription : parameter.Description;
                    TextBox editor = new TextBox();
                    editor.Width = 250;
                    editor.Text = parameter.Value == null ? string.Empty : parameter.Value.ToString();
                    parametersPanel.Controls.Add(label);
                    parametersPanel.Controls.Add(editor);
                    editors[parameter.IdParameter] = editor;
                }
            }
        }

        /// <summary>Riporta i valori inseriti nei parametri e conferma.</summary>
        public void ConfirmParameters()
        {
            if (info == null)
                return;
            foreach (QueryParameter parameter in info.Data)
            {
                TextBox editor;
                if (editors.TryGetValue(parameter.IdParameter, out editor))
                    parameter.Value = editor.Text.Length == 0 ? null : editor.Text;
            }
            if (ExecutorParameterConfirmed != null)
                ExecutorParameterConfirmed(this, new CurrentChangedEventArgs(info.Data));
        }

        public void SetFocus()
        {
            if (parametersPanel.Controls.Count > 1)
                parametersPanel.Controls[1].Focus();
            else
                Focus();
        }

        [MediatorTarget("ExecutorParameterChanged")]
        public void ReceiveExecutorParameterChanged(object sender, EventArgs eargs)
        {
            CurrentChangedEventArgs args = eargs as CurrentChangedEventArgs;
            if (args != null)
                Info = args.Data as ExecutorParametersInfo;
        }
    }
}
