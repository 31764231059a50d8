/*
 * Mutable event data for progress reporting, holding the total element count and the number
 * processed so far. Both start at 0, and nothing enforces that processed does not exceed total. A
 * consumer computing 25 of 100 as 25% must guard against a total of 0.
 */
using System;

namespace BelriVel.eFiscali.ObjectsLibrary.Elaborations
{
  public class ElaborationProgressEventArgs : EventArgs
  {
      #region Member variables
      private int totalElements;
      private int processedElements;
      #endregion

      #region Constructors
      public ElaborationProgressEventArgs()
      {
      }
      #endregion

      #region Properties
       
     public int TotalElements
      {
          get { return totalElements; }
         set { totalElements = value; }
      }

      public int ProcessedElements
      {
          get { return processedElements; }
          set { processedElements = value; }
      }
      #endregion
  }
}
