namespace GALBERIX
{
    partial class frmCurbRampAutoRun
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvCurbRampPoint = new System.Windows.Forms.DataGridView();
            this.C_Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Easting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Northing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Elevation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CurrentValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPP = new System.Windows.Forms.DataGridView();
            this.pp_Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.P1_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P2_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P_Distance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PP_MinValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PP_MaxValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tpb = new System.Windows.Forms.ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurbRampPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPP)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCurbRampPoint
            // 
            this.dgvCurbRampPoint.AllowUserToAddRows = false;
            this.dgvCurbRampPoint.AutoGenerateColumns = false;
            this.dgvCurbRampPoint.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Selected,
            this.C_ID,
            this.C_Name,
            this.C_Easting,
            this.C_Northing,
            this.C_Elevation,
            this.C_Min,
            this.C_Max,
            this.C_Interval,
            this.C_CurrentValue});
            this.dgvCurbRampPoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCurbRampPoint.Name = "dgvCurbRampPoint";
            this.dgvCurbRampPoint.Size = new System.Drawing.Size(884, 260);
            this.dgvCurbRampPoint.TabIndex = 0;
            // 
            // C_Selected
            // 
            this.C_Selected.DataPropertyName = "Selected";
            this.C_Selected.HeaderText = "Select";
            this.C_Selected.Name = "C_Selected";
            this.C_Selected.Width = 50;
            // 
            // C_ID
            // 
            this.C_ID.DataPropertyName = "ID";
            this.C_ID.HeaderText = "ID";
            this.C_ID.Name = "C_ID";
            this.C_ID.ReadOnly = true;
            this.C_ID.Width = 50;
            // 
            // C_Name
            // 
            this.C_Name.DataPropertyName = "Name";
            this.C_Name.HeaderText = "Point";
            this.C_Name.Name = "C_Name";
            this.C_Name.ReadOnly = true;
            this.C_Name.Width = 80;
            // 
            // C_Easting
            // 
            this.C_Easting.DataPropertyName = "PX";
            this.C_Easting.HeaderText = "Easting";
            this.C_Easting.Name = "C_Easting";
            // 
            // C_Northing
            // 
            this.C_Northing.DataPropertyName = "PY";
            this.C_Northing.HeaderText = "Northing";
            this.C_Northing.Name = "C_Northing";
            // 
            // C_Elevation
            // 
            this.C_Elevation.DataPropertyName = "PZ";
            dataGridViewCellStyle1.Format = "0.####";
            this.C_Elevation.DefaultCellStyle = dataGridViewCellStyle1;
            this.C_Elevation.HeaderText = "Elevation";
            this.C_Elevation.Name = "C_Elevation";
            // 
            // C_Min
            // 
            this.C_Min.DataPropertyName = "Min_AR";
            this.C_Min.HeaderText = "Min";
            this.C_Min.Name = "C_Min";
            this.C_Min.Width = 80;
            // 
            // C_Max
            // 
            this.C_Max.DataPropertyName = "Max_AR";
            this.C_Max.HeaderText = "Max";
            this.C_Max.Name = "C_Max";
            this.C_Max.Width = 80;
            // 
            // C_Interval
            // 
            this.C_Interval.DataPropertyName = "Interval";
            this.C_Interval.HeaderText = "Interval";
            this.C_Interval.Name = "C_Interval";
            this.C_Interval.Width = 80;
            // 
            // C_CurrentValue
            // 
            this.C_CurrentValue.DataPropertyName = "CurrentValue_AR";
            this.C_CurrentValue.DefaultCellStyle = dataGridViewCellStyle1;
            this.C_CurrentValue.HeaderText = "Solution";
            this.C_CurrentValue.Name = "C_CurrentValue";
            this.C_CurrentValue.ReadOnly = true;
            // 
            // dgvPP
            // 
            this.dgvPP.AllowUserToAddRows = false;
            this.dgvPP.AutoGenerateColumns = false;
            this.dgvPP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pp_Selected,
            this.P1_ID,
            this.P2_ID,
            this.P_Distance,
            this.PP_MinValue,
            this.PP_MaxValue});
            this.dgvPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPP.Name = "dgvPP";
            this.dgvPP.TabIndex = 1;
            // 
            // pp_Selected
            // 
            this.pp_Selected.DataPropertyName = "Selected";
            this.pp_Selected.HeaderText = "Select";
            this.pp_Selected.Name = "pp_Selected";
            this.pp_Selected.Width = 50;
            // 
            // P1_ID
            // 
            this.P1_ID.DataPropertyName = "FirstPointId";
            this.P1_ID.HeaderText = "Point 1 ID";
            this.P1_ID.Name = "P1_ID";
            this.P1_ID.ReadOnly = true;
            // 
            // P2_ID
            // 
            this.P2_ID.DataPropertyName = "SecondPointId";
            this.P2_ID.HeaderText = "Point 2 ID";
            this.P2_ID.Name = "P2_ID";
            this.P2_ID.ReadOnly = true;
            // 
            // P_Distance
            // 
            this.P_Distance.DataPropertyName = "Distance";
            this.P_Distance.HeaderText = "Distance";
            this.P_Distance.Name = "P_Distance";
            this.P_Distance.ReadOnly = true;
            // 
            // PP_MinValue
            // 
            this.PP_MinValue.DataPropertyName = "MinValue";
            this.PP_MinValue.HeaderText = "Min Slope (%)";
            this.PP_MinValue.Name = "PP_MinValue";
            // 
            // PP_MaxValue
            // 
            this.PP_MaxValue.DataPropertyName = "MaxValue";
            this.PP_MaxValue.HeaderText = "Max Slope (%)";
            this.PP_MaxValue.Name = "PP_MaxValue";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRun);
            this.panel1.Controls.Add(this.btnContinue);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 40);
            this.panel1.TabIndex = 2;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(12, 8);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(90, 25);
            this.btnRun.TabIndex = 0;
            this.btnRun.Text = "Run";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Enabled = false;
            this.btnContinue.Location = new System.Drawing.Point(108, 8);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(90, 25);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "Continue";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(782, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tpb});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 3;
            // 
            // tpb
            // 
            this.tpb.Name = "tpb";
            this.tpb.Size = new System.Drawing.Size(300, 16);
            // 
            // frmCurbRampAutoRun
            // 
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.dgvPP);
            this.Controls.Add(this.dgvCurbRampPoint);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmCurbRampAutoRun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Curb Ramp Auto Run";
            this.Load += new System.EventHandler(this.frmCurbRampAutoRun_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurbRampPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPP)).EndInit();
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCurbRampPoint;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C_Selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Easting;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Northing;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Elevation;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Min;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Max;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Interval;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CurrentValue;
        private System.Windows.Forms.DataGridView dgvPP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pp_Selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn P1_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn P2_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn P_Distance;
        private System.Windows.Forms.DataGridViewTextBoxColumn PP_MinValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn PP_MaxValue;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar tpb;
    }
}
