using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace mineto.Tests
{
    /// <summary>
    /// One UI thread with a message loop for all tests; forms are made and driven on it, and
    /// message boxes are read and answered from the test thread.
    /// </summary>
    static class Ui
    {
        private static Control invoker;

        static Ui()
        {
            // The thread must not touch this class's static fields while this constructor runs.
            ManualResetEvent ready = new ManualResetEvent(false);
            Control control = null;
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                // Application.Exit, as Home calls on closing, ends a loop; the next one starts.
                while (true)
                {
                    Application.Run();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)invoker.Invoke(func);
        }

        public static void Run(Action action)
        {
            invoker.Invoke(action);
        }

        /// <summary>
        /// Starts a call that blocks the UI thread, such as ShowDialog, without waiting for it.
        /// </summary>
        public static void Post(Action action)
        {
            invoker.BeginInvoke(action);
        }

        public static T WaitForm<T>(int seconds = 10) where T : Form
        {
            return WaitFor(() => Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)), seconds);
        }

        /// <summary>
        /// Waits for a message box, answers it and returns its text.
        /// </summary>
        public static string Answer(DialogResult result = DialogResult.OK, int seconds = 10)
        {
            Form box = WaitFor(() => Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)), seconds);
            // The box may belong to another thread's loop, as the start's prompt does.
            string text = (string)box.Invoke((Func<string>)(() =>
            {
                box.DialogResult = result;
                box.Close();
                return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            }));
            WaitFor(() => !Run(() => Application.OpenForms.Cast<Form>().Contains(box)));
            return text;
        }

        /// <summary>
        /// Closes every open form, the innermost dialog first, so that each modal loop ends.
        /// </summary>
        public static void CloseAll()
        {
            foreach (Form form in Run(() => Application.OpenForms.Cast<Form>().Reverse().ToArray()))
            {
                Run(() => form.Close());
            }
            WaitFor(() => Run(() => Application.OpenForms.Cast<Form>().All(f => !f.Visible)));
        }

        public static T WaitFor<T>(Func<T> find, int seconds = 10) where T : class
        {
            T found = null;
            WaitFor(() => (found = find()) != null, seconds);
            return found;
        }

        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("not reached within " + seconds + " s");
                }
                Thread.Sleep(50);
            }
        }
    }

    /// <summary>
    /// Reaches the private members the program's own code sets and calls.
    /// </summary>
    static class Priv
    {
        private const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, ALL).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, ALL).SetValue(o, value);
        }

        public static void SetStatic(Type type, string name, object value)
        {
            type.GetField(name, ALL).SetValue(null, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, ALL).Invoke(o, args);
        }
    }
}
