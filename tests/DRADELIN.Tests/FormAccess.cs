using System;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.Tests
{
    /// <summary>What the tests do with the program's forms: read a designer field, save a form from the main window, answer its message boxes.</summary>
    internal static class FormAccess
    {
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        internal static void ShowMainForm()
        {
            if (DRADELIN.Global.GlobalData.MainForm == null || DRADELIN.Global.GlobalData.MainForm.IsDisposed)
            {
                DRADELIN.Global.GlobalData.MainForm = new DRADELIN.MainForm();
            }
            DRADELIN.Global.GlobalData.MainForm.Show();
        }

        /// <summary>
        /// Runs a form's own save (its SubmitData) inside a main window, as the program does; the windows the save
        /// opens are closed again.
        /// </summary>
        internal static void Submit(ModifyForm form)
        {
            ShowMainForm();
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(form);
            form.SubmitData(null, EventArgs.Empty);
            foreach (Form child in DRADELIN.Global.GlobalData.MainForm.MdiChildren)
            {
                child.Close();
            }
        }

        /// <summary>Runs an action and answers each message box it shows with the given answer.</summary>
        internal static void Answer(DialogResult answer, Action action)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (open is VELRODEX.Core.ControlLib.BossMessageBox)
                        {
                            open.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                action();
            }
        }
    }
}
