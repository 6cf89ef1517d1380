/*
 * The example program: opens the Locanto AE settings dialog on a new session and, once it closes,
 * prints the session's settings, one per line.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var session = new AppSession("locanto-ae", "Locanto AE", new AppSettings());
            Application.Run(new FrmLocantoAeSetting(session));
            foreach (var property in typeof(AppSettings).GetProperties())
                Console.WriteLine(property.Name + ": " + property.GetValue(session.Cfg));
        }
    }
}
