namespace GALBERIX
{
    partial class frmNewInterchangeSSD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewInterchangeSSD));
            this.tabSSLLocation = new System.Windows.Forms.TabControl();
            this.tabSSLocationOrErase = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvPoint = new System.Windows.Forms.DataGridView();
            this.ISD_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISD_Sta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISD_Off = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISD_X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISD_Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISD_MajorGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISD_MinorGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel27 = new System.Windows.Forms.Panel();
            this.btnPick_Point5 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgvCase = new System.Windows.Forms.DataGridView();
            this.C_Case = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_TimeGap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_AdjFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ISDRequired = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ISDProvided = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Meet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckMajor = new System.Windows.Forms.CheckBox();
            this.ckMinor = new System.Windows.Forms.CheckBox();
            this.ckCase1 = new System.Windows.Forms.CheckBox();
            this.ckCase2 = new System.Windows.Forms.CheckBox();
            this.ckCase3 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLaneLT1 = new System.Windows.Forms.TextBox();
            this.txtLaneRT1 = new System.Windows.Forms.TextBox();
            this.txtLaneLT2 = new System.Windows.Forms.TextBox();
            this.txtLaneLT3 = new System.Windows.Forms.TextBox();
            this.txtLaneRT3 = new System.Windows.Forms.TextBox();
            this.txtLaneLT4 = new System.Windows.Forms.TextBox();
            this.txtLaneRT4 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.panel47 = new System.Windows.Forms.Panel();
            this.cboOverAlignment = new System.Windows.Forms.ComboBox();
            this.panel46 = new System.Windows.Forms.Panel();
            this.cboOverRoadName = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label126 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Location = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.C_AlignmentGrade = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.C_Profile = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.C_Station = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Direction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.C_X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_AdjFactorProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PickButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grpErase = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cboUnderAlignment = new System.Windows.Forms.ComboBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.lblLTGradeProfile = new System.Windows.Forms.Label();
            this.cboUnderRoadProfile = new System.Windows.Forms.ComboBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.cboUnderRoadName = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel49 = new System.Windows.Forms.Panel();
            this.cboLTMajorDesignSpeed = new System.Windows.Forms.ComboBox();
            this.panel32 = new System.Windows.Forms.Panel();
            this.cboOverRoadProfile = new System.Windows.Forms.ComboBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.cboRTMajorDesignSpeed = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cboDesignVehicle = new System.Windows.Forms.ComboBox();
            this.panel31 = new System.Windows.Forms.Panel();
            this.cboMinorDesignSpeed = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.rdoASTM = new System.Windows.Forms.RadioButton();
            this.rdoAashto = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.currentSrfPath = new System.Windows.Forms.TextBox();
            this.currentSurface = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.gradeLineDataFile = new System.Windows.Forms.TextBox();
            this.gradeLineSurface = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.techniqueDataFile = new System.Windows.Forms.TextBox();
            this.techniquesSurface = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnCloseISDST = new System.Windows.Forms.Button();
            this.tabSSLLocation.SuspendLayout();
            this.tabSSLocationOrErase.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoint)).BeginInit();
            this.panel27.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCase)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpErase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel16.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel19.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel24.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSSLLocation
            // 
            this.tabSSLLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSSLLocation.Controls.Add(this.tabSSLocationOrErase);
            this.tabSSLLocation.Controls.Add(this.tabPage1);
            this.tabSSLLocation.Controls.Add(this.tabPage2);
            this.tabSSLLocation.Location = new System.Drawing.Point(12, 11);
            this.tabSSLLocation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabSSLLocation.Name = "tabSSLLocation";
            this.tabSSLLocation.SelectedIndex = 0;
            this.tabSSLLocation.Size = new System.Drawing.Size(1079, 617);
            this.tabSSLLocation.TabIndex = 3;
            // 
            // tabSSLocationOrErase
            // 
            this.tabSSLocationOrErase.Controls.Add(this.tableLayoutPanel5);
            this.tabSSLocationOrErase.Location = new System.Drawing.Point(4, 24);
            this.tabSSLocationOrErase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabSSLocationOrErase.Name = "tabSSLocationOrErase";
            this.tabSSLocationOrErase.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabSSLocationOrErase.Size = new System.Drawing.Size(1071, 389);
            this.tabSSLocationOrErase.TabIndex = 1;
            this.tabSSLocationOrErase.Text = "Design";
            this.tabSSLocationOrErase.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.Controls.Add(this.dgvPoint, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel27, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.panel6, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.groupBox7, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.groupBox8, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1063, 381);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // dgvPoint
            // 
            this.dgvPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPoint.AllowUserToAddRows = false;
            this.dgvPoint.AllowUserToResizeRows = false;
            this.dgvPoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPoint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPoint.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ISD_Name,
            this.ISD_Sta,
            this.ISD_Off,
            this.ISD_X,
            this.ISD_Y,
            this.ISD_MajorGrade,
            this.ISD_MinorGrade});
            this.tableLayoutPanel5.SetColumnSpan(this.dgvPoint, 1);
            this.dgvPoint.Location = new System.Drawing.Point(3, 153);
            this.dgvPoint.Name = "dgvPoint";
            this.dgvPoint.RowHeadersWidth = 75;
            this.dgvPoint.Size = new System.Drawing.Size(1057, 45);
            this.dgvPoint.TabIndex = 4;
            // 
            // ISD_Name
            // 
            this.ISD_Name.HeaderText = "";
            this.ISD_Name.MinimumWidth = 140;
            this.ISD_Name.Name = "ISD_Name";
            this.ISD_Name.ReadOnly = true;
            this.ISD_Name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ISD_Name.Width = 140;
            // 
            // ISD_Sta
            // 
            this.ISD_Sta.HeaderText = "Sta";
            this.ISD_Sta.Name = "ISD_Sta";
            this.ISD_Sta.Width = 135;
            // 
            // ISD_Off
            // 
            this.ISD_Off.HeaderText = "Offset";
            this.ISD_Off.Name = "ISD_Off";
            this.ISD_Off.Width = 135;
            // 
            // ISD_X
            // 
            this.ISD_X.HeaderText = "X";
            this.ISD_X.Name = "ISD_X";
            this.ISD_X.Width = 220;
            // 
            // ISD_Y
            // 
            this.ISD_Y.HeaderText = "Y";
            this.ISD_Y.Name = "ISD_Y";
            this.ISD_Y.Width = 220;
            // 
            // ISD_MajorGrade
            // 
            this.ISD_MajorGrade.HeaderText = "Grade1";
            this.ISD_MajorGrade.Name = "ISD_MajorGrade";
            this.ISD_MajorGrade.ReadOnly = true;
            this.ISD_MajorGrade.Width = 133;
            // 
            // ISD_MinorGrade
            // 
            this.ISD_MinorGrade.HeaderText = "Grade2";
            this.ISD_MinorGrade.Name = "ISD_MinorGrade";
            this.ISD_MinorGrade.ReadOnly = true;
            this.ISD_MinorGrade.Width = 133;
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel5.SetColumnSpan(this.panel27, 1);
            this.panel27.Controls.Add(this.btnPick_Point5);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(4, 234);
            this.panel27.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(1055, 144);
            this.panel27.TabIndex = 1;
            // 
            // btnPick_Point5
            // 
            this.btnPick_Point5.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.btnPick_Point5.Location = new System.Drawing.Point(4, 16);
            this.btnPick_Point5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnPick_Point5.Name = "btnPick_Point5";
            this.btnPick_Point5.Size = new System.Drawing.Size(166, 29);
            this.btnPick_Point5.TabIndex = 85;
            this.btnPick_Point5.Text = "Pick";
            this.btnPick_Point5.UseVisualStyleBackColor = true;
            this.btnPick_Point5.Click += new System.EventHandler(this.btnPick_Point5_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dgvCase);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(815, 234);
            this.panel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(244, 144);
            this.panel6.TabIndex = 5;
            // 
            // dgvCase
            // 
            this.dgvCase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCase.AllowUserToResizeRows = false;
            this.dgvCase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Case,
            this.C_Lane,
            this.C_TimeGap,
            this.C_AdjFactor,
            this.C_ISDRequired,
            this.C_ISDProvided,
            this.C_Meet});
            this.dgvCase.Location = new System.Drawing.Point(0, 3);
            this.dgvCase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvCase.Name = "dgvCase";
            this.dgvCase.RowHeadersWidth = 65;
            this.dgvCase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.dgvCase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.dgvCase.Size = new System.Drawing.Size(242, 151);
            this.dgvCase.TabIndex = 0;
            // 
            // C_Case
            // 
            this.C_Case.HeaderText = "Case";
            this.C_Case.MinimumWidth = 50;
            this.C_Case.Name = "C_Case";
            this.C_Case.Width = 50;
            // 
            // C_Lane
            // 
            this.C_Lane.HeaderText = "Lane";
            this.C_Lane.Name = "C_Lane";
            this.C_Lane.Width = 50;
            // 
            // C_TimeGap
            // 
            this.C_TimeGap.HeaderText = "TG";
            this.C_TimeGap.Name = "C_TimeGap";
            this.C_TimeGap.Width = 50;
            // 
            // C_AdjFactor
            // 
            this.C_AdjFactor.HeaderText = "AF";
            this.C_AdjFactor.Name = "C_AdjFactor";
            this.C_AdjFactor.Width = 50;
            // 
            // C_ISDRequired
            // 
            this.C_ISDRequired.HeaderText = "SSDr";
            this.C_ISDRequired.Name = "C_ISDRequired";
            this.C_ISDRequired.Width = 50;
            // 
            // C_ISDProvided
            // 
            this.C_ISDProvided.HeaderText = "SSDp";
            this.C_ISDProvided.Name = "C_ISDProvided";
            this.C_ISDProvided.Width = 50;
            // 
            // C_Meet
            // 
            this.C_Meet.HeaderText = "ok?";
            this.C_Meet.Name = "C_Meet";
            this.C_Meet.Width = 41;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBox7.Controls.Add(this.txtName);
            this.groupBox7.Controls.Add(this.label129);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.ForeColor = System.Drawing.Color.Black;
            this.groupBox7.Location = new System.Drawing.Point(641, 232);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4, 1, 4, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox7.Size = new System.Drawing.Size(166, 146);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Storage Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(7, 25);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(161, 25);
            this.txtName.TabIndex = 85;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(4, 8);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(138, 15);
            this.label129.TabIndex = 86;
            this.label129.Text = "*The name of : Steps 4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckMajor);
            this.groupBox1.Controls.Add(this.ckMinor);
            this.groupBox1.Controls.Add(this.ckCase1);
            this.groupBox1.Controls.Add(this.ckCase2);
            this.groupBox1.Controls.Add(this.ckCase3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtLaneLT1);
            this.groupBox1.Controls.Add(this.txtLaneRT1);
            this.groupBox1.Controls.Add(this.txtLaneLT2);
            this.groupBox1.Controls.Add(this.txtLaneLT3);
            this.groupBox1.Controls.Add(this.txtLaneRT3);
            this.groupBox1.Controls.Add(this.txtLaneLT4);
            this.groupBox1.Controls.Add(this.txtLaneRT4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(629, 144);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Direction, Cases and Lanes Crossed (LT, RT)";
            // 
            // ckMajor
            // 
            this.ckMajor.AutoSize = true;
            this.ckMajor.Location = new System.Drawing.Point(10, 26);
            this.ckMajor.Name = "ckMajor";
            this.ckMajor.Size = new System.Drawing.Size(140, 19);
            this.ckMajor.TabIndex = 0;
            this.ckMajor.Text = "Major Road Inbound";
            this.ckMajor.UseVisualStyleBackColor = true;
            // 
            // ckMinor
            // 
            this.ckMinor.AutoSize = true;
            this.ckMinor.Location = new System.Drawing.Point(10, 56);
            this.ckMinor.Name = "ckMinor";
            this.ckMinor.Size = new System.Drawing.Size(140, 19);
            this.ckMinor.TabIndex = 1;
            this.ckMinor.Text = "Minor Road Inbound";
            this.ckMinor.UseVisualStyleBackColor = true;
            // 
            // ckCase1
            // 
            this.ckCase1.AutoSize = true;
            this.ckCase1.Location = new System.Drawing.Point(200, 24);
            this.ckCase1.Name = "ckCase1";
            this.ckCase1.Size = new System.Drawing.Size(66, 19);
            this.ckCase1.TabIndex = 2;
            this.ckCase1.Text = "Case 1";
            this.ckCase1.UseVisualStyleBackColor = true;
            // 
            // txtLaneLT1
            // 
            this.txtLaneLT1.Location = new System.Drawing.Point(280, 21);
            this.txtLaneLT1.Name = "txtLaneLT1";
            this.txtLaneLT1.Size = new System.Drawing.Size(50, 25);
            this.txtLaneLT1.TabIndex = 3;
            // 
            // txtLaneRT1
            // 
            this.txtLaneRT1.Location = new System.Drawing.Point(336, 21);
            this.txtLaneRT1.Name = "txtLaneRT1";
            this.txtLaneRT1.Size = new System.Drawing.Size(50, 25);
            this.txtLaneRT1.TabIndex = 4;
            // 
            // ckCase2
            // 
            this.ckCase2.AutoSize = true;
            this.ckCase2.Location = new System.Drawing.Point(200, 52);
            this.ckCase2.Name = "ckCase2";
            this.ckCase2.Size = new System.Drawing.Size(66, 19);
            this.ckCase2.TabIndex = 5;
            this.ckCase2.Text = "Case 2";
            this.ckCase2.UseVisualStyleBackColor = true;
            // 
            // txtLaneLT2
            // 
            this.txtLaneLT2.Location = new System.Drawing.Point(280, 49);
            this.txtLaneLT2.Name = "txtLaneLT2";
            this.txtLaneLT2.Size = new System.Drawing.Size(50, 25);
            this.txtLaneLT2.TabIndex = 6;
            // 
            // ckCase3
            // 
            this.ckCase3.AutoSize = true;
            this.ckCase3.Location = new System.Drawing.Point(200, 80);
            this.ckCase3.Name = "ckCase3";
            this.ckCase3.Size = new System.Drawing.Size(66, 19);
            this.ckCase3.TabIndex = 7;
            this.ckCase3.Text = "Case 3";
            this.ckCase3.UseVisualStyleBackColor = true;
            // 
            // txtLaneLT3
            // 
            this.txtLaneLT3.Location = new System.Drawing.Point(280, 77);
            this.txtLaneLT3.Name = "txtLaneLT3";
            this.txtLaneLT3.Size = new System.Drawing.Size(50, 25);
            this.txtLaneLT3.TabIndex = 8;
            // 
            // txtLaneRT3
            // 
            this.txtLaneRT3.Location = new System.Drawing.Point(336, 77);
            this.txtLaneRT3.Name = "txtLaneRT3";
            this.txtLaneRT3.Size = new System.Drawing.Size(50, 25);
            this.txtLaneRT3.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(217, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "Case 4";
            // 
            // txtLaneLT4
            // 
            this.txtLaneLT4.Location = new System.Drawing.Point(280, 105);
            this.txtLaneLT4.Name = "txtLaneLT4";
            this.txtLaneLT4.Size = new System.Drawing.Size(50, 25);
            this.txtLaneLT4.TabIndex = 11;
            // 
            // txtLaneRT4
            // 
            this.txtLaneRT4.Location = new System.Drawing.Point(336, 105);
            this.txtLaneRT4.Name = "txtLaneRT4";
            this.txtLaneRT4.Size = new System.Drawing.Size(50, 25);
            this.txtLaneRT4.TabIndex = 12;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBox8.Controls.Add(this.tableLayoutPanel8);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(641, 4);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 1);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel5.SetRowSpan(this.groupBox8, 2);
            this.groupBox8.Size = new System.Drawing.Size(166, 229);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Pick Reference Elements";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.panel47, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.panel46, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.panel8, 0, 2);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(4, 18);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 4;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(158, 208);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.cboOverAlignment);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel47.Location = new System.Drawing.Point(1, 103);
            this.panel47.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(150, 51);
            this.panel47.TabIndex = 3;
            // 
            // cboOverAlignment
            // 
            this.cboOverAlignment.Font = new System.Drawing.Font("New York", 10F);
            this.cboOverAlignment.FormattingEnabled = true;
            this.cboOverAlignment.Location = new System.Drawing.Point(5, 20);
            this.cboOverAlignment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboOverAlignment.Name = "cboOverAlignment";
            this.cboOverAlignment.Size = new System.Drawing.Size(141, 26);
            this.cboOverAlignment.TabIndex = 6;
            this.cboOverAlignment.Text = "Alignment";
            this.cboOverAlignment.SelectedIndexChanged += new System.EventHandler(this.cboAlignment_SelectedIndexChanged);
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.cboOverRoadName);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel46.Location = new System.Drawing.Point(1, 36);
            this.panel46.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(150, 63);
            this.panel46.TabIndex = 1;
            // 
            // cboOverRoadName
            // 
            this.cboOverRoadName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboOverRoadName.Font = new System.Drawing.Font("New York", 10F);
            this.cboOverRoadName.FormattingEnabled = true;
            this.cboOverRoadName.Location = new System.Drawing.Point(5, 20);
            this.cboOverRoadName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboOverRoadName.Name = "cboOverRoadName";
            this.cboOverRoadName.Size = new System.Drawing.Size(141, 26);
            this.cboOverRoadName.TabIndex = 5;
            this.cboOverRoadName.Text = "Ramp Name";
            this.cboOverRoadName.SelectedIndexChanged += new System.EventHandler(this.cboOverRoadName_SelectedIndexChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label126);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(1, 2);
            this.panel7.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(150, 30);
            this.panel7.TabIndex = 3;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(8, 3);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(127, 15);
            this.label126.TabIndex = 84;
            this.label126.Text = "Ramp Road [Step1]";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label127);
            this.panel8.Controls.Add(this.label128);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(1, 70);
            this.panel8.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(150, 30);
            this.panel8.TabIndex = 4;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(8, 2);
            this.label127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(89, 15);
            this.label127.TabIndex = 84;
            this.label127.Text = "Ramp Road :";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(8, 16);
            this.label128.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(121, 15);
            this.label128.TabIndex = 84;
            this.label128.Text = "Conflict Road [Step3]";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Lane";
            this.Column1.Name = "Column1";
            this.Column1.Width = 53;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Time Gap";
            this.Column2.Name = "Column2";
            this.Column2.Width = 53;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Adj. Factor";
            this.Column3.Name = "Column3";
            this.Column3.Width = 53;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "ISD";
            this.Column4.Name = "Column4";
            this.Column4.Width = 53;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column1";
            this.Column5.Name = "Column5";
            this.Column5.Width = 52;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column1";
            this.Column6.Name = "Column6";
            this.Column6.Width = 52;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            this.Column7.Width = 42;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Column1";
            this.Column8.Name = "Column8";
            this.Column8.Width = 48;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Column1";
            this.Column9.Name = "Column9";
            this.Column9.Width = 48;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Column1";
            this.Column10.Name = "Column10";
            this.Column10.Width = 48;
            // 
            // C_Location
            // 
            this.C_Location.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C_Location.HeaderText = "";
            this.C_Location.Items.AddRange(new object[] {
            "Ramp D",
            "Ramp E",
            "Ramp H"});
            this.C_Location.MaxDropDownItems = 10;
            this.C_Location.Name = "C_Location";
            this.C_Location.Width = 123;
            // 
            // C_AlignmentGrade
            // 
            this.C_AlignmentGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C_AlignmentGrade.HeaderText = "Line/Grade";
            this.C_AlignmentGrade.Items.AddRange(new object[] {
            "X-Y/Z",
            "Station",
            "PI"});
            this.C_AlignmentGrade.Name = "C_AlignmentGrade";
            this.C_AlignmentGrade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_AlignmentGrade.Width = 60;
            // 
            // C_Profile
            // 
            this.C_Profile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C_Profile.HeaderText = "";
            this.C_Profile.Name = "C_Profile";
            // 
            // C_Station
            // 
            this.C_Station.HeaderText = "Station";
            this.C_Station.Name = "C_Station";
            this.C_Station.ReadOnly = true;
            this.C_Station.Width = 75;
            // 
            // C_Offset
            // 
            this.C_Offset.HeaderText = "Offset";
            this.C_Offset.Name = "C_Offset";
            this.C_Offset.ReadOnly = true;
            this.C_Offset.Width = 70;
            // 
            // C_Direction
            // 
            this.C_Direction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C_Direction.HeaderText = "Dir.";
            this.C_Direction.Items.AddRange(new object[] {
            "LT",
            "RT"});
            this.C_Direction.Name = "C_Direction";
            this.C_Direction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_Direction.Width = 45;
            // 
            // C_X
            // 
            this.C_X.HeaderText = "X";
            this.C_X.Name = "C_X";
            // 
            // C_Y
            // 
            this.C_Y.HeaderText = "Y";
            this.C_Y.Name = "C_Y";
            // 
            // C_AdjFactorProfile
            // 
            this.C_AdjFactorProfile.HeaderText = "Adj. Factor";
            this.C_AdjFactorProfile.Name = "C_AdjFactorProfile";
            // 
            // C_PickButton
            // 
            this.C_PickButton.HeaderText = "Pick";
            this.C_PickButton.Name = "C_PickButton";
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage1.Controls.Add(this.grpErase);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(8, 11, 8, 11);
            this.tabPage1.Size = new System.Drawing.Size(1040, 389);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Setting";
            // 
            // grpErase
            // 
            this.grpErase.Controls.Add(this.tableLayoutPanel1);
            this.grpErase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpErase.Location = new System.Drawing.Point(8, 11);
            this.grpErase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grpErase.Name = "grpErase";
            this.grpErase.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grpErase.Size = new System.Drawing.Size(1024, 367);
            this.grpErase.TabIndex = 1;
            this.grpErase.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 15);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1016, 349);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnReport);
            this.panel1.Controls.Add(this.btnApply);
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 51);
            this.panel1.TabIndex = 15;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnReport.BackgroundImage = global::GALBERIX.Properties.Resources.reportShow;
            this.btnReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReport.FlatAppearance.BorderSize = 0;
            this.btnReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReport.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.btnReport.Location = new System.Drawing.Point(651, 9);
            this.btnReport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(119, 38);
            this.btnReport.TabIndex = 22;
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Visible = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnApply.BackgroundImage = global::GALBERIX.Properties.Resources._optional;
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.btnApply.Location = new System.Drawing.Point(506, 9);
            this.btnApply.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(137, 38);
            this.btnApply.TabIndex = 17;
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel17);
            this.groupBox2.Controls.Add(this.panel25);
            this.groupBox2.Controls.Add(this.panel16);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(512, 60);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel1.SetRowSpan(this.groupBox2, 2);
            this.groupBox2.Size = new System.Drawing.Size(496, 286);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cboUnderAlignment);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(4, 93);
            this.panel17.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panel17.Size = new System.Drawing.Size(488, 51);
            this.panel17.TabIndex = 1;
            // 
            // cboUnderAlignment
            // 
            this.cboUnderAlignment.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboUnderAlignment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboUnderAlignment.Font = new System.Drawing.Font("New York", 10F);
            this.cboUnderAlignment.FormattingEnabled = true;
            this.cboUnderAlignment.Location = new System.Drawing.Point(1, 3);
            this.cboUnderAlignment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboUnderAlignment.Name = "cboUnderAlignment";
            this.cboUnderAlignment.Size = new System.Drawing.Size(487, 26);
            this.cboUnderAlignment.TabIndex = 9;
            this.cboUnderAlignment.Text = "Alignment";
            this.cboUnderAlignment.SelectedIndexChanged += new System.EventHandler(this.cboAlignment_SelectedIndexChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.lblLTGradeProfile);
            this.panel25.Controls.Add(this.cboUnderRoadProfile);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel25.Location = new System.Drawing.Point(4, 144);
            this.panel25.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(488, 139);
            this.panel25.TabIndex = 2;
            // 
            // lblLTGradeProfile
            // 
            this.lblLTGradeProfile.Location = new System.Drawing.Point(1, 2);
            this.lblLTGradeProfile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLTGradeProfile.Name = "lblLTGradeProfile";
            this.lblLTGradeProfile.Size = new System.Drawing.Size(484, 24);
            this.lblLTGradeProfile.TabIndex = 2;
            this.lblLTGradeProfile.Text = "Profile of Minor Road [Step1]";
            this.lblLTGradeProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboUnderRoadProfile
            // 
            this.cboUnderRoadProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboUnderRoadProfile.Font = new System.Drawing.Font("New York", 10F);
            this.cboUnderRoadProfile.FormattingEnabled = true;
            this.cboUnderRoadProfile.Location = new System.Drawing.Point(6, 30);
            this.cboUnderRoadProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboUnderRoadProfile.Name = "cboUnderRoadProfile";
            this.cboUnderRoadProfile.Size = new System.Drawing.Size(477, 26);
            this.cboUnderRoadProfile.TabIndex = 1;
            this.cboUnderRoadProfile.Text = "Profile";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.cboUnderRoadName);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(4, 15);
            this.panel16.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(488, 78);
            this.panel16.TabIndex = 0;
            // 
            // cboUnderRoadName
            // 
            this.cboUnderRoadName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUnderRoadName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboUnderRoadName.Font = new System.Drawing.Font("New York", 10F);
            this.cboUnderRoadName.FormattingEnabled = true;
            this.cboUnderRoadName.Location = new System.Drawing.Point(1, 49);
            this.cboUnderRoadName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboUnderRoadName.Name = "cboUnderRoadName";
            this.cboUnderRoadName.Size = new System.Drawing.Size(487, 26);
            this.cboUnderRoadName.TabIndex = 0;
            this.cboUnderRoadName.Text = "Road Name";
            this.cboUnderRoadName.SelectedIndexChanged += new System.EventHandler(this.cboUnderRoadName_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel32);
            this.groupBox3.Controls.Add(this.panel49);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(4, 60);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox3.Size = new System.Drawing.Size(500, 286);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.cboLTMajorDesignSpeed);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel49.Location = new System.Drawing.Point(4, 15);
            this.panel49.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel49.Name = "panel49";
            this.panel49.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panel49.Size = new System.Drawing.Size(492, 84);
            this.panel49.TabIndex = 3;
            // 
            // cboLTMajorDesignSpeed
            // 
            this.cboLTMajorDesignSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLTMajorDesignSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLTMajorDesignSpeed.Font = new System.Drawing.Font("New York", 10F);
            this.cboLTMajorDesignSpeed.FormattingEnabled = true;
            this.cboLTMajorDesignSpeed.Location = new System.Drawing.Point(1, 54);
            this.cboLTMajorDesignSpeed.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboLTMajorDesignSpeed.Name = "cboLTMajorDesignSpeed";
            this.cboLTMajorDesignSpeed.Size = new System.Drawing.Size(489, 26);
            this.cboLTMajorDesignSpeed.TabIndex = 6;
            this.cboLTMajorDesignSpeed.Text = "Design Speed";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.cboOverRoadProfile);
            this.panel32.Controls.Add(this.panel19);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel32.Location = new System.Drawing.Point(4, 90);
            this.panel32.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(492, 193);
            this.panel32.TabIndex = 1;
            // 
            // cboOverRoadProfile
            // 
            this.cboOverRoadProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboOverRoadProfile.Font = new System.Drawing.Font("New York", 10F);
            this.cboOverRoadProfile.FormattingEnabled = true;
            this.cboOverRoadProfile.Location = new System.Drawing.Point(1, 14);
            this.cboOverRoadProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboOverRoadProfile.Name = "cboOverRoadProfile";
            this.cboOverRoadProfile.Size = new System.Drawing.Size(489, 26);
            this.cboOverRoadProfile.TabIndex = 1;
            this.cboOverRoadProfile.Text = "Profile";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.cboRTMajorDesignSpeed);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 58);
            this.panel19.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel19.Name = "panel19";
            this.panel19.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panel19.Size = new System.Drawing.Size(492, 135);
            this.panel19.TabIndex = 8;
            // 
            // cboRTMajorDesignSpeed
            // 
            this.cboRTMajorDesignSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRTMajorDesignSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboRTMajorDesignSpeed.Font = new System.Drawing.Font("New York", 10F);
            this.cboRTMajorDesignSpeed.FormattingEnabled = true;
            this.cboRTMajorDesignSpeed.Location = new System.Drawing.Point(1, 84);
            this.cboRTMajorDesignSpeed.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboRTMajorDesignSpeed.Name = "cboRTMajorDesignSpeed";
            this.cboRTMajorDesignSpeed.Size = new System.Drawing.Size(489, 26);
            this.cboRTMajorDesignSpeed.TabIndex = 6;
            this.cboRTMajorDesignSpeed.Text = "Design Speed";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel20);
            this.groupBox4.Controls.Add(this.panel31);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(4, 352);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel1.SetRowSpan(this.groupBox4, 2);
            this.groupBox4.Size = new System.Drawing.Size(500, 349);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.cboDesignVehicle);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(4, 161);
            this.panel20.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel20.Name = "panel20";
            this.panel20.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panel20.Size = new System.Drawing.Size(492, 185);
            this.panel20.TabIndex = 3;
            // 
            // cboDesignVehicle
            // 
            this.cboDesignVehicle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDesignVehicle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDesignVehicle.Font = new System.Drawing.Font("New York", 10F);
            this.cboDesignVehicle.FormattingEnabled = true;
            this.cboDesignVehicle.Location = new System.Drawing.Point(1, 65);
            this.cboDesignVehicle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboDesignVehicle.Name = "cboDesignVehicle";
            this.cboDesignVehicle.Size = new System.Drawing.Size(489, 26);
            this.cboDesignVehicle.TabIndex = 5;
            this.cboDesignVehicle.Text = "Design Vehicle";
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.cboMinorDesignSpeed);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(4, 15);
            this.panel31.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel31.Name = "panel31";
            this.panel31.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panel31.Size = new System.Drawing.Size(492, 146);
            this.panel31.TabIndex = 1;
            // 
            // cboMinorDesignSpeed
            // 
            this.cboMinorDesignSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMinorDesignSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboMinorDesignSpeed.Font = new System.Drawing.Font("New York", 10F);
            this.cboMinorDesignSpeed.FormattingEnabled = true;
            this.cboMinorDesignSpeed.Location = new System.Drawing.Point(1, 62);
            this.cboMinorDesignSpeed.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboMinorDesignSpeed.Name = "cboMinorDesignSpeed";
            this.cboMinorDesignSpeed.Size = new System.Drawing.Size(489, 26);
            this.cboMinorDesignSpeed.TabIndex = 6;
            this.cboMinorDesignSpeed.Text = "Design Speed";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.cboType);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(295, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(206, 51);
            this.panel2.TabIndex = 16;
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(51, 18);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(128, 23);
            this.cboType.TabIndex = 9;
            this.cboType.Text = "Interchange Type";
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Interchange Type";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.tableLayoutPanel4);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Size = new System.Drawing.Size(1040, 389);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Tagerts";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBox5.Controls.Add(this.tableLayoutPanel3);
            this.groupBox5.Location = new System.Drawing.Point(4, 238);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox5.Size = new System.Drawing.Size(1032, 113);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.panel13, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel12, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 18);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1024, 92);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.label17);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(515, 3);
            this.panel13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel3.SetRowSpan(this.panel13, 2);
            this.panel13.Size = new System.Drawing.Size(505, 86);
            this.panel13.TabIndex = 3;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel14.Controls.Add(this.rdoASTM);
            this.panel14.Controls.Add(this.rdoAashto);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(4, 18);
            this.panel14.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(497, 65);
            this.panel14.TabIndex = 2;
            // 
            // rdoASTM
            // 
            this.rdoASTM.AutoSize = true;
            this.rdoASTM.Location = new System.Drawing.Point(27, 31);
            this.rdoASTM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rdoASTM.Name = "rdoASTM";
            this.rdoASTM.Size = new System.Drawing.Size(131, 19);
            this.rdoASTM.TabIndex = 1;
            this.rdoASTM.TabStop = true;
            this.rdoASTM.Text = "ASTM F22 40C data";
            this.rdoASTM.UseVisualStyleBackColor = true;
            // 
            // rdoAashto
            // 
            this.rdoAashto.AutoSize = true;
            this.rdoAashto.Location = new System.Drawing.Point(27, 5);
            this.rdoAashto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rdoAashto.Name = "rdoAashto";
            this.rdoAashto.Size = new System.Drawing.Size(160, 19);
            this.rdoAashto.TabIndex = 0;
            this.rdoAashto.TabStop = true;
            this.rdoAashto.Text = "AASHTO A Policy 40C data";
            this.rdoAashto.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 6);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(114, 15);
            this.label17.TabIndex = 2;
            this.label17.Text = "Target 3 : Step5:";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.currentSrfPath);
            this.panel12.Controls.Add(this.currentSurface);
            this.panel12.Controls.Add(this.label16);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(4, 3);
            this.panel12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(503, 42);
            this.panel12.TabIndex = 0;
            // 
            // currentSrfPath
            // 
            this.currentSrfPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.currentSrfPath.Location = new System.Drawing.Point(52, 14);
            this.currentSrfPath.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.currentSrfPath.Name = "currentSrfPath";
            this.currentSrfPath.Size = new System.Drawing.Size(161, 25);
            this.currentSrfPath.TabIndex = 85;
            // 
            // currentSurface
            // 
            this.currentSurface.Location = new System.Drawing.Point(219, 14);
            this.currentSurface.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.currentSurface.Name = "currentSurface";
            this.currentSurface.Size = new System.Drawing.Size(38, 29);
            this.currentSurface.TabIndex = 84;
            this.currentSurface.Text = "...";
            this.currentSurface.UseVisualStyleBackColor = true;
            this.currentSurface.Click += new System.EventHandler(this.currentSurface_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 0);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 15);
            this.label16.TabIndex = 8;
            this.label16.Text = "Target 3 : Step2 :";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.panel18, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel24, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel30, 0, 2);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1024, 233);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // panel18
            // 
            this.panel18.AutoSize = true;
            this.panel18.Controls.Add(this.gradeLineDataFile);
            this.panel18.Controls.Add(this.gradeLineSurface);
            this.panel18.Controls.Add(this.label18);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(4, 3);
            this.panel18.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(1016, 110);
            this.panel18.TabIndex = 15;
            // 
            // gradeLineDataFile
            // 
            this.gradeLineDataFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gradeLineDataFile.Location = new System.Drawing.Point(52, 33);
            this.gradeLineDataFile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gradeLineDataFile.Name = "gradeLineDataFile";
            this.gradeLineDataFile.Size = new System.Drawing.Size(959, 25);
            this.gradeLineDataFile.TabIndex = 85;
            this.gradeLineDataFile.TextChanged += new System.EventHandler(this.gradeLineDataFile_TextChanged);
            // 
            // gradeLineSurface
            // 
            this.gradeLineSurface.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.gradeLineSurface.Location = new System.Drawing.Point(48, 76);
            this.gradeLineSurface.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gradeLineSurface.Name = "gradeLineSurface";
            this.gradeLineSurface.Size = new System.Drawing.Size(119, 29);
            this.gradeLineSurface.TabIndex = 84;
            this.gradeLineSurface.Text = "Surface";
            this.gradeLineSurface.UseVisualStyleBackColor = true;
            this.gradeLineSurface.Click += new System.EventHandler(this.gradeLineSurface_Click);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 17);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(114, 15);
            this.label18.TabIndex = 2;
            this.label18.Text = "Target 1 : Step2:";
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.techniqueDataFile);
            this.panel24.Controls.Add(this.techniquesSurface);
            this.panel24.Controls.Add(this.label22);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(4, 119);
            this.panel24.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(1016, 50);
            this.panel24.TabIndex = 13;
            // 
            // techniqueDataFile
            // 
            this.techniqueDataFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.techniqueDataFile.Location = new System.Drawing.Point(52, 17);
            this.techniqueDataFile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.techniqueDataFile.Name = "techniqueDataFile";
            this.techniqueDataFile.Size = new System.Drawing.Size(1808, 25);
            this.techniqueDataFile.TabIndex = 85;
            this.techniqueDataFile.Visible = false;
            // 
            // techniquesSurface
            // 
            this.techniquesSurface.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.techniquesSurface.Enabled = false;
            this.techniquesSurface.Location = new System.Drawing.Point(203, 8);
            this.techniquesSurface.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.techniquesSurface.Name = "techniquesSurface";
            this.techniquesSurface.Size = new System.Drawing.Size(643, 37);
            this.techniquesSurface.TabIndex = 84;
            this.techniquesSurface.Text = "Surface";
            this.techniquesSurface.UseVisualStyleBackColor = true;
            this.techniquesSurface.Visible = false;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 20);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 15);
            this.label22.TabIndex = 6;
            this.label22.Text = "Overhead:";
            this.label22.Visible = false;
            // 
            // panel30
            // 
            this.panel30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel30.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel30.Location = new System.Drawing.Point(4, 176);
            this.panel30.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(1016, 54);
            this.panel30.TabIndex = 25;
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPrintReport.BackgroundImage = global::GALBERIX.Properties.Resources.btnreport;
            this.btnPrintReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintReport.FlatAppearance.BorderSize = 0;
            this.btnPrintReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintReport.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.btnPrintReport.Location = new System.Drawing.Point(944, 641);
            this.btnPrintReport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(137, 38);
            this.btnPrintReport.TabIndex = 26;
            this.btnPrintReport.UseVisualStyleBackColor = false;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // btnCloseISDST
            // 
            this.btnCloseISDST.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCloseISDST.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCloseISDST.BackgroundImage")));
            this.btnCloseISDST.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCloseISDST.FlatAppearance.BorderSize = 0;
            this.btnCloseISDST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseISDST.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.btnCloseISDST.Location = new System.Drawing.Point(790, 641);
            this.btnCloseISDST.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCloseISDST.Name = "btnCloseISDST";
            this.btnCloseISDST.Size = new System.Drawing.Size(147, 38);
            this.btnCloseISDST.TabIndex = 27;
            this.btnCloseISDST.UseVisualStyleBackColor = false;
            this.btnCloseISDST.Click += new System.EventHandler(this.btnCloseISDST_Click);
            // 
            // frmNewInterchangeSSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1095, 682);
            this.Controls.Add(this.btnCloseISDST);
            this.Controls.Add(this.btnPrintReport);
            this.Controls.Add(this.tabSSLLocation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmNewInterchangeSSD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Interchange Sight Distance";
            this.Load += new System.EventHandler(this.frmInterchangeSSD_Load);
            this.tabSSLLocation.ResumeLayout(false);
            this.tabSSLocationOrErase.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoint)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCase)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.grpErase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabSSLLocation;
        private System.Windows.Forms.TabPage tabSSLocationOrErase;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox grpErase;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.ComboBox cboLTMajorDesignSpeed;
        private System.Windows.Forms.ComboBox cboRTMajorDesignSpeed;
        private System.Windows.Forms.ComboBox cboDesignVehicle;
        private System.Windows.Forms.ComboBox cboMinorDesignSpeed;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.DataGridView dgvCase;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISD_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISD_Sta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISD_Off;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISD_X;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISD_Y;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.RadioButton rdoASTM;
        private System.Windows.Forms.RadioButton rdoAashto;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox currentSrfPath;
        private System.Windows.Forms.Button currentSurface;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.TextBox gradeLineDataFile;
        private System.Windows.Forms.Button gradeLineSurface;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.TextBox techniqueDataFile;
        private System.Windows.Forms.Button techniquesSurface;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Button btnPick_Point5;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.DataGridView dgvPoint;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISD_MajorGrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISD_MinorGrade;
        private System.Windows.Forms.DataGridViewComboBoxColumn C_Location;
        private System.Windows.Forms.DataGridViewComboBoxColumn C_AlignmentGrade;
        private System.Windows.Forms.DataGridViewComboBoxColumn C_Profile;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Station;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Offset;
        private System.Windows.Forms.DataGridViewComboBoxColumn C_Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_X;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_AdjFactorProfile;
        private System.Windows.Forms.DataGridViewButtonColumn C_PickButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Case;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Lane;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_TimeGap;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_AdjFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ISDRequired;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ISDProvided;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Meet;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboOverAlignment;
        internal System.Windows.Forms.ComboBox cboUnderRoadName;
        internal System.Windows.Forms.ComboBox cboUnderRoadProfile;
        internal System.Windows.Forms.ComboBox cboOverRoadName;
        internal System.Windows.Forms.ComboBox cboUnderAlignment;
        internal System.Windows.Forms.ComboBox cboOverRoadProfile;
        private System.Windows.Forms.Button btnCloseISDST;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblLTGradeProfile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckMajor;
        private System.Windows.Forms.CheckBox ckMinor;
        private System.Windows.Forms.CheckBox ckCase1;
        private System.Windows.Forms.CheckBox ckCase2;
        private System.Windows.Forms.CheckBox ckCase3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLaneLT1;
        private System.Windows.Forms.TextBox txtLaneRT1;
        private System.Windows.Forms.TextBox txtLaneLT2;
        private System.Windows.Forms.TextBox txtLaneLT3;
        private System.Windows.Forms.TextBox txtLaneRT3;
        private System.Windows.Forms.TextBox txtLaneLT4;
        private System.Windows.Forms.TextBox txtLaneRT4;
    }
}
