using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigWizard.Tests
{
    /// <summary>
    /// Finds the controls that the program's own files name, and answers its modal dialogs.
    /// </summary>
    internal static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Runs action; each modal dialog that it opens, but for ProcessPending which closes
        /// itself, is handed to answer, or closed when answer is null. Returns those dialogs.
        /// </summary>
        public static List<Form> Answering(Action action, Action<Form> answer = null)
        {
            List<Form> dialogs = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (form.Modal && !(form is ProcessPending) && !dialogs.Contains(form))
                    {
                        dialogs.Add(form);
                        if (answer == null)
                        {
                            form.Close();
                        }
                        else
                        {
                            answer(form);
                        }
                    }
                }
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
            return dialogs;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
            {
                yield return form;
            }
        }

        /// <summary>
        /// The page that Frame shows.
        /// </summary>
        public static Control Page(Frame frame)
        {
            return Find<Panel>(frame, "panel_Page").Controls[0];
        }
    }
}
