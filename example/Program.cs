using System;
using System.Windows.Forms;
using Obsalin;

namespace Example
{
    // Plays the host program's part: opens the settings dialog on one session until it is cancelled.
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            var session = new AppSession("carsuq", "carsuq.com", new AppSettings());
            while (true)
            {
                using (var form = new FrmCarsuqComSetting(session))
                {
                    if (form.ShowDialog() != DialogResult.OK) return;
                }
                foreach (var property in typeof(AppSettings).GetProperties())
                    Console.WriteLine($"{property.Name}: {property.GetValue(session.Cfg)}");
            }
        }
    }
}
