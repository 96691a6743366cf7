/*
 * Exercise the form against a looped-back serial port: opening and closing, hex commands with and
 * without CRC, resends, text replies, unasked frames and saving formulas. Each test resets
 * settings, writes any formula settings before FormHost.Run so the new form starts with them, then
 * drives the form's controls on its UI thread. Replies are the echoed commands, so each receive
 * cell repeats the sent bytes, with a space after each hex byte.
 */
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using UART_tester.Properties;
using Xunit;

namespace UART_tester.Tests
{
    /// <summary>
    /// Runs on the virtual serial port of stubs/virtual-serial.sh: COM3 echoes every byte back.
    /// </summary>
    public class SerialTests
    {
        /// <summary>Formula 1: if byte[0] = 1 then + else -, ((byte[1] * 10) + (byte[7] + 0)) + 0.5.</summary>
        static void Formula1()
        {
            Settings.Default.IsStart = true;
            Settings.Default.Conditionindex = 0;
            Settings.Default.Conditionsign = "=";
            Settings.Default.Conditionvalue = 1;
            Settings.Default.Operationindex1 = 1;
            Settings.Default.Operationsign1 = "*";
            Settings.Default.Operationvalue1 = 10;
            Settings.Default.Operationsign2 = "+";
            // Both replies converted with this formula are eight bytes long, so byte[7] exists.
            Settings.Default.Operationindex2 = 7;
            Settings.Default.Operationsign4 = "+";
            Settings.Default.Operationvalue3 = 0;
            Settings.Default.Operationsign3 = "+";
            Settings.Default.Operationvalue2 = 0.5;
        }

        static DataGridView Open(UART_main form, string grid)
        {
            // COM3 is the echoing port; selecting it and clicking open is the path a user takes.
            form.Get<ComboBox>("comboBox1").SelectedItem = "COM3";
            form.Get<Button>("btnOpenCom").PerformClick();
            DataGridView gv = form.Get<DataGridView>(grid);
            // Two empty rows give the edits a place; row indexes 0 and 1 are used below.
            gv.Rows.Add(2);
            return gv;
        }

        [Fact]
        public void OpenClose_ReportsTheStateOfThePort()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                LinkLabel status = form.Get<LinkLabel>("label_MSG");
                // COM4 does not open, so the form reports the error and keeps the grid disabled.
                form.Get<ComboBox>("comboBox1").SelectedItem = "COM4";
                form.Get<Button>("btnOpenCom").PerformClick();
                Assert.Equal("com port error..", status.Text);
                Assert.False(form.Get<DataGridView>("GVdataByte").Enabled);

                Open(form, "GVdataByte");
                Assert.Equal("com port OK", status.Text);
                Assert.True(form.Get<DataGridView>("GVdataByte").Enabled);
                Assert.True(form.Get<DataGridView>("GVdataText").Enabled);
                Assert.True(form.Get<SerialPort>("SP_COM").IsOpen);
                form.Get<Button>("btnCloseCom").PerformClick();
                Assert.Equal("com port close", status.Text);
                Assert.False(form.Get<SerialPort>("SP_COM").IsOpen);
                Assert.False(form.Get<DataGridView>("GVdataByte").Enabled);
            });
        }

        [Fact]
        public void HexCommand_AppendsCrcAndConvertsTheReply()
        {
            FormHost.Defaults();
            Settings.Default.IsStartCRC = true;
            Formula1();
            FormHost.Run(form =>
            {
                DataGridView gv = Open(form, "GVdataByte");
                FormHost.Edit(gv, 0, 1, "01 03 00 00 00 01");
                // With the CRC switch on, the two CRC bytes are appended low byte first and
                // written back into the send cell.
                Assert.Equal("01 03 00 00 00 01 84 0A", gv.Rows[0].Cells[1].Value);
                Assert.Equal("01 03 00 00 00 01 84 0A ", gv.Rows[0].Cells[2].Value);
                // Formula 1 on the echo: byte[0] is 1 so the sign is +, 3 * 10 = 30, byte[7] is
                // 0x0A so 10 + 0 = 10, 30 + 10 + 0.5 = 40.5, shown with two decimals.
                Assert.Equal("40.50", gv.Rows[0].Cells[3].Value);
                // The echoed CRC checks, so no resend was needed.
                Assert.Equal(0, form.retries);

                // Sent again as it now stands, the frame keeps its CRC and gets no second one.
                FormHost.Edit(gv, 0, 1, "01 03 00 00 00 01 84 0A");
                Assert.Equal("01 03 00 00 00 01 84 0A", gv.Rows[0].Cells[1].Value);
                Assert.Equal("01 03 00 00 00 01 84 0A ", gv.Rows[0].Cells[2].Value);
            });
        }

        [Fact]
        public void HexCommand_BadTokenIsReportedAndFailedCrcIsResent()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                DataGridView gv = Open(form, "GVdataByte");
                FormHost.Edit(gv, 0, 1, "01 03 00 00 00 01");
                // With the CRC switch off the frame goes out as typed; its last two bytes fail the
                // CRC check, so the form resends four times and still shows the reply.
                Assert.Equal("01 03 00 00 00 01", gv.Rows[0].Cells[1].Value);
                Assert.Equal("01 03 00 00 00 01 ", gv.Rows[0].Cells[2].Value);
                Assert.Equal(4, form.retries);

                // The next command gets its own four retries and still fills its row.
                gv.Rows[0].Cells[2].Value = null;
                FormHost.Edit(gv, 0, 1, "01 03 00 00 00 01");
                Assert.Equal("01 03 00 00 00 01 ", gv.Rows[0].Cells[2].Value);
                Assert.Equal(4, form.retries);

                // ZZ is not a hex byte, so the command is refused with a status message.
                FormHost.Edit(gv, 1, 1, "01 ZZ");
                Assert.Equal("input byte error !", form.Get<LinkLabel>("label_MSG").Text);
            });
        }

        [Fact]
        public void Resend_SelectingASendCellAgainAndLeavingItSendsAgain()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                DataGridView gv = Open(form, "GVdataByte");
                FormHost.Edit(gv, 0, 1, "01 06 00 01 00 17 98 04");
                // Moving away right after the edit; the receive cell is cleared afterwards so only
                // a later send can refill it.
                gv.CurrentCell = gv.Rows[1].Cells[1];
                gv.Rows[0].Cells[2].Value = null;
                gv.CurrentCell = gv.Rows[0].Cells[1];
                // Selecting the send cell alone sends nothing; the cell stays empty until the cell
                // is left.
                Assert.Null(gv.Rows[0].Cells[2].Value);
                gv.CurrentCell = gv.Rows[1].Cells[1];
                Assert.Equal("01 06 00 01 00 17 98 04 ", gv.Rows[0].Cells[2].Value);

                // After a text command, the resent hex command is still read as hex into its grid.
                DataGridView text = form.Get<DataGridView>("GVdataText");
                text.Rows.Add(2);
                FormHost.Edit(text, 0, 1, "hi");
                // The select-then-leave resend is repeated; the text grid's reply must stay
                // untouched.
                gv.Rows[0].Cells[2].Value = null;
                gv.CurrentCell = gv.Rows[0].Cells[1];
                gv.CurrentCell = gv.Rows[1].Cells[1];
                Assert.Equal("01 06 00 01 00 17 98 04 ", gv.Rows[0].Cells[2].Value);
                Assert.Equal("hi", text.Rows[0].Cells[2].Value);
            });
        }

        [Fact]
        public void TextCommand_ReplyFillsTheReceiveCellAndIsSentOnce()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                DataGridView gv = Open(form, "GVdataText");
                FormHost.Edit(gv, 0, 1, "hello");
                Assert.Equal("hello", gv.Rows[0].Cells[2].Value);
                gv.Rows[0].Cells[2].Value = null;
                // Leaving the cell straight after its edit does not send again, so the cleared
                // receive cell stays empty.
                gv.CurrentCell = gv.Rows[1].Cells[1];
                Assert.Null(gv.Rows[0].Cells[2].Value);

                // A reply that arrives in two pieces is shown whole.
                SerialPort port = form.Get<SerialPort>("SP_COM");
                // The echo of " world" arrives about 400 ms after the command, while the form is
                // still gathering the reply to the row 1 edit.
                Task late = Task.Run(() => { Thread.Sleep(400); port.Write(" world"); });
                FormHost.Edit(gv, 1, 1, "hello");
                late.Wait();
                Assert.Equal("hello world", gv.Rows[1].Cells[2].Value);
            });
        }

        [Fact]
        public void AutomaticReceive_AnUnaskedFrameBecomesANewRow()
        {
            FormHost.Defaults();
            Formula1();
            FormHost.Run(form =>
            {
                DataGridView gv = Open(form, "GVdataByte");
                // Automatic mode makes the form take in data it did not ask for.
                form.Get<RadioButton>("rdoautomaticdata").Checked = true;
                SerialPort port = form.Get<SerialPort>("SP_COM");
                // The loopback brings the frame back unasked. Mono never raises DataReceived, so
                // the handler is called as the runtime calls it, on a thread-pool thread.
                port.Write(new byte[] { 0x01, 0x03, 0x02, 0x00, 0x64, 0xB9, 0xAF, 0x02 }, 0, 8);
                Task received = Task.Run(() => form.Call("SP_COM_DataReceived", port, null));
                // The test runs on the UI thread, so it pumps messages while the handler runs;
                // blocking in Wait first would keep that thread from any work the handler hands to
                // it.
                FormHost.Pump(() => received.IsCompleted, 5);
                received.Wait();
                // No command was sent, so the frame goes into a new row after the two added ones,
                // at index 2, with an empty send cell.
                DataGridViewRow row = gv.Rows[2];
                Assert.Equal("1", row.Cells[0].Value);
                Assert.Null(row.Cells[1].Value);
                Assert.Equal("01 03 02 00 64 B9 AF 02 ", row.Cells[2].Value);
                // Formula 1: byte[0] is 1 so +, 3 * 10 = 30, byte[7] is 2 so 2 + 0 = 2, 30 + 2 +
                // 0.5 = 32.5.
                Assert.Equal("32.50", row.Cells[3].Value);
                Assert.Equal(2, form.rownumber);

                // With the text page in use, the unasked text is written on the UI thread.
                DataGridView text = form.Get<DataGridView>("GVdataText");
                text.Rows.Add(2);
                // Sending a text command puts the text grid in use, so the next unasked data goes
                // there.
                FormHost.Edit(text, 0, 1, "hi");
                int ui = Thread.CurrentThread.ManagedThreadId, writer = 0;
                // Records the thread that writes the cell, to compare with the UI thread id taken
                // above.
                text.CellValueChanged += (s, e) => writer = Thread.CurrentThread.ManagedThreadId;
                port.Write("unasked");
                received = Task.Run(() => form.Call("SP_COM_DataReceived", port, null));
                FormHost.Pump(() => received.IsCompleted, 5);
                received.Wait();
                // The unasked text lands in row 0's receive cell rather than in a new row.
                Assert.Equal("unasked", text.Rows[0].Cells[2].Value);
                Assert.Equal(ui, writer);
            });
        }

        [Fact]
        public void Formulas_SaveStoresThemAndAFailedConditionFlipsTheSign()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                // Tab 2 holds the formula controls; the values typed into them are stored by
                // btnsave.
                form.Get<TabControl>("TabControl1").SelectedIndex = 2;
                form.Get<CheckBox>("IsStart").Checked = true;
                form.Get<ComboBox>("Conditionindex").SelectedIndex = 0;
                form.Get<ComboBox>("Conditionsign").Text = ">";
                form.Get<MaskedTextBox>("Conditionvalue").Text = "5";
                form.Get<ComboBox>("Operationindex1").SelectedIndex = 1;
                form.Get<ComboBox>("Operationsign1").Text = "-";
                form.Get<MaskedTextBox>("Operationvalue1").Text = "2";
                form.Get<ComboBox>("Operationsign2").Text = "*";
                form.Get<ComboBox>("Operationindex2").SelectedIndex = 2;
                form.Get<ComboBox>("Operationsign4").Text = "/";
                form.Get<TextBox>("Operationvalue3").Text = "4";
                form.Get<ComboBox>("Operationsign3").Text = "-";
                form.Get<TextBox>("Operationvalue2").Text = "1.5";
                form.Get<CheckBox>("IsStart1").Checked = true;
                form.Get<ComboBox>("Ctindex").SelectedIndex = 0;
                form.Get<ComboBox>("Ctsign").Text = "<";
                form.Get<MaskedTextBox>("Ctvalue").Text = "5";
                form.Get<ComboBox>("Sign1").Text = "-";
                form.Get<ComboBox>("Opindex1").SelectedIndex = 2;
                form.Get<MaskedTextBox>("Opvalue1").Text = "3";
                form.Get<Button>("btnsave").PerformClick();
            });
            // Reload rereads the saved file after the form has closed, so the asserts check what
            // was written, not what was in memory.
            Settings.Default.Reload();
            Assert.True(Settings.Default.IsStart);
            Assert.Equal(">", Settings.Default.Conditionsign);
            Assert.Equal(5, Settings.Default.Conditionvalue);
            Assert.Equal("/", Settings.Default.Operationsign4);
            Assert.Equal(1.5, Settings.Default.Operationvalue2);
            Assert.Equal(2, Settings.Default.Opindex1);
            // A new form must load the saved values back into its controls.
            FormHost.Run(form =>
            {
                Assert.Equal("1.5", form.Get<TextBox>("Operationvalue2").Text);
                Assert.Equal(">", form.Get<ComboBox>("Conditionsign").Text);
                // byte[0] = 9 > 5 holds: ((7 - 2) * (8 / 4)) - 1.5 = 8.5. byte[0] < 5 fails, so
                // formula 2's "-" becomes "+": (8 + 3) + (9 + 0) = 20.
                object[] args = { new byte[] { 9, 7, 8 }, 0.0, 0.0 };
                form.Call("convertdata1", args);
                Assert.Equal(8.5, (double)args[1]);
                Assert.Equal(20.0, (double)args[2]);
                // byte[0] = 1 > 5 fails: -((1 - 2) * (8 / 4)) - 1.5 = 0.5.
                args = new object[] { new byte[] { 1, 1, 8 }, 0.0, 0.0 };
                form.Call("convertdata1", args);
                Assert.Equal(0.5, (double)args[1]);
            });
        }
    }
}
