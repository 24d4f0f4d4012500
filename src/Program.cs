using System;
using System.Windows.Forms;

namespace Calmetia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Home shows the current user, so it runs only after a user has signed in.
            using (Login l = new Login())
            {
                if (l.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new Home());
        }
    }
}
