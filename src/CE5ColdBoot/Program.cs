using System;
using System.Windows.Forms;

namespace CE5ColdBoot
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main(string[] args)
        {
            // Command-line arguments go to the form, which may start a warm or cold boot from
            // them.
            Application.Run(new FormMain(args));
        }
    }
}
