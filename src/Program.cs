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
            Application.Run(new Login());
        }
    }
}
