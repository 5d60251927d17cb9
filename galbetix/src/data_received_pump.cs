using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace galbetix
{
    /// <summary>
    /// Mono's SerialPort never raises DataReceived. Where the runtime is Mono, Attach starts a
    /// background watch that raises the port's own DataReceived (through its OnDataReceived)
    /// whenever bytes are waiting, until the port is disposed. Elsewhere it does nothing.
    /// </summary>
    static class data_received_pump
    {
        private const int PollInterval_ms = 10;

        public static void Attach(SerialPort port)
        {
            if (Type.GetType("Mono.Runtime") == null)
                return;

            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };
            bool disposed = false;
            port.Disposed += (sender, e) => disposed = true;

            new Thread(() =>
            {
                while (!disposed)
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                            raise.Invoke(port, args);
                    }
                    catch
                    {
                    }
                    Thread.Sleep(PollInterval_ms);
                }
            }) { IsBackground = true, Name = "data_received_pump" }.Start();
        }
    }
}
