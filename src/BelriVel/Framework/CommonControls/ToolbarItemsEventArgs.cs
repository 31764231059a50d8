namespace BelriVel.Framework.CommonControls
{
    using System;
    using System.Collections.Generic;
    using BelriVel.Framework.BasePresentations;

    /// <summary>
    /// Stato (abilitato o no) di un pulsante della barra della form.
    /// </summary>
    public class ToolbarItemState
    {
        public ToolbarItemState(ToolBoxItems toolboxItemName, bool enable)
        {
            ToolboxItemName = toolboxItemName;
            Enable = enable;
        }

        public ToolBoxItems ToolboxItemName { get; private set; }
        public bool Enable { get; private set; }
    }

    /// <summary>
    /// Pulsante della barra della form premuto, o stati dei pulsanti che un controllo chiede di applicare.
    /// </summary>
    public class ToolbarItemsEventArgs : EventArgs
    {
        public ToolbarItemsEventArgs(ToolBoxItems item)
        {
            Item = item;
        }

        public ToolbarItemsEventArgs(List<ToolbarItemState> toolbarItemsDictionary)
        {
            ToolbarItemsDictionary = toolbarItemsDictionary;
        }

        /// <summary>Pulsante premuto.</summary>
        public ToolBoxItems Item { get; private set; }

        /// <summary>Stati da applicare ai pulsanti.</summary>
        public List<ToolbarItemState> ToolbarItemsDictionary { get; private set; }
    }
}
