/*
 * Runs Form1 as the app's main window and offers a title-casing helper.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace WinFormsApp1
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        // "omega-ruby" gives "Omega-Ruby".
        public static string ToTitleCase(string text)
        {
            // Uses the current culture's rules, and words already all in capitals are left as they
            // are.
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text);
        }
    }
}
