// Stand-in for Infragistics NetAdvantage (Infragistics.Shared): the disposable base of Infragistics objects.
using System;

namespace Infragistics.Shared
{
    public abstract class DisposableObject : IDisposable
    {
        public bool Disposed { get; private set; }

        public void Dispose()
        {
            if (Disposed) return;
            Disposed = true;
            OnDispose();
            GC.SuppressFinalize(this);
        }

        protected virtual void OnDispose() { }
    }
}
