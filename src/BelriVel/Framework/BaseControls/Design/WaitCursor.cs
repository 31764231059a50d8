/*
 * Shows the wait cursor for the span of a using block. The constructor saves the current cursor
 * and switches to Cursors.WaitCursor, and Dispose puts the saved cursor back.
 */
using System;
using System.Windows.Forms;

namespace BelriVel.Framework.BaseControls.Design
{
   /// <summary>
    /// Summary description for WaitCursor.
    /// </summary>
    public class WaitCursor : IDisposable
    {
       private Cursor _oldCursor;
       private DateTime _timeBegin;
       private DateTime _timeEnd;

       private bool IsDisposed;
        
       public WaitCursor( )
       {
          _timeBegin = DateTime.Now;
          _oldCursor = Cursor.Current;
          Cursor.Current = Cursors.WaitCursor;
       }
        
        public TimeSpan TimeDelta
        {
           get
           {
               // Gives the time elapsed since construction, for example 1.5 seconds, and throws
               // once the object has been disposed.
               if(IsDisposed)
                  throw new ObjectDisposedException("WaitCursor");

               return DateTime.Now - _timeBegin;                
           }            
        }
        
        #region IDisposable Members

        public void Dispose()
        {
            _timeEnd = DateTime.Now;
            Cursor.Current = _oldCursor;
            
            IsDisposed = true;            

            GC.SuppressFinalize(this);
        }

        #endregion
    }

}
