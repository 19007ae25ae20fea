using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    // Application-wide registry and logging
    public static class App
    {
        // Forms that are translated when the language changes; each form adds itself.
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string source)
        {
            Console.WriteLine($"[{source}] {message}");
        }
    }
}
