/*
 * Fills Globals from the command line before the message loop starts, so forms can read them.
 */
using System;
using System.Windows.Forms;

namespace BASIC_APP
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {

            BasicApp l_BasicApp = new BasicApp();

            l_BasicApp.Process_Command_Line(args);

            Application.Run(l_BasicApp);

        }
    }
}
