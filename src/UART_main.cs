/*
 * Runs a serial-port test form. The user types a command into the send column of one of two grids,
 * as hex bytes or plain text. WriteComData writes it to SP_COM, adding a two-byte CRC when that
 * option is on, and ReadData then polls the port for half a second. ReadData writes the reply into
 * the next column of the same row and, for byte replies, a value from two configurable formulas
 * into the column after that. In automatic mode SP_COM_DataReceived reads incoming data on the
 * port's event thread and adds it as new rows through Invoke. The fields rows, cells, page and the
 * saved command strings link these paths, so every send sets them before calling WriteComData.
 * Port, formula, CRC and language settings live in the application Settings; BindSetting loads
 * them into the controls and SaveSet writes them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;
namespace UART_tester
{
    /// <summary>
    /// Has the same signature as SetRows, so SP_COM_DataReceived, which does not run on the UI
    /// thread, can pass a grid and its row values to Invoke.
    /// </summary>
    public delegate void SetGvRows(DataGridView gv, string[] values);

    public partial class UART_main : Form
    {
        public UART_main()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Button colours captured in Load. closecolor is put back on the close button when the
        /// port opens, and opencolor on the open button when it closes.
        /// </summary>
        Color opencolor;
        Color closecolor;

        byte[] arrTXD = new Byte[9];
        byte[] arrRXD = new Byte[1024];

        /// <summary>
        /// Size of groupBox1 as laid out at load. TabControl1_SelectedIndexChanged restores it when
        /// the user returns from a tab that hid the group.
        /// </summary>
        int grwidth = 0;
        int grheight = 0;

        /// <summary>
        /// Size of TabControl1 at load, restored together with its undocked state when leaving the
        /// settings or browser tab.
        /// </summary>
        int tabwidth = 0;
        int tabheight = 0;
        /// <summary>
        /// Row and column of the cell whose command was sent or bound last. Replies go to cells + 1
        /// and converted values to cells + 2, so for the send column (1) the reply lands in column
        /// 2 and the value in column 3.
        /// </summary>
        public int rows = 0;
        public int cells = 0;

        /// <summary>
        /// Last command sent in byte mode and in text mode. ReadData sends one of them again when a
        /// byte reply fails its CRC check.
        /// </summary>
        public string inputCombyte;
        public string inputComtext;
        /// <summary>
        /// 0 selects the byte grid path and 1 the text grid path, both in ReadData and in
        /// SP_COM_DataReceived.
        /// </summary>
        public int page = 0;
        /// <summary>
        /// Number written into the first column of each row that automatic mode adds, starting at 1
        /// and raised by SetRows.
        /// </summary>
        public int rownumber = 1;
        /// <summary>
        /// 0 while replies are read only right after a send, 1 once the automatic-data button is
        /// checked and SP_COM_DataReceived reads them. ReadData, cbosetvalue, txtSet and
        /// btnExport_Click each have a parameter or local of the same name, which hides this field
        /// inside them.
        /// </summary>
        public int type = 0;
        /// <summary>
        /// false while the CellStateChanged handlers are counting off state changes after an edit;
        /// true while they pass each change to CellBind. statechanges holds the count.
        /// </summary>
        public bool isstate = true;
        public int statechanges = 0;
        public int retries = 0;//用于增加对数据校验是否成功的尝试次数
        /// <summary>
        /// Adds one row built by SP_COM_DataReceived. It runs on the UI thread through Invoke.
        /// rownumber numbers the next row, and the grid scrolls so the newest row is visible.
        /// </summary>
        public void SetRows(DataGridView gv, string[] values)
        {
            gv.Rows.Add(values);
            rownumber++;
            // Always scrolls GVdataByte, the grid SP_COM_DataReceived passes in.
            GVdataByte.FirstDisplayedScrollingRowIndex = GVdataByte.RowCount - 1;

        }
        private void UART_main_Load(object sender, EventArgs e)
        {
            // Starts in send mode, so SP_COM_DataReceived ignores incoming data until the
            // automatic-data button is chosen.
            type = 0;
            ApplyLanguage();
            // Colours and sizes are read here, before any handler changes them, because they are
            // the values restored later.
            opencolor = btnOpenCom.BackColor;//保存背景颜色
            closecolor = btnCloseCom.BackColor;
            tabheight = TabControl1.Height;
            tabwidth = TabControl1.Width;
            grheight = groupBox1.Height;
            grwidth = groupBox1.Width;
            // The grids stay disabled until btnOpenCom_Click opens the port, so no command can be
            // typed while the port is closed.
            GVdataByte.Enabled = false;
            GVdataText.Enabled = false;
            btnCloseCom.Enabled = false;

            TabControl1.SelectedIndex = 0;
            // Selecting item 0 raises cbdatatype_SelectedIndexChanged, which selects the matching
            // tab.
            cbdatatype.SelectedIndex = 0;

            // These defaults show only until the saved values are put in at the end of this
            // method.
            cbBaudRate.Text = "4800";
            cbDataBits.Text = "8";
            cbParity.Text = "None";
            cbStopBits.Text = "1";
            // BindSetting sets chbCRC and the language buttons. Their change handlers write the
            // same values back into Settings, and chbCRC's handler also saves them.
            BindSetting();
            TabControl1.HotTrack = true;

            //设置文字换行
            GVdataByte.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            GVdataText.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.Text = this.Text + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " www.ObtaFen.example";
            // Selecting item 0 raises comboBox1_SelectedIndexChanged, which sets SP_COM.PortName.
            // The saved port name then replaces this selection.
            comboBox1.SelectedIndex = 0;

            // The saved stop bits are a double, so 1 is shown as "1" and 1.5 as "1.5" where the
            // decimal separator is a point. These are the texts SetSP_COM knows how to parse.
            cbBaudRate.Text = UART_tester.Properties.Settings.Default.spbps.ToString();
            cbDataBits.Text = UART_tester.Properties.Settings.Default.spbyte.ToString();
            cbStopBits.Text = UART_tester.Properties.Settings.Default.spstop.ToString();
            cbParity.Text = UART_tester.Properties.Settings.Default.spcheck;
            comboBox1.Text = UART_tester.Properties.Settings.Default.spcom;
        }
        /// <summary>
        /// 绑定用户自定义的数据配置。
        /// </summary>
        public void BindSetting()
        {
            IsStart.Checked = UART_tester.Properties.Settings.Default.IsStart;
            IsStart1.Checked = UART_tester.Properties.Settings.Default.IsStart1;
            chbCRC.Checked = UART_tester.Properties.Settings.Default.IsStartCRC;
            // Language true means English. Setting a radio button raises its CheckedChanged
            // handler, which stores the same value again.
            if (UART_tester.Properties.Settings.Default.Language)
            {
                rdoen.Checked = true;
            }
            else
            {
                rdoch.Checked = true;
            }

            //绑定输入控件
            foreach (Control item in groupBox4.Controls)
            {
                // MaskedTextBox does not derive from TextBox, so each control passes at most one
                // of the three type tests: masked boxes go to txtSet, combo boxes to cbosetvalue,
                // and plain text boxes are matched by name. Labels pass none. The argument 1 means
                // load from Settings.
                if (item is MaskedTextBox)
                {
                    MaskedTextBox masketxt = (MaskedTextBox)item;
                    txtSet(masketxt, 1);
                }
                if (item is ComboBox)
                {
                    ComboBox cb = (ComboBox)item;
                    cbosetvalue(cb, 1);
                }
                // The plain boxes hold doubles, so they are set directly from the saved values
                // instead of through txtSet.
                if (item is TextBox)
                {
                    TextBox txt = (TextBox)item;
                    if (txt.Name == "Operationvalue2")
                    {
                        txt.Text = UART_tester.Properties.Settings.Default.Operationvalue2.ToString();
                    }
                    else if (txt.Name == "Operationvalue3")
                    {
                        txt.Text = UART_tester.Properties.Settings.Default.Operationvalue3.ToString();

                    }
                }

            }
            // Same pass over the second formula's controls in groupBox6.
            foreach (Control item in groupBox6.Controls)
            {
                if (item is MaskedTextBox)
                {
                    MaskedTextBox masketxt = (MaskedTextBox)item;
                    txtSet(masketxt, 1);
                }
                if (item is ComboBox)
                {
                    ComboBox cb = (ComboBox)item;
                    cbosetvalue(cb, 1);
                }
                if (item is TextBox)
                {
                    TextBox txt = (TextBox)item;
                    if (txt.Name == "Opvalue2")
                    {
                        txt.Text = UART_tester.Properties.Settings.Default.Opvalue2.ToString();
                    }
                    else if (txt.Name == "Opvalue3")
                    {
                        txt.Text = UART_tester.Properties.Settings.Default.Opvalue3.ToString();

                    }
                }

            }
        }

        /// <summary>
        /// Writes each port name other than COM1 in turn, so the last one is kept. For COM1, COM3,
        /// COM4 the box ends on COM4, and with only COM1 it is left unchanged.
        /// </summary>
        private void get_comport()
        {
            string[] com = SerialPort.GetPortNames();          //获取有效的串行端口名称数组  
            if (com.Length > 0)
            {
                foreach (string str in com)
                {
                    if (str != "COM1")
                        comboBox1.Text = str;
                }
            }
        }

        /// <summary>
        /// Computes a 16-bit CRC held in two bytes, buf2 high and buf1 low, both starting at 0xFF.
        /// Each data byte is XORed into the low byte. For each of its 8 bits the 16-bit value is
        /// shifted right by one, and when the bit shifted out was 1, 0xA001 (mask2 high, mask1 low)
        /// is XORed in. An empty array returns FF FF.
        /// </summary>
        public byte[] CRC16_C(byte[] data)
        {

            byte buf1 = 0xFF;
            byte buf2 = 0xFF;
            byte mask1 = 0x01;
            byte mask2 = 0xA0;
            byte a, b;

            foreach (byte item in data)
            {
                buf1 ^= item;
                for (int i = 0; i <= 7; i++)
                {
                    // The old bytes are kept because both shifts happen before the tests. The high
                    // byte's low bit moves into bit 7 of the low byte, and the low byte's old low
                    // bit decides the XOR.
                    a = buf2;
                    b = buf1;
                    buf2 >>= 1;
                    buf1 >>= 1;
                    // a & mask1 is 0 or 1, so comparing it with 1 tests the lowest bit.
                    if ((a & mask1) == 1) buf1 |= 0x80;
                    if ((b & mask1) == 1)
                    {
                        buf2 ^= mask2;
                        buf1 ^= mask1;
                    }
                }
            }
            // Index 0 is the high byte and index 1 the low byte. WriteComData and ReadData put the
            // high byte last in a frame and the low byte before it.
            byte[] a1 = new byte[2];
            a1[0] = buf2;
            a1[1] = buf1;
            return a1;
        }
        private void GVdataByte_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            label_MSG.Text = " input byte ..";
            // isstate false and statechanges at 0 make the CellStateChanged handlers ignore the next
            // two state changes, so the edit that just ended is not sent a second time by CellBind.
            isstate = false;


            // The position is recorded before any send, because ReadData writes the reply relative
            // to rows and cells.
            rows = e.RowIndex;
            cells = e.ColumnIndex;
            // Only an edit in the send column sends anything. Edits in the convert or note column
            // just move rows and cells.
            if (cells == 1)
            {
                isstate = false;
                statechanges = 0;
                retries = 0;

                // While the handler is detached, state changes raised during the blocking send and
                // read neither reach CellBind nor count toward statechanges. Removing with a new
                // delegate works because delegates with the same target and method compare equal.
                // The handler is attached again after WriteComData returns.
                GVdataByte.CellStateChanged -= new DataGridViewCellStateChangedEventHandler(GVdataByte_CellStateChanged);
                page = 0;


                // A null, empty or whitespace-only cell sends nothing.
                if (GVdataByte.Rows[rows].Cells[cells].Value != null && GVdataByte.Rows[rows].Cells[cells].Value.ToString().Trim() != "")
                {
                    inputCombyte = GVdataByte.Rows[rows].Cells[cells].Value.ToString().Trim();
                    WriteComData(inputCombyte, 0);

                }
                GVdataByte.CellStateChanged += new DataGridViewCellStateChangedEventHandler(GVdataByte_CellStateChanged);
            }


        }

        /// <summary>
        /// Text-grid counterpart of GVdataByte_CellEndEdit. retries is not reset because the text
        /// path of ReadData never checks a CRC, and the state-change handler stays attached during
        /// the send.
        /// </summary>
        private void GVdataText_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            rows = e.RowIndex;
            cells = e.ColumnIndex;
            isstate = false;
            statechanges = 0;
            page = 1;
            if (cells == 1)
            {
                if (GVdataText.Rows[rows].Cells[cells].Value != null && GVdataText.Rows[rows].Cells[cells].Value.ToString().Trim() != "")
                {
                    inputComtext = GVdataText.Rows[rows].Cells[cells].Value.ToString().Trim();
                    WriteComData(inputComtext, 1);
                }
            }

        }
        //序列号行排序
        private void GVdataByte_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Numbers a row from its index each time it is entered, so entering index 4 writes
            // "5". A row never entered keeps whatever number it had.
            int row = e.RowIndex;
            GVdataByte.Rows[row].Cells[0].Value = (row + 1).ToString();
        }

        private void GVdataText_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            GVdataText.Rows[row].Cells[0].Value = (row + 1).ToString();

        }


        /// <summary>
        /// Copies the port panel into SP_COM. Convert.ToInt32 throws on empty or non-numeric text
        /// and Enum.Parse throws on a parity text that is not a Parity name; neither is caught
        /// here.
        /// </summary>
        public void SetSP_COM()
        {

            SP_COM.DataBits = Convert.ToInt32(cbDataBits.Text);//设置数据位
            SP_COM.BaudRate = Convert.ToInt32(cbBaudRate.Text);//设置波特率
            SP_COM.Parity = (Parity)Enum.Parse(typeof(Parity), cbParity.Text);
            // Enum.Parse accepts "1" and "2" as the numeric values of StopBits.One and
            // StopBits.Two. "1.5" is neither a name nor an integer, so it is mapped by hand.
            if (cbStopBits.Text != "1.5")
            {
                SP_COM.StopBits = (StopBits)Enum.Parse(typeof(StopBits), cbStopBits.Text);
            }
            else
            {
                SP_COM.StopBits = StopBits.OnePointFive;
            }
        }

        /// <summary>
        /// 保存串口数据
        /// </summary>
        public void savedata()
        {
            UART_tester.Properties.Settings.Default.spbps = Convert.ToInt32(cbBaudRate.Text);
            UART_tester.Properties.Settings.Default.spbyte = Convert.ToInt32(cbDataBits.Text);
            UART_tester.Properties.Settings.Default.spstop = Convert.ToDouble(cbStopBits.Text);
            UART_tester.Properties.Settings.Default.spcheck = cbParity.Text;
            UART_tester.Properties.Settings.Default.spcom = comboBox1.Text;
            UART_tester.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenCom_Click(object sender, EventArgs e)
        {
            String inputCom;
            inputCom = comboBox1.Text;
            // Only an empty name is refused here. A name the system does not have fails at Open
            // and shows the error text.
            if(inputCom=="")
            {
                MessageBox.Show("please select port");
            }
            else
            { 
                // The panel values are applied before Open so that the port opens with them. A
                // parse error in SetSP_COM happens outside the try below.
                SetSP_COM();
                if (!SP_COM.IsOpen)
                {
                    try
                    {
                        // On success the port panel and open button are disabled, so settings
                        // cannot change while the port is open, and the grids become editable.
                        SP_COM.Open();
                        btnOpenCom.BackColor = Color.Chocolate;
                        this.BackColor = Color.Chocolate;
                        btnCloseCom.BackColor = closecolor;//恢复初始色
                        GVdataByte.Enabled = true;
                        GVdataText.Enabled = true;
                        groupBox_com.Enabled = false;
                        btnOpenCom.Enabled = false;
                        btnCloseCom.Enabled = true;

                        label_MSG.Text = "com port OK";
                    }
                    catch (Exception ex)
                    {
                        // Any exception from Open puts the controls back into the closed-port
                        // state.
                        GVdataByte.Enabled = false;
                        GVdataText.Enabled = false;
                        groupBox_com.Enabled = true;
                        btnOpenCom.Enabled = true;
                        btnCloseCom.Enabled = false;
                        label_MSG.Text = "com port error..";
                    }


                }
                else
                {
                    label_MSG.Text = "the com port is opened ! ";
                }
            }
        }

        private void cbScale_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sends one command and reads its reply into the row at rows and cells. mark 0 treats the
        /// command as space-separated hex bytes with an optional CRC; any other mark writes the
        /// string as it is. Returns "" when the port is closed and null otherwise, so callers never
        /// get reply text from the return value.
        /// </summary>
        protected string WriteComData(string comComand, int mark)
        {
            if (!SP_COM.IsOpen)
                return "";
            // Both buffers are emptied so that bytes left from an earlier exchange are not read as
            // part of this reply.
            SP_COM.DiscardInBuffer();
            SP_COM.DiscardOutBuffer();
            string outputCom = null;

            // An empty command only sets the message and goes on. In byte mode its single empty
            // token then fails to convert and replaces the message; in text mode an empty string
            // is written.
            if (comComand == "")
            {
                label_MSG.Text = "no command ! ";
            }
            if (mark == 0 && comComand!=null )
            {
                // Split on single spaces only. Two spaces in a row produce an empty token, which
                // fails to convert, so the command is not sent.
                string[] inputsplit = comComand.Split(' ');
                byte[] inputbyte;
                // With CRC on, the two extra slots stay zero after the parsed bytes until the CRC
                // is written into them. For "01 03" the array is 01 03 00 00 at first.
                if( UART_tester.Properties.Settings.Default.IsStartCRC)
                {
                    inputbyte = new byte[inputsplit.Length + 2];
                }
                else
                {
                    inputbyte = new byte[inputsplit.Length ];
                }
                
                for (int i = 0; i < inputsplit.Length; i++)
                {
                    try
                    {
                        // Each token is parsed as base-16. "0A" and "a" both give 10. A token that
                        // is not hex stops here, and nothing is sent.
                        inputbyte[i] = Convert.ToByte(inputsplit[i],16);
                    }
                    catch
                    {
                        label_MSG.Text = "input byte error !";
                        return null;
                    }


                }
                // A command that already ends with its own CRC, such as a cell that was sent
                // before, keeps it and is not given a second one.
                if (UART_tester.Properties.Settings.Default.IsStartCRC && inputsplit.Length > 2)
                {
                    // frame is the parsed tokens without the two reserved slots, and the CRC is
                    // taken over frame minus its last two bytes. For "01 03 LL HH" that means 01
                    // 03, and a match needs HH to equal the high CRC byte and LL the low one.
                    byte[] frame = WithoutCrc(inputbyte);
                    byte[] crcValue = CRC16_C(WithoutCrc(frame));
                    if (crcValue[0] == frame[frame.Length - 1] && crcValue[1] == frame[frame.Length - 2])
                    {
                        inputbyte = frame;
                        // On a match the last two tokens are dropped from inputsplit, so the cell
                        // text rebuilt below lists the CRC once. The CRC written next equals the
                        // one already present.
                        Array.Resize(ref inputsplit, inputsplit.Length - 2);
                    }
                }
                try
                {
                    if (UART_tester.Properties.Settings.Default.IsStartCRC)
                    {
                        // WithoutCrc drops the two reserved slots, so the CRC covers only
                        // the command bytes. Example: for "01 03" the bytes sent are 01 03
                        // followed by the CRC.
                        inputbyte[inputbyte.Length - 1] = CRC16_C(WithoutCrc(inputbyte))[0];
                        // The high byte goes into the last slot and the low byte into the one
                        // before it. The first write lands in a slot the second computation does
                        // not read, so both calls give the same CRC.
                        inputbyte[inputbyte.Length - 2] = CRC16_C(WithoutCrc(inputbyte))[1];
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("无效指令!");
                    return null;
                }
                // Write blocks for at most SP_COM's 2000 ms write timeout and throws if the time
                // runs out.
                SP_COM.Write(inputbyte, 0, inputbyte.Length);
                string input1 = null;
                // The cell text is rebuilt from the tokens as typed, not re-formatted, followed by
                // the CRC bytes as two-digit hex. "1 3" with CRC on shows "1 3 " followed by the
                // low and then the high CRC byte.
                for (int i = 0; i < inputsplit.Length; i++)
                {
                    input1 = input1 + inputsplit[i] + " ";
                }
                if (UART_tester.Properties.Settings.Default.IsStartCRC)
                {
                    input1 = input1 + DtoX(inputbyte[inputbyte.Length - 2]) + " " + DtoX(inputbyte[inputbyte.Length - 1]);
                    // This write always goes into GVdataByte at rows and cells, so the send cell
                    // shows the full frame that went out. A later resend of that text is
                    // recognised by the check above.
                    GVdataByte.Rows[rows].Cells[cells].Value = input1;
                }
            }
            else
            {

                // SerialPort.Write(string) encodes the text with SP_COM.Encoding, which is not set
                // here. No CRC or line ending is added.
                SP_COM.Write(comComand);
            }
            // The 200 ms pause gives the device time to answer before ReadData opens its own 500
            // ms polling window. The UI thread is blocked for both.
            System.Threading.Thread.Sleep(200);
            ReadData(outputCom, mark);
            return null;
        }
        /// <summary>
        /// 将所得的数据进行转换
        /// </summary>
        /// <param name="readCom"></param>
        /// <param name="convert"></param>
        public void convertdata1(byte[] readCom, ref  double convert, ref double convert1)
        {
            int index;
            if (UART_tester.Properties.Settings.Default.IsStart)
            {
                index = UART_tester.Properties.Settings.Default.Conditionindex;//获取条件的位置,更新成Settings!
                try
                {
                    if (check(readCom[index]))
                    {
                        // Example: Sign "+", Conditionsign ">=" and Conditionvalue 128. A
                        // condition byte of 0x80 keeps the result positive and 0x7F negates it.
                        convert = GetConvertData(readCom, UART_tester.Properties.Settings.Default.Sign);
                    }
                    else
                    {
                        // Any Sign other than "+" counts as "-" for the swap. An empty Sign
                        // therefore gives "+" when the condition fails and no negation when it
                        // passes.
                        if (UART_tester.Properties.Settings.Default.Sign == "+")
                        {
                            convert = GetConvertData(readCom, "-");
                        }
                        else
                        {
                            convert = GetConvertData(readCom, "+");
                        }
                    }
                }
                catch (Exception err)
                {
                    // NaN covers every exception in this step. Examples are a condition or operand
                    // index past the end of the reply (index 7 in a 5-byte reply), an index of -1
                    // saved from an empty combo, and an integer division by zero in the first
                    // block.
                    convert = double.NaN;
                }
            }
            // Second formula, built the same way from Ctindex, check1, GetConvertData1 and Sign1,
            // independent of the first.
            if (UART_tester.Properties.Settings.Default.IsStart1)
            {
                index = UART_tester.Properties.Settings.Default.Ctindex;//获取条件的位置,更新成Settings!
                try
                {
                    if (check1(readCom[index]))
                    {
                        convert1 = GetConvertData1(readCom, UART_tester.Properties.Settings.Default.Sign1);
                    }
                    else
                    {
                        if (UART_tester.Properties.Settings.Default.Sign1 == "+")
                        {
                            convert1 = GetConvertData1(readCom, "-");
                        }
                        else
                        {
                            convert1 = GetConvertData1(readCom, "+");
                        }
                    }
                }
                catch (Exception err)
                {
                    convert1 = double.NaN;
                }
            }

        }

        /// <summary>
        /// Performs the same steps as convertdata1 for SP_COM_DataReceived. The two share no code,
        /// so manual and automatic rows agree only while both are changed together.
        /// </summary>
        public void convertdata2(byte[] readCom, ref  double convert, ref double convert1)
        {
            int index;
            if (UART_tester.Properties.Settings.Default.IsStart)
            {
                index = UART_tester.Properties.Settings.Default.Conditionindex;//获取条件的位置,更新成Settings!
                try
                {
                    if (check(readCom[index]))
                    {
                        convert = GetConvertData(readCom, UART_tester.Properties.Settings.Default.Sign);
                    }
                    else
                    {
                        if (UART_tester.Properties.Settings.Default.Sign == "+")
                        {
                            convert = GetConvertData(readCom, "-");
                        }
                        else
                        {
                            convert = GetConvertData(readCom, "+");
                        }
                    }
                }
                catch (Exception err)
                {
                    convert = double.NaN;
                }
            }
            if (UART_tester.Properties.Settings.Default.IsStart1)
            {
                index = UART_tester.Properties.Settings.Default.Ctindex;//获取条件的位置,更新成Settings!
                try
                {
                    if (check1(readCom[index]))
                    {
                        convert1 = GetConvertData1(readCom, UART_tester.Properties.Settings.Default.Sign1);
                    }
                    else
                    {
                        if (UART_tester.Properties.Settings.Default.Sign1 == "+")
                        {
                            convert1 = GetConvertData1(readCom, "-");
                        }
                        else
                        {
                            convert1 = GetConvertData1(readCom, "+");
                        }
                    }
                }
                catch (Exception err)
                {
                    convert1 = double.NaN;
                }
            }

        }
        /// <summary>
        /// Polls SP_COM until 500 ms after entry. Each chunk read is appended to outputCom, which
        /// starts as the caller's value (null from WriteComData), and the row at rows is rewritten
        /// with the text so far. In byte mode each chunk is also CRC-checked and converted on its
        /// own. Text mode uses ReadExisting and checks nothing.
        /// </summary>
        public void ReadData(string outputCom, int type)
        {
            double convert = 0F;
            double convert1 = 0F;
            //不停的扫描端口直到超时
            DateTime start = DateTime.Now;
                  
            while (true)
            {
                int n = 0;
                try
                {
                    // If BytesToRead throws, for instance because the port has been closed, it
                    // counts as no data, and the loop just waits out the timeout.
                    n = SP_COM.BytesToRead;
                }
                catch (Exception e)
                {
                }
                if (n > 0)
                {

                    if (page == 0)
                    {
                        // The array is sized to the bytes available at this moment, so the check
                        // below covers only this chunk. A reply that arrives as two chunks is
                        // checked as two separate frames.
                        byte[] readCom = new byte[n];
                        SP_COM.Read(readCom, 0, n);
                        foreach (byte item in readCom)
                        {
                            outputCom = outputCom + DtoX(item) + " ";
                    
                        }
                        // WithoutCrc returns null for a one-byte chunk, which is skipped here. Its
                        // hex text stays in outputCom and appears with the next chunk.
                        byte[] realc = WithoutCrc(readCom);
                        if (realc == null) continue;
                        // Same byte order as WriteComData: the high CRC byte must equal the last
                        // byte and the low one the byte before it. A reply 01 03 LL HH passes only
                        // if CRC16_C over 01 03 returns HH, LL.
                        byte[] crcValue = CRC16_C(realc);
                        if (crcValue[0] != readCom[readCom.Length-1] || crcValue[1] != readCom[readCom.Length - 2])
                        {
                            // retries counts the failed checks of the current command, and is set
                            // back to 0 when a cell sends a new one. Once it reaches 4, the next
                            // mismatch ends the read without filling the row.
                            if (retries < 4)    //如果校验失败，尝试连接到第多次失败时停止
                            {
                                retries++;
                            }
                            else
                            {
                                return;
                            }
                            // The resend goes through WriteComData. It discards the buffers,
                            // writes the saved command again and runs a nested ReadData with its
                            // own 500 ms window on the same row.
                            if (type == 0)    //重新写数据
                            {
                                WriteComData(inputCombyte, type);
                            }
                            else
                            {
                                WriteComData(inputComtext, type);
                            }              
                        }

                        // Which result reaches the convert column depends on IsStart and IsStart1;
                        // with both off the column is left as it was. F2 gives two decimals, so
                        // 12.5 shows as "12.50", and with both on 30 and -4.25 show as "30.00 |
                        // -4.25".
                        convertdata1(readCom, ref convert, ref convert1);
                        GVdataByte.Rows[rows].Cells[cells + 1].Value = outputCom;
                        if (UART_tester.Properties.Settings.Default.IsStart && !UART_tester.Properties.Settings.Default.IsStart1)
                        {
                            GVdataByte.Rows[rows].Cells[cells + 2].Value = convert.ToString("F2");
                        }
                        else if (!UART_tester.Properties.Settings.Default.IsStart && UART_tester.Properties.Settings.Default.IsStart1)
                        {
                            GVdataByte.Rows[rows].Cells[cells + 2].Value = convert1.ToString("F2");
                        }
                        else if (UART_tester.Properties.Settings.Default.IsStart && UART_tester.Properties.Settings.Default.IsStart1)
                        {
                            GVdataByte.Rows[rows].Cells[cells + 2].Value = convert.ToString("F2") + " | " + convert1.ToString("F2");
                        }



                    }
                    else
                    {

                        // rows and cells point into GVdataText here. The text is appended on each
                        // pass, so the receive cell shows everything received so far.
                        outputCom = outputCom + SP_COM.ReadExisting();
                        GVdataText.Rows[rows].Cells[cells + 1].Value = outputCom;

                    }
                }
                // The timeout is measured from entry, not from the last byte received. A reply
                // that arrives in pieces is read as separate chunks within the window, and the
                // receive cell shows them joined.
                if (start.AddMilliseconds(500) < DateTime.Now)
                {
                    return;

                }

            }

        }
        //截取CRC校验外的byte数组
        public byte[] WithoutCrc(byte[] bytes)
        {
            byte[] realbyte=null;
            try
            {
                realbyte = new byte[bytes.Length - 2];
            }
            catch (Exception ex) 
            {
            }           
            for (int i = 0; i < bytes.Length - 2;i++ )
            {
                realbyte[i] = bytes[i];
            }
            return realbyte;
        }
        /// <summary>
        /// Performs the same calculation as GetConvertData but reads the second formula's Opindex,
        /// Opvalue and Opsign settings. Its result feeds convert1, and so the part after " | " when
        /// both formulas are on.
        /// </summary>
        public double GetConvertData1(byte[] by, string zhengfu)//该方法通过一个符号位来对数据进行转换
        {
            double convert = 0F;
            double firstblockdata = 0F;
            double secondblockdata = 0F;
            int index1 = UART_tester.Properties.Settings.Default.Opindex1;
            int value1 = UART_tester.Properties.Settings.Default.Opvalue1;
            int index2 = UART_tester.Properties.Settings.Default.Opindex2;
            double operation2 = UART_tester.Properties.Settings.Default.Opvalue2;
            double operation3 = UART_tester.Properties.Settings.Default.Opvalue3;
            string operasign1 = UART_tester.Properties.Settings.Default.Opsign1;
            string operasign2 = UART_tester.Properties.Settings.Default.Opsign2;
            string operasign3 = UART_tester.Properties.Settings.Default.Opsign3;
            string operasign4 = UART_tester.Properties.Settings.Default.Opsign4;
            int test = Convert.ToInt32(by[index1]);
            double test1 = (by[index2] >> 4) & 0x0f;
            // by[index1] and value1 are both int, so "/" is integer division: 7 / 2 gives 3, and a
            // value1 of 0 throws DivideByZeroException.
            switch (operasign1)
            {
                case "+":
                    firstblockdata = Convert.ToDouble(Convert.ToInt32(by[index1]) + value1);
                    break;
                case "-":
                    firstblockdata = Convert.ToDouble(Convert.ToInt32(by[index1]) - value1);
                    break;
                case "*":
                    firstblockdata = Convert.ToDouble(Convert.ToInt32(by[index1]) * value1);
                    break;
                case "/":
                    firstblockdata = Convert.ToDouble(Convert.ToInt32(by[index1]) / value1);
                    break;

            }
            // operation3 is a double, so this block divides in floating point. Dividing by 0 gives
            // an infinity or NaN instead of throwing.
            switch (operasign4)
            {
                case "+":
                    secondblockdata = Convert.ToDouble(Convert.ToInt32(by[index2]) + operation3);
                    break;
                case "-":
                    secondblockdata = Convert.ToDouble(Convert.ToInt32(by[index2]) - operation3);
                    break;
                case "*":
                    secondblockdata = Convert.ToDouble(Convert.ToInt32(by[index2]) * operation3);
                    break;
                case "/":
                    secondblockdata = Convert.ToDouble(Convert.ToInt32(by[index2]) / operation3);
                    break;

            }

            switch (operasign2)
            {
                case "+":
                    convert = firstblockdata + secondblockdata;
                    break;
                case "-":
                    convert = firstblockdata - secondblockdata;
                    break;
                case "*":
                    convert = firstblockdata * secondblockdata;
                    break;
                case "/":
                    convert = firstblockdata / secondblockdata;
                    break;
            }

            // The sign is applied before the last step, so with "-" and a final "+ 5" a value of
            // 30 becomes -25, not -35.
            if (zhengfu == "-")
            {
                convert = -1 * convert;
            }
            switch (operasign3)
            {
                case "+":
                    convert = convert + operation2;
                    break;
                case "-":
                    convert = convert - operation2;
                    break;
                case "*":
                    convert = convert * operation2;
                    break;
                case "/":
                    convert = convert / operation2;
                    break;
            }
            return convert;
        }
        //数学公式--通过输入的符号来分块计算数据
        public double GetConvertData(byte[] by, string zhengfu)//该方法通过一个符号位来对数据进行转换
        {
            double convert = 0F;
            double firstblockdata = 0F;
            double secondblockdata = 0F;
            int index1 = UART_tester.Properties.Settings.Default.Operationindex1;
            int value1 = UART_tester.Properties.Settings.Default.Operationvalue1;
            int index2 = UART_tester.Properties.Settings.Default.Operationindex2;
            double operation2 =UART_tester.Properties.Settings.Default.Operationvalue2;
            double operation3 = UART_tester.Properties.Settings.Default.Operationvalue3;
            string operasign1 = UART_tester.Properties.Settings.Default.Operationsign1;
            string operasign2 = UART_tester.Properties.Settings.Default.Operationsign2;
            string operasign3 = UART_tester.Properties.Settings.Default.Operationsign3;
            string operasign4 = UART_tester.Properties.Settings.Default.Operationsign4;
            int test = Convert.ToInt32(by[index1]);
            double test1 = (by[index2] >> 4) & 0x0f;
            // A sign that is none of + - * / leaves its block, or the joined value, at 0, and
            // skips the final step.
            switch (operasign1)
            {
                case "+":
                    firstblockdata = Convert.ToDouble(Convert.ToInt32(by[index1]) + value1);
                    break;
                case "-":
                    firstblockdata = Convert.ToDouble(Convert.ToInt32(by[index1]) - value1);
                    break;
                case "*":
                    firstblockdata = Convert.ToDouble(Convert.ToInt32(by[index1]) * value1);
                    break;
                case "/":
                    firstblockdata = Convert.ToDouble(Convert.ToInt32(by[index1]) / value1);
                    break;

            }
            switch (operasign4)
            {
                case "+":
                    secondblockdata = Convert.ToDouble(Convert.ToInt32(by[index2]) + operation3);
                    break;
                case "-":
                    secondblockdata = Convert.ToDouble(Convert.ToInt32(by[index2]) - operation3);
                    break;
                case "*":
                    secondblockdata = Convert.ToDouble(Convert.ToInt32(by[index2]) * operation3);
                    break;
                case "/":
                    secondblockdata = Convert.ToDouble(Convert.ToInt32(by[index2]) / operation3);
                    break;

            }

            // Example: byte 0x01 at Operationindex1 with "*" 256, byte 0x2C at Operationindex2
            // with "+" 0, joined by "+", then "/" 10. The first block is 256, the second 44, the
            // sum 300 and the result 30, or -30 when zhengfu is "-".
            switch (operasign2)
            {
                case "+":
                    convert = firstblockdata + secondblockdata;
                    break;
                case "-":
                    convert = firstblockdata - secondblockdata;
                    break;
                case "*":
                    convert = firstblockdata * secondblockdata;
                    break;
                case "/":
                    convert = firstblockdata / secondblockdata;
                    break;
            }

            if (zhengfu == "-")
            {
                convert = -1 * convert;
            }
            switch (operasign3)
            {
                case "+":
                    convert = convert + operation2;
                    break;
                case "-":
                    convert = convert - operation2;
                    break;
                case "*":
                    convert = convert * operation2;
                    break;
                case "/":
                    convert = convert / operation2;
                    break;
            }
            return convert;
        }
        // 功能:对某个阈值进行判断
        public bool check(double num)
        {
            //判断是否需要对除余进行判断以控制符号位
            if (UART_tester.Properties.Settings.Default.Conditionsign == "=")
            {
                if (num == UART_tester.Properties.Settings.Default.Conditionvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Conditionsign == ">=")
            {
                if (num >= UART_tester.Properties.Settings.Default.Conditionvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Conditionsign == "<=")
            {
                if (num <= UART_tester.Properties.Settings.Default.Conditionvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Conditionsign == ">")
            {
                if (num > UART_tester.Properties.Settings.Default.Conditionvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Conditionsign == "<")
            {
                if (num < UART_tester.Properties.Settings.Default.Conditionvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Conditionsign == "!=")
            {
                if (num != UART_tester.Properties.Settings.Default.Conditionvalue)
                { return true; }
            }
            return false;
        }
        // 功能:对某个阈值进行判断
        public bool check1(double num)
        {
            //判断是否需要对除余进行判断以控制符号位
            if (UART_tester.Properties.Settings.Default.Ctsign == "=")
            {
                if (num == UART_tester.Properties.Settings.Default.Ctvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Ctsign == ">=")
            {
                if (num >= UART_tester.Properties.Settings.Default.Ctvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Ctsign == "<=")
            {
                if (num <= UART_tester.Properties.Settings.Default.Ctvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Ctsign == ">")
            {
                if (num > UART_tester.Properties.Settings.Default.Ctvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Ctsign == "<")
            {
                if (num < UART_tester.Properties.Settings.Default.Ctvalue)
                { return true; }
            }
            if (UART_tester.Properties.Settings.Default.Ctsign == "!=")
            {
                if (num != UART_tester.Properties.Settings.Default.Ctvalue)
                { return true; }
            }
            return false;
        }
        /// <summary>
        /// Returns 0 when the pattern matches anywhere in the string and 1 otherwise. The last
        /// alternative can match nothing, so any whitespace character is enough: "01 03" gives 0
        /// and "0103" gives 1.
        /// </summary>
        protected int checkCom(string comComand)
        {
            string regex = "([0-9]{2}|[A-Fa-f]{2}|[0-9]?[A-Fa-f]?)\\s";
            Regex str = new Regex(regex);
            if (str.IsMatch(comComand))
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// SerialPort raises this event on a secondary thread. In send mode (type 0) it does
        /// nothing, because ReadData reads the reply after each send. In automatic mode it waits
        /// 200 ms for the rest of the data, reads it, and in byte mode adds a new row.
        /// </summary>
        private void SP_COM_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            if (type == 0)
            {

            }
            else
            {
                Thread.Sleep(200);
                string outputCom = null;
                double convert = 0F;
                double convert1 = 0F;



                if (page == 0)
                {

                    // The port can be closed between the event and this point, for example by
                    // btnCloseCom_Click during the 200 ms sleep.
                    if (!SP_COM.IsOpen) return;
                    int n = SP_COM.BytesToRead;
                    byte[] readCom = new byte[n];
                    SP_COM.Read(readCom, 0, n);


                    foreach (byte item in readCom)
                    {
                        outputCom = outputCom + DtoX(item) + " ";

                    }

                    // No CRC check is made on this path. With both formulas off, converting stays
                    // null and the convert cell is blank.
                    convertdata2(readCom, ref convert, ref convert1);
                    
                    string converting = null;
                    if (!UART_tester.Properties.Settings.Default.IsStart1 && UART_tester.Properties.Settings.Default.IsStart)
                    { converting = convert.ToString("F2"); }
                    else if (!UART_tester.Properties.Settings.Default.IsStart && UART_tester.Properties.Settings.Default.IsStart1)
                    { converting = convert1.ToString("F2"); }
                    else if (UART_tester.Properties.Settings.Default.IsStart && UART_tester.Properties.Settings.Default.IsStart1)
                    {
                        converting = convert.ToString("F2") + " | " + convert1.ToString("F2");
                    }
                    // Values go in column order: number, empty send, received hex, converted text,
                    // empty note.
                    string[] str ={ rownumber.ToString(), null, outputCom, converting, null };
                    SetGvRows sg = new SetGvRows(SetRows);
                    object[] oj ={ GVdataByte, str };
                    // Invoke waits until SetRows has run on the UI thread, so rownumber has been
                    // raised when this handler returns.
                    this.Invoke(sg, oj);
                }
                else
                {
                    // Text mode does not add a row. It replaces the receive cell of the row at
                    // rows and cells with what has just arrived.
                    outputCom = SP_COM.ReadExisting();
                    // The grid is changed on the UI thread, as above.
                    this.Invoke((MethodInvoker)delegate { GVdataText.Rows[rows].Cells[cells + 1].Value = outputCom; });
                }

            }


        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Filter indexes 1 and 2 both write comma-separated text, so a file saved as .xls
            // holds the same content as the CSV. Index 3 writes tab-separated text.
            saveFileDialog1.Filter = "Excel File(*.xls)|*.xls|CSV(逗号分隔)(*.csv)|*.csv|txt file(*.txt)|*.txt";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.CreatePrompt = true;
            saveFileDialog1.FileName = "ObtaFen.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int index = saveFileDialog1.FilterIndex;
                // The grid exported follows cbdatatype, not the tab in view.
                int type = cbdatatype.SelectedIndex;
                Stream myStream;
                // ExportToCsv and ExportToTxt close this stream themselves.
                myStream = saveFileDialog1.OpenFile();
                bool flag = true;
                switch (index)
                {
                    case 1:
                        if (type == 0)
                        {
                            flag = ExportToCsv(this.GVdataByte, myStream);
                        }
                        else
                        {
                            flag = ExportToCsv(this.GVdataText, myStream);
                        }

                        break;
                    case 2:
                        if (type == 0)
                        {
                            flag = ExportToCsv(this.GVdataByte, myStream);
                        }
                        else
                        {
                            flag = ExportToCsv(this.GVdataText, myStream);
                        }
                        break;
                    case 3:
                        if (type == 0)
                        {
                            flag = ExportToTxt(this.GVdataByte, myStream);
                        }
                        else
                        {
                            flag = ExportToTxt(this.GVdataText, myStream);
                        }
                        break;
                }
                if (flag)
                {
                    MessageBox.Show("successfully saved");
                }
                else
                {
                    MessageBox.Show("unsuccessful saved");
                }
            }

        }

        /// <summary>
        /// Maps a file extension to ImportFile's codes: "csv" gives 1 (commas), "txt" gives 2
        /// (tabs), anything else shows a message and gives 0. The test is case-sensitive, so "CSV"
        /// is refused.
        /// </summary>
        public int checkfiletype(string filetype)
        {
            if (filetype == "csv")
            {
                return 1;
            }
            else if (filetype == "txt")
            {
                return 2;
            }
            MessageBox.Show("System hold no brief for this file");
            return 0;

        }
        private void btnImport_Click(object sender, EventArgs e)
        {

            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Multiselect = false;//为true时可以显示多个文件打开
            openFileDialog1.FileName = "ObtaFen.csv";
            DataGridView dgv = null;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Stream data_show;
                data_show = openFileDialog1.OpenFile();
                string filename = openFileDialog1.SafeFileName;
                // The extension is the text after the last dot. A name without a dot is taken
                // whole and refused by checkfiletype.
                filename = filename.Substring(filename.LastIndexOf('.') + 1);
                if (checkfiletype(filename) != 0)
                {
                    if (cbdatatype.SelectedIndex == 0)
                    {
                        dgv = GVdataByte;
                    }
                    else
                    {
                        dgv = GVdataText;
                    }
                    // The grid keeps one empty new row at the bottom, so a count above 1 means
                    // data is present. Answering No adds the file's rows after the existing ones.
                    if (dgv.Rows.Count > 1)
                    {
                        DialogResult dr;
                        dr = MessageBox.Show("Your choice of data for whether the data covered", "Import tip", System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes)
                        {
                            dgv.Rows.Clear();
                        }
                    }
                    // checkfiletype is called again here, and it can only return the non-zero code
                    // already seen, so no second message appears.
                    ImportFile(dgv, data_show, checkfiletype(filename));
                }
                data_show.Close();
            }
        }
        //导入
        public void ImportFile(DataGridView gv, Stream myStream, int filetype)
        {
            StreamReader sr = new StreamReader(myStream, Encoding.GetEncoding(0));
            DateTime start = DateTime.Now;
            sr.ReadLine();
            while (true)
            {
                if (sr.EndOfStream)
                {
                    return;
                }
                else
                {
                    String line = sr.ReadLine();


                    String[] s = null;


                    if (filetype == 1)
                    {
                        // ExportToCsv turns commas inside values into full-width commas, so an
                        // exported value does not split into two fields here.
                        s = line.Split(',');

                    }
                    else if (filetype == 2)
                    {
                        s = line.Split('\t');
                    }
                    gv.Rows.Add(s);

                    // The clock is checked after each line. A file that takes over a minute stops
                    // part-way, and the rows read so far stay in the grid.
                    if (start.AddMinutes(1) < DateTime.Now)
                    {
                        MessageBox.Show("File is big,file not have all to guide into");
                        return;
                    }
                }

            }
        }
        /// <summary>
        /// Converts a byte to two uppercase hex digits by repeated division by 16. For 0xAB = 171
        /// the first loop counts one extra digit, and the do loop stores HexDigit(11) = "B" and
        /// leaves 10, which becomes the leading "A", giving "AB". For 5 the single digit "5" is
        /// padded to "05".
        /// </summary>
        public string DtoX(byte intd)
        {
            int intnum = Convert.ToInt32(intd);
            string str = "";
            if (intnum < 16)
            {
                str = HexDigit(intnum);
            }
            else
            {
                int i, temp, leni = 0, tempi = intnum;
                while (tempi >= 16)
                {
                    leni++;
                    tempi = tempi / 16;
                }
                string[] a = new string[leni];
                leni = 0; //重置leni，循环中再使用

                do
                {
                    temp = intnum / 16;
                    a[leni++] = HexDigit(intnum % 16);  //在arr[] 按顺序放置反着的余数
                    intnum = temp;
                }
                while (temp >= 16);
                str = HexDigit(intnum);

                for (i = a.Length - 1; i >= 0; i--)
                {
                    str = str + a[i];
                }

            }
            return str.Length == 1 ? "0" + str : str;
        }
        /// <summary>
        /// Returns 0 to 9 as their decimal text and 10 to 15 as A to F. Any other value comes back
        /// as its decimal text, and DtoX never passes one.
        /// </summary>
        public string HexDigit(int d)
        {
            string str = "";
            switch (d)
            {
                case 10: str = "A"; break;
                case 11: str = "B"; break;
                case 12: str = "C"; break;
                case 13: str = "D"; break;
                case 14: str = "E"; break;
                case 15: str = "F"; break;
                default: str = d.ToString(); break;
            }
            return str;
        }

        private bool ExportToCsv(DataGridView dgv, Stream myStream)
        {
            // Written in the system ANSI code page so that ImportFile reads the file back the
            // same way.
            StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding(0));
            // Writes a header line of column header texts, then one line per grid row with cells
            // in column order, separated by commas. A null cell adds nothing between its commas,
            // and other values are trimmed with commas turned into full-width commas. Returns
            // false if writing throws and true otherwise, and the stream is closed either way.
            string strValue;
            string all_strValue = "";
            try
            {
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        all_strValue = all_strValue + ",";
                    }
                    all_strValue = all_strValue + dgv.Columns[i].HeaderText;
                }
                all_strValue.Remove(all_strValue.Length - 1);
                sw.WriteLine(all_strValue);
                for (int j = 0; j < dgv.Rows.Count; j++)
                {
                    strValue = "";
                    for (int k = 0; k < dgv.Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            strValue += ",";
                        }
                        if (dgv.Rows[j].Cells[k].Value == null)
                        {
                            if (strValue == null)
                            {
                                strValue = "";
                            }
                        }
                        else
                        {
                            string str = dgv.Rows[j].Cells[k].Value.ToString().Trim();

                            strValue = strValue + str.Replace(",", "，");
                        }
                    }
                    strValue.Remove(strValue.Length - 1);
                    sw.WriteLine(strValue);
                }
                sw.Close();
                myStream.Close();
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                sw.Close();
                myStream.Close();
            }
            return true;
        }



        private bool ExportToTxt(DataGridView dgv, Stream myStream)
        {
            // Uses the same layout as ExportToCsv with tabs as separators. Tabs inside values are
            // removed, not replaced, so ImportFile's tab split keeps the fields aligned.
            StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding(0));
            string strValue;
            string all_strValue = "";
            try
            {
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        all_strValue = all_strValue + "\t";
                    }
                    all_strValue = all_strValue + dgv.Columns[i].HeaderText;
                }
                all_strValue.Remove(all_strValue.Length - 1);
                sw.WriteLine(all_strValue);
                for (int j = 0; j < dgv.Rows.Count; j++)
                {
                    strValue = "";
                    for (int k = 0; k < dgv.Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            strValue = strValue + "\t";
                        }

                        if (dgv.Rows[j].Cells[k].Value == null)
                        {
                            if (strValue == null)
                            {
                                strValue = "";
                            }
                        }
                        else
                        {
                            string str = dgv.Rows[j].Cells[k].Value.ToString().Trim();

                            strValue = strValue + str.Replace("\t", "");
                        }
                    }
                    strValue.Remove(strValue.Length - 1);
                    sw.WriteLine(strValue);
                }
                sw.Close();
                myStream.Close();
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                sw.Close();
                myStream.Close();
            }
            return true;
        }
        private void GVdataText_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void GVdataByte_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            label_MSG.Text = "input byte string...";
        }

        private void btnCloseCom_Click(object sender, EventArgs e)
        {
            // The buttons and port panel are re-enabled even if the port was already closed.
            // Colours and grids change only when Close actually runs.
            groupBox_com.Enabled = true;
            btnOpenCom.Enabled = true;
            btnCloseCom.Enabled = false;

            if (SP_COM.IsOpen)
            {
                SP_COM.Close();
                btnOpenCom.BackColor = opencolor;
                btnCloseCom.BackColor = Color.DarkOrange;
                this.BackColor = Color.DarkOrange;
                btnOpenCom.Enabled = true;
                GVdataByte.Enabled = false;
                GVdataText.Enabled = false;

                label_MSG.Text = "com port close";
            }

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting PortName on an open port throws, but the port panel is disabled while the
            // port is open. The catch covers names the port refuses.
            try
            {
                SP_COM.PortName = comboBox1.Text;
                label_MSG.Text = "com port change";
            }
            catch
            {
                label_MSG.Text = "disabled com port selected !";
            }

        }

        private void label_MSG_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.ObtaFen.example ");
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 holds the formula settings and index 3 the browser. Both fill the form and
            // hide the port group, and DockStyle.Fill overrides the sizes set just before it.
            if (TabControl1.SelectedIndex == 2 || TabControl1.SelectedIndex == 3)
            {

                TabControl1.Height = this.Height - 30;
                TabControl1.Width = this.Width - 15;
                groupBox1.Visible = false;
                TabControl1.Dock = DockStyle.Fill;


            }
            else
            {
                if (TabControl1.SelectedIndex == 0)
                {
                    // Setting Text on this drop-down list selects the item with that exact text
                    // and raises cbdatatype_SelectedIndexChanged. That keeps the grid shown and
                    // the grid used for export and import in step, as long as the items are
                    // "byte(HEX)" and "text".
                    cbdatatype.Text = "byte(HEX)";

                }
                if (TabControl1.SelectedIndex == 1)
                {
                    cbdatatype.Text = "text";

                }
                groupBox1.Visible = true;

                // Restores the sizes saved in Load, which the Fill docking above does not keep.
                groupBox1.Width = grwidth;
                groupBox1.Height = grheight;

                TabControl1.Dock = DockStyle.None;
                TabControl1.Height = tabheight;
                TabControl1.Width = tabwidth;
            }

        }


        /// <summary>
        /// Cells get "" rather than null. CellBind returns on "", so a cleared send cell is not
        /// sent when it later loses selection.
        /// </summary>
        public void DataClear(DataGridViewSelectedCellCollection databyte)
        {
            foreach (DataGridViewCell dc in databyte)
            {
                dc.Value = "";
            }
        }
        private void btnclear_Click(object sender, EventArgs e)
        {
            // Clears the selected cells of both grids, not only the one in view.
            if (GVdataByte.SelectedCells.Count > 0)
            {

                DataClear(GVdataByte.SelectedCells);
            }
            if (GVdataText.SelectedCells.Count > 0)
            {
                DataClear(GVdataText.SelectedCells);
            }
        }

        private void cbdatatype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any text other than "byte(HEX)" selects the text tab at index 1.
            if (cbdatatype.Text == "byte(HEX)")
            {
                TabControl1.SelectedIndex = 0;
            }
            else
            {
                TabControl1.SelectedIndex = 1;
            }
        }

        private void GVdataText_CellEnter(object sender, DataGridViewCellEventArgs e)
        {


        }


        private void GVdataText_SelectionChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Counts two state changes after an edit before isstate is re-armed. As in the byte grid,
        /// only then does a cell losing selection resend its command through CellBind.
        /// </summary>
        private void GVdataText_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {

            if (!isstate)
            {
                statechanges += 1;
                if (statechanges == 2)
                {
                    isstate = true;
                    statechanges = 0;
                }
            }
            else
            {
                CellBind(e.Cell, 1);
            }
        }
        /// <summary>
        /// rows and cells are updated before the empty checks, so any state change, even on an
        /// empty cell, moves where the next text reply is written. A command is sent only from
        /// column 1 once the cell has no state flags left. Example: select a filled send cell, then
        /// click another cell; the first one loses Selected, its State becomes None, and its
        /// command is sent.
        /// </summary>
        public void CellBind(DataGridViewCell gvcell, int type)
        {
            rows = gvcell.RowIndex;
            cells = gvcell.ColumnIndex;

            if (gvcell.Value == null)
                return;
            if (gvcell.Value.ToString() == "")
            { return; }
            if (gvcell.State == DataGridViewElementStates.None && gvcell.ColumnIndex == 1)
            {
                // As in CellEndEdit, ReadData is told the mode, and the command is kept for its
                // CRC retries, which start again from 0.
                page = type;
                retries = 0;
                string command = gvcell.Value.ToString().Trim();
                if (type == 0)
                {
                    inputCombyte = command;
                }
                else
                {
                    inputComtext = command;
                }
                WriteComData(command, type);
            }

        }

        /// <summary>
        /// Byte-grid twin of the text handler. With isstate false the first two changes are only
        /// counted and isstate is then set again; with isstate true each change goes to CellBind
        /// with type 0.
        /// </summary>
        private void GVdataByte_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            if (!isstate)
            {
                statechanges += 1;
                if (statechanges == 2)
                {
                    statechanges = 0;
                    isstate = true;

                }
            }
            else
            {
                CellBind(e.Cell, 0);
            }
        }

        private void rdosenddata_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button sets type. The other button's handler also fires, with
            // Checked false, and does nothing.
            if (rdosenddata.Checked)
            {
                type = 0;
            }
        }

        private void rdoautomaticdata_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoautomaticdata.Checked)
            {
                type = 1;
            }
        }
        private void btnsave_Click(object sender, EventArgs e)
        {

            // SaveSet runs first, so the formula settings and the language choice are saved before
            // the headers change.
            SaveSet();
            if (rdoch.Checked)
            {
                GVdataByte.Columns[0].HeaderText = "编号";
                GVdataByte.Columns[1].HeaderText = " 发送";
                GVdataByte.Columns[2].HeaderText = "接收";
                GVdataByte.Columns[3].HeaderText = "转换";
                GVdataByte.Columns[4].HeaderText = "备注";
                GVdataText.Columns[0].HeaderText = " 编号";
                GVdataText.Columns[1].HeaderText = "发送";
                GVdataText.Columns[2].HeaderText = "接收";
                GVdataText.Columns[3].HeaderText = "备注";
            }
            if (rdoen.Checked)
            {
                GVdataByte.Columns[0].HeaderText = "No";
                GVdataByte.Columns[1].HeaderText = " send";
                GVdataByte.Columns[2].HeaderText = "receive";
                GVdataByte.Columns[3].HeaderText = "converter";
                GVdataByte.Columns[4].HeaderText = "note";
                GVdataText.Columns[0].HeaderText = " No";
                GVdataText.Columns[1].HeaderText = "send";
                GVdataText.Columns[2].HeaderText = "receive";
                GVdataText.Columns[3].HeaderText = "note";
            }
            ApplyLanguage();
            // Switching to tab 0 and then to 2 makes sure SelectedIndexChanged fires, even when
            // tab 2 was already selected, so the layout is re-applied after ApplyLanguage.
            TabControl1.SelectedIndex = 0;
            TabControl1.SelectedIndex = 2;
        }

        /// <summary>
        /// Chooses "en-US" when Language is true and "zh-CHS" otherwise, and passes it with the
        /// form and its type to SetLanguage.SetLang.
        /// </summary>
        public void ApplyLanguage()
        {
            if (UART_tester.Properties.Settings.Default.Language)
            {
                SetLanguage.SetLang("en-US", this, typeof(UART_main));
            }
            else
            {
                SetLanguage.SetLang("zh-CHS", this, typeof(UART_main));
            }
        }

        /// <summary>
        /// type 0 copies the control into Settings, and any other value copies Settings into the
        /// control. Index combos store SelectedIndex, which is -1 when nothing is chosen; sign
        /// combos store Text. Loading an index outside -1..11 into one of the 12-item index combos
        /// throws ArgumentOutOfRangeException. A combo whose name is not listed is left alone.
        /// </summary>
        public void cbosetvalue(ComboBox cb, int type)
        {
            switch (cb.Name)
            {
                case "Conditionindex":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Conditionindex = cb.SelectedIndex;
                    }
                    else
                    {
                        cb.SelectedIndex = UART_tester.Properties.Settings.Default.Conditionindex;
                    }
                    break;
                case "Conditionsign":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Conditionsign = cb.Text;
                    }
                    else
                    {

                        cb.Text = UART_tester.Properties.Settings.Default.Conditionsign;
                    }
                    break;
                case "Sign":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Sign = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Sign;
                    }
                    break;
                case "Operationindex1":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Operationindex1 = cb.SelectedIndex;
                    }
                    else
                    {
                        cb.SelectedIndex = UART_tester.Properties.Settings.Default.Operationindex1;
                    }
                    break;
                case "Operationsign1":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Operationsign1 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Operationsign1;
                    }
                    break;
                case "Operationsign2":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Operationsign2 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Operationsign2;
                    }
                    break;
                case "Operationindex2":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Operationindex2 = cb.SelectedIndex;
                    }
                    else
                    {
                        cb.SelectedIndex = UART_tester.Properties.Settings.Default.Operationindex2;
                    }
                    break;
                case "Operationsign3":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Operationsign3 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Operationsign3;
                    }
                    break;
                case "Operationsign4":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Operationsign4 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Operationsign4;
                    }
                    break;
                case "Opsign4":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Opsign4 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Opsign4;
                    }
                    break;
                case "Ctindex":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Ctindex = cb.SelectedIndex;
                    }
                    else
                    {
                        cb.SelectedIndex = UART_tester.Properties.Settings.Default.Ctindex;
                    }
                    break;
                case "Ctsign":
                    if (type == 0)
                    {
                        // Ctsign is the only sign kept when its box is empty. Every other sign is
                        // saved as "" in that case.
                        if (cb.Text != "")
                        {
                            UART_tester.Properties.Settings.Default.Ctsign = cb.Text;
                        }
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Ctsign;
                    }
                    break;
                case "Sign1":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Sign1 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Sign1;
                    }
                    break;
                case "Opindex1":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Opindex1 = cb.SelectedIndex;
                    }
                    else
                    {
                        cb.SelectedIndex = UART_tester.Properties.Settings.Default.Opindex1;
                    }
                    break;
                case "Opindex2":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Opindex2 = cb.SelectedIndex;
                    }
                    else
                    {
                        cb.SelectedIndex = UART_tester.Properties.Settings.Default.Opindex2;
                    }
                    break;
                case "Opsign1":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Opsign1 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Opsign1;
                    }
                    break;
                case "Opsign2":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Opsign2 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Opsign2;
                    }
                    break;
                case "Opsign3":
                    if (type == 0)
                    {
                        UART_tester.Properties.Settings.Default.Opsign3 = cb.Text;
                    }
                    else
                    {
                        cb.Text = UART_tester.Properties.Settings.Default.Opsign3;
                    }
                    break;
            }


        }

        /// <summary>
        /// Same direction rule as cbosetvalue, for the four masked boxes. Empty text leaves the
        /// saved number unchanged. Only Operationvalue1 catches text that Convert.ToInt32 cannot
        /// parse; for the other three the exception reaches SaveSet, before its Save call.
        /// </summary>
        public void txtSet(MaskedTextBox masketxt, int type)
        {
            switch (masketxt.Name)
            {
                case "Conditionvalue":
                    if (type == 0)
                    {
                        if (masketxt.Text != "")
                        {
                            UART_tester.Properties.Settings.Default.Conditionvalue = Convert.ToInt32(masketxt.Text);
                        }
                    }
                    else
                    {
                        masketxt.Text = UART_tester.Properties.Settings.Default.Conditionvalue.ToString();
                    }
                    break;
                case "Operationvalue1":
                    if (type == 0)
                    {
                        if (masketxt.Text != "")
                        {
                            try
                            {
                                UART_tester.Properties.Settings.Default.Operationvalue1 = Convert.ToInt32(masketxt.Text);
                            }
                            catch (Exception e) { }
                        }
                    }
                    else
                    {
                        masketxt.Text = UART_tester.Properties.Settings.Default.Operationvalue1.ToString();
                    }
                    break;
                case "Ctvalue":
                    if (type == 0)
                    {
                        if (masketxt.Text != "")
                        {
                            UART_tester.Properties.Settings.Default.Ctvalue = Convert.ToInt32(masketxt.Text);
                        }
                    }
                    else
                    {
                        masketxt.Text = UART_tester.Properties.Settings.Default.Ctvalue.ToString();
                    }
                    break;
                case "Opvalue1":
                    if (type == 0)
                    {
                        if (masketxt.Text != "")
                        {
                            UART_tester.Properties.Settings.Default.Opvalue1 = Convert.ToInt32(masketxt.Text);
                        }
                    }
                    else
                    {
                        masketxt.Text = UART_tester.Properties.Settings.Default.Opvalue1.ToString();
                    }
                    break;
            }
        }
        /// <summary>
        /// Copies the controls into Settings, the reverse of BindSetting, and then one Save call
        /// persists everything, including Language as set by the radio handlers. The plain text
        /// boxes are parsed as doubles in the current culture, and text that fails to parse keeps
        /// the previous value.
        /// </summary>
        public void SaveSet()
        {
            UART_tester.Properties.Settings.Default.IsStart = IsStart.Checked;
            UART_tester.Properties.Settings.Default.IsStart1 = IsStart1.Checked;
            //保存输入控件
            foreach (Control item in groupBox4.Controls)
            {
                if (item is MaskedTextBox)
                {
                    MaskedTextBox masketxt = (MaskedTextBox)item;
                    txtSet(masketxt, 0);
                }
                if (item is ComboBox)
                {
                    ComboBox cb = (ComboBox)item;
                    cbosetvalue(cb, 0);
                }
                if (item is TextBox)
                {
                    TextBox txt = (TextBox)item;
                    try
                    {
                        if (txt.Name == "Operationvalue2")
                        {
                            UART_tester.Properties.Settings.Default.Operationvalue2 = Convert.ToDouble(txt.Text);
                        }
                        else if (txt.Name == "Operationvalue3")
                        {
                            UART_tester.Properties.Settings.Default.Operationvalue3 = Convert.ToDouble(txt.Text);

                        }
                    }
                    catch (Exception e)
                    { }
                }
            }

            foreach (Control item in groupBox6.Controls)
            {
                if (item is MaskedTextBox)
                {
                    MaskedTextBox masketxt = (MaskedTextBox)item;
                    txtSet(masketxt, 0);
                }
                if (item is ComboBox)
                {
                    ComboBox cb = (ComboBox)item;
                    cbosetvalue(cb, 0);
                }
                if (item is TextBox)
                {
                    TextBox txt = (TextBox)item;
                    try
                    {
                        if (txt.Name == "Opvalue2")
                        {
                            UART_tester.Properties.Settings.Default.Opvalue2 = Convert.ToDouble(txt.Text);
                        }
                        else if (txt.Name == "Opvalue3")
                        {
                            UART_tester.Properties.Settings.Default.Opvalue3 = Convert.ToDouble(txt.Text);

                        }
                    }
                    catch (Exception e)
                    { }
                }
            }
            UART_tester.Properties.Settings.Default.Save();
        }

        private void UART_main_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The port is closed before Dispose, so it is not left open when the form goes away.
            if (SP_COM.IsOpen)
            {
                SP_COM.Close();
            }
            Dispose();

        }

        private void GVdataByte_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void rdoch_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoch.Checked)
            {
                UART_tester.Properties.Settings.Default.Language = false;
            }
        }

        private void rdoen_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoen.Checked)
            {
                UART_tester.Properties.Settings.Default.Language = true;
            }
        }

        private void chbCRC_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once, unlike the port and formula settings, which wait for their buttons.
            // WriteComData reads the saved flag, so the next send uses the new choice.
            UART_tester.Properties.Settings.Default.IsStartCRC = chbCRC.Checked;
            UART_tester.Properties.Settings.Default.Save();
        }

        private void UART_main_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so it sees key presses made in its controls. Enter
            // turns CRC on and Down turns it off, and chbCRC_CheckedChanged saves the choice at
            // once.
            if (e.KeyData == Keys.Return)
            {
                chbCRC.Checked = true;
            }
            if (e.KeyData == Keys.Down)
            {
                chbCRC.Checked = false;
            }

        }

        private void GVdataByte_Click(object sender, EventArgs e)
        {
            MessageBox.Show("sfsdf");
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Saves the port panel so the next Load starts with it.
            savedata();
        }



    }
}
