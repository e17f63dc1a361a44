// Stand-in for the framework's serial port under Mono, which declares DataReceived but never
// raises it. Compiled into the program only off Windows (see src/GpsConfig.csproj); on Windows
// the framework's own System.IO.Ports.SerialPort is used.
// Under Mono, Control.Invoke runs inline while the form is still in its Load event, where on
// Windows it waits for the UI thread; so each event first waits, through the UI thread's
// synchronization context, until that thread is free.
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;

namespace G_Rays_I_solnolix
{
    public class SerialPort : System.IO.Ports.SerialPort
    {
        private readonly SynchronizationContext UiContext;

        public new event SerialDataReceivedEventHandler DataReceived;

        public SerialPort(IContainer container)
        {
            container.Add(this);
            UiContext = SynchronizationContext.Current;
            Thread watcher = new Thread(WatchInput);
            watcher.IsBackground = true;
            watcher.Start();
        }

        /// <summary>
        /// Raises DataReceived from this background thread while the port is open and bytes wait,
        /// as the framework does on Windows. It lasts as long as the program: Close disposes the
        /// port, and the port is opened again after it.
        /// </summary>
        private void WatchInput()
        {
            while (true)
            {
                int waiting = 0;
                try
                {
                    waiting = IsOpen ? BytesToRead : 0;
                    if (waiting > 0 && DataReceived != null)
                    {
                        if (UiContext != null)
                            UiContext.Send(delegate { }, null);
                        DataReceived(this, null);
                    }
                    // The next call comes at once while the handler keeps reading.
                    if (waiting > 0 && IsOpen && BytesToRead != waiting)
                        continue;
                }
                catch
                {
                }
                Thread.Sleep(10);
            }
        }
    }
}
