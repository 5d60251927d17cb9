using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// A socat pty pair: the program's end at `port`, the receiver stand-in (stubs/receiver) on
    /// the other end, its log kept here.
    /// </summary>
    sealed class receiver_line : IDisposable
    {
        public readonly string port;
        public readonly string receiver_end;
        public readonly global::receiver.receiver receiver;
        private readonly StringWriter log = new StringWriter();
        private readonly Process socat;

        public receiver_line(int cold_start_delay_ms = 600, bool start_receiver = true)
        {
            string dir = Path.Combine(Path.GetTempPath(), "gnss_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            port = Path.Combine(dir, "program");
            receiver_end = Path.Combine(dir, "receiver");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + receiver_end) { UseShellExecute = false });
            ui.wait_for(() => File.Exists(port) && File.Exists(receiver_end));
            if (start_receiver)
            {
                receiver = new global::receiver.receiver(receiver_end) { log = log, cold_start_delay_ms = cold_start_delay_ms };
                receiver.Start();
            }
        }

        public string log_text
        {
            get { lock (log) { return log.ToString(); } }
        }

        /// <summary>
        /// Waits until the stand-in's log holds every part.
        /// </summary>
        public void wait_log(params string[] parts)
        {
            ui.wait_for(() => parts.All(p => log_text.Contains(p)), () => log_text);
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            receiver?.Dispose();
        }
    }

    /// <summary>
    /// Drives forms through their own controls and pumps their messages while waiting.
    /// </summary>
    static class ui
    {
        public static T find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Brings the button's tab to the front, as a user would, and clicks it.
        /// </summary>
        public static void click(Control form, string button)
        {
            Button b = find<Button>(form, button);
            for (Control c = b; c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
            }
            b.PerformClick();
        }

        public static void wait_for(Func<bool> condition, Func<string> context = null, int timeout_ms = 8000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeout_ms, "condition not met in time " + context?.Invoke());
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
