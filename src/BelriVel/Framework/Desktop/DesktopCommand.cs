/*
 * Runs one menu leaf as a command, picking the path from the descriptor's command type: an
 * external executable whose arguments may embed environment values, a process form, or a
 * new-record query form. The forms are created on first use and kept in fields, so later
 * executions reuse and re-show the same instance. The started process and both forms stay owned by
 * the command until Dispose, which kills a still-running process and disposes the forms. Failures
 * on every path surface as CommandExecutionException.
 */
#region

using System;
using System.Diagnostics;
using System.Windows.Forms;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Desktop.PackageInterface.Exceptions;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Environment;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Process = System.Diagnostics.Process;

#endregion

namespace BelriVel.Framework.Desktop {
    /// <summary>
    ///   The desktop command.
    /// </summary>
    internal class DesktopCommand : MarshalByRefObject, IPortableCommand, IDisposable {

        /// <summary>
        ///   The associated form.
        /// </summary>
        private readonly string associatedForm;

        /// <summary>
        ///   The current process form.
        /// </summary>
        private IProcessForm currentProcessForm;

        /// <summary>
        ///   The current query form.
        /// </summary>
        private IUserInterface currentQueryForm;

        /// <summary>
        ///   The process.
        /// </summary>
        private Process process;

        /// <summary>
        ///   The disposed.
        /// </summary>
        private bool disposed;

        /// <summary>
        ///   Gets the application session.
        /// </summary>
        public SessionFarm ApplicationSession { get; private set; }

        /// <summary>
        ///   Initializes a new instance of the <see cref="DesktopCommand" /> class.
        /// </summary>
        /// <param name="leafDescriptor">
        /// The leaf descriptor.
        /// </param>
        /// <param name="sessionFarm">
        /// The session farm.
        /// </param>
        public DesktopCommand(LeafDescriptor leafDescriptor, SessionFarm sessionFarm) {
            this.ApplicationSession = sessionFarm;
            // UserInterface is kept for the Management path only; the Process path reads its form
            // name from the leaf data instead.
            this.associatedForm = leafDescriptor.UserInterface;
            this.CommandDescriptor = leafDescriptor.PortableCommandDescription;
            this.Leaf = leafDescriptor.Leaf;
        }

        /// <summary>
        ///   Gets or sets the leaf.
        /// </summary>
        private MenuLeafElement Leaf { get; set; }

        /// <summary>
        ///   Gets the command descriptor.
        /// </summary>
        public PortableCommandDescription CommandDescriptor { get; private set; }

        /// <summary>
        /// The execute.
        /// </summary>
        public void Execute() {
            // Any command type not listed falls through and nothing runs; Print and Process share
            // the same path.
            switch (this.CommandDescriptor.CommandType) {
                case "Management":
                    this.ExecuteBusinessNew();
                    break;
                case "ExternalCmd":
                    this.ExecuteExternalCmd();
                    break;
                case "Print":
                case "Process":
                    this.ExecuteProcess();
                    break;
            }
        }

        /// <summary>
        ///   The execute external cmd.
        /// </summary>
        private void ExecuteExternalCmd() {
            // The leaf data must be ExternalCmdLeafData for this cast to succeed.
            string commandData = ((ExternalCmdLeafData)this.Leaf.Data).Cmd;
            // The executable is the text before the first space; the rest, including its leading
            // space, is the argument template.
            string cmdName = commandData.Split(' ')[0];
            string arguments = string.Empty;
            if (commandData.Length > cmdName.Length) {
                commandData = commandData.Substring(cmdName.Length, commandData.Length - cmdName.Length);
                // Splitting on the three markers turns each embedded value into two pieces after a
                // literal. For example, " -u <env>A<at/>B</env> -x" gives [" -u ", "A", "B", "
                // -x"], so the loop appends " -u ", then GetValue("A", "B"), then " -x".
                string[] splitCommandData = commandData.Split(new[] { "<env>", "<at/>", "</env>" }, StringSplitOptions.None);
                for (int counter = 0; counter < splitCommandData.Length; counter += 3) {
                    arguments += splitCommandData[counter];
                    // A trailing literal with no marker after it has no pair to look up, so only
                    // the literal is appended.
                    if (counter + 2 < splitCommandData.Length) {
                        arguments += EnvironmentManager.Instance.GetValue(
                            splitCommandData[counter + 1], 
                            splitCommandData[counter + 2], 
                            this.ApplicationSession.ConnectionInstance, 
                            this.ApplicationSession.InfoSystemInstance).ToString();
                    }
                }
            }

            // Relative executable names and paths resolve against the application base directory
            // rather than the current directory.
            var psi = new ProcessStartInfo { FileName = cmdName, Arguments = arguments, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory };
            try {
                // The started process is kept so Dispose can stop it; a later Execute overwrites
                // this reference.
                this.process = Process.Start(psi);
            } catch (Exception ex) {
                throw new CommandExecutionException(ex.Message, ex);
            }
        }

        /// <summary>
        ///   The execute process.
        /// </summary>
        private void ExecuteProcess() {
            var processData = (ProcessLeafData)this.Leaf.Data;
            // Checked before the try so this message is not replaced by the generic launch-failure
            // message below.
            if (string.IsNullOrEmpty(processData.DefaultForm)) {
                throw new CommandExecutionException(
                    string.Format(
                        "Il Comando {0} - ID[{1}] non ha nessuna user interface associata", 
                        this.CommandDescriptor.CommandDescription, 
                        this.CommandDescriptor.CommandId));
            }

            try {
                // The form is built only on the first run; its connection and info system are set
                // here once.
                if (this.currentProcessForm == null) {
                    this.currentProcessForm = FormLauncher.CreateIProcessForm(
                        processData.DefaultForm, 
                        this.ApplicationSession.ConnectionInstance, 
                        this.ApplicationSession.InfoSystemInstance);
                    this.currentProcessForm.ConnectionInstance = this.ApplicationSession.ConnectionInstance;
                    this.currentProcessForm.InfoSystemInstance = this.ApplicationSession.InfoSystemInstance;
                }

                // Query and elaboration data are assigned on every run, so a reused form always
                // works on the leaf's current query.
                this.currentProcessForm.Query = new ExecutableQuery((Query)this.Leaf.Leaf);
                this.currentProcessForm.ElaborationData = processData;
                FormLauncher.Show((Form)this.currentProcessForm);
                var view = this.currentProcessForm as Form;
                if (view != null) {
                    FormLauncher.Activate(view);
                }
            } catch (Exception ex) {
                // Any failure in creating, configuring or showing the form is rethrown with the
                // command's description and id, keeping the cause as inner exception.
                throw new CommandExecutionException(
                    string.Format("Fallito il lancio del processo {0} - ID[{1}]", this.CommandDescriptor.CommandDescription, this.CommandDescriptor.CommandId), 
                    ex);
            }
        }

        /// <summary>
        ///   The execute business new.
        /// </summary>
        private void ExecuteBusinessNew() {
            // Only null is rejected here; FindCommand in the provider already refuses an empty
            // UserInterface for leaves other than ExternalCmd.
            if (this.associatedForm == null) {
                throw new CommandExecutionException(
                    string.Format(
                        "La query di inserimento {0}  - ID[{1}] non ha nessuna user interface associata", 
                        this.CommandDescriptor.CommandDescription, 
                        this.CommandDescriptor.CommandId));
            }

            try {
                // As with the process form, the query form is created once and shown again in
                // new-record mode on each execution.
                if (this.currentQueryForm == null) {
                    this.currentQueryForm = FormLauncher.CreateUI(
                        this.associatedForm, this.ApplicationSession.ConnectionInstance, this.ApplicationSession.InfoSystemInstance);
                }

                FormLauncher.ShowNew(this.currentQueryForm);
                var view = this.currentQueryForm as Form;
                if (view != null) {
                    FormLauncher.Activate(view);
                }
            } catch (Exception) {
                throw new CommandExecutionException(
                    string.Format(
                        "Impossibile effettuare lo start della query di inserimento {0}  - ID[{1}]", 
                        this.CommandDescriptor.CommandDescription, 
                        this.CommandDescriptor.CommandId));
            }
        }

        public void Dispose() 
        {
            // The disposed flag turns repeated calls into no-ops.
            if (!this.disposed) {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        private void Dispose(bool disposing)
        {
            // Owned objects are released only when disposing is true; the references are cleared
            // and the flag set in both cases.
            if (disposing) { 
                if (this.process != null) {
                    // A process still running is killed before its handle is disposed, so closing
                    // the command also ends the program it launched.
                    if (!this.process.HasExited) {
                        this.process.Kill();
                    }

                    this.process.Dispose();
                }

                if (this.currentQueryForm != null) {
                    this.currentQueryForm.Dispose();
                }

                if (this.currentProcessForm != null) {
                    this.currentProcessForm.Dispose();
                }
            }

            this.process = null;
            this.currentQueryForm = null;
            this.currentProcessForm = null;
            this.disposed = true;
        }
    }
}
