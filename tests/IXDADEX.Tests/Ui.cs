using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace IXDADEX.Tests
{
    /// <summary>
    /// Each test starts on an empty database in a folder of its own (FreshDatabase), and drives
    /// the program's windows without waiting on them: every window that opens is handed, in
    /// order, to the next of the test's handlers, and every message box is answered Yes and its
    /// text kept.
    /// </summary>
    public class Ui : JalraDor.Tests.FreshDatabase
    {
        protected readonly List<string> Messages = new List<string>();

        /// <summary>Starts the program as its users do, through Program.Main.</summary>
        protected void Start(params Action<Form>[] handlers)
        {
            Run(() => typeof(fmMain).Assembly.EntryPoint.Invoke(null, null), handlers);
        }

        protected void Run(Action action, params Action<Form>[] handlers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> seen = new HashSet<Form>(before);
            ExceptionDispatchInfo failure = null;
            EventHandler idle = (sender, e) =>
            {
                // After a failure the windows the test opened are closed, the last first, so
                // that the program returns and the failure is reported.
                Form last = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f));
                if (failure != null && last != null)
                {
                    last.Close();
                    return;
                }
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
                        form.DialogResult = DialogResult.Yes;
                    }
                    else if (queue.Count > 0 && failure == null)
                    {
                        try
                        {
                            queue.Dequeue()(form);
                        }
                        catch (Exception ex)
                        {
                            failure = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex);
                        }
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
            if (failure != null)
            {
                failure.Throw();
            }
            Assert.Empty(queue);
        }

        /// <summary>Starts the program and opens a screen from the main window's menu.</summary>
        protected void FromMenu(string menu, params Action<Form>[] handlers)
        {
            Start(new Action<Form>[] { main =>
            {
                main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>().Concat(new[] { i })).First(i => i.Text == menu).PerformClick();
                main.Close();
            } }.Concat(handlers).ToArray());
        }

        protected static T Get<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            return (T)form.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form, null);
        }

        protected static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        protected static void SetText(Form form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        /// <summary>Calls an event handler of the form, as the control that the designer wires it to does.</summary>
        protected static void Raise(Form form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }

        protected static void SelectRow(Form form, string grid, int row)
        {
            DataGridView view = Get<DataGridView>(form, grid);
            view.CurrentCell = view.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
