using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace DralaRa.Tests
{
    /// <summary>
    /// Drives forms as a user does: calls their own handlers, and answers each modal dialog or
    /// message box that a handler opens, in turn, from a timer running inside its modal loop.
    /// </summary>
    static class UiDriver
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Any).SetValue(target, value);
        }

        // Answers still waiting; a new test drops those a failed one left.
        static List<Timer> pending = new List<Timer>();

        public static frmMain NewMain(INTERFACE_TYPE_SELECT model, SA_Language language = SA_Language.SA_ENGLISH)
        {
            foreach (Timer p in pending)
                p.Dispose();
            pending.Clear();
            Properties.Settings.Default.FirstStart = false;
            Properties.Settings.Default.InterfaceType = (int)model;
            Properties.Settings.Default.Language = (int)language;
            Properties.Settings.Default.ShowGrid = true;
            Properties.Settings.Default.SlantAngle = 0;
            frmMain f = new frmMain();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Saves the message under the number, answering the save question and dialog.</summary>
        public static void SaveMessage(frmMain main, int number)
        {
            Answer(Box(DialogResult.Yes), f =>
            {
                Get<NumericUpDown>(f, "intInputMessageNumber").Value = number;
                Click(f, "btnOk_Click");
            });
            Click(main, "btnXSaveMessage_Click");
        }

        public static void CloseMain(frmMain main)
        {
            if (main == null) return;
            Get<Timer>(main, "timer_Save").Stop();
            main.Hide();
        }

        /// <summary>
        /// Answers the next modal forms in order, one step each: a message box with its button's
        /// result, a dialog through the step's own calls.
        /// </summary>
        public static void Answer(params Action<Form>[] steps)
        {
            Queue<Action<Form>> todo = new Queue<Action<Form>>(steps);
            HashSet<Form> done = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                done.Add(f);
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                // Stopped while a step runs: a step may open modal forms of its own.
                t.Stop();
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible || done.Contains(f)) continue;
                    done.Add(f);
                    todo.Dequeue()(f);
                    break;
                }
                if (todo.Count > 0) t.Start();
                else { pending.Remove(t); t.Dispose(); }
            };
            pending.Add(t);
            t.Start();
        }

        /// <summary>The texts of the message boxes answered, in order.</summary>
        public static List<string> Shown = new List<string>();

        public static Action<Form> Box(DialogResult r)
        {
            return f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                Shown.Add(text == null ? f.Text : (string)text.GetValue(f));
                f.DialogResult = r;
            };
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> done, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }
    }
}
