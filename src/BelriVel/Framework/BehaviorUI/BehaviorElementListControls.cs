using System;
using System.ComponentModel;
using BelriVel.Framework.Behaviors;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.Framework.BehaviorUI
{
    /// <summary>
    /// Elenco dei tasti di un comportamento.
    /// </summary>
    [ToolboxItem(false)]
    public class BehaviorKeyListControl : BehaviorListControl
    {
        private BehaviorKeysList collection;

        public BehaviorKeysList BehaviorKeyCollection
        {
            get { return collection; }
            set { collection = value; InizializeBehaviorGrid(value); }
        }
    }

    /// <summary>
    /// Elenco dei colori di un comportamento.
    /// </summary>
    [ToolboxItem(false)]
    public class BehaviorColorListControl : BehaviorListControl
    {
        private BehaviorColorsList collection;

        public BehaviorColorsList BehaviorColorCollection
        {
            get { return collection; }
            set { collection = value; InizializeBehaviorGrid(value); }
        }
    }

    /// <summary>
    /// Elenco dei caratteri di un comportamento.
    /// </summary>
    [ToolboxItem(false)]
    public class BehaviorFontListControl : BehaviorListControl
    {
        private BehaviorFontsList collection;

        public BehaviorFontsList BehaviorFontCollection
        {
            get { return collection; }
            set { collection = value; InizializeBehaviorGrid(value); }
        }
    }

    /// <summary>
    /// Elenco delle azioni del mouse di un comportamento: il valore si sceglie fra le azioni del tipo dato.
    /// </summary>
    [ToolboxItem(false)]
    public class BehaviorMouseActionListControl : BehaviorListControl
    {
        private BehaviorElementsList collection;
        private Type mouseActionType;

        public BehaviorElementsList MouseActionCollection
        {
            get { return collection; }
            set { collection = value; InizializeBehaviorGrid(value); SetActionEditor(); }
        }

        public void SetMouseActionType(Type actionType)
        {
            mouseActionType = actionType;
            SetActionEditor();
        }

        private void SetActionEditor()
        {
            if (mouseActionType == null || collection == null)
                return;
            UltraComboEditor actions = new UltraComboEditor();
            foreach (string name in Enum.GetNames(mouseActionType))
                actions.Items.Add(name, name);
            SetValueColumnEditorControl(actions);
        }
    }
}
