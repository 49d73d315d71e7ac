using System;
using System.Windows.Forms;
using System.Media;

namespace ROF_Mission_Prep
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Starts the MP form on the STA thread that Windows Forms needs for dialogs and the
            // clipboard.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MP());
        }
    }
}
