using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ValdaDex.Tests
{
    /// <summary>
    /// Answers the modal dialogs (MessageBox or form) that a form's handler opens, so that the
    /// handler runs to its end under test.
    /// </summary>
    public static class Ui
    {
        /// <summary>The texts of the dialogs answered by the last call.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Runs action; each modal dialog it opens is closed with result.</summary>
        public static void AutoAnswer(DialogResult result, Action action)
        {
            OnModal(f => f.DialogResult = result, action);
        }

        /// <summary>Runs action; handler gets each modal dialog it opens, once.</summary>
        public static void OnModal(Action<Form> handler, Action action)
        {
            Messages.Clear();
            var seen = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || seen.Contains(f)) continue;
                    seen.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    handler(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }
    }
}
