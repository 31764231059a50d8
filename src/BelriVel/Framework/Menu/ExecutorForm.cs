using System;
using System.Windows.Forms;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Finestra che esegue una query (es. dal query builder) nel pannello dell'esecutore; chiudendola si chiude l'esecutore.
    /// </summary>
    public class ExecutorForm : Form
    {
        private readonly IExecutorController controller;

        public ExecutorForm(ExecutorInstancer instancer, ExecutableQuery query)
        {
            object ui;
            controller = instancer.Create(Guid.NewGuid().ToString(), query, out ui);
            Text = query.Query.Description;
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add((Control)ui);
            FormClosed += delegate { controller.Close(); };
        }
    }
}
