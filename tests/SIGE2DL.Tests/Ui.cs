/*
 * Test helpers for driving WinForms code. Ui.Run runs a delegate on its own STA thread, waits for
 * it and rethrows any failure on the calling thread. Field reads a control from a form's instance
 * fields. Pump lets queued messages run. Boxes answers modal dialogs that would otherwise block
 * that thread.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SIGE2DL.Tests
{
    /// <summary>Runs WinForms code on a thread of its own, as a person's session would, and reads the form's controls.</summary>
    static class Ui
    {
        public static void Run(Action a)
        {
            Exception err = null;
            // An exception cannot cross threads, so it is captured here and rethrown after Join,
            // wrapped as the inner exception.
            var t = new Thread(() => { try { a(); } catch (Exception e) { err = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (err != null) throw new Exception("UI thread failed", err);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static void Pump(int ms = 200)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            // DoEvents runs pending messages, such as timer ticks and async callbacks. The 10 ms
            // sleep keeps the wait from spinning.
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }
    }
}

namespace SIGE2DL.Tests
{
    /// <summary>Closes each modal box that opens on this thread, as a person would, and keeps its caption and message.</summary>
    sealed class Boxes : IDisposable
    {
        /// <summary>
        /// A Forms timer ticks on the thread that creates it, including while a modal dialog's loop
        /// runs there. This is why a Boxes must be created inside Ui.Run.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        public Boxes(params DialogResult[] answers)
        {
            if (answers.Length == 0) answers = new[] { DialogResult.OK };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && !(f is frmImportSige))
                    {
                        var msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Shown.Add(msg == null ? f.Text : (string)msg.GetValue(f));
                        // The answer for the n-th box is answers[n-1], and the last answer
                        // repeats. For (Yes, Cancel), box 1 gets Yes and boxes 2, 3 and later get
                        // Cancel.
                        f.DialogResult = answers[Math.Min(Shown.Count - 1, answers.Length - 1)];
                        f.Close();
                        // Only one form is closed per tick. The next one is found on a later tick.
                        break;
                    }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }
}
