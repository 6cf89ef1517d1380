/*
 * Program-wide state and helpers: the forms that re-translate themselves, the key container that
 * guards stored passwords, and a debug log written beside the program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms = new List<Form>();

        public static string SI()
        {
            return "Obsalin";
        }

        public static void Debug(string message, string logName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logName + ".txt");
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
