/*
 * Check what the form restores at start and what it saves: port settings, the CRC switch and the
 * interface language. Settings are either written and saved before FormHost.Run, or saved by one
 * form and reloaded after it closes, so each later form starts from the stored file rather than
 * from values still in memory.
 */
using System.Windows.Forms;
using UART_tester.Properties;
using Xunit;

namespace UART_tester.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsVersionTitleAndRestoresSavedPortSettings()
        {
            FormHost.Defaults();
            Settings.Default.spbps = 19200;
            Settings.Default.spbyte = 7;
            Settings.Default.spstop = 2;
            Settings.Default.spcheck = "Even";
            Settings.Default.spcom = "COM5";
            // Save then Reload puts the values through the settings file, so the form's load reads
            // them as on a later start.
            Settings.Default.Save();
            Settings.Default.Reload();
            FormHost.Run(form =>
            {
                // The title carries the assembly version and ends with a fixed suffix.
                Assert.Contains(typeof(UART_main).Assembly.GetName().Version.ToString(), form.Text);
                Assert.EndsWith(" www.ObtaFen.example", form.Text);
                Assert.Equal("19200", form.Get<ComboBox>("cbBaudRate").Text);
                Assert.Equal("7", form.Get<ComboBox>("cbDataBits").Text);
                Assert.Equal("2", form.Get<ComboBox>("cbStopBits").Text);
                Assert.Equal("Even", form.Get<ComboBox>("cbParity").Text);
                Assert.Equal("COM5", form.Get<ComboBox>("comboBox1").Text);
            });
        }

        [Fact]
        public void PortSettings_SaveButtonStoresThemForTheNextStart()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                form.Get<ComboBox>("comboBox1").SelectedItem = "COM7";
                form.Get<ComboBox>("cbBaudRate").SelectedItem = "115200";
                form.Get<ComboBox>("cbDataBits").SelectedItem = "5";
                form.Get<ComboBox>("cbStopBits").SelectedItem = "1.5";
                form.Get<ComboBox>("cbParity").SelectedItem = "Odd";
                // button1 saves the port settings chosen above.
                form.Get<Button>("button1").PerformClick();
            });
            // Reloading after the form closes makes the next form read the saved file.
            Settings.Default.Reload();
            FormHost.Run(form =>
            {
                Assert.Equal("COM7", form.Get<ComboBox>("comboBox1").Text);
                Assert.Equal("115200", form.Get<ComboBox>("cbBaudRate").Text);
                Assert.Equal("5", form.Get<ComboBox>("cbDataBits").Text);
                Assert.Equal("1.5", form.Get<ComboBox>("cbStopBits").Text);
                Assert.Equal("Odd", form.Get<ComboBox>("cbParity").Text);
                // Settings that were not changed keep their defaults through the save.
                Assert.Equal("+", form.Get<ComboBox>("Sign").Text);
                Assert.Equal("=", form.Get<ComboBox>("Conditionsign").Text);
            });
        }

        [Fact]
        public void Crc_CheckboxAndEnterDownKeysSaveTheSwitchAtOnce()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                CheckBox crc = form.Get<CheckBox>("chbCRC");
                crc.Checked = true;
                // Reload drops the in-memory values, so each assert proves the checkbox change was
                // saved at once.
                Settings.Default.Reload();
                Assert.True(Settings.Default.IsStartCRC);
                crc.Checked = false;
                Settings.Default.Reload();
                Assert.False(Settings.Default.IsStartCRC);

                // The key handler is called directly: Return switches CRC on and Down switches it
                // off, each saved at once too.
                form.Call("UART_main_KeyDown", form, new KeyEventArgs(Keys.Return));
                Assert.True(crc.Checked);
                Settings.Default.Reload();
                Assert.True(Settings.Default.IsStartCRC);
                form.Call("UART_main_KeyDown", form, new KeyEventArgs(Keys.Down));
                Assert.False(crc.Checked);
                Settings.Default.Reload();
                Assert.False(Settings.Default.IsStartCRC);
            });
        }

        [Fact]
        public void Language_SaveSwitchesTextsAndHeadersAndHoldsAtTheNextStart()
        {
            FormHost.Defaults();
            FormHost.Run(form =>
            {
                Assert.Equal("打开串口", form.Get<Button>("btnOpenCom").Text);
                form.Get<TabControl>("TabControl1").SelectedIndex = 2;
                form.Get<RadioButton>("rdoen").Checked = true;
                // A value typed before the language switch must survive it, since the switch
                // reapplies resources to every control.
                form.Get<MaskedTextBox>("Conditionvalue").Text = "7";
                form.Get<Button>("btnsave").PerformClick();
                // Saving with English chosen switches control texts, tab titles and grid headers
                // at once, without a restart.
                Assert.Equal("Open", form.Get<Button>("btnOpenCom").Text);
                Assert.Equal("7", form.Get<MaskedTextBox>("Conditionvalue").Text);
                Assert.Equal("Settings", form.Get<TabPage>("tabPage3").Text);
                Assert.Equal("Enable formula 1", form.Get<CheckBox>("IsStart").Text);
                Assert.Equal("receive", form.Get<DataGridView>("GVdataByte").Columns[2].HeaderText);
                Assert.Equal("send", form.Get<DataGridView>("GVdataText").Columns[1].HeaderText);
            });
            Settings.Default.Reload();
            FormHost.Run(form =>
            {
                // The language choice was saved, so the next start opens in English.
                Assert.True(form.Get<RadioButton>("rdoen").Checked);
                Assert.Equal("Open", form.Get<Button>("btnOpenCom").Text);
                Assert.Equal("receive", form.Get<DataGridView>("GVdataByte").Columns[2].HeaderText);
                form.Get<TabControl>("TabControl1").SelectedIndex = 2;
                form.Get<RadioButton>("rdoch").Checked = true;
                form.Get<Button>("btnsave").PerformClick();
                Assert.Equal("打开串口", form.Get<Button>("btnOpenCom").Text);
                Assert.Equal("接收", form.Get<DataGridView>("GVdataByte").Columns[2].HeaderText);
                // Language is false once Chinese is saved.
                Assert.False(Settings.Default.Language);
            });
        }
    }
}
