using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SimProc11
{
    public partial class EditInstr : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        public DataGridView seqDataGrid;
        private DataGridViewTextBoxColumn iAddr;
        private DataGridViewTextBoxColumn s0F;
        private DataGridViewTextBoxColumn lr;
        private DataGridViewTextBoxColumn s1F;
        private DataGridViewTextBoxColumn rr;
        private DataGridViewTextBoxColumn rwb;
        private DataGridViewTextBoxColumn s2F;
        private DataGridViewTextBoxColumn alu;
        private DataGridViewTextBoxColumn s3F;
        private DataGridViewTextBoxColumn rBus;
        private DataGridViewTextBoxColumn s4F;
        private DataGridViewTextBoxColumn lBus;
        private DataGridViewTextBoxColumn s5F;
        private DataGridViewTextBoxColumn ob;
        private DataGridViewTextBoxColumn s6F;
        private DataGridViewTextBoxColumn mem;
        private DataGridViewTextBoxColumn s6wb;
        private DataGridViewTextBoxColumn ar;
        private DataGridViewTextBoxColumn ir;
        private DataGridViewTextBoxColumn latchCVNZ;
        private DataGridViewTextBoxColumn Arg_;
        private DataGridViewTextBoxColumn Jmp;
        private DataGridViewTextBoxColumn fCond;
        private DataGridViewTextBoxColumn Cond;
        private DataGridViewTextBoxColumn Addr;

        public ComboBox s0comboBox;
        public ComboBox s1comboBox;
        public ComboBox s1wbcomboBox;
        public ComboBox s2comboBox;
        public ComboBox s3comboBox;
        public ComboBox s4comboBox;
        public ComboBox s5comboBox;
        public ComboBox s6comboBox;
        public ComboBox s6wbcomboBox;
        public ComboBox s7comboBox;
        public ComboBox s8comboBox;
        private Label label1;
        private Panel fixedPanel;
        private Button fixedEscButton;
        private CheckBox fixedCheckBox;
        private Panel instrFieldPanel;
        private NumericUpDown fieldUpDown;
        private Button fieldEscButton;
        private Label fieldLenLabel;
        private Label fieldPosLabel;
        private Label label2;
        private Button fieldAccButton;
        public ComboBox jmpComboBox;
        public ComboBox condComboBox;
        public ComboBox addrComboBox;
        private TextBox nameTextBox;
        private Label nameLabel;
        private Button openButton;
        private Button saveButton;
        private Button okButton;
        private Button escButton;
        private Panel argPanel;
        private Button argAccButton;
        private Label label22;
        private Label label23;
        private NumericUpDown argLenUpDown;
        private Button argEscButton;
        private Button newButton;
        private Button addMinstrButton;
        private Button delMinstrButton;
        public ComboBox s9comboBox;


        private void InitializeComponent()
        {
            this.seqDataGrid = new System.Windows.Forms.DataGridView();
            this.s0comboBox = new System.Windows.Forms.ComboBox();
            this.s1comboBox = new System.Windows.Forms.ComboBox();
            this.s1wbcomboBox = new System.Windows.Forms.ComboBox();
            this.s2comboBox = new System.Windows.Forms.ComboBox();
            this.s3comboBox = new System.Windows.Forms.ComboBox();
            this.s4comboBox = new System.Windows.Forms.ComboBox();
            this.s5comboBox = new System.Windows.Forms.ComboBox();
            this.s6comboBox = new System.Windows.Forms.ComboBox();
            this.s6wbcomboBox = new System.Windows.Forms.ComboBox();
            this.s7comboBox = new System.Windows.Forms.ComboBox();
            this.s8comboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fixedPanel = new System.Windows.Forms.Panel();
            this.fixedEscButton = new System.Windows.Forms.Button();
            this.fixedCheckBox = new System.Windows.Forms.CheckBox();
            this.instrFieldPanel = new System.Windows.Forms.Panel();
            this.fieldAccButton = new System.Windows.Forms.Button();
            this.fieldLenLabel = new System.Windows.Forms.Label();
            this.fieldPosLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fieldUpDown = new System.Windows.Forms.NumericUpDown();
            this.fieldEscButton = new System.Windows.Forms.Button();
            this.jmpComboBox = new System.Windows.Forms.ComboBox();
            this.condComboBox = new System.Windows.Forms.ComboBox();
            this.addrComboBox = new System.Windows.Forms.ComboBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.argPanel = new System.Windows.Forms.Panel();
            this.argAccButton = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.argLenUpDown = new System.Windows.Forms.NumericUpDown();
            this.argEscButton = new System.Windows.Forms.Button();
            this.delMinstrButton = new System.Windows.Forms.Button();
            this.addMinstrButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.escButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.iAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s0F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rwb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s3F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rBus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s4F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lBus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s5F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s6F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s6wb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.latchCVNZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arg_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fCond = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cond = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s9comboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.seqDataGrid)).BeginInit();
            this.fixedPanel.SuspendLayout();
            this.instrFieldPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldUpDown)).BeginInit();
            this.argPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.argLenUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // seqDataGrid
            // 
            this.seqDataGrid.AllowUserToAddRows = false;
            this.seqDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.seqDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iAddr,
            this.s0F,
            this.lr,
            this.s1F,
            this.rr,
            this.rwb,
            this.s2F,
            this.alu,
            this.s3F,
            this.rBus,
            this.s4F,
            this.lBus,
            this.s5F,
            this.ob,
            this.s6F,
            this.mem,
            this.s6wb,
            this.ar,
            this.ir,
            this.latchCVNZ,
            this.Arg_,
            this.Jmp,
            this.fCond,
            this.Cond,
            this.Addr});
            this.seqDataGrid.Location = new System.Drawing.Point(12, 12);
            this.seqDataGrid.Name = "seqDataGrid";
            this.seqDataGrid.ReadOnly = true;
            this.seqDataGrid.RowCount = 1;
            this.seqDataGrid.Size = new System.Drawing.Size(1152, 256);
            this.seqDataGrid.TabIndex = 0;
            this.seqDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.seqDataGrid_CellClick);
            // 
            // s0comboBox
            // 
            this.s0comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s0comboBox.FormattingEnabled = true;
            this.s0comboBox.Items.AddRange(new object[] {
            "000 - R0",
            "001 - R1",
            "010 - R2",
            "011 - R3",
            "100 - R4",
            "101 - R5",
            "110 - R6 SP",
            "111 - R7 PC"});
            this.s0comboBox.Location = new System.Drawing.Point(120, 274);
            this.s0comboBox.Name = "s0comboBox";
            this.s0comboBox.Size = new System.Drawing.Size(70, 21);
            this.s0comboBox.TabIndex = 1;
            this.s0comboBox.Visible = false;
            this.s0comboBox.SelectedIndexChanged += new System.EventHandler(this.s0comboBox_SelectedIndexChanged);
            this.s0comboBox.Leave += new System.EventHandler(this.s0comboBox_Leave);
            // 
            // s1comboBox
            // 
            this.s1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s1comboBox.FormattingEnabled = true;
            this.s1comboBox.Items.AddRange(new object[] {
            "000 - R0",
            "001 - R1",
            "010 - R2",
            "011 - R3",
            "100 - R4",
            "101 - R5",
            "110 - R6 SP",
            "111 - R7 IP"});
            this.s1comboBox.Location = new System.Drawing.Point(196, 274);
            this.s1comboBox.Name = "s1comboBox";
            this.s1comboBox.Size = new System.Drawing.Size(70, 21);
            this.s1comboBox.TabIndex = 2;
            this.s1comboBox.Visible = false;
            this.s1comboBox.SelectedIndexChanged += new System.EventHandler(this.s1comboBox_SelectedIndexChanged);
            // 
            // s1wbcomboBox
            // 
            this.s1wbcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s1wbcomboBox.FormattingEnabled = true;
            this.s1wbcomboBox.Items.AddRange(new object[] {
            "0 - idle",
            "1 - write"});
            this.s1wbcomboBox.Location = new System.Drawing.Point(262, 274);
            this.s1wbcomboBox.Name = "s1wbcomboBox";
            this.s1wbcomboBox.Size = new System.Drawing.Size(45, 21);
            this.s1wbcomboBox.TabIndex = 3;
            this.s1wbcomboBox.Visible = false;
            this.s1wbcomboBox.SelectedIndexChanged += new System.EventHandler(this.s1wbcomboBox_SelectedIndexChanged);
            // 
            // s2comboBox
            // 
            this.s2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s2comboBox.FormattingEnabled = true;
            this.s2comboBox.Items.AddRange(new object[] {
            "00000 - 0",
            "00001 - L",
            "00010 - R",
            "00011 - L+1",
            "00100 - R+1",
            "00101 - -L",
            "00110 - -R",
            "00111 - L+R",
            "01000 - L-R",
            "01001 - R-L",
            "01010 - ~L",
            "01011 - ~R",
            "01100 - L|R",
            "01101 - L&R",
            "01110 - LxorR",
            "01111 - ~(LxorR)",
            "10000 - L<<R.l",
            "10001 - L>>R.l",
            "10010 - L<<R.a",
            "10011 - L>>R.a",
            "10100 - L<<R.c",
            "10101 - L>>R.c",
            "10110 - L<<R.cc",
            "10111 - L>>R.cc"});
            this.s2comboBox.Location = new System.Drawing.Point(328, 274);
            this.s2comboBox.Name = "s2comboBox";
            this.s2comboBox.Size = new System.Drawing.Size(100, 21);
            this.s2comboBox.TabIndex = 4;
            this.s2comboBox.Visible = false;
            this.s2comboBox.SelectedIndexChanged += new System.EventHandler(this.s2comboBox_SelectedIndexChanged);
            // 
            // s3comboBox
            // 
            this.s3comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s3comboBox.FormattingEnabled = true;
            this.s3comboBox.Items.AddRange(new object[] {
            "00 - RegR",
            "01 - DR"});
            this.s3comboBox.Location = new System.Drawing.Point(443, 274);
            this.s3comboBox.Name = "s3comboBox";
            this.s3comboBox.Size = new System.Drawing.Size(60, 21);
            this.s3comboBox.TabIndex = 5;
            this.s3comboBox.Visible = false;
            this.s3comboBox.SelectedIndexChanged += new System.EventHandler(this.s3comboBox_SelectedIndexChanged);
            // 
            // s4comboBox
            // 
            this.s4comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s4comboBox.FormattingEnabled = true;
            this.s4comboBox.Items.AddRange(new object[] {
            "00 - RegL",
            "01 - DR",
            "10 - Arg"});
            this.s4comboBox.Location = new System.Drawing.Point(524, 274);
            this.s4comboBox.Name = "s4comboBox";
            this.s4comboBox.Size = new System.Drawing.Size(60, 21);
            this.s4comboBox.TabIndex = 6;
            this.s4comboBox.Visible = false;
            this.s4comboBox.SelectedIndexChanged += new System.EventHandler(this.s4comboBox_SelectedIndexChanged);
            // 
            // s5comboBox
            // 
            this.s5comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s5comboBox.FormattingEnabled = true;
            this.s5comboBox.Items.AddRange(new object[] {
            "00 - RegWB",
            "01 - AR",
            "10 - DR",
            "11 - IR"});
            this.s5comboBox.Location = new System.Drawing.Point(590, 274);
            this.s5comboBox.Name = "s5comboBox";
            this.s5comboBox.Size = new System.Drawing.Size(50, 21);
            this.s5comboBox.TabIndex = 7;
            this.s5comboBox.Visible = false;
            this.s5comboBox.SelectedIndexChanged += new System.EventHandler(this.s5comboBox_SelectedIndexChanged);
            // 
            // s6comboBox
            // 
            this.s6comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s6comboBox.FormattingEnabled = true;
            this.s6comboBox.Items.AddRange(new object[] {
            "0 - read",
            "1 - write"});
            this.s6comboBox.Location = new System.Drawing.Point(676, 274);
            this.s6comboBox.Name = "s6comboBox";
            this.s6comboBox.Size = new System.Drawing.Size(45, 21);
            this.s6comboBox.TabIndex = 8;
            this.s6comboBox.Visible = false;
            this.s6comboBox.SelectedIndexChanged += new System.EventHandler(this.s6comboBox_SelectedIndexChanged);
            // 
            // s6wbcomboBox
            // 
            this.s6wbcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s6wbcomboBox.FormattingEnabled = true;
            this.s6wbcomboBox.Items.AddRange(new object[] {
            "0 - idle",
            "1 - oper"});
            this.s6wbcomboBox.Location = new System.Drawing.Point(742, 274);
            this.s6wbcomboBox.Name = "s6wbcomboBox";
            this.s6wbcomboBox.Size = new System.Drawing.Size(45, 21);
            this.s6wbcomboBox.TabIndex = 9;
            this.s6wbcomboBox.Visible = false;
            this.s6wbcomboBox.SelectedIndexChanged += new System.EventHandler(this.s6wbcomboBox_SelectedIndexChanged);
            // 
            // s7comboBox
            // 
            this.s7comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s7comboBox.FormattingEnabled = true;
            this.s7comboBox.Items.AddRange(new object[] {
            "0 - idle",
            "1 - load"});
            this.s7comboBox.Location = new System.Drawing.Point(808, 274);
            this.s7comboBox.Name = "s7comboBox";
            this.s7comboBox.Size = new System.Drawing.Size(45, 21);
            this.s7comboBox.TabIndex = 10;
            this.s7comboBox.Visible = false;
            this.s7comboBox.SelectedIndexChanged += new System.EventHandler(this.s7comboBox_SelectedIndexChanged);
            // 
            // s8comboBox
            // 
            this.s8comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s8comboBox.FormattingEnabled = true;
            this.s8comboBox.Items.AddRange(new object[] {
            "0 - idle",
            "1 - load"});
            this.s8comboBox.Location = new System.Drawing.Point(870, 274);
            this.s8comboBox.Name = "s8comboBox";
            this.s8comboBox.Size = new System.Drawing.Size(45, 21);
            this.s8comboBox.TabIndex = 11;
            this.s8comboBox.Visible = false;
            this.s8comboBox.SelectedIndexChanged += new System.EventHandler(this.s8comboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 428);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // fixedPanel
            // 
            this.fixedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fixedPanel.Controls.Add(this.fixedEscButton);
            this.fixedPanel.Controls.Add(this.fixedCheckBox);
            this.fixedPanel.Location = new System.Drawing.Point(857, 322);
            this.fixedPanel.Name = "fixedPanel";
            this.fixedPanel.Size = new System.Drawing.Size(77, 93);
            this.fixedPanel.TabIndex = 13;
            this.fixedPanel.Visible = false;
            // 
            // fixedEscButton
            // 
            this.fixedEscButton.BackgroundImage = global::SimProc11.Properties.Resources.delete_32_grey;
            this.fixedEscButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fixedEscButton.Location = new System.Drawing.Point(21, 49);
            this.fixedEscButton.Name = "fixedEscButton";
            this.fixedEscButton.Size = new System.Drawing.Size(39, 37);
            this.fixedEscButton.TabIndex = 1;
            this.fixedEscButton.UseVisualStyleBackColor = true;
            this.fixedEscButton.Click += new System.EventHandler(this.fixedEscButton_Click);
            // 
            // fixedCheckBox
            // 
            this.fixedCheckBox.AutoSize = true;
            this.fixedCheckBox.Location = new System.Drawing.Point(12, 20);
            this.fixedCheckBox.Name = "fixedCheckBox";
            this.fixedCheckBox.Size = new System.Drawing.Size(48, 17);
            this.fixedCheckBox.TabIndex = 0;
            this.fixedCheckBox.Text = "fixed";
            this.fixedCheckBox.UseVisualStyleBackColor = true;
            this.fixedCheckBox.CheckedChanged += new System.EventHandler(this.fixedCheckBox_CheckedChanged);
            // 
            // instrFieldPanel
            // 
            this.instrFieldPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.instrFieldPanel.Controls.Add(this.fieldAccButton);
            this.instrFieldPanel.Controls.Add(this.fieldLenLabel);
            this.instrFieldPanel.Controls.Add(this.fieldPosLabel);
            this.instrFieldPanel.Controls.Add(this.label2);
            this.instrFieldPanel.Controls.Add(this.fieldUpDown);
            this.instrFieldPanel.Controls.Add(this.fieldEscButton);
            this.instrFieldPanel.Location = new System.Drawing.Point(940, 319);
            this.instrFieldPanel.Name = "instrFieldPanel";
            this.instrFieldPanel.Size = new System.Drawing.Size(86, 116);
            this.instrFieldPanel.TabIndex = 14;
            this.instrFieldPanel.Visible = false;
            // 
            // fieldAccButton
            // 
            this.fieldAccButton.BackgroundImage = global::SimProc11.Properties.Resources.confirm_32_grey;
            this.fieldAccButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fieldAccButton.Location = new System.Drawing.Point(44, 67);
            this.fieldAccButton.Name = "fieldAccButton";
            this.fieldAccButton.Size = new System.Drawing.Size(39, 37);
            this.fieldAccButton.TabIndex = 6;
            this.fieldAccButton.UseVisualStyleBackColor = true;
            this.fieldAccButton.Click += new System.EventHandler(this.fieldAccButton_Click);
            // 
            // fieldLenLabel
            // 
            this.fieldLenLabel.AutoSize = true;
            this.fieldLenLabel.Location = new System.Drawing.Point(47, 9);
            this.fieldLenLabel.Name = "fieldLenLabel";
            this.fieldLenLabel.Size = new System.Drawing.Size(10, 13);
            this.fieldLenLabel.TabIndex = 5;
            this.fieldLenLabel.Text = "-";
            // 
            // fieldPosLabel
            // 
            this.fieldPosLabel.AutoSize = true;
            this.fieldPosLabel.Location = new System.Drawing.Point(3, 25);
            this.fieldPosLabel.Name = "fieldPosLabel";
            this.fieldPosLabel.Size = new System.Drawing.Size(82, 13);
            this.fieldPosLabel.TabIndex = 4;
            this.fieldPosLabel.Text = "position in instr.:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "length:";
            // 
            // fieldUpDown
            // 
            this.fieldUpDown.Location = new System.Drawing.Point(8, 41);
            this.fieldUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.fieldUpDown.Name = "fieldUpDown";
            this.fieldUpDown.Size = new System.Drawing.Size(71, 20);
            this.fieldUpDown.TabIndex = 2;
            // 
            // fieldEscButton
            // 
            this.fieldEscButton.BackgroundImage = global::SimProc11.Properties.Resources.delete_32_grey;
            this.fieldEscButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fieldEscButton.Location = new System.Drawing.Point(3, 67);
            this.fieldEscButton.Name = "fieldEscButton";
            this.fieldEscButton.Size = new System.Drawing.Size(39, 37);
            this.fieldEscButton.TabIndex = 1;
            this.fieldEscButton.UseVisualStyleBackColor = true;
            this.fieldEscButton.Click += new System.EventHandler(this.fieldEscButton_Click);
            // 
            // jmpComboBox
            // 
            this.jmpComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jmpComboBox.FormattingEnabled = true;
            this.jmpComboBox.Items.AddRange(new object[] {
            "00 - no",
            "01 - cond",
            "10 - ~cond",
            "11 - jmp"});
            this.jmpComboBox.Location = new System.Drawing.Point(972, 274);
            this.jmpComboBox.Name = "jmpComboBox";
            this.jmpComboBox.Size = new System.Drawing.Size(60, 21);
            this.jmpComboBox.TabIndex = 15;
            this.jmpComboBox.Visible = false;
            this.jmpComboBox.SelectedIndexChanged += new System.EventHandler(this.jmpComboBox_SelectedIndexChanged);
            // 
            // condComboBox
            // 
            this.condComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.condComboBox.FormattingEnabled = true;
            this.condComboBox.Items.AddRange(new object[] {
            "00 - N",
            "01 - Z",
            "10 - V",
            "11 - C"});
            this.condComboBox.Location = new System.Drawing.Point(1038, 274);
            this.condComboBox.Name = "condComboBox";
            this.condComboBox.Size = new System.Drawing.Size(51, 21);
            this.condComboBox.TabIndex = 16;
            this.condComboBox.Visible = false;
            this.condComboBox.SelectedIndexChanged += new System.EventHandler(this.condComboBox_SelectedIndexChanged);
            // 
            // addrComboBox
            // 
            this.addrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addrComboBox.FormattingEnabled = true;
            this.addrComboBox.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111 - stop"});
            this.addrComboBox.Location = new System.Drawing.Point(1104, 274);
            this.addrComboBox.Name = "addrComboBox";
            this.addrComboBox.Size = new System.Drawing.Size(60, 21);
            this.addrComboBox.TabIndex = 17;
            this.addrComboBox.Visible = false;
            this.addrComboBox.SelectedIndexChanged += new System.EventHandler(this.addrComboBox_SelectedIndexChanged);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(233, 316);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(105, 20);
            this.nameTextBox.TabIndex = 18;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(194, 319);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(33, 13);
            this.nameLabel.TabIndex = 19;
            this.nameLabel.Text = "name";
            // 
            // argPanel
            // 
            this.argPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.argPanel.Controls.Add(this.argAccButton);
            this.argPanel.Controls.Add(this.label22);
            this.argPanel.Controls.Add(this.label23);
            this.argPanel.Controls.Add(this.argLenUpDown);
            this.argPanel.Controls.Add(this.argEscButton);
            this.argPanel.Location = new System.Drawing.Point(1035, 319);
            this.argPanel.Name = "argPanel";
            this.argPanel.Size = new System.Drawing.Size(97, 116);
            this.argPanel.TabIndex = 193;
            this.argPanel.Visible = false;
            // 
            // argAccButton
            // 
            this.argAccButton.BackgroundImage = global::SimProc11.Properties.Resources.confirm_32_grey;
            this.argAccButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.argAccButton.Location = new System.Drawing.Point(50, 67);
            this.argAccButton.Name = "argAccButton";
            this.argAccButton.Size = new System.Drawing.Size(39, 37);
            this.argAccButton.TabIndex = 6;
            this.argAccButton.UseVisualStyleBackColor = true;
            this.argAccButton.Click += new System.EventHandler(this.argAccButton_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(75, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "length in instr.:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(91, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "position: rightmost";
            // 
            // argLenUpDown
            // 
            this.argLenUpDown.Location = new System.Drawing.Point(14, 41);
            this.argLenUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.argLenUpDown.Name = "argLenUpDown";
            this.argLenUpDown.Size = new System.Drawing.Size(71, 20);
            this.argLenUpDown.TabIndex = 2;
            // 
            // argEscButton
            // 
            this.argEscButton.BackgroundImage = global::SimProc11.Properties.Resources.delete_32_grey;
            this.argEscButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.argEscButton.Location = new System.Drawing.Point(9, 67);
            this.argEscButton.Name = "argEscButton";
            this.argEscButton.Size = new System.Drawing.Size(39, 37);
            this.argEscButton.TabIndex = 1;
            this.argEscButton.UseVisualStyleBackColor = true;
            this.argEscButton.Click += new System.EventHandler(this.argEscButton_Click);
            // 
            // delMinstrButton
            // 
            this.delMinstrButton.BackgroundImage = global::SimProc11.Properties.Resources._992514;
            this.delMinstrButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.delMinstrButton.Location = new System.Drawing.Point(49, 274);
            this.delMinstrButton.Name = "delMinstrButton";
            this.delMinstrButton.Size = new System.Drawing.Size(31, 30);
            this.delMinstrButton.TabIndex = 201;
            this.delMinstrButton.UseVisualStyleBackColor = true;
            this.delMinstrButton.Click += new System.EventHandler(this.delMinstrButton_Click);
            // 
            // addMinstrButton
            // 
            this.addMinstrButton.BackgroundImage = global::SimProc11.Properties.Resources._992482;
            this.addMinstrButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addMinstrButton.Location = new System.Drawing.Point(12, 274);
            this.addMinstrButton.Name = "addMinstrButton";
            this.addMinstrButton.Size = new System.Drawing.Size(31, 30);
            this.addMinstrButton.TabIndex = 200;
            this.addMinstrButton.UseVisualStyleBackColor = true;
            this.addMinstrButton.Click += new System.EventHandler(this.addMinstrButton_Click);
            // 
            // newButton
            // 
            this.newButton.BackgroundImage = global::SimProc11.Properties.Resources.File_New_icon_32;
            this.newButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.newButton.Location = new System.Drawing.Point(11, 316);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(49, 48);
            this.newButton.TabIndex = 194;
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackgroundImage = global::SimProc11.Properties.Resources.confirm_32_grey;
            this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.okButton.Location = new System.Drawing.Point(122, 387);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(49, 48);
            this.okButton.TabIndex = 23;
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // escButton
            // 
            this.escButton.BackgroundImage = global::SimProc11.Properties.Resources.delete_32_grey;
            this.escButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.escButton.Location = new System.Drawing.Point(66, 387);
            this.escButton.Name = "escButton";
            this.escButton.Size = new System.Drawing.Size(49, 48);
            this.escButton.TabIndex = 22;
            this.escButton.UseVisualStyleBackColor = true;
            this.escButton.Click += new System.EventHandler(this.escButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackgroundImage = global::SimProc11.Properties.Resources.Save_icon;
            this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.saveButton.Location = new System.Drawing.Point(122, 316);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(49, 48);
            this.saveButton.TabIndex = 21;
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // openButton
            // 
            this.openButton.BackgroundImage = global::SimProc11.Properties.Resources.Folder_Open_icon__1_;
            this.openButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.openButton.Location = new System.Drawing.Point(66, 316);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(49, 48);
            this.openButton.TabIndex = 20;
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // iAddr
            // 
            this.iAddr.Frozen = true;
            this.iAddr.HeaderText = "Instr addr";
            this.iAddr.Name = "iAddr";
            this.iAddr.ReadOnly = true;
            this.iAddr.Width = 60;
            // 
            // s0F
            // 
            this.s0F.Frozen = true;
            this.s0F.HeaderText = "F";
            this.s0F.Name = "s0F";
            this.s0F.ReadOnly = true;
            this.s0F.Width = 15;
            // 
            // lr
            // 
            this.lr.Frozen = true;
            this.lr.HeaderText = "s0-LR";
            this.lr.Name = "lr";
            this.lr.ReadOnly = true;
            this.lr.Width = 70;
            // 
            // s1F
            // 
            this.s1F.Frozen = true;
            this.s1F.HeaderText = "F";
            this.s1F.Name = "s1F";
            this.s1F.ReadOnly = true;
            this.s1F.Width = 15;
            // 
            // rr
            // 
            this.rr.Frozen = true;
            this.rr.HeaderText = "s1-RR";
            this.rr.Name = "rr";
            this.rr.ReadOnly = true;
            this.rr.Width = 70;
            // 
            // rwb
            // 
            this.rwb.Frozen = true;
            this.rwb.HeaderText = "s1-Rwb";
            this.rwb.Name = "rwb";
            this.rwb.ReadOnly = true;
            this.rwb.Width = 45;
            // 
            // s2F
            // 
            this.s2F.Frozen = true;
            this.s2F.HeaderText = "F";
            this.s2F.Name = "s2F";
            this.s2F.ReadOnly = true;
            this.s2F.Width = 15;
            // 
            // alu
            // 
            this.alu.Frozen = true;
            this.alu.HeaderText = "s2-ALU";
            this.alu.Name = "alu";
            this.alu.ReadOnly = true;
            // 
            // s3F
            // 
            this.s3F.Frozen = true;
            this.s3F.HeaderText = "F";
            this.s3F.Name = "s3F";
            this.s3F.ReadOnly = true;
            this.s3F.Width = 15;
            // 
            // rBus
            // 
            this.rBus.Frozen = true;
            this.rBus.HeaderText = "s3-R-bus";
            this.rBus.Name = "rBus";
            this.rBus.ReadOnly = true;
            this.rBus.Width = 60;
            // 
            // s4F
            // 
            this.s4F.Frozen = true;
            this.s4F.HeaderText = "F";
            this.s4F.Name = "s4F";
            this.s4F.ReadOnly = true;
            this.s4F.Width = 15;
            // 
            // lBus
            // 
            this.lBus.Frozen = true;
            this.lBus.HeaderText = "s4-L-bus";
            this.lBus.Name = "lBus";
            this.lBus.ReadOnly = true;
            this.lBus.Width = 60;
            // 
            // s5F
            // 
            this.s5F.Frozen = true;
            this.s5F.HeaderText = "F";
            this.s5F.Name = "s5F";
            this.s5F.ReadOnly = true;
            this.s5F.Width = 15;
            // 
            // ob
            // 
            this.ob.Frozen = true;
            this.ob.HeaderText = "s5-O-bus";
            this.ob.Name = "ob";
            this.ob.ReadOnly = true;
            this.ob.Width = 50;
            // 
            // s6F
            // 
            this.s6F.Frozen = true;
            this.s6F.HeaderText = "F";
            this.s6F.Name = "s6F";
            this.s6F.ReadOnly = true;
            this.s6F.Width = 15;
            // 
            // mem
            // 
            this.mem.Frozen = true;
            this.mem.HeaderText = "s6-Mem op";
            this.mem.Name = "mem";
            this.mem.ReadOnly = true;
            this.mem.Width = 60;
            // 
            // s6wb
            // 
            this.s6wb.Frozen = true;
            this.s6wb.HeaderText = "s6-Mwb";
            this.s6wb.Name = "s6wb";
            this.s6wb.ReadOnly = true;
            this.s6wb.Width = 45;
            // 
            // ar
            // 
            this.ar.Frozen = true;
            this.ar.HeaderText = "s7-AR buf";
            this.ar.Name = "ar";
            this.ar.ReadOnly = true;
            this.ar.Width = 45;
            // 
            // ir
            // 
            this.ir.Frozen = true;
            this.ir.HeaderText = "s8-IR";
            this.ir.Name = "ir";
            this.ir.ReadOnly = true;
            this.ir.Width = 45;
            // 
            // latchCVNZ
            // 
            this.latchCVNZ.HeaderText = "CVNZ";
            this.latchCVNZ.Name = "latchCVNZ";
            this.latchCVNZ.ReadOnly = true;
            this.latchCVNZ.Width = 40;
            // 
            // Arg_
            // 
            this.Arg_.HeaderText = "Arg";
            this.Arg_.Name = "Arg_";
            this.Arg_.ReadOnly = true;
            this.Arg_.Width = 45;
            // 
            // Jmp
            // 
            this.Jmp.HeaderText = "Jmp";
            this.Jmp.Name = "Jmp";
            this.Jmp.ReadOnly = true;
            this.Jmp.Width = 60;
            // 
            // fCond
            // 
            this.fCond.HeaderText = "F";
            this.fCond.Name = "fCond";
            this.fCond.ReadOnly = true;
            this.fCond.Width = 15;
            // 
            // Cond
            // 
            this.Cond.HeaderText = "Cond";
            this.Cond.Name = "Cond";
            this.Cond.ReadOnly = true;
            this.Cond.Width = 60;
            // 
            // Addr
            // 
            this.Addr.HeaderText = "Addr";
            this.Addr.Name = "Addr";
            this.Addr.ReadOnly = true;
            this.Addr.Width = 60;
            // 
            // s9comboBox
            // 
            this.s9comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s9comboBox.FormattingEnabled = true;
            this.s9comboBox.Items.AddRange(new object[] {
            "0 - idle",
            "1 - load"});
            this.s9comboBox.Location = new System.Drawing.Point(921, 274);
            this.s9comboBox.Name = "s9comboBox";
            this.s9comboBox.Size = new System.Drawing.Size(45, 21);
            this.s9comboBox.TabIndex = 202;
            this.s9comboBox.Visible = false;
            this.s9comboBox.SelectedIndexChanged += new System.EventHandler(this.s9comboBox_SelectedIndexChanged);
            // 
            // EditInstr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 450);
            this.Controls.Add(this.s9comboBox);
            this.Controls.Add(this.delMinstrButton);
            this.Controls.Add(this.addMinstrButton);
            this.Controls.Add(this.newButton);
            this.Controls.Add(this.argPanel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.escButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.addrComboBox);
            this.Controls.Add(this.condComboBox);
            this.Controls.Add(this.jmpComboBox);
            this.Controls.Add(this.instrFieldPanel);
            this.Controls.Add(this.fixedPanel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.s8comboBox);
            this.Controls.Add(this.s7comboBox);
            this.Controls.Add(this.s6wbcomboBox);
            this.Controls.Add(this.s6comboBox);
            this.Controls.Add(this.s5comboBox);
            this.Controls.Add(this.s4comboBox);
            this.Controls.Add(this.s3comboBox);
            this.Controls.Add(this.s2comboBox);
            this.Controls.Add(this.s1wbcomboBox);
            this.Controls.Add(this.s1comboBox);
            this.Controls.Add(this.s0comboBox);
            this.Controls.Add(this.seqDataGrid);
            this.Name = "EditInstr";
            this.Text = "edit microprogram";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditInstr_FormClosed);
            this.Shown += new System.EventHandler(this.EditInstr_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.seqDataGrid)).EndInit();
            this.fixedPanel.ResumeLayout(false);
            this.fixedPanel.PerformLayout();
            this.instrFieldPanel.ResumeLayout(false);
            this.instrFieldPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldUpDown)).EndInit();
            this.argPanel.ResumeLayout(false);
            this.argPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.argLenUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
