using System;
using System.Windows.Forms;

namespace LPM
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
          // Runs until frmMain closes; its Closing handler may cancel that and minimize instead.
          Application.Run(new frmMain());
        }
    }
}
