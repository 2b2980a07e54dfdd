using System;
using System.Windows.Forms;

namespace Self_Project
{
    static class Program
    {
        /// <summary>
        /// نقطه شروع برنامه
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error that a screen does not catch is shown, and the screen stays open.
            Application.ThreadException += (sender, e) =>
                MessageBox.Show(e.Exception.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new Login());
        }
    }
}
