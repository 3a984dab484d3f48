using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// Runs the tests' window code on one thread with its own message loop: Mono's WinForms hands
    /// posted work (await continuations, download completions) to the thread that first used it,
    /// while xunit moves tests between threads.
    /// </summary>
    internal static class UiThread
    {
        static readonly Control marshal = Start();

        static Control Start()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static void Run(Action test)
        {
            Exception error = null;
            marshal.Invoke(new Action(() =>
            {
                try { test(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
