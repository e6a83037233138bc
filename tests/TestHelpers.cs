using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in statics (Global, Settings): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BenchStudioGpu2015.Tests
{
    public static class TestHelpers
    {
        /// <summary>A new empty folder under the system's temporary folder.</summary>
        public static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bsg-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Runs the action; every modal window (message box, dialog) that opens meanwhile is
        /// answered with the given result. Returns the texts the closed windows showed.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            Handling(form =>
            {
                texts.Add(AllText(form));
                form.DialogResult = answer;
                form.Close();
            }, action);
            return texts;
        }

        /// <summary>Runs the action; each modal window that opens meanwhile is handed to handle once.</summary>
        public static void Handling(Action<Form> handle, Action action)
        {
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    if (seen.Add(form))
                        handle(form);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>A private field of the program's object (a form's control, say).</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static).GetValue(owner);
        }

        /// <summary>Calls a private event handler of the program's object, as a click would.</summary>
        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>Pumps window messages until the condition holds (async handlers finish this way).</summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("condition not met");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static string AllText(Control control)
        {
            // Mono's message box draws its text itself and keeps it in a private field.
            var field = control.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (field != null)
                return control.Text + " " + field.GetValue(control);
            return control.Text + " " + string.Join(" ", control.Controls.Cast<Control>().Select(AllText));
        }
    }
}
