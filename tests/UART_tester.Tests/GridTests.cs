/*
 * Drive the form's byte grid through export, import, clearing and tab switching, each on a newly
 * shown form with settings reset; grids and methods are reached by name through FormHost.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace UART_tester.Tests
{
    public class GridTests
    {
        /// <summary>
        /// Two rows that exercise escaping: a comma in the first remark, a tab in the second, and
        /// empty receive and convert cells in the second.
        /// </summary>
        static void Fill(DataGridView grid)
        {
            grid.Rows.Add("1", "01 03", "01 03 02 00 64", "10.00", "a,b");
            grid.Rows.Add("2", "01 06", "", "", "tab\there");
        }

        static string[] Export(UART_main form, DataGridView grid, string method, string file)
        {
            // The export method takes the grid and an open stream and reports success as a bool;
            // the file is then read back with code page 0, the system default encoding.
            Assert.True((bool)form.Call(method, grid, new FileStream(file, FileMode.Create)));
            return File.ReadAllLines(file, Encoding.GetEncoding(0));
        }

        [Fact]
        public void ExportAndImport_CsvAndTxtRoundTripTheRows()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                DataGridView grid = form.Get<DataGridView>("GVdataByte");
                Fill(grid);
                string csv = Path.Combine(Path.GetTempPath(), "uart_export.csv");
                string txt = Path.Combine(Path.GetTempPath(), "uart_export.txt");

                string[] lines = Export(form, grid, "ExportToCsv", csv);
                Assert.Equal("编号, 发送,接收,转换,备注", lines[0]);
                // A comma inside a CSV field is written as a full-width comma so it does not split
                // the field, and empty cells stay empty fields.
                Assert.Equal("1,01 03,01 03 02 00 64,10.00,a，b", lines[1]);
                Assert.Equal("2,01 06,,,tab\there", lines[2]);
                lines = Export(form, grid, "ExportToTxt", txt);
                Assert.Equal("编号\t 发送\t接收\t转换\t备注", lines[0]);
                Assert.Equal("1\t01 03\t01 03 02 00 64\t10.00\ta,b", lines[1]);
                // In the text export the tab inside the remark is dropped, since a tab is the
                // separator, while the comma is kept.
                Assert.Equal("2\t01 06\t\t\ttabhere", lines[2]);

                foreach (string file in new[] { csv, txt })
                {
                    // Clearing first makes the asserted values come from the file, not from the
                    // earlier fill.
                    grid.Rows.Clear();
                    // The format code passed to ImportFile is the one checkfiletype gives for the
                    // extension: 1 for csv, 2 for txt, as asserted below.
                    form.Call("ImportFile", grid, File.OpenRead(file), file.EndsWith("csv") ? 1 : 2);
                    Assert.Equal("01 03 02 00 64", grid.Rows[0].Cells[2].Value);
                    Assert.Equal("01 06", grid.Rows[1].Cells[1].Value);
                }
                Assert.Equal(1, form.checkfiletype("csv"));
                Assert.Equal(2, form.checkfiletype("txt"));
            });
        }

        [Fact]
        public void Clear_EmptiesOnlyTheSelectedCells()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                DataGridView grid = form.Get<DataGridView>("GVdataByte");
                Fill(grid);
                grid.ClearSelection();
                grid.Rows[0].Cells[2].Selected = true;
                grid.Rows[1].Cells[1].Selected = true;
                form.Get<Button>("btnclear").PerformClick();
                Assert.Equal("", grid.Rows[0].Cells[2].Value);
                Assert.Equal("", grid.Rows[1].Cells[1].Value);
                Assert.Equal("01 03", grid.Rows[0].Cells[1].Value);
                // The clear button sets only the selected values to an empty string and removes no
                // row, so the count stays at three.
                Assert.Equal(3, grid.Rows.Count);
            });
        }

        [Fact]
        public void Tabs_FollowTheDataTypeAndFullWindowTabsHideThePanel()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                TabControl tabs = form.Get<TabControl>("TabControl1");
                ComboBox datatype = form.Get<ComboBox>("cbdatatype");
                GroupBox panel = form.Get<GroupBox>("groupBox1");
                var bounds = tabs.Bounds;
                datatype.SelectedIndex = 1;
                Assert.Equal(1, tabs.SelectedIndex);
                tabs.SelectedIndex = 0;
                Assert.Equal("byte(HEX)", datatype.Text);
                tabs.SelectedIndex = 1;
                Assert.Equal("text", datatype.Text);

                // Tabs 2 and 3 both fill the whole client area with the panel hidden; going back
                // to tab 0 must restore the exact earlier bounds.
                foreach (int full in new[] { 2, 3 })
                {
                    tabs.SelectedIndex = full;
                    // Pumping lets the form handle its pending messages before the panel and dock
                    // are checked.
                    FormHost.Pump(() => false, 0.2);
                    Assert.False(panel.Visible);
                    Assert.Equal(DockStyle.Fill, tabs.Dock);
                    Assert.Equal(form.ClientSize, tabs.Size);
                    tabs.SelectedIndex = 0;
                    FormHost.Pump(() => false, 0.2);
                    Assert.True(panel.Visible);
                    Assert.Equal(bounds, tabs.Bounds);
                }
            });
        }
    }
}
