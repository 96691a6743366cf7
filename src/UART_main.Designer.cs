namespace UART_tester
{
    partial class UART_main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UART_main));
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.GVdataByte = new System.Windows.Forms.DataGridView();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.convert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.GVdataText = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rdoen = new System.Windows.Forms.RadioButton();
            this.rdoch = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Opvalue3 = new System.Windows.Forms.TextBox();
            this.Opsign4 = new System.Windows.Forms.ComboBox();
            this.Opvalue2 = new System.Windows.Forms.TextBox();
            this.Opsign3 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Opindex2 = new System.Windows.Forms.ComboBox();
            this.Opsign2 = new System.Windows.Forms.ComboBox();
            this.Opvalue1 = new System.Windows.Forms.MaskedTextBox();
            this.Opsign1 = new System.Windows.Forms.ComboBox();
            this.Opindex1 = new System.Windows.Forms.ComboBox();
            this.Sign1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Ctvalue = new System.Windows.Forms.MaskedTextBox();
            this.Ctsign = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Ctindex = new System.Windows.Forms.ComboBox();
            this.IsStart1 = new System.Windows.Forms.CheckBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.IsStart = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Operationvalue3 = new System.Windows.Forms.TextBox();
            this.Operationsign4 = new System.Windows.Forms.ComboBox();
            this.Operationvalue2 = new System.Windows.Forms.TextBox();
            this.Conditionindex = new System.Windows.Forms.ComboBox();
            this.Operationsign3 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Operationvalue1 = new System.Windows.Forms.MaskedTextBox();
            this.Conditionvalue = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Operationsign2 = new System.Windows.Forms.ComboBox();
            this.Sign = new System.Windows.Forms.ComboBox();
            this.Operationsign1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Conditionsign = new System.Windows.Forms.ComboBox();
            this.Operationindex2 = new System.Windows.Forms.ComboBox();
            this.Operationindex1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.chbCRC = new System.Windows.Forms.CheckBox();
            this.label_MSG = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.btnCloseCom = new System.Windows.Forms.Button();
            this.btnOpenCom = new System.Windows.Forms.Button();
            this.rdoautomaticdata = new System.Windows.Forms.RadioButton();
            this.rdosenddata = new System.Windows.Forms.RadioButton();
            this.btnclear = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cbdatatype = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.groupBox_com = new System.Windows.Forms.GroupBox();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbStopBits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbDataBits = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.cbBaudRate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SP_COM = new System.IO.Ports.SerialPort(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.TabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVdataByte)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVdataText)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_com.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.tabPage1);
            this.TabControl1.Controls.Add(this.tabPage2);
            this.TabControl1.Controls.Add(this.tabPage3);
            this.TabControl1.Controls.Add(this.tabPage4);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.GVdataByte);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // GVdataByte
            // 
            resources.ApplyResources(this.GVdataByte, "GVdataByte");
            this.GVdataByte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GVdataByte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.send,
            this.receive,
            this.convert,
            this.note});
            this.GVdataByte.Name = "GVdataByte";
            this.GVdataByte.RowTemplate.Height = 23;
            this.GVdataByte.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GVdataByte_CellContentClick);
            this.GVdataByte.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GVdataByte_CellEndEdit);
            this.GVdataByte.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.GVdataByte_CellStateChanged);
            this.GVdataByte.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GVdataByte_RowEnter);
            this.GVdataByte.Scroll += new System.Windows.Forms.ScrollEventHandler(this.GVdataByte_Scroll);
            // 
            // No
            // 
            this.No.ReadOnly = true;
            this.No.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            resources.ApplyResources(this.No, "No");
            this.No.Name = "No";
            // 
            // send
            // 
            resources.ApplyResources(this.send, "send");
            this.send.Name = "send";
            // 
            // receive
            // 
            this.receive.ReadOnly = true;
            resources.ApplyResources(this.receive, "receive");
            this.receive.Name = "receive";
            // 
            // convert
            // 
            resources.ApplyResources(this.convert, "convert");
            this.convert.Name = "convert";
            // 
            // note
            // 
            resources.ApplyResources(this.note, "note");
            this.note.Name = "note";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.GVdataText);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // GVdataText
            // 
            resources.ApplyResources(this.GVdataText, "GVdataText");
            this.GVdataText.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GVdataText.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column5});
            this.GVdataText.Name = "GVdataText";
            this.GVdataText.RowTemplate.Height = 23;
            this.GVdataText.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GVdataText_CellContentClick);
            this.GVdataText.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GVdataText_CellEndEdit);
            this.GVdataText.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GVdataText_CellEnter);
            this.GVdataText.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.GVdataText_CellStateChanged);
            this.GVdataText.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GVdataText_RowEnter);
            this.GVdataText.SelectionChanged += new System.EventHandler(this.GVdataText_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.ReadOnly = true;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.ReadOnly = true;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            // 
            // Column5
            // 
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.btnsave);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.rdoen);
            this.groupBox7.Controls.Add(this.rdoch);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // rdoen
            // 
            resources.ApplyResources(this.rdoen, "rdoen");
            this.rdoen.Name = "rdoen";
            this.rdoen.UseVisualStyleBackColor = true;
            this.rdoen.CheckedChanged += new System.EventHandler(this.rdoen_CheckedChanged);
            // 
            // rdoch
            // 
            resources.ApplyResources(this.rdoch, "rdoch");
            this.rdoch.Checked = true;
            this.rdoch.Name = "rdoch";
            this.rdoch.TabStop = true;
            this.rdoch.UseVisualStyleBackColor = true;
            this.rdoch.CheckedChanged += new System.EventHandler(this.rdoch_CheckedChanged);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.IsStart1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.Opvalue3);
            this.groupBox6.Controls.Add(this.Opsign4);
            this.groupBox6.Controls.Add(this.Opvalue2);
            this.groupBox6.Controls.Add(this.Opsign3);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.Opindex2);
            this.groupBox6.Controls.Add(this.Opsign2);
            this.groupBox6.Controls.Add(this.Opvalue1);
            this.groupBox6.Controls.Add(this.Opsign1);
            this.groupBox6.Controls.Add(this.Opindex1);
            this.groupBox6.Controls.Add(this.Sign1);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.Ctvalue);
            this.groupBox6.Controls.Add(this.Ctsign);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.Ctindex);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // Opvalue3
            // 
            resources.ApplyResources(this.Opvalue3, "Opvalue3");
            this.Opvalue3.Name = "Opvalue3";
            // 
            // Opsign4
            // 
            this.Opsign4.FormattingEnabled = true;
            this.Opsign4.Items.AddRange(new object[] {
            resources.GetString("Opsign4.Items"),
            resources.GetString("Opsign4.Items1"),
            resources.GetString("Opsign4.Items2"),
            resources.GetString("Opsign4.Items3")});
            resources.ApplyResources(this.Opsign4, "Opsign4");
            this.Opsign4.Name = "Opsign4";
            // 
            // Opvalue2
            // 
            resources.ApplyResources(this.Opvalue2, "Opvalue2");
            this.Opvalue2.Name = "Opvalue2";
            // 
            // Opsign3
            // 
            this.Opsign3.FormattingEnabled = true;
            this.Opsign3.Items.AddRange(new object[] {
            resources.GetString("Opsign3.Items"),
            resources.GetString("Opsign3.Items1"),
            resources.GetString("Opsign3.Items2"),
            resources.GetString("Opsign3.Items3")});
            resources.ApplyResources(this.Opsign3, "Opsign3");
            this.Opsign3.Name = "Opsign3";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // Opindex2
            // 
            this.Opindex2.FormattingEnabled = true;
            this.Opindex2.Items.AddRange(new object[] {
            resources.GetString("Opindex2.Items"),
            resources.GetString("Opindex2.Items1"),
            resources.GetString("Opindex2.Items2"),
            resources.GetString("Opindex2.Items3"),
            resources.GetString("Opindex2.Items4"),
            resources.GetString("Opindex2.Items5"),
            resources.GetString("Opindex2.Items6"),
            resources.GetString("Opindex2.Items7"),
            resources.GetString("Opindex2.Items8"),
            resources.GetString("Opindex2.Items9"),
            resources.GetString("Opindex2.Items10"),
            resources.GetString("Opindex2.Items11")});
            resources.ApplyResources(this.Opindex2, "Opindex2");
            this.Opindex2.Name = "Opindex2";
            // 
            // Opsign2
            // 
            this.Opsign2.FormattingEnabled = true;
            this.Opsign2.Items.AddRange(new object[] {
            resources.GetString("Opsign2.Items"),
            resources.GetString("Opsign2.Items1"),
            resources.GetString("Opsign2.Items2"),
            resources.GetString("Opsign2.Items3")});
            resources.ApplyResources(this.Opsign2, "Opsign2");
            this.Opsign2.Name = "Opsign2";
            // 
            // Opvalue1
            // 
            resources.ApplyResources(this.Opvalue1, "Opvalue1");
            this.Opvalue1.Name = "Opvalue1";
            this.Opvalue1.ValidatingType = typeof(int);
            // 
            // Opsign1
            // 
            this.Opsign1.FormattingEnabled = true;
            this.Opsign1.Items.AddRange(new object[] {
            resources.GetString("Opsign1.Items"),
            resources.GetString("Opsign1.Items1"),
            resources.GetString("Opsign1.Items2"),
            resources.GetString("Opsign1.Items3")});
            resources.ApplyResources(this.Opsign1, "Opsign1");
            this.Opsign1.Name = "Opsign1";
            // 
            // Opindex1
            // 
            this.Opindex1.FormattingEnabled = true;
            this.Opindex1.Items.AddRange(new object[] {
            resources.GetString("Opindex1.Items"),
            resources.GetString("Opindex1.Items1"),
            resources.GetString("Opindex1.Items2"),
            resources.GetString("Opindex1.Items3"),
            resources.GetString("Opindex1.Items4"),
            resources.GetString("Opindex1.Items5"),
            resources.GetString("Opindex1.Items6"),
            resources.GetString("Opindex1.Items7"),
            resources.GetString("Opindex1.Items8"),
            resources.GetString("Opindex1.Items9"),
            resources.GetString("Opindex1.Items10"),
            resources.GetString("Opindex1.Items11")});
            resources.ApplyResources(this.Opindex1, "Opindex1");
            this.Opindex1.Name = "Opindex1";
            // 
            // Sign1
            // 
            this.Sign1.FormattingEnabled = true;
            this.Sign1.Items.AddRange(new object[] {
            resources.GetString("Sign1.Items"),
            resources.GetString("Sign1.Items1")});
            resources.ApplyResources(this.Sign1, "Sign1");
            this.Sign1.Name = "Sign1";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // Ctvalue
            // 
            resources.ApplyResources(this.Ctvalue, "Ctvalue");
            this.Ctvalue.Name = "Ctvalue";
            this.Ctvalue.ValidatingType = typeof(int);
            // 
            // Ctsign
            // 
            this.Ctsign.FormattingEnabled = true;
            this.Ctsign.Items.AddRange(new object[] {
            resources.GetString("Ctsign.Items"),
            resources.GetString("Ctsign.Items1"),
            resources.GetString("Ctsign.Items2"),
            resources.GetString("Ctsign.Items3"),
            resources.GetString("Ctsign.Items4"),
            resources.GetString("Ctsign.Items5")});
            resources.ApplyResources(this.Ctsign, "Ctsign");
            this.Ctsign.Name = "Ctsign";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // Ctindex
            // 
            this.Ctindex.FormattingEnabled = true;
            this.Ctindex.Items.AddRange(new object[] {
            resources.GetString("Ctindex.Items"),
            resources.GetString("Ctindex.Items1"),
            resources.GetString("Ctindex.Items2"),
            resources.GetString("Ctindex.Items3"),
            resources.GetString("Ctindex.Items4"),
            resources.GetString("Ctindex.Items5"),
            resources.GetString("Ctindex.Items6"),
            resources.GetString("Ctindex.Items7"),
            resources.GetString("Ctindex.Items8"),
            resources.GetString("Ctindex.Items9"),
            resources.GetString("Ctindex.Items10"),
            resources.GetString("Ctindex.Items11")});
            resources.ApplyResources(this.Ctindex, "Ctindex");
            this.Ctindex.Name = "Ctindex";
            // 
            // IsStart1
            // 
            resources.ApplyResources(this.IsStart1, "IsStart1");
            this.IsStart1.Name = "IsStart1";
            this.IsStart1.UseVisualStyleBackColor = true;
            // 
            // btnsave
            // 
            resources.ApplyResources(this.btnsave, "btnsave");
            this.btnsave.Name = "btnsave";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.IsStart);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // IsStart
            // 
            resources.ApplyResources(this.IsStart, "IsStart");
            this.IsStart.Name = "IsStart";
            this.IsStart.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.Operationvalue3);
            this.groupBox4.Controls.Add(this.Operationsign4);
            this.groupBox4.Controls.Add(this.Operationvalue2);
            this.groupBox4.Controls.Add(this.Conditionindex);
            this.groupBox4.Controls.Add(this.Operationsign3);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.Operationvalue1);
            this.groupBox4.Controls.Add(this.Conditionvalue);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.Operationsign2);
            this.groupBox4.Controls.Add(this.Sign);
            this.groupBox4.Controls.Add(this.Operationsign1);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.Conditionsign);
            this.groupBox4.Controls.Add(this.Operationindex2);
            this.groupBox4.Controls.Add(this.Operationindex1);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // Operationvalue3
            // 
            resources.ApplyResources(this.Operationvalue3, "Operationvalue3");
            this.Operationvalue3.Name = "Operationvalue3";
            // 
            // Operationsign4
            // 
            this.Operationsign4.FormattingEnabled = true;
            this.Operationsign4.Items.AddRange(new object[] {
            resources.GetString("Operationsign4.Items"),
            resources.GetString("Operationsign4.Items1"),
            resources.GetString("Operationsign4.Items2"),
            resources.GetString("Operationsign4.Items3")});
            resources.ApplyResources(this.Operationsign4, "Operationsign4");
            this.Operationsign4.Name = "Operationsign4";
            // 
            // Operationvalue2
            // 
            resources.ApplyResources(this.Operationvalue2, "Operationvalue2");
            this.Operationvalue2.Name = "Operationvalue2";
            // 
            // Conditionindex
            // 
            this.Conditionindex.FormattingEnabled = true;
            this.Conditionindex.Items.AddRange(new object[] {
            resources.GetString("Conditionindex.Items"),
            resources.GetString("Conditionindex.Items1"),
            resources.GetString("Conditionindex.Items2"),
            resources.GetString("Conditionindex.Items3"),
            resources.GetString("Conditionindex.Items4"),
            resources.GetString("Conditionindex.Items5"),
            resources.GetString("Conditionindex.Items6"),
            resources.GetString("Conditionindex.Items7"),
            resources.GetString("Conditionindex.Items8"),
            resources.GetString("Conditionindex.Items9"),
            resources.GetString("Conditionindex.Items10"),
            resources.GetString("Conditionindex.Items11")});
            resources.ApplyResources(this.Conditionindex, "Conditionindex");
            this.Conditionindex.Name = "Conditionindex";
            // 
            // Operationsign3
            // 
            this.Operationsign3.FormattingEnabled = true;
            this.Operationsign3.Items.AddRange(new object[] {
            resources.GetString("Operationsign3.Items"),
            resources.GetString("Operationsign3.Items1"),
            resources.GetString("Operationsign3.Items2"),
            resources.GetString("Operationsign3.Items3")});
            resources.ApplyResources(this.Operationsign3, "Operationsign3");
            this.Operationsign3.Name = "Operationsign3";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // Operationvalue1
            // 
            resources.ApplyResources(this.Operationvalue1, "Operationvalue1");
            this.Operationvalue1.Name = "Operationvalue1";
            this.Operationvalue1.ValidatingType = typeof(int);
            // 
            // Conditionvalue
            // 
            resources.ApplyResources(this.Conditionvalue, "Conditionvalue");
            this.Conditionvalue.Name = "Conditionvalue";
            this.Conditionvalue.ValidatingType = typeof(int);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // Operationsign2
            // 
            this.Operationsign2.FormattingEnabled = true;
            this.Operationsign2.Items.AddRange(new object[] {
            resources.GetString("Operationsign2.Items"),
            resources.GetString("Operationsign2.Items1"),
            resources.GetString("Operationsign2.Items2"),
            resources.GetString("Operationsign2.Items3")});
            resources.ApplyResources(this.Operationsign2, "Operationsign2");
            this.Operationsign2.Name = "Operationsign2";
            // 
            // Sign
            // 
            this.Sign.FormattingEnabled = true;
            this.Sign.Items.AddRange(new object[] {
            resources.GetString("Sign.Items"),
            resources.GetString("Sign.Items1")});
            resources.ApplyResources(this.Sign, "Sign");
            this.Sign.Name = "Sign";
            // 
            // Operationsign1
            // 
            this.Operationsign1.FormattingEnabled = true;
            this.Operationsign1.Items.AddRange(new object[] {
            resources.GetString("Operationsign1.Items"),
            resources.GetString("Operationsign1.Items1"),
            resources.GetString("Operationsign1.Items2"),
            resources.GetString("Operationsign1.Items3")});
            resources.ApplyResources(this.Operationsign1, "Operationsign1");
            this.Operationsign1.Name = "Operationsign1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // Conditionsign
            // 
            this.Conditionsign.FormattingEnabled = true;
            this.Conditionsign.Items.AddRange(new object[] {
            resources.GetString("Conditionsign.Items"),
            resources.GetString("Conditionsign.Items1"),
            resources.GetString("Conditionsign.Items2"),
            resources.GetString("Conditionsign.Items3"),
            resources.GetString("Conditionsign.Items4"),
            resources.GetString("Conditionsign.Items5")});
            resources.ApplyResources(this.Conditionsign, "Conditionsign");
            this.Conditionsign.Name = "Conditionsign";
            // 
            // Operationindex2
            // 
            this.Operationindex2.FormattingEnabled = true;
            this.Operationindex2.Items.AddRange(new object[] {
            resources.GetString("Operationindex2.Items"),
            resources.GetString("Operationindex2.Items1"),
            resources.GetString("Operationindex2.Items2"),
            resources.GetString("Operationindex2.Items3"),
            resources.GetString("Operationindex2.Items4"),
            resources.GetString("Operationindex2.Items5"),
            resources.GetString("Operationindex2.Items6"),
            resources.GetString("Operationindex2.Items7"),
            resources.GetString("Operationindex2.Items8"),
            resources.GetString("Operationindex2.Items9"),
            resources.GetString("Operationindex2.Items10"),
            resources.GetString("Operationindex2.Items11")});
            resources.ApplyResources(this.Operationindex2, "Operationindex2");
            this.Operationindex2.Name = "Operationindex2";
            // 
            // Operationindex1
            // 
            this.Operationindex1.FormattingEnabled = true;
            this.Operationindex1.Items.AddRange(new object[] {
            resources.GetString("Operationindex1.Items"),
            resources.GetString("Operationindex1.Items1"),
            resources.GetString("Operationindex1.Items2"),
            resources.GetString("Operationindex1.Items3"),
            resources.GetString("Operationindex1.Items4"),
            resources.GetString("Operationindex1.Items5"),
            resources.GetString("Operationindex1.Items6"),
            resources.GetString("Operationindex1.Items7"),
            resources.GetString("Operationindex1.Items8"),
            resources.GetString("Operationindex1.Items9"),
            resources.GetString("Operationindex1.Items10"),
            resources.GetString("Operationindex1.Items11")});
            resources.ApplyResources(this.Operationindex1, "Operationindex1");
            this.Operationindex1.Name = "Operationindex1";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.webBrowser1);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 22);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Url = new System.Uri("http://www.ObtaFen.example", System.UriKind.Absolute);
            // 
            // chbCRC
            // 
            resources.ApplyResources(this.chbCRC, "chbCRC");
            this.chbCRC.Name = "chbCRC";
            this.chbCRC.UseVisualStyleBackColor = true;
            this.chbCRC.CheckedChanged += new System.EventHandler(this.chbCRC_CheckedChanged);
            // 
            // label_MSG
            // 
            resources.ApplyResources(this.label_MSG, "label_MSG");
            this.label_MSG.LinkVisited = true;
            this.label_MSG.Name = "label_MSG";
            this.label_MSG.TabStop = true;
            this.label_MSG.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label_MSG_LinkClicked);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CausesValidation = false;
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.btnCloseCom);
            this.groupBox1.Controls.Add(this.btnOpenCom);
            this.groupBox1.Controls.Add(this.chbCRC);
            this.groupBox1.Controls.Add(this.rdoautomaticdata);
            this.groupBox1.Controls.Add(this.rdosenddata);
            this.groupBox1.Controls.Add(this.btnclear);
            this.groupBox1.Controls.Add(this.label_MSG);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cbdatatype);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.btnImport);
            this.groupBox1.Controls.Add(this.groupBox_com);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // btnCloseCom
            // 
            resources.ApplyResources(this.btnCloseCom, "btnCloseCom");
            this.btnCloseCom.Name = "btnCloseCom";
            this.btnCloseCom.UseVisualStyleBackColor = true;
            this.btnCloseCom.Click += new System.EventHandler(this.btnCloseCom_Click);
            // 
            // btnOpenCom
            // 
            resources.ApplyResources(this.btnOpenCom, "btnOpenCom");
            this.btnOpenCom.Name = "btnOpenCom";
            this.btnOpenCom.UseVisualStyleBackColor = true;
            this.btnOpenCom.Click += new System.EventHandler(this.btnOpenCom_Click);
            // 
            // rdoautomaticdata
            // 
            resources.ApplyResources(this.rdoautomaticdata, "rdoautomaticdata");
            this.rdoautomaticdata.Name = "rdoautomaticdata";
            this.rdoautomaticdata.UseVisualStyleBackColor = true;
            this.rdoautomaticdata.CheckedChanged += new System.EventHandler(this.rdoautomaticdata_CheckedChanged);
            // 
            // rdosenddata
            // 
            resources.ApplyResources(this.rdosenddata, "rdosenddata");
            this.rdosenddata.Checked = true;
            this.rdosenddata.Name = "rdosenddata";
            this.rdosenddata.TabStop = true;
            this.rdosenddata.UseVisualStyleBackColor = true;
            this.rdosenddata.CheckedChanged += new System.EventHandler(this.rdosenddata_CheckedChanged);
            // 
            // btnclear
            // 
            resources.ApplyResources(this.btnclear, "btnclear");
            this.btnclear.Name = "btnclear";
            this.btnclear.UseVisualStyleBackColor = true;
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cbdatatype
            // 
            this.cbdatatype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbdatatype.FormattingEnabled = true;
            this.cbdatatype.Items.AddRange(new object[] {
            resources.GetString("cbdatatype.Items"),
            resources.GetString("cbdatatype.Items1")});
            resources.ApplyResources(this.cbdatatype, "cbdatatype");
            this.cbdatatype.Name = "cbdatatype";
            this.cbdatatype.SelectedIndexChanged += new System.EventHandler(this.cbdatatype_SelectedIndexChanged);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // groupBox_com
            // 
            resources.ApplyResources(this.groupBox_com, "groupBox_com");
            this.groupBox_com.Controls.Add(this.cbParity);
            this.groupBox_com.Controls.Add(this.label5);
            this.groupBox_com.Controls.Add(this.cbStopBits);
            this.groupBox_com.Controls.Add(this.label4);
            this.groupBox_com.Controls.Add(this.cbDataBits);
            this.groupBox_com.Controls.Add(this.label3);
            this.groupBox_com.Controls.Add(this.groupBox3);
            this.groupBox_com.Controls.Add(this.cbBaudRate);
            this.groupBox_com.Controls.Add(this.label2);
            this.groupBox_com.Name = "groupBox_com";
            this.groupBox_com.TabStop = false;
            // 
            // cbParity
            // 
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.FormattingEnabled = true;
            this.cbParity.Items.AddRange(new object[] {
            resources.GetString("cbParity.Items"),
            resources.GetString("cbParity.Items1"),
            resources.GetString("cbParity.Items2"),
            resources.GetString("cbParity.Items3"),
            resources.GetString("cbParity.Items4")});
            resources.ApplyResources(this.cbParity, "cbParity");
            this.cbParity.Name = "cbParity";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbStopBits
            // 
            this.cbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStopBits.FormattingEnabled = true;
            this.cbStopBits.Items.AddRange(new object[] {
            resources.GetString("cbStopBits.Items"),
            resources.GetString("cbStopBits.Items1"),
            resources.GetString("cbStopBits.Items2")});
            resources.ApplyResources(this.cbStopBits, "cbStopBits");
            this.cbStopBits.Name = "cbStopBits";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbDataBits
            // 
            this.cbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataBits.FormattingEnabled = true;
            this.cbDataBits.Items.AddRange(new object[] {
            resources.GetString("cbDataBits.Items"),
            resources.GetString("cbDataBits.Items1"),
            resources.GetString("cbDataBits.Items2"),
            resources.GetString("cbDataBits.Items3")});
            resources.ApplyResources(this.cbDataBits, "cbDataBits");
            this.cbDataBits.Name = "cbDataBits";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboBox1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5"),
            resources.GetString("comboBox1.Items6"),
            resources.GetString("comboBox1.Items7"),
            resources.GetString("comboBox1.Items8"),
            resources.GetString("comboBox1.Items9"),
            resources.GetString("comboBox1.Items10"),
            resources.GetString("comboBox1.Items11"),
            resources.GetString("comboBox1.Items12"),
            resources.GetString("comboBox1.Items13"),
            resources.GetString("comboBox1.Items14"),
            resources.GetString("comboBox1.Items15"),
            resources.GetString("comboBox1.Items16"),
            resources.GetString("comboBox1.Items17"),
            resources.GetString("comboBox1.Items18"),
            resources.GetString("comboBox1.Items19")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRate.FormattingEnabled = true;
            this.cbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cbBaudRate.Items"),
            resources.GetString("cbBaudRate.Items1"),
            resources.GetString("cbBaudRate.Items2"),
            resources.GetString("cbBaudRate.Items3"),
            resources.GetString("cbBaudRate.Items4"),
            resources.GetString("cbBaudRate.Items5"),
            resources.GetString("cbBaudRate.Items6"),
            resources.GetString("cbBaudRate.Items7"),
            resources.GetString("cbBaudRate.Items8"),
            resources.GetString("cbBaudRate.Items9"),
            resources.GetString("cbBaudRate.Items10"),
            resources.GetString("cbBaudRate.Items11"),
            resources.GetString("cbBaudRate.Items12"),
            resources.GetString("cbBaudRate.Items13"),
            resources.GetString("cbBaudRate.Items14")});
            resources.ApplyResources(this.cbBaudRate, "cbBaudRate");
            this.cbBaudRate.Name = "cbBaudRate";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // SP_COM
            // 
            this.SP_COM.BaudRate = 4800;
            this.SP_COM.ReadTimeout = 2000;
            this.SP_COM.WriteTimeout = 2000;
            this.SP_COM.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SP_COM_DataReceived);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // UART_main
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "UART_main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UART_main_FormClosing);
            this.Load += new System.EventHandler(this.UART_main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UART_main_KeyDown);
            this.TabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GVdataByte)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GVdataText)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_com.ResumeLayout(false);
            this.groupBox_com.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

      
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView GVdataByte;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView GVdataText;
        protected System.IO.Ports.SerialPort SP_COM;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbdatatype;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.GroupBox groupBox_com;
        private System.Windows.Forms.ComboBox cbParity;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbStopBits;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbDataBits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbBaudRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOpenCom;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnCloseCom;
        private System.Windows.Forms.LinkLabel label_MSG;
        private System.IO.Ports.SerialPort serialPort1;
       
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnclear;
        private System.Windows.Forms.RadioButton rdoautomaticdata;
        private System.Windows.Forms.RadioButton rdosenddata;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox IsStart;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox Operationsign1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox Conditionsign;
        private System.Windows.Forms.ComboBox Operationindex2;
        private System.Windows.Forms.ComboBox Operationindex1;
        private System.Windows.Forms.ComboBox Conditionindex;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox Operationvalue1;
        private System.Windows.Forms.MaskedTextBox Conditionvalue;
        private System.Windows.Forms.ComboBox Operationsign2;
        private System.Windows.Forms.ComboBox Sign;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.TextBox Operationvalue2;
        private System.Windows.Forms.ComboBox Operationsign3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox Opvalue2;
        private System.Windows.Forms.ComboBox Opsign3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox Opindex2;
        private System.Windows.Forms.ComboBox Opsign2;
        private System.Windows.Forms.MaskedTextBox Opvalue1;
        private System.Windows.Forms.ComboBox Opsign1;
        private System.Windows.Forms.ComboBox Opindex1;
        private System.Windows.Forms.ComboBox Sign1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox Ctvalue;
        private System.Windows.Forms.ComboBox Ctsign;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox Ctindex;
        private System.Windows.Forms.CheckBox IsStart1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rdoen;
        private System.Windows.Forms.RadioButton rdoch;
        private System.Windows.Forms.ComboBox Operationsign4;
        private System.Windows.Forms.TextBox Operationvalue3;
        private System.Windows.Forms.TextBox Opvalue3;
        private System.Windows.Forms.ComboBox Opsign4;
        private System.Windows.Forms.CheckBox chbCRC;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn send;
        private System.Windows.Forms.DataGridViewTextBoxColumn receive;
        private System.Windows.Forms.DataGridViewTextBoxColumn convert;
        private System.Windows.Forms.DataGridViewTextBoxColumn note;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Button button1;
    }
}
