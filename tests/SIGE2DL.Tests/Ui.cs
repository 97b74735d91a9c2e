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
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }
    }
}
