using System;
using System.Linq;
using System.Windows.Forms;

namespace IxriRia
{
    static class Program
    {
        /// <summary>
        /// Starts Form4 with the argument form4 and Form1 otherwise; the argument mw turns on
        /// Form1's market-watch fix.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Contains("mw"))
            {
                Functions.isMW = 1;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Contains("form4") ? (Form)new Form4() : new Form1());
        }

        public static class Functions
        {
            public static int isMW = 0;
        }
    }
}
