using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UART_tester.Tests
{
    /// <summary>
    /// Runs every test on one UI thread with a message loop, as the program runs its form.
    /// </summary>
    static class FormHost
    {
        static readonly Control marshal;

        static FormHost()
        {
            Control created = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                created = new Control();
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
            marshal = created;
        }

        /// <summary>Starts from no saved settings, as on a new machine.</summary>
        public static void Defaults()
        {
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (Directory.Exists(data))
            {
                foreach (string file in Directory.GetFiles(data, "user.config", SearchOption.AllDirectories))
                {
                    if (file.Contains("UART_tester.Tests"))
                    {
                        File.Delete(file);
                    }
                }
            }
            UART_tester.Properties.Settings.Default.Reload();
        }

        /// <summary>Edits cell (row, column) as a user does: select it, type, end the edit.</summary>
        public static void Edit(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>Shows a new UART_main (so its Load runs), runs the test on it and closes it.</summary>
        public static void Run(Action<UART_main> test)
        {
            Exception failure = null;
            marshal.Invoke((MethodInvoker)delegate
            {
                UART_main form = new UART_main();
                try
                {
                    form.Show();
                    test(form);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    form.Close();
                }
            });
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        /// <summary>Lets the form's thread handle its messages until done() or the seconds pass.</summary>
        public static void Pump(Func<bool> done, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(this UART_main form, string name)
        {
            return (T)typeof(UART_main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static object Call(this UART_main form, string name, params object[] args)
        {
            try
            {
                return typeof(UART_main).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
