namespace Core
{
    using System.Security;
    using System;
    using System.Threading;

    /// <summary>
    /// Clase para controlar los delegados que generan los eventos del timer cada vez que se cumple el tiempo especificado.
    /// </summary>
    [SuppressUnmanagedCodeSecurity()]
    internal sealed partial class CallbackTimer : IDisposable
    {
        private TimerCallback _callback;
        private EventHandler _handler;
        internal DateTime Started;
        private Timer timer;

        internal CallbackTimer(uint dueTime, uint period, EventHandler handler)
        {
            _handler = handler;
            _callback = new TimerCallback(TickCallback);
            timer = new Timer(_callback, null, dueTime, period);
            Started = DateTime.Now;
        }

        private void TickCallback(object state)
        {
            _handler?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
