using System.Windows.Forms;

namespace SimProc11
{
    public partial class proc : Form
    {
        #region Windows Form Designer generated code

        private Button decoderButton;

        private void InitializeComponent()
        {
            this.procPanel = new System.Windows.Forms.Panel();
            this.memPanel = new System.Windows.Forms.Panel();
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
            this.s9comboBox = new System.Windows.Forms.ComboBox();
            this.jmpComboBox = new System.Windows.Forms.ComboBox();
            this.condComboBox = new System.Windows.Forms.ComboBox();
            this.addrComboBox = new System.Windows.Forms.ComboBox();
            this.fixedPanel = new System.Windows.Forms.Panel();
            this.fixedCheckBox = new System.Windows.Forms.CheckBox();
            this.fixedEscButton = new System.Windows.Forms.Button();
            this.instrFieldPanel = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.fieldLenLabel = new System.Windows.Forms.Label();
            this.fieldPosLabel = new System.Windows.Forms.Label();
            this.fieldUpDown = new System.Windows.Forms.NumericUpDown();
            this.fieldAccButton = new System.Windows.Forms.Button();
            this.fieldEscButton = new System.Windows.Forms.Button();
            this.argIRpanel = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.argLenUpDown = new System.Windows.Forms.NumericUpDown();
            this.argAccButton = new System.Windows.Forms.Button();
            this.argEscButton = new System.Windows.Forms.Button();
            this.argPosPanel = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.opFromToLabel = new System.Windows.Forms.Label();
            this.argFromToLabel = new System.Windows.Forms.Label();
            this.opUpDown = new System.Windows.Forms.NumericUpDown();
            this.argUpDown = new System.Windows.Forms.NumericUpDown();
            this.opArgLbutton = new System.Windows.Forms.Button();
            this.argSepLRpicture = new System.Windows.Forms.PictureBox();
            this.opArgRbutton = new System.Windows.Forms.Button();
            this.argPosAccButton = new System.Windows.Forms.Button();
            this.argPosEscButton = new System.Windows.Forms.Button();
            this.newValuePanel = new System.Windows.Forms.Panel();
            this.newValueLabel = new System.Windows.Forms.Label();
            this.newValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.newValueAccButton = new System.Windows.Forms.Button();
            this.newValueEscButton = new System.Windows.Forms.Button();
            this.newAreaPanel = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.newAreaAddrUpDown = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.newAreaLenUpDown = new System.Windows.Forms.NumericUpDown();
            this.newAreaAccButton = new System.Windows.Forms.Button();
            this.newAreaEscButton = new System.Windows.Forms.Button();
            this.condPanel = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.c_checkBox = new System.Windows.Forms.CheckBox();
            this.v_checkBox = new System.Windows.Forms.CheckBox();
            this.n_checkBox = new System.Windows.Forms.CheckBox();
            this.z_checkBox = new System.Windows.Forms.CheckBox();
            this.condAccButton = new System.Windows.Forms.Button();
            this.condEscButton = new System.Windows.Forms.Button();
            this.regPanel = new System.Windows.Forms.Panel();
            this.regDataGrid = new System.Windows.Forms.DataGridView();
            this.regVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s0regLBpicture = new System.Windows.Forms.PictureBox();
            this.s0regRBlabel = new System.Windows.Forms.Label();
            this.s0regVlabel = new System.Windows.Forms.Label();
            this.s0regClabel = new System.Windows.Forms.Label();
            this.s1regLBpicture = new System.Windows.Forms.PictureBox();
            this.s1regRBlabel = new System.Windows.Forms.Label();
            this.s1regVlabel = new System.Windows.Forms.Label();
            this.s1regClabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.s1regwbVlabel = new System.Windows.Forms.Label();
            this.s1regwbClabel = new System.Windows.Forms.Label();
            this.regLVlabel = new System.Windows.Forms.Label();
            this.regRVlabel = new System.Windows.Forms.Label();
            this.regLarrPicture = new System.Windows.Forms.PictureBox();
            this.regLlinePicture = new System.Windows.Forms.PictureBox();
            this.regRarrPicture = new System.Windows.Forms.PictureBox();
            this.regRlinePicture = new System.Windows.Forms.PictureBox();
            this.regArrPicture = new System.Windows.Forms.PictureBox();
            this.regLinePicture = new System.Windows.Forms.PictureBox();
            this.irLabel = new System.Windows.Forms.Label();
            this.irVlabel = new System.Windows.Forms.Label();
            this.instrImageLabel = new System.Windows.Forms.Label();
            this.argSepPicture = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.instrVlabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.argVlabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.signExtVlabel = new System.Windows.Forms.Label();
            this.s8irWBlabel = new System.Windows.Forms.Label();
            this.s8irVlabel = new System.Windows.Forms.Label();
            this.s8irClabel = new System.Windows.Forms.Label();
            this.irArrPicture = new System.Windows.Forms.PictureBox();
            this.irLinePicture = new System.Windows.Forms.PictureBox();
            this.argLarrPicture = new System.Windows.Forms.PictureBox();
            this.argLlinePicture = new System.Windows.Forms.PictureBox();
            this.argRarrPicture = new System.Windows.Forms.PictureBox();
            this.argRlinePicture = new System.Windows.Forms.PictureBox();
            this.arbufVlabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.arBufPicture = new System.Windows.Forms.PictureBox();
            this.s7arbufWBlabel = new System.Windows.Forms.Label();
            this.s7arbufVlabel = new System.Windows.Forms.Label();
            this.s7arbufClabel = new System.Windows.Forms.Label();
            this.arArrPicture = new System.Windows.Forms.PictureBox();
            this.arLabel = new System.Windows.Forms.Label();
            this.arVlabel = new System.Windows.Forms.Label();
            this.arMemArrPpicture = new System.Windows.Forms.PictureBox();
            this.arBufArrPicture = new System.Windows.Forms.PictureBox();
            this.arBufLinePicture = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.drVlabel = new System.Windows.Forms.Label();
            this.drMemArrPicture = new System.Windows.Forms.PictureBox();
            this.memDrArrPicture = new System.Windows.Forms.PictureBox();
            this.s6ramLabel = new System.Windows.Forms.Label();
            this.s6picture = new System.Windows.Forms.PictureBox();
            this.s6ramVlabel = new System.Windows.Forms.Label();
            this.s6ramClabel = new System.Windows.Forms.Label();
            this.s6ramwbLabel = new System.Windows.Forms.Label();
            this.s6wbpicture = new System.Windows.Forms.PictureBox();
            this.s6ramwbVLabel = new System.Windows.Forms.Label();
            this.s6ramwbClabel = new System.Windows.Forms.Label();
            this.drArrPicture = new System.Windows.Forms.PictureBox();
            this.drLlinePicture = new System.Windows.Forms.PictureBox();
            this.drRlinePicture = new System.Windows.Forms.PictureBox();
            this.drLinePicture = new System.Windows.Forms.PictureBox();
            this.drLarrPicture = new System.Windows.Forms.PictureBox();
            this.drRarrPicture = new System.Windows.Forms.PictureBox();
            this.lBusActPicture = new System.Windows.Forms.PictureBox();
            this.rBusActPicture = new System.Windows.Forms.PictureBox();
            this.oBusActPicture = new System.Windows.Forms.PictureBox();
            this.s4lbPicture = new System.Windows.Forms.PictureBox();
            this.lBusPicture = new System.Windows.Forms.PictureBox();
            this.s3rbPicture = new System.Windows.Forms.PictureBox();
            this.rBusPicture = new System.Windows.Forms.PictureBox();
            this.s5obPicture = new System.Windows.Forms.PictureBox();
            this.oBusPicture = new System.Windows.Forms.PictureBox();
            this.s4LBlabel = new System.Windows.Forms.Label();
            this.s4lbVlabel = new System.Windows.Forms.Label();
            this.s4lbClabel = new System.Windows.Forms.Label();
            this.lbVlabel = new System.Windows.Forms.Label();
            this.s3RBlabel = new System.Windows.Forms.Label();
            this.s3rbVlabel = new System.Windows.Forms.Label();
            this.s3rbClabel = new System.Windows.Forms.Label();
            this.rbVlabel = new System.Windows.Forms.Label();
            this.s5OBlabel = new System.Windows.Forms.Label();
            this.s5obVlabel = new System.Windows.Forms.Label();
            this.s5obClabel = new System.Windows.Forms.Label();
            this.obVlabel = new System.Windows.Forms.Label();
            this.aluLarrPicture = new System.Windows.Forms.PictureBox();
            this.aluLlinePicture = new System.Windows.Forms.PictureBox();
            this.aluRarrPicture = new System.Windows.Forms.PictureBox();
            this.aluRlinePicture = new System.Windows.Forms.PictureBox();
            this.aluLinePicture = new System.Windows.Forms.PictureBox();
            this.aluPanel = new System.Windows.Forms.Panel();
            this.s2aluLabel = new System.Windows.Forms.Label();
            this.s2aluVlabel = new System.Windows.Forms.Label();
            this.s2aluClabel = new System.Windows.Forms.Label();
            this.s2aluPicture = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.condDataGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.latchedCondDataGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.condLabel = new System.Windows.Forms.Label();
            this.latchedCondLabel = new System.Windows.Forms.Label();
            this.s9latchCVNZpicture = new System.Windows.Forms.PictureBox();
            this.s9latchCVNZ_Vlabel = new System.Windows.Forms.Label();
            this.s9latchCVNZ_Clabel = new System.Windows.Forms.Label();
            this.undoGrayPicture = new System.Windows.Forms.PictureBox();
            this.undoBlackPicture = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.areaDataGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label26 = new System.Windows.Forms.Label();
            this.ramDataGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drLabel = new System.Windows.Forms.Label();
            this.instrDataGrid = new System.Windows.Forms.DataGridView();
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
            this.s5oBus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s6F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s6wb_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s7WB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s8IR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.latchCVNZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arg_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fCond = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cond_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label19 = new System.Windows.Forms.Label();
            this.addrLabel = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.b_procInstrLabel = new System.Windows.Forms.Label();
            this.step = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.loadButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.intEditButton = new System.Windows.Forms.Button();
            this.replaceButton = new System.Windows.Forms.Button();
            this.appendButton = new System.Windows.Forms.Button();
            this.load_stateButton = new System.Windows.Forms.Button();
            this.save_stateButton = new System.Windows.Forms.Button();
            this.reset_stateButton = new System.Windows.Forms.Button();
            this.stateOpenButton = new System.Windows.Forms.Button();
            this.stateReloadButton = new System.Windows.Forms.Button();
            this.stateSaveButton = new System.Windows.Forms.Button();
            this.stateClearButton = new System.Windows.Forms.Button();
            this.addAreaButton = new System.Windows.Forms.Button();
            this.decoderButton = new System.Windows.Forms.Button();
            this.procPanel.SuspendLayout();
            this.memPanel.SuspendLayout();
            this.fixedPanel.SuspendLayout();
            this.instrFieldPanel.SuspendLayout();
            this.argIRpanel.SuspendLayout();
            this.argPosPanel.SuspendLayout();
            this.newValuePanel.SuspendLayout();
            this.newAreaPanel.SuspendLayout();
            this.condPanel.SuspendLayout();
            this.regPanel.SuspendLayout();
            this.aluPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.argLenUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.argUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newAreaAddrUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newAreaLenUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.condDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.latchedCondDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.areaDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ramDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instrDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // procPanel
            // 
            this.procPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.procPanel.Controls.Add(this.condPanel);
            this.procPanel.Controls.Add(this.regPanel);
            this.procPanel.Controls.Add(this.regLVlabel);
            this.procPanel.Controls.Add(this.regRVlabel);
            this.procPanel.Controls.Add(this.regLarrPicture);
            this.procPanel.Controls.Add(this.regLlinePicture);
            this.procPanel.Controls.Add(this.regRarrPicture);
            this.procPanel.Controls.Add(this.regRlinePicture);
            this.procPanel.Controls.Add(this.regArrPicture);
            this.procPanel.Controls.Add(this.regLinePicture);
            this.procPanel.Controls.Add(this.irLabel);
            this.procPanel.Controls.Add(this.irVlabel);
            this.procPanel.Controls.Add(this.instrImageLabel);
            this.procPanel.Controls.Add(this.argSepPicture);
            this.procPanel.Controls.Add(this.label9);
            this.procPanel.Controls.Add(this.instrVlabel);
            this.procPanel.Controls.Add(this.label10);
            this.procPanel.Controls.Add(this.argVlabel);
            this.procPanel.Controls.Add(this.label11);
            this.procPanel.Controls.Add(this.signExtVlabel);
            this.procPanel.Controls.Add(this.s8irWBlabel);
            this.procPanel.Controls.Add(this.s8irVlabel);
            this.procPanel.Controls.Add(this.s8irClabel);
            this.procPanel.Controls.Add(this.irArrPicture);
            this.procPanel.Controls.Add(this.irLinePicture);
            this.procPanel.Controls.Add(this.argLarrPicture);
            this.procPanel.Controls.Add(this.argLlinePicture);
            this.procPanel.Controls.Add(this.argRarrPicture);
            this.procPanel.Controls.Add(this.argRlinePicture);
            this.procPanel.Controls.Add(this.arbufVlabel);
            this.procPanel.Controls.Add(this.label12);
            this.procPanel.Controls.Add(this.arBufPicture);
            this.procPanel.Controls.Add(this.s7arbufWBlabel);
            this.procPanel.Controls.Add(this.s7arbufVlabel);
            this.procPanel.Controls.Add(this.s7arbufClabel);
            this.procPanel.Controls.Add(this.arArrPicture);
            this.procPanel.Controls.Add(this.arLabel);
            this.procPanel.Controls.Add(this.arVlabel);
            this.procPanel.Controls.Add(this.arMemArrPpicture);
            this.procPanel.Controls.Add(this.arBufArrPicture);
            this.procPanel.Controls.Add(this.arBufLinePicture);
            this.procPanel.Controls.Add(this.label13);
            this.procPanel.Controls.Add(this.drVlabel);
            this.procPanel.Controls.Add(this.drMemArrPicture);
            this.procPanel.Controls.Add(this.memDrArrPicture);
            this.procPanel.Controls.Add(this.s6ramLabel);
            this.procPanel.Controls.Add(this.s6picture);
            this.procPanel.Controls.Add(this.s6ramVlabel);
            this.procPanel.Controls.Add(this.s6ramClabel);
            this.procPanel.Controls.Add(this.s6ramwbLabel);
            this.procPanel.Controls.Add(this.s6wbpicture);
            this.procPanel.Controls.Add(this.s6ramwbVLabel);
            this.procPanel.Controls.Add(this.s6ramwbClabel);
            this.procPanel.Controls.Add(this.drArrPicture);
            this.procPanel.Controls.Add(this.drLlinePicture);
            this.procPanel.Controls.Add(this.drRlinePicture);
            this.procPanel.Controls.Add(this.drLinePicture);
            this.procPanel.Controls.Add(this.drLarrPicture);
            this.procPanel.Controls.Add(this.drRarrPicture);
            this.procPanel.Controls.Add(this.lBusActPicture);
            this.procPanel.Controls.Add(this.rBusActPicture);
            this.procPanel.Controls.Add(this.oBusActPicture);
            this.procPanel.Controls.Add(this.s4lbPicture);
            this.procPanel.Controls.Add(this.lBusPicture);
            this.procPanel.Controls.Add(this.s3rbPicture);
            this.procPanel.Controls.Add(this.rBusPicture);
            this.procPanel.Controls.Add(this.s5obPicture);
            this.procPanel.Controls.Add(this.oBusPicture);
            this.procPanel.Controls.Add(this.s4LBlabel);
            this.procPanel.Controls.Add(this.s4lbVlabel);
            this.procPanel.Controls.Add(this.s4lbClabel);
            this.procPanel.Controls.Add(this.lbVlabel);
            this.procPanel.Controls.Add(this.s3RBlabel);
            this.procPanel.Controls.Add(this.s3rbVlabel);
            this.procPanel.Controls.Add(this.s3rbClabel);
            this.procPanel.Controls.Add(this.rbVlabel);
            this.procPanel.Controls.Add(this.s5OBlabel);
            this.procPanel.Controls.Add(this.s5obVlabel);
            this.procPanel.Controls.Add(this.s5obClabel);
            this.procPanel.Controls.Add(this.obVlabel);
            this.procPanel.Controls.Add(this.aluLarrPicture);
            this.procPanel.Controls.Add(this.aluLlinePicture);
            this.procPanel.Controls.Add(this.aluRarrPicture);
            this.procPanel.Controls.Add(this.aluRlinePicture);
            this.procPanel.Controls.Add(this.aluLinePicture);
            this.procPanel.Controls.Add(this.aluPanel);
            this.procPanel.Controls.Add(this.undoGrayPicture);
            this.procPanel.Controls.Add(this.undoBlackPicture);
            this.procPanel.Location = new System.Drawing.Point(8, 8);
            this.procPanel.Name = "procPanel";
            this.procPanel.Size = new System.Drawing.Size(816, 470);
            this.procPanel.TabIndex = 0;
            // 
            // memPanel
            // 
            this.memPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memPanel.Controls.Add(this.label25);
            this.memPanel.Controls.Add(this.areaDataGrid);
            this.memPanel.Controls.Add(this.label26);
            this.memPanel.Controls.Add(this.ramDataGrid);
            this.memPanel.Controls.Add(this.drLabel);
            this.memPanel.Location = new System.Drawing.Point(832, 8);
            this.memPanel.Name = "memPanel";
            this.memPanel.Size = new System.Drawing.Size(160, 470);
            this.memPanel.TabIndex = 1;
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
            this.s0comboBox.Location = new System.Drawing.Point(120, 560);
            this.s0comboBox.Name = "s0comboBox";
            this.s0comboBox.Size = new System.Drawing.Size(90, 21);
            this.s0comboBox.TabIndex = 2;
            this.s0comboBox.Visible = false;
            this.s0comboBox.SelectedIndexChanged += new System.EventHandler(this.s0comboBox_SelectedIndexChanged);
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
            "111 - R7 PC"});
            this.s1comboBox.Location = new System.Drawing.Point(120, 560);
            this.s1comboBox.Name = "s1comboBox";
            this.s1comboBox.Size = new System.Drawing.Size(90, 21);
            this.s1comboBox.TabIndex = 3;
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
            this.s1wbcomboBox.Location = new System.Drawing.Point(120, 560);
            this.s1wbcomboBox.Name = "s1wbcomboBox";
            this.s1wbcomboBox.Size = new System.Drawing.Size(80, 21);
            this.s1wbcomboBox.TabIndex = 4;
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
            "00011 - L-1",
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
            this.s2comboBox.Location = new System.Drawing.Point(120, 560);
            this.s2comboBox.Name = "s2comboBox";
            this.s2comboBox.Size = new System.Drawing.Size(110, 21);
            this.s2comboBox.TabIndex = 5;
            this.s2comboBox.Visible = false;
            this.s2comboBox.SelectedIndexChanged += new System.EventHandler(this.s2comboBox_SelectedIndexChanged);
            // 
            // s3comboBox
            // 
            this.s3comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s3comboBox.FormattingEnabled = true;
            this.s3comboBox.Items.AddRange(new object[] {
            "00 - RegR",
            "01 - DR",
            "10 - Arg",
            "11 - none"});
            this.s3comboBox.Location = new System.Drawing.Point(120, 560);
            this.s3comboBox.Name = "s3comboBox";
            this.s3comboBox.Size = new System.Drawing.Size(80, 21);
            this.s3comboBox.TabIndex = 6;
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
            "10 - Arg",
            "11 - none"});
            this.s4comboBox.Location = new System.Drawing.Point(120, 560);
            this.s4comboBox.Name = "s4comboBox";
            this.s4comboBox.Size = new System.Drawing.Size(80, 21);
            this.s4comboBox.TabIndex = 7;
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
            this.s5comboBox.Location = new System.Drawing.Point(120, 560);
            this.s5comboBox.Name = "s5comboBox";
            this.s5comboBox.Size = new System.Drawing.Size(90, 21);
            this.s5comboBox.TabIndex = 8;
            this.s5comboBox.Visible = false;
            this.s5comboBox.SelectionChangeCommitted += new System.EventHandler(this.s5comboBox_SelectionChangeCommitted);
            // 
            // s6comboBox
            // 
            this.s6comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s6comboBox.FormattingEnabled = true;
            this.s6comboBox.Items.AddRange(new object[] {
            "0 - read",
            "1 - write"});
            this.s6comboBox.Location = new System.Drawing.Point(120, 560);
            this.s6comboBox.Name = "s6comboBox";
            this.s6comboBox.Size = new System.Drawing.Size(80, 21);
            this.s6comboBox.TabIndex = 9;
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
            this.s6wbcomboBox.Location = new System.Drawing.Point(120, 560);
            this.s6wbcomboBox.Name = "s6wbcomboBox";
            this.s6wbcomboBox.Size = new System.Drawing.Size(80, 21);
            this.s6wbcomboBox.TabIndex = 10;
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
            this.s7comboBox.Location = new System.Drawing.Point(120, 560);
            this.s7comboBox.Name = "s7comboBox";
            this.s7comboBox.Size = new System.Drawing.Size(80, 21);
            this.s7comboBox.TabIndex = 11;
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
            this.s8comboBox.Location = new System.Drawing.Point(120, 560);
            this.s8comboBox.Name = "s8comboBox";
            this.s8comboBox.Size = new System.Drawing.Size(80, 21);
            this.s8comboBox.TabIndex = 12;
            this.s8comboBox.Visible = false;
            this.s8comboBox.SelectedIndexChanged += new System.EventHandler(this.s8comboBox_SelectedIndexChanged);
            // 
            // s9comboBox
            // 
            this.s9comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s9comboBox.FormattingEnabled = true;
            this.s9comboBox.Items.AddRange(new object[] {
            "0 - idle",
            "1 - latch"});
            this.s9comboBox.Location = new System.Drawing.Point(120, 560);
            this.s9comboBox.Name = "s9comboBox";
            this.s9comboBox.Size = new System.Drawing.Size(80, 21);
            this.s9comboBox.TabIndex = 13;
            this.s9comboBox.Visible = false;
            this.s9comboBox.SelectedIndexChanged += new System.EventHandler(this.s9comboBox_SelectedIndexChanged);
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
            this.jmpComboBox.Location = new System.Drawing.Point(120, 560);
            this.jmpComboBox.Name = "jmpComboBox";
            this.jmpComboBox.Size = new System.Drawing.Size(80, 21);
            this.jmpComboBox.TabIndex = 14;
            this.jmpComboBox.Visible = false;
            this.jmpComboBox.SelectedIndexChanged += new System.EventHandler(this.jmpComboBox_SelectedIndexChanged);
            // 
            // condComboBox
            // 
            this.condComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.condComboBox.FormattingEnabled = true;
            this.condComboBox.Items.AddRange(new object[] {
            "000 - C",
            "001 - V",
            "010 - N",
            "011 - Z",
            "100 - new C",
            "101 - new V",
            "110 - new N",
            "111 - new Z"});
            this.condComboBox.Location = new System.Drawing.Point(120, 560);
            this.condComboBox.Name = "condComboBox";
            this.condComboBox.Size = new System.Drawing.Size(90, 21);
            this.condComboBox.TabIndex = 15;
            this.condComboBox.Visible = false;
            this.condComboBox.SelectedIndexChanged += new System.EventHandler(this.condComboBox_SelectedIndexChanged);
            // 
            // addrComboBox
            // 
            this.addrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addrComboBox.FormattingEnabled = true;
            this.addrComboBox.Items.AddRange(new object[] {
            "0000",
            "0001",
            "0010",
            "0011",
            "0100",
            "0101",
            "0110",
            "0111",
            "1000",
            "1001",
            "1010",
            "1011",
            "1100",
            "1101",
            "1110",
            "1111 - stop"});
            this.addrComboBox.Location = new System.Drawing.Point(120, 560);
            this.addrComboBox.Name = "addrComboBox";
            this.addrComboBox.Size = new System.Drawing.Size(80, 21);
            this.addrComboBox.TabIndex = 16;
            this.addrComboBox.Visible = false;
            this.addrComboBox.SelectedIndexChanged += new System.EventHandler(this.addrComboBox_SelectedIndexChanged);
            // 
            // fixedPanel
            // 
            this.fixedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fixedPanel.Controls.Add(this.fixedCheckBox);
            this.fixedPanel.Controls.Add(this.fixedEscButton);
            this.fixedPanel.Location = new System.Drawing.Point(300, 300);
            this.fixedPanel.Name = "fixedPanel";
            this.fixedPanel.Size = new System.Drawing.Size(90, 70);
            this.fixedPanel.TabIndex = 17;
            this.fixedPanel.Visible = false;
            // 
            // fixedCheckBox
            // 
            this.fixedCheckBox.AutoSize = true;
            this.fixedCheckBox.Location = new System.Drawing.Point(10, 10);
            this.fixedCheckBox.Name = "fixedCheckBox";
            this.fixedCheckBox.Text = "fixed";
            this.fixedCheckBox.UseVisualStyleBackColor = true;
            this.fixedCheckBox.CheckedChanged += new System.EventHandler(this.fixedCheckBox_CheckedChanged);
            // 
            // fixedEscButton
            // 
            this.fixedEscButton.Location = new System.Drawing.Point(10, 36);
            this.fixedEscButton.Name = "fixedEscButton";
            this.fixedEscButton.Size = new System.Drawing.Size(60, 24);
            this.fixedEscButton.TabIndex = 18;
            this.fixedEscButton.Text = "Esc";
            this.fixedEscButton.UseVisualStyleBackColor = true;
            this.fixedEscButton.Click += new System.EventHandler(this.fixedEscButton_Click);
            // 
            // instrFieldPanel
            // 
            this.instrFieldPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.instrFieldPanel.Controls.Add(this.label18);
            this.instrFieldPanel.Controls.Add(this.fieldLenLabel);
            this.instrFieldPanel.Controls.Add(this.fieldPosLabel);
            this.instrFieldPanel.Controls.Add(this.fieldUpDown);
            this.instrFieldPanel.Controls.Add(this.fieldAccButton);
            this.instrFieldPanel.Controls.Add(this.fieldEscButton);
            this.instrFieldPanel.Location = new System.Drawing.Point(300, 300);
            this.instrFieldPanel.Name = "instrFieldPanel";
            this.instrFieldPanel.Size = new System.Drawing.Size(130, 104);
            this.instrFieldPanel.TabIndex = 19;
            this.instrFieldPanel.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 6);
            this.label18.Name = "label18";
            this.label18.Text = "length:";
            // 
            // fieldLenLabel
            // 
            this.fieldLenLabel.AutoSize = true;
            this.fieldLenLabel.Location = new System.Drawing.Point(60, 6);
            this.fieldLenLabel.Name = "fieldLenLabel";
            this.fieldLenLabel.Text = "-";
            // 
            // fieldPosLabel
            // 
            this.fieldPosLabel.AutoSize = true;
            this.fieldPosLabel.Location = new System.Drawing.Point(4, 26);
            this.fieldPosLabel.Name = "fieldPosLabel";
            this.fieldPosLabel.Text = "position in instr.:";
            // 
            // fieldUpDown
            // 
            this.fieldUpDown.Location = new System.Drawing.Point(6, 44);
            this.fieldUpDown.Name = "fieldUpDown";
            this.fieldUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.fieldUpDown.Size = new System.Drawing.Size(80, 20);
            this.fieldUpDown.TabIndex = 20;
            // 
            // fieldAccButton
            // 
            this.fieldAccButton.Location = new System.Drawing.Point(4, 72);
            this.fieldAccButton.Name = "fieldAccButton";
            this.fieldAccButton.Size = new System.Drawing.Size(56, 24);
            this.fieldAccButton.TabIndex = 21;
            this.fieldAccButton.Text = "OK";
            this.fieldAccButton.UseVisualStyleBackColor = true;
            this.fieldAccButton.Click += new System.EventHandler(this.fieldAccButton_Click);
            // 
            // fieldEscButton
            // 
            this.fieldEscButton.Location = new System.Drawing.Point(66, 72);
            this.fieldEscButton.Name = "fieldEscButton";
            this.fieldEscButton.Size = new System.Drawing.Size(56, 24);
            this.fieldEscButton.TabIndex = 22;
            this.fieldEscButton.Text = "Esc";
            this.fieldEscButton.UseVisualStyleBackColor = true;
            this.fieldEscButton.Click += new System.EventHandler(this.fieldEscButton_Click);
            // 
            // argIRpanel
            // 
            this.argIRpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.argIRpanel.Controls.Add(this.label23);
            this.argIRpanel.Controls.Add(this.label22);
            this.argIRpanel.Controls.Add(this.argLenUpDown);
            this.argIRpanel.Controls.Add(this.argAccButton);
            this.argIRpanel.Controls.Add(this.argEscButton);
            this.argIRpanel.Location = new System.Drawing.Point(300, 300);
            this.argIRpanel.Name = "argIRpanel";
            this.argIRpanel.Size = new System.Drawing.Size(130, 104);
            this.argIRpanel.TabIndex = 23;
            this.argIRpanel.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 6);
            this.label23.Name = "label23";
            this.label23.Text = "position: rightmost";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 26);
            this.label22.Name = "label22";
            this.label22.Text = "length in instr.:";
            // 
            // argLenUpDown
            // 
            this.argLenUpDown.Location = new System.Drawing.Point(6, 44);
            this.argLenUpDown.Name = "argLenUpDown";
            this.argLenUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.argLenUpDown.Size = new System.Drawing.Size(80, 20);
            this.argLenUpDown.TabIndex = 24;
            // 
            // argAccButton
            // 
            this.argAccButton.Location = new System.Drawing.Point(4, 72);
            this.argAccButton.Name = "argAccButton";
            this.argAccButton.Size = new System.Drawing.Size(56, 24);
            this.argAccButton.TabIndex = 25;
            this.argAccButton.Text = "OK";
            this.argAccButton.UseVisualStyleBackColor = true;
            this.argAccButton.Click += new System.EventHandler(this.argAccButton_Click);
            // 
            // argEscButton
            // 
            this.argEscButton.Location = new System.Drawing.Point(66, 72);
            this.argEscButton.Name = "argEscButton";
            this.argEscButton.Size = new System.Drawing.Size(56, 24);
            this.argEscButton.TabIndex = 26;
            this.argEscButton.Text = "Esc";
            this.argEscButton.UseVisualStyleBackColor = true;
            this.argEscButton.Click += new System.EventHandler(this.argEscButton_Click);
            // 
            // argPosPanel
            // 
            this.argPosPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.argPosPanel.Controls.Add(this.label38);
            this.argPosPanel.Controls.Add(this.label39);
            this.argPosPanel.Controls.Add(this.opFromToLabel);
            this.argPosPanel.Controls.Add(this.argFromToLabel);
            this.argPosPanel.Controls.Add(this.opUpDown);
            this.argPosPanel.Controls.Add(this.argUpDown);
            this.argPosPanel.Controls.Add(this.opArgLbutton);
            this.argPosPanel.Controls.Add(this.argSepLRpicture);
            this.argPosPanel.Controls.Add(this.opArgRbutton);
            this.argPosPanel.Controls.Add(this.argPosAccButton);
            this.argPosPanel.Controls.Add(this.argPosEscButton);
            this.argPosPanel.Location = new System.Drawing.Point(346, 90);
            this.argPosPanel.Name = "argPosPanel";
            this.argPosPanel.Size = new System.Drawing.Size(230, 118);
            this.argPosPanel.TabIndex = 27;
            this.argPosPanel.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 4);
            this.label38.Name = "label38";
            this.label38.Text = "opcode bits";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(140, 4);
            this.label39.Name = "label39";
            this.label39.Text = "argument bits";
            // 
            // opFromToLabel
            // 
            this.opFromToLabel.AutoSize = true;
            this.opFromToLabel.Location = new System.Drawing.Point(4, 22);
            this.opFromToLabel.Name = "opFromToLabel";
            this.opFromToLabel.Text = "-";
            // 
            // argFromToLabel
            // 
            this.argFromToLabel.AutoSize = true;
            this.argFromToLabel.Location = new System.Drawing.Point(180, 22);
            this.argFromToLabel.Name = "argFromToLabel";
            this.argFromToLabel.Text = "-";
            // 
            // opUpDown
            // 
            this.opUpDown.Location = new System.Drawing.Point(4, 40);
            this.opUpDown.Name = "opUpDown";
            this.opUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.opUpDown.Size = new System.Drawing.Size(60, 20);
            this.opUpDown.TabIndex = 28;
            this.opUpDown.ValueChanged += new System.EventHandler(this.opUpDown_ValueChanged);
            // 
            // argUpDown
            // 
            this.argUpDown.Location = new System.Drawing.Point(164, 40);
            this.argUpDown.Name = "argUpDown";
            this.argUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.argUpDown.Size = new System.Drawing.Size(60, 20);
            this.argUpDown.TabIndex = 29;
            this.argUpDown.ValueChanged += new System.EventHandler(this.argUpDown_ValueChanged);
            // 
            // opArgLbutton
            // 
            this.opArgLbutton.Location = new System.Drawing.Point(70, 40);
            this.opArgLbutton.Name = "opArgLbutton";
            this.opArgLbutton.Size = new System.Drawing.Size(40, 22);
            this.opArgLbutton.TabIndex = 30;
            this.opArgLbutton.Text = "<";
            this.opArgLbutton.UseVisualStyleBackColor = true;
            this.opArgLbutton.Click += new System.EventHandler(this.opArgLbutton_Click);
            // 
            // argSepLRpicture
            // 
            this.argSepLRpicture.BackColor = System.Drawing.Color.Gray;
            this.argSepLRpicture.Location = new System.Drawing.Point(112, 40);
            this.argSepLRpicture.Name = "argSepLRpicture";
            this.argSepLRpicture.Size = new System.Drawing.Size(4, 22);
            this.argSepLRpicture.TabIndex = 31;
            // 
            // opArgRbutton
            // 
            this.opArgRbutton.Location = new System.Drawing.Point(118, 40);
            this.opArgRbutton.Name = "opArgRbutton";
            this.opArgRbutton.Size = new System.Drawing.Size(40, 22);
            this.opArgRbutton.TabIndex = 32;
            this.opArgRbutton.Text = ">";
            this.opArgRbutton.UseVisualStyleBackColor = true;
            this.opArgRbutton.Click += new System.EventHandler(this.opArgRbutton_Click);
            // 
            // argPosAccButton
            // 
            this.argPosAccButton.Location = new System.Drawing.Point(4, 84);
            this.argPosAccButton.Name = "argPosAccButton";
            this.argPosAccButton.Size = new System.Drawing.Size(60, 24);
            this.argPosAccButton.TabIndex = 33;
            this.argPosAccButton.Text = "OK";
            this.argPosAccButton.UseVisualStyleBackColor = true;
            this.argPosAccButton.Click += new System.EventHandler(this.argPosAccButton_Click);
            // 
            // argPosEscButton
            // 
            this.argPosEscButton.Location = new System.Drawing.Point(70, 84);
            this.argPosEscButton.Name = "argPosEscButton";
            this.argPosEscButton.Size = new System.Drawing.Size(60, 24);
            this.argPosEscButton.TabIndex = 34;
            this.argPosEscButton.Text = "Esc";
            this.argPosEscButton.UseVisualStyleBackColor = true;
            this.argPosEscButton.Click += new System.EventHandler(this.argPosEscButton_Click);
            // 
            // newValuePanel
            // 
            this.newValuePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newValuePanel.Controls.Add(this.newValueLabel);
            this.newValuePanel.Controls.Add(this.newValueUpDown);
            this.newValuePanel.Controls.Add(this.newValueAccButton);
            this.newValuePanel.Controls.Add(this.newValueEscButton);
            this.newValuePanel.Location = new System.Drawing.Point(300, 300);
            this.newValuePanel.Name = "newValuePanel";
            this.newValuePanel.Size = new System.Drawing.Size(100, 80);
            this.newValuePanel.TabIndex = 35;
            this.newValuePanel.Visible = false;
            // 
            // newValueLabel
            // 
            this.newValueLabel.AutoSize = true;
            this.newValueLabel.Location = new System.Drawing.Point(4, 4);
            this.newValueLabel.Name = "newValueLabel";
            this.newValueLabel.Text = "-";
            // 
            // newValueUpDown
            // 
            this.newValueUpDown.Location = new System.Drawing.Point(4, 22);
            this.newValueUpDown.Name = "newValueUpDown";
            this.newValueUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.newValueUpDown.Size = new System.Drawing.Size(90, 20);
            this.newValueUpDown.TabIndex = 36;
            this.newValueUpDown.Hexadecimal = true;
            // 
            // newValueAccButton
            // 
            this.newValueAccButton.Location = new System.Drawing.Point(4, 48);
            this.newValueAccButton.Name = "newValueAccButton";
            this.newValueAccButton.Size = new System.Drawing.Size(44, 24);
            this.newValueAccButton.TabIndex = 37;
            this.newValueAccButton.Text = "OK";
            this.newValueAccButton.UseVisualStyleBackColor = true;
            this.newValueAccButton.Click += new System.EventHandler(this.newValueAccButton_Click);
            // 
            // newValueEscButton
            // 
            this.newValueEscButton.Location = new System.Drawing.Point(52, 48);
            this.newValueEscButton.Name = "newValueEscButton";
            this.newValueEscButton.Size = new System.Drawing.Size(44, 24);
            this.newValueEscButton.TabIndex = 38;
            this.newValueEscButton.Text = "Esc";
            this.newValueEscButton.UseVisualStyleBackColor = true;
            this.newValueEscButton.Click += new System.EventHandler(this.newValueEscButton_Click);
            // 
            // newAreaPanel
            // 
            this.newAreaPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newAreaPanel.Controls.Add(this.label27);
            this.newAreaPanel.Controls.Add(this.label28);
            this.newAreaPanel.Controls.Add(this.newAreaAddrUpDown);
            this.newAreaPanel.Controls.Add(this.label29);
            this.newAreaPanel.Controls.Add(this.newAreaLenUpDown);
            this.newAreaPanel.Controls.Add(this.newAreaAccButton);
            this.newAreaPanel.Controls.Add(this.newAreaEscButton);
            this.newAreaPanel.Location = new System.Drawing.Point(680, 30);
            this.newAreaPanel.Name = "newAreaPanel";
            this.newAreaPanel.Size = new System.Drawing.Size(150, 120);
            this.newAreaPanel.TabIndex = 39;
            this.newAreaPanel.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 4);
            this.label27.Name = "label27";
            this.label27.Text = "new RAM area";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 26);
            this.label28.Name = "label28";
            this.label28.Text = "address";
            // 
            // newAreaAddrUpDown
            // 
            this.newAreaAddrUpDown.Location = new System.Drawing.Point(60, 24);
            this.newAreaAddrUpDown.Name = "newAreaAddrUpDown";
            this.newAreaAddrUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.newAreaAddrUpDown.Size = new System.Drawing.Size(80, 20);
            this.newAreaAddrUpDown.TabIndex = 40;
            this.newAreaAddrUpDown.Hexadecimal = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 52);
            this.label29.Name = "label29";
            this.label29.Text = "length";
            // 
            // newAreaLenUpDown
            // 
            this.newAreaLenUpDown.Location = new System.Drawing.Point(60, 50);
            this.newAreaLenUpDown.Name = "newAreaLenUpDown";
            this.newAreaLenUpDown.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.newAreaLenUpDown.Size = new System.Drawing.Size(80, 20);
            this.newAreaLenUpDown.TabIndex = 41;
            this.newAreaLenUpDown.Hexadecimal = true;
            // 
            // newAreaAccButton
            // 
            this.newAreaAccButton.Location = new System.Drawing.Point(4, 84);
            this.newAreaAccButton.Name = "newAreaAccButton";
            this.newAreaAccButton.Size = new System.Drawing.Size(60, 24);
            this.newAreaAccButton.TabIndex = 42;
            this.newAreaAccButton.Text = "OK";
            this.newAreaAccButton.UseVisualStyleBackColor = true;
            this.newAreaAccButton.Click += new System.EventHandler(this.newAreaAccButton_Click);
            // 
            // newAreaEscButton
            // 
            this.newAreaEscButton.Location = new System.Drawing.Point(70, 84);
            this.newAreaEscButton.Name = "newAreaEscButton";
            this.newAreaEscButton.Size = new System.Drawing.Size(60, 24);
            this.newAreaEscButton.TabIndex = 43;
            this.newAreaEscButton.Text = "Esc";
            this.newAreaEscButton.UseVisualStyleBackColor = true;
            this.newAreaEscButton.Click += new System.EventHandler(this.newAreaEscButton_Click);
            // 
            // condPanel
            // 
            this.condPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.condPanel.Controls.Add(this.label36);
            this.condPanel.Controls.Add(this.c_checkBox);
            this.condPanel.Controls.Add(this.v_checkBox);
            this.condPanel.Controls.Add(this.n_checkBox);
            this.condPanel.Controls.Add(this.z_checkBox);
            this.condPanel.Controls.Add(this.condAccButton);
            this.condPanel.Controls.Add(this.condEscButton);
            this.condPanel.Location = new System.Drawing.Point(630, 150);
            this.condPanel.Name = "condPanel";
            this.condPanel.Size = new System.Drawing.Size(170, 80);
            this.condPanel.TabIndex = 44;
            this.condPanel.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(4, 4);
            this.label36.Name = "label36";
            this.label36.Text = "C   V   N   Z";
            // 
            // c_checkBox
            // 
            this.c_checkBox.AutoSize = true;
            this.c_checkBox.Location = new System.Drawing.Point(4, 22);
            this.c_checkBox.Name = "c_checkBox";
            this.c_checkBox.UseVisualStyleBackColor = true;
            // 
            // v_checkBox
            // 
            this.v_checkBox.AutoSize = true;
            this.v_checkBox.Location = new System.Drawing.Point(28, 22);
            this.v_checkBox.Name = "v_checkBox";
            this.v_checkBox.UseVisualStyleBackColor = true;
            // 
            // n_checkBox
            // 
            this.n_checkBox.AutoSize = true;
            this.n_checkBox.Location = new System.Drawing.Point(52, 22);
            this.n_checkBox.Name = "n_checkBox";
            this.n_checkBox.UseVisualStyleBackColor = true;
            // 
            // z_checkBox
            // 
            this.z_checkBox.AutoSize = true;
            this.z_checkBox.Location = new System.Drawing.Point(76, 22);
            this.z_checkBox.Name = "z_checkBox";
            this.z_checkBox.UseVisualStyleBackColor = true;
            // 
            // condAccButton
            // 
            this.condAccButton.Location = new System.Drawing.Point(4, 48);
            this.condAccButton.Name = "condAccButton";
            this.condAccButton.Size = new System.Drawing.Size(56, 24);
            this.condAccButton.TabIndex = 45;
            this.condAccButton.Text = "OK";
            this.condAccButton.UseVisualStyleBackColor = true;
            this.condAccButton.Click += new System.EventHandler(this.condAccButton_Click);
            // 
            // condEscButton
            // 
            this.condEscButton.Location = new System.Drawing.Point(66, 48);
            this.condEscButton.Name = "condEscButton";
            this.condEscButton.Size = new System.Drawing.Size(56, 24);
            this.condEscButton.TabIndex = 46;
            this.condEscButton.Text = "Esc";
            this.condEscButton.UseVisualStyleBackColor = true;
            this.condEscButton.Click += new System.EventHandler(this.condEscButton_Click);
            // 
            // regPanel
            // 
            this.regPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.regPanel.Controls.Add(this.s0regRBlabel);
            this.regPanel.Controls.Add(this.s1regRBlabel);
            this.regPanel.Controls.Add(this.regDataGrid);
            this.regPanel.Controls.Add(this.s0regLBpicture);
            this.regPanel.Controls.Add(this.s0regVlabel);
            this.regPanel.Controls.Add(this.s0regClabel);
            this.regPanel.Controls.Add(this.s1regLBpicture);
            this.regPanel.Controls.Add(this.s1regVlabel);
            this.regPanel.Controls.Add(this.s1regClabel);
            this.regPanel.Controls.Add(this.label5);
            this.regPanel.Controls.Add(this.s1regwbVlabel);
            this.regPanel.Controls.Add(this.s1regwbClabel);
            this.regPanel.Location = new System.Drawing.Point(8, 8);
            this.regPanel.Name = "regPanel";
            this.regPanel.Size = new System.Drawing.Size(300, 204);
            this.regPanel.TabIndex = 47;
            // 
            // regDataGrid
            // 
            this.regDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.regDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.regVal,
            this.regNo});
            this.regDataGrid.Location = new System.Drawing.Point(4, 4);
            this.regDataGrid.Name = "regDataGrid";
            this.regDataGrid.ReadOnly = true;
            this.regDataGrid.Size = new System.Drawing.Size(220, 194);
            this.regDataGrid.TabIndex = 48;
            this.regDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.regDataGrid_CellClick);
            this.regDataGrid.SelectionChanged += new System.EventHandler(this.regDataGrid_SelectionChanged);
            // 
            // regVal
            // 
            this.regVal.HeaderText = "value";
            this.regVal.Name = "regVal";
            this.regVal.ReadOnly = true;
            this.regVal.Width = 166;
            // 
            // regNo
            // 
            this.regNo.HeaderText = "register";
            this.regNo.Name = "regNo";
            this.regNo.ReadOnly = true;
            this.regNo.Width = 50;
            // 
            // s0regLBpicture
            // 
            this.s0regLBpicture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s0regLBpicture.Location = new System.Drawing.Point(228, 8);
            this.s0regLBpicture.Name = "s0regLBpicture";
            this.s0regLBpicture.Size = new System.Drawing.Size(26, 36);
            this.s0regLBpicture.TabIndex = 49;
            this.s0regLBpicture.DoubleClick += new System.EventHandler(this.s0regLBpicture_DoubleClick);
            // 
            // s0regRBlabel
            // 
            this.s0regRBlabel.AutoSize = true;
            this.s0regRBlabel.Location = new System.Drawing.Point(232, 18);
            this.s0regRBlabel.Name = "s0regRBlabel";
            this.s0regRBlabel.Text = "s0";
            // 
            // s0regVlabel
            // 
            this.s0regVlabel.AutoSize = true;
            this.s0regVlabel.Location = new System.Drawing.Point(258, 10);
            this.s0regVlabel.Name = "s0regVlabel";
            this.s0regVlabel.Text = "000";
            // 
            // s0regClabel
            // 
            this.s0regClabel.AutoSize = true;
            this.s0regClabel.Location = new System.Drawing.Point(258, 28);
            this.s0regClabel.Name = "s0regClabel";
            this.s0regClabel.Text = "R0";
            // 
            // s1regLBpicture
            // 
            this.s1regLBpicture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s1regLBpicture.Location = new System.Drawing.Point(228, 56);
            this.s1regLBpicture.Name = "s1regLBpicture";
            this.s1regLBpicture.Size = new System.Drawing.Size(26, 36);
            this.s1regLBpicture.TabIndex = 50;
            this.s1regLBpicture.DoubleClick += new System.EventHandler(this.s1regLBpicture_DoubleClick_1);
            // 
            // s1regRBlabel
            // 
            this.s1regRBlabel.AutoSize = true;
            this.s1regRBlabel.Location = new System.Drawing.Point(232, 66);
            this.s1regRBlabel.Name = "s1regRBlabel";
            this.s1regRBlabel.Text = "s1";
            // 
            // s1regVlabel
            // 
            this.s1regVlabel.AutoSize = true;
            this.s1regVlabel.Location = new System.Drawing.Point(258, 58);
            this.s1regVlabel.Name = "s1regVlabel";
            this.s1regVlabel.Text = "000";
            // 
            // s1regClabel
            // 
            this.s1regClabel.AutoSize = true;
            this.s1regClabel.Location = new System.Drawing.Point(258, 76);
            this.s1regClabel.Name = "s1regClabel";
            this.s1regClabel.Text = "R0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(228, 110);
            this.label5.Name = "label5";
            this.label5.Text = "s1wb";
            // 
            // s1regwbVlabel
            // 
            this.s1regwbVlabel.AutoSize = true;
            this.s1regwbVlabel.Location = new System.Drawing.Point(258, 128);
            this.s1regwbVlabel.Name = "s1regwbVlabel";
            this.s1regwbVlabel.Text = "0";
            // 
            // s1regwbClabel
            // 
            this.s1regwbClabel.AutoSize = true;
            this.s1regwbClabel.Location = new System.Drawing.Point(228, 128);
            this.s1regwbClabel.Name = "s1regwbClabel";
            this.s1regwbClabel.Text = "idle";
            // 
            // regLVlabel
            // 
            this.regLVlabel.AutoSize = true;
            this.regLVlabel.Location = new System.Drawing.Point(46, 214);
            this.regLVlabel.Name = "regLVlabel";
            this.regLVlabel.Text = "#0000";
            // 
            // regRVlabel
            // 
            this.regRVlabel.AutoSize = true;
            this.regRVlabel.Location = new System.Drawing.Point(96, 264);
            this.regRVlabel.Name = "regRVlabel";
            this.regRVlabel.Text = "#0000";
            // 
            // regLarrPicture
            // 
            this.regLarrPicture.BackColor = System.Drawing.Color.Transparent;
            this.regLarrPicture.Location = new System.Drawing.Point(37, 212);
            this.regLarrPicture.Name = "regLarrPicture";
            this.regLarrPicture.Size = new System.Drawing.Size(10, 6);
            this.regLarrPicture.TabIndex = 51;
            // 
            // regLlinePicture
            // 
            this.regLlinePicture.BackColor = System.Drawing.Color.Blue;
            this.regLlinePicture.Location = new System.Drawing.Point(40, 212);
            this.regLlinePicture.Name = "regLlinePicture";
            this.regLlinePicture.Size = new System.Drawing.Size(4, 30);
            this.regLlinePicture.TabIndex = 52;
            this.regLlinePicture.DoubleClick += new System.EventHandler(this.regLlinePicture_DoubleClick);
            // 
            // regRarrPicture
            // 
            this.regRarrPicture.BackColor = System.Drawing.Color.Transparent;
            this.regRarrPicture.Location = new System.Drawing.Point(87, 212);
            this.regRarrPicture.Name = "regRarrPicture";
            this.regRarrPicture.Size = new System.Drawing.Size(10, 6);
            this.regRarrPicture.TabIndex = 53;
            // 
            // regRlinePicture
            // 
            this.regRlinePicture.BackColor = System.Drawing.Color.Blue;
            this.regRlinePicture.Location = new System.Drawing.Point(90, 212);
            this.regRlinePicture.Name = "regRlinePicture";
            this.regRlinePicture.Size = new System.Drawing.Size(4, 80);
            this.regRlinePicture.TabIndex = 54;
            this.regRlinePicture.Click += new System.EventHandler(this.regRlinePicture_Click);
            // 
            // regArrPicture
            // 
            this.regArrPicture.BackColor = System.Drawing.Color.Transparent;
            this.regArrPicture.Location = new System.Drawing.Point(137, 212);
            this.regArrPicture.Name = "regArrPicture";
            this.regArrPicture.Size = new System.Drawing.Size(10, 6);
            this.regArrPicture.TabIndex = 55;
            this.regArrPicture.Click += new System.EventHandler(this.regArrPicture_Click);
            // 
            // regLinePicture
            // 
            this.regLinePicture.BackColor = System.Drawing.Color.ForestGreen;
            this.regLinePicture.Location = new System.Drawing.Point(140, 212);
            this.regLinePicture.Name = "regLinePicture";
            this.regLinePicture.Size = new System.Drawing.Size(4, 228);
            this.regLinePicture.TabIndex = 56;
            this.regLinePicture.Click += new System.EventHandler(this.regLinePicture_Click);
            // 
            // irLabel
            // 
            this.irLabel.AutoSize = true;
            this.irLabel.Location = new System.Drawing.Point(320, 8);
            this.irLabel.Name = "irLabel";
            this.irLabel.Text = "IR";
            this.irLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.irLabel.Click += new System.EventHandler(this.irLabel_Click);
            // 
            // irVlabel
            // 
            this.irVlabel.Location = new System.Drawing.Point(354, 8);
            this.irVlabel.Name = "irVlabel";
            this.irVlabel.Size = new System.Drawing.Size(64, 20);
            this.irVlabel.TabIndex = 57;
            this.irVlabel.Text = "#0000";
            this.irVlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.irVlabel.Click += new System.EventHandler(this.irVlabel_Click);
            // 
            // instrImageLabel
            // 
            this.instrImageLabel.AutoSize = true;
            this.instrImageLabel.Location = new System.Drawing.Point(320, 34);
            this.instrImageLabel.Name = "instrImageLabel";
            this.instrImageLabel.Text = "0000000000000000";
            // 
            // argSepPicture
            // 
            this.argSepPicture.BackColor = System.Drawing.Color.Gray;
            this.argSepPicture.Location = new System.Drawing.Point(320, 54);
            this.argSepPicture.Name = "argSepPicture";
            this.argSepPicture.Size = new System.Drawing.Size(150, 8);
            this.argSepPicture.TabIndex = 58;
            this.argSepPicture.DoubleClick += new System.EventHandler(this.argSepPicture_DoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(320, 66);
            this.label9.Name = "label9";
            this.label9.Text = "opcode";
            // 
            // instrVlabel
            // 
            this.instrVlabel.AutoSize = true;
            this.instrVlabel.Location = new System.Drawing.Point(366, 66);
            this.instrVlabel.Name = "instrVlabel";
            this.instrVlabel.Text = "#0000";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(410, 66);
            this.label10.Name = "label10";
            this.label10.Text = "arg";
            // 
            // argVlabel
            // 
            this.argVlabel.AutoSize = true;
            this.argVlabel.Location = new System.Drawing.Point(436, 66);
            this.argVlabel.Name = "argVlabel";
            this.argVlabel.Text = "#0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(320, 86);
            this.label11.Name = "label11";
            this.label11.Text = "sign ext. arg";
            // 
            // signExtVlabel
            // 
            this.signExtVlabel.AutoSize = true;
            this.signExtVlabel.Location = new System.Drawing.Point(406, 86);
            this.signExtVlabel.Name = "signExtVlabel";
            this.signExtVlabel.Text = "#0000";
            // 
            // s8irWBlabel
            // 
            this.s8irWBlabel.AutoSize = true;
            this.s8irWBlabel.Location = new System.Drawing.Point(320, 110);
            this.s8irWBlabel.Name = "s8irWBlabel";
            this.s8irWBlabel.Text = "s8";
            // 
            // s8irVlabel
            // 
            this.s8irVlabel.AutoSize = true;
            this.s8irVlabel.Location = new System.Drawing.Point(342, 110);
            this.s8irVlabel.Name = "s8irVlabel";
            this.s8irVlabel.Text = "0";
            // 
            // s8irClabel
            // 
            this.s8irClabel.AutoSize = true;
            this.s8irClabel.Location = new System.Drawing.Point(358, 110);
            this.s8irClabel.Name = "s8irClabel";
            this.s8irClabel.Text = "idle";
            // 
            // irArrPicture
            // 
            this.irArrPicture.BackColor = System.Drawing.Color.Transparent;
            this.irArrPicture.Location = new System.Drawing.Point(327, 196);
            this.irArrPicture.Name = "irArrPicture";
            this.irArrPicture.Size = new System.Drawing.Size(10, 6);
            this.irArrPicture.TabIndex = 59;
            this.irArrPicture.DoubleClick += new System.EventHandler(this.irArrPicture_DoubleClick);
            // 
            // irLinePicture
            // 
            this.irLinePicture.BackColor = System.Drawing.Color.ForestGreen;
            this.irLinePicture.Location = new System.Drawing.Point(330, 202);
            this.irLinePicture.Name = "irLinePicture";
            this.irLinePicture.Size = new System.Drawing.Size(4, 238);
            this.irLinePicture.TabIndex = 60;
            this.irLinePicture.DoubleClick += new System.EventHandler(this.irLinePicture_DoubleClick);
            // 
            // argLarrPicture
            // 
            this.argLarrPicture.BackColor = System.Drawing.Color.Transparent;
            this.argLarrPicture.Location = new System.Drawing.Point(397, 196);
            this.argLarrPicture.Name = "argLarrPicture";
            this.argLarrPicture.Size = new System.Drawing.Size(10, 6);
            this.argLarrPicture.TabIndex = 61;
            // 
            // argLlinePicture
            // 
            this.argLlinePicture.BackColor = System.Drawing.Color.Blue;
            this.argLlinePicture.Location = new System.Drawing.Point(400, 202);
            this.argLlinePicture.Name = "argLlinePicture";
            this.argLlinePicture.Size = new System.Drawing.Size(4, 40);
            this.argLlinePicture.TabIndex = 62;
            this.argLlinePicture.DoubleClick += new System.EventHandler(this.argLlinePicture_DoubleClick);
            // 
            // argRarrPicture
            // 
            this.argRarrPicture.BackColor = System.Drawing.Color.Transparent;
            this.argRarrPicture.Location = new System.Drawing.Point(437, 196);
            this.argRarrPicture.Name = "argRarrPicture";
            this.argRarrPicture.Size = new System.Drawing.Size(10, 6);
            this.argRarrPicture.TabIndex = 63;
            // 
            // argRlinePicture
            // 
            this.argRlinePicture.BackColor = System.Drawing.Color.Blue;
            this.argRlinePicture.Location = new System.Drawing.Point(440, 202);
            this.argRlinePicture.Name = "argRlinePicture";
            this.argRlinePicture.Size = new System.Drawing.Size(4, 90);
            this.argRlinePicture.TabIndex = 64;
            this.argRlinePicture.DoubleClick += new System.EventHandler(this.argRlinePicture_DoubleClick);
            // 
            // arbufVlabel
            // 
            this.arbufVlabel.AutoSize = true;
            this.arbufVlabel.Location = new System.Drawing.Point(490, 26);
            this.arbufVlabel.Name = "arbufVlabel";
            this.arbufVlabel.Text = "#0000";
            this.arbufVlabel.Click += new System.EventHandler(this.arbufVlabel_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(484, 10);
            this.label12.Name = "label12";
            this.label12.Text = "AR buffer";
            // 
            // arBufPicture
            // 
            this.arBufPicture.BackColor = System.Drawing.Color.White;
            this.arBufPicture.Location = new System.Drawing.Point(480, 6);
            this.arBufPicture.Name = "arBufPicture";
            this.arBufPicture.Size = new System.Drawing.Size(76, 42);
            this.arBufPicture.TabIndex = 65;
            this.arBufPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arBufPicture.Click += new System.EventHandler(this.arBufPicture_Click);
            // 
            // s7arbufWBlabel
            // 
            this.s7arbufWBlabel.AutoSize = true;
            this.s7arbufWBlabel.Location = new System.Drawing.Point(480, 54);
            this.s7arbufWBlabel.Name = "s7arbufWBlabel";
            this.s7arbufWBlabel.Text = "s7";
            // 
            // s7arbufVlabel
            // 
            this.s7arbufVlabel.AutoSize = true;
            this.s7arbufVlabel.Location = new System.Drawing.Point(500, 54);
            this.s7arbufVlabel.Name = "s7arbufVlabel";
            this.s7arbufVlabel.Text = "0";
            // 
            // s7arbufClabel
            // 
            this.s7arbufClabel.AutoSize = true;
            this.s7arbufClabel.Location = new System.Drawing.Point(516, 54);
            this.s7arbufClabel.Name = "s7arbufClabel";
            this.s7arbufClabel.Text = "idle";
            // 
            // arArrPicture
            // 
            this.arArrPicture.BackColor = System.Drawing.Color.Transparent;
            this.arArrPicture.Location = new System.Drawing.Point(497, 76);
            this.arArrPicture.Name = "arArrPicture";
            this.arArrPicture.Size = new System.Drawing.Size(10, 6);
            this.arArrPicture.TabIndex = 66;
            // 
            // arLabel
            // 
            this.arLabel.AutoSize = true;
            this.arLabel.Location = new System.Drawing.Point(480, 88);
            this.arLabel.Name = "arLabel";
            this.arLabel.Text = "AR";
            // 
            // arVlabel
            // 
            this.arVlabel.AutoSize = true;
            this.arVlabel.Location = new System.Drawing.Point(504, 88);
            this.arVlabel.Name = "arVlabel";
            this.arVlabel.Text = "#0000";
            // 
            // arMemArrPpicture
            // 
            this.arMemArrPpicture.BackColor = System.Drawing.Color.Transparent;
            this.arMemArrPpicture.Location = new System.Drawing.Point(552, 90);
            this.arMemArrPpicture.Name = "arMemArrPpicture";
            this.arMemArrPpicture.Size = new System.Drawing.Size(12, 8);
            this.arMemArrPpicture.TabIndex = 67;
            // 
            // arBufArrPicture
            // 
            this.arBufArrPicture.BackColor = System.Drawing.Color.Transparent;
            this.arBufArrPicture.Location = new System.Drawing.Point(507, 196);
            this.arBufArrPicture.Name = "arBufArrPicture";
            this.arBufArrPicture.Size = new System.Drawing.Size(10, 6);
            this.arBufArrPicture.TabIndex = 68;
            this.arBufArrPicture.DoubleClick += new System.EventHandler(this.arBufArrPicture_DoubleClick);
            // 
            // arBufLinePicture
            // 
            this.arBufLinePicture.BackColor = System.Drawing.Color.ForestGreen;
            this.arBufLinePicture.Location = new System.Drawing.Point(510, 202);
            this.arBufLinePicture.Name = "arBufLinePicture";
            this.arBufLinePicture.Size = new System.Drawing.Size(4, 238);
            this.arBufLinePicture.TabIndex = 69;
            this.arBufLinePicture.DoubleClick += new System.EventHandler(this.arBufLinePicture_DoubleClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(570, 10);
            this.label13.Name = "label13";
            this.label13.Text = "DR";
            // 
            // drVlabel
            // 
            this.drVlabel.Location = new System.Drawing.Point(596, 8);
            this.drVlabel.Name = "drVlabel";
            this.drVlabel.Size = new System.Drawing.Size(64, 20);
            this.drVlabel.TabIndex = 70;
            this.drVlabel.Text = "#0000";
            this.drVlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drVlabel.Click += new System.EventHandler(this.drVlabel_Click);
            // 
            // drMemArrPicture
            // 
            this.drMemArrPicture.BackColor = System.Drawing.Color.Transparent;
            this.drMemArrPicture.Location = new System.Drawing.Point(664, 10);
            this.drMemArrPicture.Name = "drMemArrPicture";
            this.drMemArrPicture.Size = new System.Drawing.Size(12, 8);
            this.drMemArrPicture.TabIndex = 71;
            // 
            // memDrArrPicture
            // 
            this.memDrArrPicture.BackColor = System.Drawing.Color.Transparent;
            this.memDrArrPicture.Location = new System.Drawing.Point(664, 20);
            this.memDrArrPicture.Name = "memDrArrPicture";
            this.memDrArrPicture.Size = new System.Drawing.Size(12, 8);
            this.memDrArrPicture.TabIndex = 72;
            // 
            // s6ramLabel
            // 
            this.s6ramLabel.AutoSize = true;
            this.s6ramLabel.Location = new System.Drawing.Point(570, 40);
            this.s6ramLabel.Name = "s6ramLabel";
            this.s6ramLabel.Text = "s6";
            // 
            // s6picture
            // 
            this.s6picture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s6picture.Location = new System.Drawing.Point(594, 40);
            this.s6picture.Name = "s6picture";
            this.s6picture.Size = new System.Drawing.Size(16, 14);
            this.s6picture.TabIndex = 73;
            this.s6picture.DoubleClick += new System.EventHandler(this.s6picture_DoubleClick);
            // 
            // s6ramVlabel
            // 
            this.s6ramVlabel.AutoSize = true;
            this.s6ramVlabel.Location = new System.Drawing.Point(614, 40);
            this.s6ramVlabel.Name = "s6ramVlabel";
            this.s6ramVlabel.Text = "0";
            // 
            // s6ramClabel
            // 
            this.s6ramClabel.AutoSize = true;
            this.s6ramClabel.Location = new System.Drawing.Point(630, 40);
            this.s6ramClabel.Name = "s6ramClabel";
            this.s6ramClabel.Text = "read";
            // 
            // s6ramwbLabel
            // 
            this.s6ramwbLabel.AutoSize = true;
            this.s6ramwbLabel.Location = new System.Drawing.Point(570, 62);
            this.s6ramwbLabel.Name = "s6ramwbLabel";
            this.s6ramwbLabel.Text = "s6wb";
            // 
            // s6wbpicture
            // 
            this.s6wbpicture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s6wbpicture.Location = new System.Drawing.Point(602, 62);
            this.s6wbpicture.Name = "s6wbpicture";
            this.s6wbpicture.Size = new System.Drawing.Size(16, 14);
            this.s6wbpicture.TabIndex = 74;
            this.s6wbpicture.DoubleClick += new System.EventHandler(this.s6wbpicture_DoubleClick);
            // 
            // s6ramwbVLabel
            // 
            this.s6ramwbVLabel.AutoSize = true;
            this.s6ramwbVLabel.Location = new System.Drawing.Point(622, 62);
            this.s6ramwbVLabel.Name = "s6ramwbVLabel";
            this.s6ramwbVLabel.Text = "0";
            // 
            // s6ramwbClabel
            // 
            this.s6ramwbClabel.AutoSize = true;
            this.s6ramwbClabel.Location = new System.Drawing.Point(638, 62);
            this.s6ramwbClabel.Name = "s6ramwbClabel";
            this.s6ramwbClabel.Text = "idle";
            // 
            // drArrPicture
            // 
            this.drArrPicture.BackColor = System.Drawing.Color.Transparent;
            this.drArrPicture.Location = new System.Drawing.Point(611, 196);
            this.drArrPicture.Name = "drArrPicture";
            this.drArrPicture.Size = new System.Drawing.Size(10, 6);
            this.drArrPicture.TabIndex = 75;
            // 
            // drLlinePicture
            // 
            this.drLlinePicture.BackColor = System.Drawing.Color.Blue;
            this.drLlinePicture.Location = new System.Drawing.Point(566, 202);
            this.drLlinePicture.Name = "drLlinePicture";
            this.drLlinePicture.Size = new System.Drawing.Size(4, 40);
            this.drLlinePicture.TabIndex = 76;
            this.drLlinePicture.DoubleClick += new System.EventHandler(this.drLlinePicture_DoubleClick);
            // 
            // drRlinePicture
            // 
            this.drRlinePicture.BackColor = System.Drawing.Color.Blue;
            this.drRlinePicture.Location = new System.Drawing.Point(590, 202);
            this.drRlinePicture.Name = "drRlinePicture";
            this.drRlinePicture.Size = new System.Drawing.Size(4, 90);
            this.drRlinePicture.TabIndex = 77;
            this.drRlinePicture.DoubleClick += new System.EventHandler(this.drRlinePicture_DoubleClick);
            // 
            // drLinePicture
            // 
            this.drLinePicture.BackColor = System.Drawing.Color.ForestGreen;
            this.drLinePicture.Location = new System.Drawing.Point(614, 202);
            this.drLinePicture.Name = "drLinePicture";
            this.drLinePicture.Size = new System.Drawing.Size(4, 238);
            this.drLinePicture.TabIndex = 78;
            this.drLinePicture.DoubleClick += new System.EventHandler(this.drLinePicture_DoubleClick);
            // 
            // drLarrPicture
            // 
            this.drLarrPicture.BackColor = System.Drawing.Color.Transparent;
            this.drLarrPicture.Location = new System.Drawing.Point(563, 196);
            this.drLarrPicture.Name = "drLarrPicture";
            this.drLarrPicture.Size = new System.Drawing.Size(10, 6);
            this.drLarrPicture.TabIndex = 79;
            // 
            // drRarrPicture
            // 
            this.drRarrPicture.BackColor = System.Drawing.Color.Transparent;
            this.drRarrPicture.Location = new System.Drawing.Point(587, 196);
            this.drRarrPicture.Name = "drRarrPicture";
            this.drRarrPicture.Size = new System.Drawing.Size(10, 6);
            this.drRarrPicture.TabIndex = 80;
            // 
            // lBusActPicture
            // 
            this.lBusActPicture.BackColor = System.Drawing.Color.Red;
            this.lBusActPicture.Location = new System.Drawing.Point(40, 244);
            this.lBusActPicture.Name = "lBusActPicture";
            this.lBusActPicture.Size = new System.Drawing.Size(600, 4);
            this.lBusActPicture.TabIndex = 81;
            this.lBusActPicture.Visible = false;
            // 
            // rBusActPicture
            // 
            this.rBusActPicture.BackColor = System.Drawing.Color.Red;
            this.rBusActPicture.Location = new System.Drawing.Point(90, 294);
            this.rBusActPicture.Name = "rBusActPicture";
            this.rBusActPicture.Size = new System.Drawing.Size(600, 4);
            this.rBusActPicture.TabIndex = 82;
            this.rBusActPicture.Visible = false;
            // 
            // oBusActPicture
            // 
            this.oBusActPicture.BackColor = System.Drawing.Color.Red;
            this.oBusActPicture.Location = new System.Drawing.Point(140, 442);
            this.oBusActPicture.Name = "oBusActPicture";
            this.oBusActPicture.Size = new System.Drawing.Size(600, 4);
            this.oBusActPicture.TabIndex = 83;
            this.oBusActPicture.Visible = false;
            // 
            // s4lbPicture
            // 
            this.s4lbPicture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s4lbPicture.Location = new System.Drawing.Point(4, 238);
            this.s4lbPicture.Name = "s4lbPicture";
            this.s4lbPicture.Size = new System.Drawing.Size(28, 20);
            this.s4lbPicture.TabIndex = 84;
            this.s4lbPicture.DoubleClick += new System.EventHandler(this.s4lbPicture_DoubleClick);
            // 
            // lBusPicture
            // 
            this.lBusPicture.BackColor = System.Drawing.Color.Blue;
            this.lBusPicture.Location = new System.Drawing.Point(34, 242);
            this.lBusPicture.Name = "lBusPicture";
            this.lBusPicture.Size = new System.Drawing.Size(740, 8);
            this.lBusPicture.TabIndex = 85;
            // 
            // s3rbPicture
            // 
            this.s3rbPicture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s3rbPicture.Location = new System.Drawing.Point(4, 288);
            this.s3rbPicture.Name = "s3rbPicture";
            this.s3rbPicture.Size = new System.Drawing.Size(28, 20);
            this.s3rbPicture.TabIndex = 86;
            this.s3rbPicture.DoubleClick += new System.EventHandler(this.s3rbPicture_DoubleClick);
            // 
            // rBusPicture
            // 
            this.rBusPicture.BackColor = System.Drawing.Color.Blue;
            this.rBusPicture.Location = new System.Drawing.Point(34, 292);
            this.rBusPicture.Name = "rBusPicture";
            this.rBusPicture.Size = new System.Drawing.Size(740, 8);
            this.rBusPicture.TabIndex = 87;
            // 
            // s5obPicture
            // 
            this.s5obPicture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s5obPicture.Location = new System.Drawing.Point(4, 436);
            this.s5obPicture.Name = "s5obPicture";
            this.s5obPicture.Size = new System.Drawing.Size(28, 20);
            this.s5obPicture.TabIndex = 88;
            this.s5obPicture.DoubleClick += new System.EventHandler(this.s5obPicture_DoubleClick);
            // 
            // oBusPicture
            // 
            this.oBusPicture.BackColor = System.Drawing.Color.ForestGreen;
            this.oBusPicture.Location = new System.Drawing.Point(34, 440);
            this.oBusPicture.Name = "oBusPicture";
            this.oBusPicture.Size = new System.Drawing.Size(740, 8);
            this.oBusPicture.TabIndex = 89;
            // 
            // s4LBlabel
            // 
            this.s4LBlabel.AutoSize = true;
            this.s4LBlabel.Location = new System.Drawing.Point(160, 252);
            this.s4LBlabel.Name = "s4LBlabel";
            this.s4LBlabel.Text = "s4 L-bus:";
            // 
            // s4lbVlabel
            // 
            this.s4lbVlabel.AutoSize = true;
            this.s4lbVlabel.Location = new System.Drawing.Point(214, 252);
            this.s4lbVlabel.Name = "s4lbVlabel";
            this.s4lbVlabel.Text = "00";
            // 
            // s4lbClabel
            // 
            this.s4lbClabel.AutoSize = true;
            this.s4lbClabel.Location = new System.Drawing.Point(234, 252);
            this.s4lbClabel.Name = "s4lbClabel";
            this.s4lbClabel.Text = "RegL";
            // 
            // lbVlabel
            // 
            this.lbVlabel.AutoSize = true;
            this.lbVlabel.Location = new System.Drawing.Point(280, 252);
            this.lbVlabel.Name = "lbVlabel";
            this.lbVlabel.Text = "#0000";
            // 
            // s3RBlabel
            // 
            this.s3RBlabel.AutoSize = true;
            this.s3RBlabel.Location = new System.Drawing.Point(160, 302);
            this.s3RBlabel.Name = "s3RBlabel";
            this.s3RBlabel.Text = "s3 R-bus:";
            // 
            // s3rbVlabel
            // 
            this.s3rbVlabel.AutoSize = true;
            this.s3rbVlabel.Location = new System.Drawing.Point(214, 302);
            this.s3rbVlabel.Name = "s3rbVlabel";
            this.s3rbVlabel.Text = "00";
            // 
            // s3rbClabel
            // 
            this.s3rbClabel.AutoSize = true;
            this.s3rbClabel.Location = new System.Drawing.Point(234, 302);
            this.s3rbClabel.Name = "s3rbClabel";
            this.s3rbClabel.Text = "RegR";
            // 
            // rbVlabel
            // 
            this.rbVlabel.AutoSize = true;
            this.rbVlabel.Location = new System.Drawing.Point(280, 302);
            this.rbVlabel.Name = "rbVlabel";
            this.rbVlabel.Text = "#0000";
            // 
            // s5OBlabel
            // 
            this.s5OBlabel.AutoSize = true;
            this.s5OBlabel.Location = new System.Drawing.Point(160, 422);
            this.s5OBlabel.Name = "s5OBlabel";
            this.s5OBlabel.Text = "s5 O-bus:";
            // 
            // s5obVlabel
            // 
            this.s5obVlabel.AutoSize = true;
            this.s5obVlabel.Location = new System.Drawing.Point(214, 422);
            this.s5obVlabel.Name = "s5obVlabel";
            this.s5obVlabel.Text = "00";
            // 
            // s5obClabel
            // 
            this.s5obClabel.AutoSize = true;
            this.s5obClabel.Location = new System.Drawing.Point(234, 422);
            this.s5obClabel.Name = "s5obClabel";
            this.s5obClabel.Text = "RegWB";
            // 
            // obVlabel
            // 
            this.obVlabel.AutoSize = true;
            this.obVlabel.Location = new System.Drawing.Point(280, 422);
            this.obVlabel.Name = "obVlabel";
            this.obVlabel.Text = "#0000";
            // 
            // aluLarrPicture
            // 
            this.aluLarrPicture.BackColor = System.Drawing.Color.Transparent;
            this.aluLarrPicture.Location = new System.Drawing.Point(657, 254);
            this.aluLarrPicture.Name = "aluLarrPicture";
            this.aluLarrPicture.Size = new System.Drawing.Size(10, 6);
            this.aluLarrPicture.TabIndex = 90;
            // 
            // aluLlinePicture
            // 
            this.aluLlinePicture.BackColor = System.Drawing.Color.Blue;
            this.aluLlinePicture.Location = new System.Drawing.Point(660, 250);
            this.aluLlinePicture.Name = "aluLlinePicture";
            this.aluLlinePicture.Size = new System.Drawing.Size(4, 60);
            this.aluLlinePicture.TabIndex = 91;
            // 
            // aluRarrPicture
            // 
            this.aluRarrPicture.BackColor = System.Drawing.Color.Transparent;
            this.aluRarrPicture.Location = new System.Drawing.Point(757, 304);
            this.aluRarrPicture.Name = "aluRarrPicture";
            this.aluRarrPicture.Size = new System.Drawing.Size(10, 6);
            this.aluRarrPicture.TabIndex = 92;
            // 
            // aluRlinePicture
            // 
            this.aluRlinePicture.BackColor = System.Drawing.Color.Blue;
            this.aluRlinePicture.Location = new System.Drawing.Point(760, 300);
            this.aluRlinePicture.Name = "aluRlinePicture";
            this.aluRlinePicture.Size = new System.Drawing.Size(4, 10);
            this.aluRlinePicture.TabIndex = 93;
            // 
            // aluLinePicture
            // 
            this.aluLinePicture.BackColor = System.Drawing.Color.ForestGreen;
            this.aluLinePicture.Location = new System.Drawing.Point(715, 426);
            this.aluLinePicture.Name = "aluLinePicture";
            this.aluLinePicture.Size = new System.Drawing.Size(4, 14);
            this.aluLinePicture.TabIndex = 94;
            // 
            // aluPanel
            // 
            this.aluPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aluPanel.Controls.Add(this.s2aluLabel);
            this.aluPanel.Controls.Add(this.s2aluVlabel);
            this.aluPanel.Controls.Add(this.s2aluClabel);
            this.aluPanel.Controls.Add(this.s2aluPicture);
            this.aluPanel.Controls.Add(this.label14);
            this.aluPanel.Controls.Add(this.condDataGrid);
            this.aluPanel.Controls.Add(this.label15);
            this.aluPanel.Controls.Add(this.latchedCondDataGrid);
            this.aluPanel.Controls.Add(this.condLabel);
            this.aluPanel.Controls.Add(this.latchedCondLabel);
            this.aluPanel.Controls.Add(this.s9latchCVNZpicture);
            this.aluPanel.Controls.Add(this.s9latchCVNZ_Vlabel);
            this.aluPanel.Controls.Add(this.s9latchCVNZ_Clabel);
            this.aluPanel.Location = new System.Drawing.Point(630, 316);
            this.aluPanel.Name = "aluPanel";
            this.aluPanel.Size = new System.Drawing.Size(170, 110);
            this.aluPanel.TabIndex = 95;
            // 
            // s2aluLabel
            // 
            this.s2aluLabel.AutoSize = true;
            this.s2aluLabel.Location = new System.Drawing.Point(8, 8);
            this.s2aluLabel.Name = "s2aluLabel";
            this.s2aluLabel.Text = "s2 ALU";
            // 
            // s2aluVlabel
            // 
            this.s2aluVlabel.AutoSize = true;
            this.s2aluVlabel.Location = new System.Drawing.Point(56, 8);
            this.s2aluVlabel.Name = "s2aluVlabel";
            this.s2aluVlabel.Text = "00000";
            // 
            // s2aluClabel
            // 
            this.s2aluClabel.AutoSize = true;
            this.s2aluClabel.Location = new System.Drawing.Point(100, 8);
            this.s2aluClabel.Name = "s2aluClabel";
            this.s2aluClabel.Text = "0";
            // 
            // s2aluPicture
            // 
            this.s2aluPicture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s2aluPicture.Location = new System.Drawing.Point(4, 2);
            this.s2aluPicture.Name = "s2aluPicture";
            this.s2aluPicture.Size = new System.Drawing.Size(160, 26);
            this.s2aluPicture.TabIndex = 96;
            this.s2aluPicture.DoubleClick += new System.EventHandler(this.s2aluPicture_DoubleClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 30);
            this.label14.Name = "label14";
            this.label14.Text = "new";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(86, 30);
            this.label15.Name = "label15";
            this.label15.Text = "latched";
            // 
            // condDataGrid
            // 
            this.condDataGrid.AllowUserToResizeColumns = false;
            this.condDataGrid.AllowUserToResizeRows = false;
            this.condDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.condDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column1,
            this.Column2});
            this.condDataGrid.Location = new System.Drawing.Point(4, 44);
            this.condDataGrid.Name = "condDataGrid";
            this.condDataGrid.ReadOnly = true;
            this.condDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.condDataGrid.Size = new System.Drawing.Size(80, 46);
            this.condDataGrid.TabIndex = 97;
            this.condDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.condDataGrid_CellClick);
            this.condDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.condDataGrid_CellDoubleClick);
            this.condDataGrid.SelectionChanged += new System.EventHandler(this.condDataGrid_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "C";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 19;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "V";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 19;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "N";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 19;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Z";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 19;
            // 
            // latchedCondDataGrid
            // 
            this.latchedCondDataGrid.AllowUserToResizeColumns = false;
            this.latchedCondDataGrid.AllowUserToResizeRows = false;
            this.latchedCondDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.latchedCondDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.latchedCondDataGrid.Location = new System.Drawing.Point(86, 44);
            this.latchedCondDataGrid.Name = "latchedCondDataGrid";
            this.latchedCondDataGrid.ReadOnly = true;
            this.latchedCondDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.latchedCondDataGrid.Size = new System.Drawing.Size(80, 46);
            this.latchedCondDataGrid.TabIndex = 98;
            this.latchedCondDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.latchedCondDataGrid_CellClick);
            this.latchedCondDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.latchedCondDataGrid_CellDoubleClick);
            this.latchedCondDataGrid.SelectionChanged += new System.EventHandler(this.latchedCondDataGrid_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "C";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 19;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "V";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 19;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "N";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 19;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Z";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 19;
            // 
            // condLabel
            // 
            this.condLabel.AutoSize = true;
            this.condLabel.Location = new System.Drawing.Point(30, 30);
            this.condLabel.Name = "condLabel";
            this.condLabel.Text = "0000";
            // 
            // latchedCondLabel
            // 
            this.latchedCondLabel.AutoSize = true;
            this.latchedCondLabel.Location = new System.Drawing.Point(130, 30);
            this.latchedCondLabel.Name = "latchedCondLabel";
            this.latchedCondLabel.Text = "0000";
            // 
            // s9latchCVNZpicture
            // 
            this.s9latchCVNZpicture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.s9latchCVNZpicture.Location = new System.Drawing.Point(86, 92);
            this.s9latchCVNZpicture.Name = "s9latchCVNZpicture";
            this.s9latchCVNZpicture.Size = new System.Drawing.Size(16, 14);
            this.s9latchCVNZpicture.TabIndex = 99;
            this.s9latchCVNZpicture.DoubleClick += new System.EventHandler(this.s9latchCVNZpicture_DoubleClick);
            // 
            // s9latchCVNZ_Vlabel
            // 
            this.s9latchCVNZ_Vlabel.AutoSize = true;
            this.s9latchCVNZ_Vlabel.Location = new System.Drawing.Point(106, 92);
            this.s9latchCVNZ_Vlabel.Name = "s9latchCVNZ_Vlabel";
            this.s9latchCVNZ_Vlabel.Text = "0";
            // 
            // s9latchCVNZ_Clabel
            // 
            this.s9latchCVNZ_Clabel.AutoSize = true;
            this.s9latchCVNZ_Clabel.Location = new System.Drawing.Point(122, 92);
            this.s9latchCVNZ_Clabel.Name = "s9latchCVNZ_Clabel";
            this.s9latchCVNZ_Clabel.Text = "idle";
            // 
            // undoGrayPicture
            // 
            this.undoGrayPicture.BackColor = System.Drawing.Color.Transparent;
            this.undoGrayPicture.Location = new System.Drawing.Point(0, 0);
            this.undoGrayPicture.Name = "undoGrayPicture";
            this.undoGrayPicture.Size = new System.Drawing.Size(8, 8);
            this.undoGrayPicture.TabIndex = 100;
            this.undoGrayPicture.Visible = false;
            // 
            // undoBlackPicture
            // 
            this.undoBlackPicture.BackColor = System.Drawing.Color.Transparent;
            this.undoBlackPicture.Location = new System.Drawing.Point(0, 0);
            this.undoBlackPicture.Name = "undoBlackPicture";
            this.undoBlackPicture.Size = new System.Drawing.Size(8, 8);
            this.undoBlackPicture.TabIndex = 101;
            this.undoBlackPicture.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 4);
            this.label25.Name = "label25";
            this.label25.Text = "RAM areas";
            // 
            // areaDataGrid
            // 
            this.areaDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.areaDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.areaDataGrid.Location = new System.Drawing.Point(4, 20);
            this.areaDataGrid.Name = "areaDataGrid";
            this.areaDataGrid.ReadOnly = true;
            this.areaDataGrid.RowHeadersVisible = false;
            this.areaDataGrid.Size = new System.Drawing.Size(150, 120);
            this.areaDataGrid.TabIndex = 102;
            this.areaDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.areaDataGrid_CellClick);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "address";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "length";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 70;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 146);
            this.label26.Name = "label26";
            this.label26.Text = "RAM";
            // 
            // ramDataGrid
            // 
            this.ramDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ramDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.ramDataGrid.Location = new System.Drawing.Point(4, 162);
            this.ramDataGrid.Name = "ramDataGrid";
            this.ramDataGrid.ReadOnly = true;
            this.ramDataGrid.Size = new System.Drawing.Size(150, 270);
            this.ramDataGrid.TabIndex = 103;
            this.ramDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ramDataGrid_CellClick);
            this.ramDataGrid.SelectionChanged += new System.EventHandler(this.ramDataGrid_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "address";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "value";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // drLabel
            // 
            this.drLabel.AutoSize = true;
            this.drLabel.Location = new System.Drawing.Point(4, 440);
            this.drLabel.Name = "drLabel";
            this.drLabel.Text = "DR <-> RAM";
            this.drLabel.Click += new System.EventHandler(this.drLabel_Click);
            // 
            // instrDataGrid
            // 
            this.instrDataGrid.AllowUserToAddRows = false;
            this.instrDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.instrDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.s5oBus,
            this.s6F,
            this.mem,
            this.s6wb_,
            this.s7WB,
            this.s8IR,
            this.latchCVNZ,
            this.Arg_,
            this.Jmp,
            this.fCond,
            this.cond_,
            this.Addr});
            this.instrDataGrid.Location = new System.Drawing.Point(8, 486);
            this.instrDataGrid.Name = "instrDataGrid";
            this.instrDataGrid.ReadOnly = true;
            this.instrDataGrid.RowCount = 1;
            this.instrDataGrid.RowHeadersVisible = false;
            this.instrDataGrid.Size = new System.Drawing.Size(1074, 66);
            this.instrDataGrid.TabIndex = 104;
            this.instrDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.instrDataGrid_CellClick);
            // 
            // iAddr
            // 
            this.iAddr.HeaderText = "Instr addr";
            this.iAddr.Name = "iAddr";
            this.iAddr.ReadOnly = true;
            this.iAddr.Width = 50;
            // 
            // s0F
            // 
            this.s0F.HeaderText = "F";
            this.s0F.Name = "s0F";
            this.s0F.ReadOnly = true;
            this.s0F.Width = 15;
            // 
            // lr
            // 
            this.lr.HeaderText = "s0-LR";
            this.lr.Name = "lr";
            this.lr.ReadOnly = true;
            this.lr.Width = 64;
            // 
            // s1F
            // 
            this.s1F.HeaderText = "F";
            this.s1F.Name = "s1F";
            this.s1F.ReadOnly = true;
            this.s1F.Width = 15;
            // 
            // rr
            // 
            this.rr.HeaderText = "s1-RR";
            this.rr.Name = "rr";
            this.rr.ReadOnly = true;
            this.rr.Width = 64;
            // 
            // rwb
            // 
            this.rwb.HeaderText = "s1-Rwb";
            this.rwb.Name = "rwb";
            this.rwb.ReadOnly = true;
            this.rwb.Width = 45;
            // 
            // s2F
            // 
            this.s2F.HeaderText = "F";
            this.s2F.Name = "s2F";
            this.s2F.ReadOnly = true;
            this.s2F.Width = 15;
            // 
            // alu
            // 
            this.alu.HeaderText = "s2-ALU";
            this.alu.Name = "alu";
            this.alu.ReadOnly = true;
            this.alu.Width = 90;
            // 
            // s3F
            // 
            this.s3F.HeaderText = "F";
            this.s3F.Name = "s3F";
            this.s3F.ReadOnly = true;
            this.s3F.Width = 15;
            // 
            // rBus
            // 
            this.rBus.HeaderText = "s3-R-bus";
            this.rBus.Name = "rBus";
            this.rBus.ReadOnly = true;
            this.rBus.Width = 56;
            // 
            // s4F
            // 
            this.s4F.HeaderText = "F";
            this.s4F.Name = "s4F";
            this.s4F.ReadOnly = true;
            this.s4F.Width = 15;
            // 
            // lBus
            // 
            this.lBus.HeaderText = "s4-L-bus";
            this.lBus.Name = "lBus";
            this.lBus.ReadOnly = true;
            this.lBus.Width = 56;
            // 
            // s5F
            // 
            this.s5F.HeaderText = "F";
            this.s5F.Name = "s5F";
            this.s5F.ReadOnly = true;
            this.s5F.Width = 15;
            // 
            // s5oBus
            // 
            this.s5oBus.HeaderText = "s5-O-bus";
            this.s5oBus.Name = "s5oBus";
            this.s5oBus.ReadOnly = true;
            this.s5oBus.Width = 60;
            // 
            // s6F
            // 
            this.s6F.HeaderText = "F";
            this.s6F.Name = "s6F";
            this.s6F.ReadOnly = true;
            this.s6F.Width = 15;
            // 
            // mem
            // 
            this.mem.HeaderText = "s6-Mem op";
            this.mem.Name = "mem";
            this.mem.ReadOnly = true;
            this.mem.Width = 56;
            // 
            // s6wb_
            // 
            this.s6wb_.HeaderText = "s6-Mwb";
            this.s6wb_.Name = "s6wb_";
            this.s6wb_.ReadOnly = true;
            this.s6wb_.Width = 45;
            // 
            // s7WB
            // 
            this.s7WB.HeaderText = "s7-AR buf";
            this.s7WB.Name = "s7WB";
            this.s7WB.ReadOnly = true;
            this.s7WB.Width = 45;
            // 
            // s8IR
            // 
            this.s8IR.HeaderText = "s8-IR";
            this.s8IR.Name = "s8IR";
            this.s8IR.ReadOnly = true;
            this.s8IR.Width = 40;
            // 
            // latchCVNZ
            // 
            this.latchCVNZ.HeaderText = "CVNZ";
            this.latchCVNZ.Name = "latchCVNZ";
            this.latchCVNZ.ReadOnly = true;
            this.latchCVNZ.Width = 45;
            // 
            // Arg_
            // 
            this.Arg_.HeaderText = "Arg";
            this.Arg_.Name = "Arg_";
            this.Arg_.ReadOnly = true;
            this.Arg_.Width = 40;
            // 
            // Jmp
            // 
            this.Jmp.HeaderText = "Jmp";
            this.Jmp.Name = "Jmp";
            this.Jmp.ReadOnly = true;
            this.Jmp.Width = 56;
            // 
            // fCond
            // 
            this.fCond.HeaderText = "F";
            this.fCond.Name = "fCond";
            this.fCond.ReadOnly = true;
            this.fCond.Width = 15;
            // 
            // cond_
            // 
            this.cond_.HeaderText = "Cond";
            this.cond_.Name = "cond_";
            this.cond_.ReadOnly = true;
            this.cond_.Width = 66;
            // 
            // Addr
            // 
            this.Addr.HeaderText = "Addr";
            this.Addr.Name = "Addr";
            this.Addr.ReadOnly = true;
            this.Addr.Width = 74;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 560);
            this.label19.Name = "label19";
            this.label19.Text = "microinstruction address:";
            // 
            // addrLabel
            // 
            this.addrLabel.AutoSize = true;
            this.addrLabel.Location = new System.Drawing.Point(150, 560);
            this.addrLabel.Name = "addrLabel";
            this.addrLabel.Text = "|";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(200, 560);
            this.label20.Name = "label20";
            this.label20.Text = "microinstruction:";
            // 
            // b_procInstrLabel
            // 
            this.b_procInstrLabel.AutoSize = true;
            this.b_procInstrLabel.Location = new System.Drawing.Point(300, 560);
            this.b_procInstrLabel.Name = "b_procInstrLabel";
            this.b_procInstrLabel.Text = "0";
            // 
            // step
            // 
            this.step.Location = new System.Drawing.Point(8, 584);
            this.step.Name = "step";
            this.step.Size = new System.Drawing.Size(100, 28);
            this.step.TabIndex = 105;
            this.step.Text = "step";
            this.step.UseVisualStyleBackColor = true;
            this.step.Click += new System.EventHandler(this.step_Click);
            // 
            // undoButton
            // 
            this.undoButton.Location = new System.Drawing.Point(114, 584);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(100, 28);
            this.undoButton.TabIndex = 106;
            this.undoButton.Text = "undo";
            this.undoButton.UseVisualStyleBackColor = true;
            this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(220, 584);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(100, 28);
            this.resetButton.TabIndex = 107;
            this.resetButton.Text = "reset";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(326, 584);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(100, 28);
            this.loadButton.TabIndex = 108;
            this.loadButton.Text = "load microprog.";
            this.loadButton.UseVisualStyleBackColor = true;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(432, 584);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 28);
            this.saveButton.TabIndex = 109;
            this.saveButton.Text = "save microprog.";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(538, 584);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(100, 28);
            this.clearButton.TabIndex = 110;
            this.clearButton.Text = "clear microprog.";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(644, 584);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(100, 28);
            this.editButton.TabIndex = 111;
            this.editButton.Text = "edit microprog.";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // intEditButton
            // 
            this.intEditButton.Location = new System.Drawing.Point(750, 584);
            this.intEditButton.Name = "intEditButton";
            this.intEditButton.Size = new System.Drawing.Size(100, 28);
            this.intEditButton.TabIndex = 112;
            this.intEditButton.Text = "interactive edit";
            this.intEditButton.UseVisualStyleBackColor = true;
            this.intEditButton.Click += new System.EventHandler(this.intEditButton_Click);
            // 
            // replaceButton
            // 
            this.replaceButton.Location = new System.Drawing.Point(856, 584);
            this.replaceButton.Name = "replaceButton";
            this.replaceButton.Size = new System.Drawing.Size(100, 28);
            this.replaceButton.TabIndex = 113;
            this.replaceButton.Text = "replace";
            this.replaceButton.UseVisualStyleBackColor = true;
            this.replaceButton.Click += new System.EventHandler(this.replaceButton_Click);
            // 
            // appendButton
            // 
            this.appendButton.Location = new System.Drawing.Point(962, 584);
            this.appendButton.Name = "appendButton";
            this.appendButton.Size = new System.Drawing.Size(100, 28);
            this.appendButton.TabIndex = 114;
            this.appendButton.Text = "append";
            this.appendButton.UseVisualStyleBackColor = true;
            this.appendButton.Click += new System.EventHandler(this.appendButton_Click);
            // 
            // load_stateButton
            // 
            this.load_stateButton.Location = new System.Drawing.Point(8, 618);
            this.load_stateButton.Name = "load_stateButton";
            this.load_stateButton.Size = new System.Drawing.Size(100, 28);
            this.load_stateButton.TabIndex = 115;
            this.load_stateButton.Text = "load prog.+state";
            this.load_stateButton.UseVisualStyleBackColor = true;
            this.load_stateButton.Click += new System.EventHandler(this.load_stateButton_Click);
            // 
            // save_stateButton
            // 
            this.save_stateButton.Location = new System.Drawing.Point(114, 618);
            this.save_stateButton.Name = "save_stateButton";
            this.save_stateButton.Size = new System.Drawing.Size(100, 28);
            this.save_stateButton.TabIndex = 116;
            this.save_stateButton.Text = "save prog.+state";
            this.save_stateButton.UseVisualStyleBackColor = true;
            this.save_stateButton.Click += new System.EventHandler(this.save_stateButton_Click);
            // 
            // reset_stateButton
            // 
            this.reset_stateButton.Location = new System.Drawing.Point(220, 618);
            this.reset_stateButton.Name = "reset_stateButton";
            this.reset_stateButton.Size = new System.Drawing.Size(100, 28);
            this.reset_stateButton.TabIndex = 117;
            this.reset_stateButton.Text = "reset state";
            this.reset_stateButton.UseVisualStyleBackColor = true;
            this.reset_stateButton.Click += new System.EventHandler(this.reset_stateButton_Click);
            // 
            // stateOpenButton
            // 
            this.stateOpenButton.Location = new System.Drawing.Point(326, 618);
            this.stateOpenButton.Name = "stateOpenButton";
            this.stateOpenButton.Size = new System.Drawing.Size(100, 28);
            this.stateOpenButton.TabIndex = 118;
            this.stateOpenButton.Text = "open state";
            this.stateOpenButton.UseVisualStyleBackColor = true;
            this.stateOpenButton.Click += new System.EventHandler(this.stateOpenButton_Click);
            // 
            // stateReloadButton
            // 
            this.stateReloadButton.Location = new System.Drawing.Point(432, 618);
            this.stateReloadButton.Name = "stateReloadButton";
            this.stateReloadButton.Size = new System.Drawing.Size(100, 28);
            this.stateReloadButton.TabIndex = 119;
            this.stateReloadButton.Text = "reload state";
            this.stateReloadButton.UseVisualStyleBackColor = true;
            this.stateReloadButton.Click += new System.EventHandler(this.stateReloadButton_Click);
            // 
            // stateSaveButton
            // 
            this.stateSaveButton.Location = new System.Drawing.Point(538, 618);
            this.stateSaveButton.Name = "stateSaveButton";
            this.stateSaveButton.Size = new System.Drawing.Size(100, 28);
            this.stateSaveButton.TabIndex = 120;
            this.stateSaveButton.Text = "save state";
            this.stateSaveButton.UseVisualStyleBackColor = true;
            this.stateSaveButton.Click += new System.EventHandler(this.stateSaveButton_Click);
            // 
            // stateClearButton
            // 
            this.stateClearButton.Location = new System.Drawing.Point(644, 618);
            this.stateClearButton.Name = "stateClearButton";
            this.stateClearButton.Size = new System.Drawing.Size(100, 28);
            this.stateClearButton.TabIndex = 121;
            this.stateClearButton.Text = "clear state";
            this.stateClearButton.UseVisualStyleBackColor = true;
            this.stateClearButton.Click += new System.EventHandler(this.stateClearButton_Click);
            // 
            // addAreaButton
            // 
            this.addAreaButton.Location = new System.Drawing.Point(750, 618);
            this.addAreaButton.Name = "addAreaButton";
            this.addAreaButton.Size = new System.Drawing.Size(100, 28);
            this.addAreaButton.TabIndex = 122;
            this.addAreaButton.Text = "add RAM area";
            this.addAreaButton.UseVisualStyleBackColor = true;
            this.addAreaButton.Click += new System.EventHandler(this.addAreaButton_Click);
            // 
            // decoderButton
            // 
            this.decoderButton.Location = new System.Drawing.Point(856, 618);
            this.decoderButton.Name = "decoderButton";
            this.decoderButton.Size = new System.Drawing.Size(100, 28);
            this.decoderButton.TabIndex = 123;
            this.decoderButton.Text = "decoder";
            this.decoderButton.UseVisualStyleBackColor = true;
            this.decoderButton.Click += new System.EventHandler(this.decoderButton_Click);
            // 
            // proc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 654);
            this.Controls.Add(this.s0comboBox);
            this.Controls.Add(this.s1comboBox);
            this.Controls.Add(this.s1wbcomboBox);
            this.Controls.Add(this.s2comboBox);
            this.Controls.Add(this.s3comboBox);
            this.Controls.Add(this.s4comboBox);
            this.Controls.Add(this.s5comboBox);
            this.Controls.Add(this.s6comboBox);
            this.Controls.Add(this.s6wbcomboBox);
            this.Controls.Add(this.s7comboBox);
            this.Controls.Add(this.s8comboBox);
            this.Controls.Add(this.s9comboBox);
            this.Controls.Add(this.jmpComboBox);
            this.Controls.Add(this.condComboBox);
            this.Controls.Add(this.addrComboBox);
            this.Controls.Add(this.fixedPanel);
            this.Controls.Add(this.instrFieldPanel);
            this.Controls.Add(this.argIRpanel);
            this.Controls.Add(this.argPosPanel);
            this.Controls.Add(this.newValuePanel);
            this.Controls.Add(this.newAreaPanel);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.addrLabel);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.b_procInstrLabel);
            this.Controls.Add(this.step);
            this.Controls.Add(this.undoButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.intEditButton);
            this.Controls.Add(this.replaceButton);
            this.Controls.Add(this.appendButton);
            this.Controls.Add(this.load_stateButton);
            this.Controls.Add(this.save_stateButton);
            this.Controls.Add(this.reset_stateButton);
            this.Controls.Add(this.stateOpenButton);
            this.Controls.Add(this.stateReloadButton);
            this.Controls.Add(this.stateSaveButton);
            this.Controls.Add(this.stateClearButton);
            this.Controls.Add(this.addAreaButton);
            this.Controls.Add(this.decoderButton);
            this.Controls.Add(this.instrDataGrid);
            this.Controls.Add(this.procPanel);
            this.Controls.Add(this.memPanel);
            this.Name = "proc";
            this.Text = "SimProc11 - microprogrammed processor simulator";
            this.Load += new System.EventHandler(this.proc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fieldUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.argLenUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.argUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newAreaAddrUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newAreaLenUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.condDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.latchedCondDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.areaDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ramDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instrDataGrid)).EndInit();
            this.aluPanel.ResumeLayout(false);
            this.aluPanel.PerformLayout();
            this.regPanel.ResumeLayout(false);
            this.regPanel.PerformLayout();
            this.condPanel.ResumeLayout(false);
            this.condPanel.PerformLayout();
            this.newAreaPanel.ResumeLayout(false);
            this.newAreaPanel.PerformLayout();
            this.newValuePanel.ResumeLayout(false);
            this.newValuePanel.PerformLayout();
            this.argPosPanel.ResumeLayout(false);
            this.argPosPanel.PerformLayout();
            this.argIRpanel.ResumeLayout(false);
            this.argIRpanel.PerformLayout();
            this.instrFieldPanel.ResumeLayout(false);
            this.instrFieldPanel.PerformLayout();
            this.fixedPanel.ResumeLayout(false);
            this.fixedPanel.PerformLayout();
            this.memPanel.ResumeLayout(false);
            this.memPanel.PerformLayout();
            this.procPanel.ResumeLayout(false);
            this.procPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
