using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Self_Project.Tests
{
    /// <summary>
    /// Drives a form as a user would: calls its handlers and answers the message boxes they show.
    /// </summary>
    public static class Dialogs
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Runs Act, answering each message box with Reply and handing any other new dialog to
        /// OnDialog; returns the texts the message boxes showed.
        /// </summary>
        public static List<string> Run(Action Act, DialogResult Reply = DialogResult.OK, Action<Form> OnDialog = null)
        {
            List<string> Shown = new List<string>();
            HashSet<Form> Seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer T = new Timer { Interval = 50 })
            {
                T.Tick += (s, e) =>
                {
                    foreach (Form F in Application.OpenForms.Cast<Form>().ToArray())
                        if (F.Visible && Seen.Add(F))
                        {
                            if (F.GetType().Name != "MessageBoxForm")
                            {
                                if (F.Modal) OnDialog?.Invoke(F);
                                continue;
                            }
                            Shown.Add((string)F.GetType().GetField("msgbox_text", Any).GetValue(F));
                            F.DialogResult = Reply;
                        }
                };
                T.Start();
                Act();
            }
            return Shown;
        }

        public static T Get<T>(object Form, string Name)
        {
            return (T)Form.GetType().GetField(Name, Any).GetValue(Form);
        }

        /// <summary>
        /// Calls an event handler of the form, such as "btn_OK_Click".
        /// </summary>
        public static List<string> Click(Form Form, string Handler, DialogResult Reply = DialogResult.OK)
        {
            return Run(() => Form.GetType().GetMethod(Handler, Any).Invoke(Form, new object[] { null, EventArgs.Empty }), Reply);
        }
    }
}
