namespace BelriVel.Framework.BehaviorUI
{
    using System;

    /// <summary>
    /// GeneralBehavior is 0, the default value of the type, so an unassigned InheritBaseId reads as
    /// the general behavior. The other members number the lookup, query, tree view and document
    /// form screens from 1 to 4. Each value is written out explicitly, so moving a member does not
    /// renumber the others, and a new member needs a number not already taken.
    /// </summary>
    [Flags]
    internal enum InheritBaseId : int
    {
        /// <summary>
        /// Rappresenta l'identificativo di base o generico attribuito alla videata.
        /// </summary>
        GeneralBehavior = 0,

        /// <summary>
        /// Rappresenta l'identificativo aggiuntivo di base o generico attribuito alla videata adibita alla gestione delle lookup.
        /// </summary>
        LookupBehavior = 1,

        /// <summary>
        /// Rappresenta l'identificativo aggiuntivo di base o generico attribuito alla videata adibita a compiere elaborazioni senza doversi appoggiare a videate padre.
        /// </summary>
        QueryBehavior = 2,

        /// <summary>
        /// Rappresenta l'identificativo aggiuntivo di base o generico attribuito alla videata adibita alla navigazione ad albero.
        /// </summary>
        TreeViewBehavior = 3,

        /// <summary>
        /// Rappresenta l'identificativo aggiuntivo di base o generico attribuito alla videata adibita alla gestione di interi documenti.
        /// </summary>
        DocumentFormBehavior = 4,
    }
}
