using System;

namespace BelriVel.Framework.GridControls
{
  /// <summary>
  /// Argumente, welche bei jedem Wechsel in eine andere Zeile innerhalb des Grids beim Ereignis "SetCellValueOnError"
  /// mitgeführt werden.
  /// </summary>
  public class SetCellValueOnErrorEventArgs : EventArgs
  {
    /// <summary>
    /// Public mutable fields; every handler sees and can overwrite the same values.
    /// </summary>
    public bool Treaty;
    public Infragistics.Win.UltraWinGrid.UltraGridCell Cell;
    public object Value;
  }
}
