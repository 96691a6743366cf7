/*
 * Starts the program: turns on visual styles, sets the text-rendering default, then runs the
 * UART_main form until it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UART_tester
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UART_main());
        }
    }
}
