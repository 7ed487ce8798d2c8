using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXDADEX.Tests
{
    /// <summary>
    /// Each test starts on an empty database in a folder of its own, and drives the program's
    /// windows without waiting on them: every window that opens is handed, in order, to the
    /// next of the test's handlers, and every message box is closed and its text kept.
    /// </summary>
    public class Ui : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "ixdadex-" + Guid.NewGuid().ToString("N"));
        protected readonly List<string> Messages = new List<string>();

        public Ui()
        {
            Directory.CreateDirectory(Dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", Dir);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(Dir, true);
        }

        /// <summary>Starts the program as its users do, through Program.Main.</summary>
        protected void Start(params Action<Form>[] handlers)
        {
            Run(() => typeof(fmMain).Assembly.EntryPoint.Invoke(null, null), handlers);
        }

        protected void Run(Action action, params Action<Form>[] handlers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            EventHandler idle = (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!seen.Add(form))
                    {
                        continue;
                    }
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        form.Close();
                    }
                    else if (queue.Count > 0)
                    {
                        queue.Dequeue()(form);
                    }
                    else
                    {
                        Messages.Add("unexpected window " + form.GetType().Name);
                        form.Close();
                    }
                }
            };
            Application.Idle += idle;
            try
            {
                action();
            }
            finally
            {
                Application.Idle -= idle;
            }
            Assert.Empty(queue);
        }
    }
}
