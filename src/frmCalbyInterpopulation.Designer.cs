namespace GALBERIX
{
    partial class frmCalbyInterpopulation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblPoint = new System.Windows.Forms.Label();
            this.cboPoint1 = new System.Windows.Forms.ComboBox();
            this.cboPoint2 = new System.Windows.Forms.ComboBox();
            this.txtElevation = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblPoint.Location = new System.Drawing.Point(10, 13);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Size = new System.Drawing.Size(120, 20);
            this.cboPoint1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPoint1.Location = new System.Drawing.Point(10, 40);
            this.cboPoint1.Name = "cboPoint1";
            this.cboPoint1.Size = new System.Drawing.Size(120, 21);
            this.cboPoint1.SelectedIndexChanged += new System.EventHandler(this.cboPoint_SelectedIndexChanged);
            this.cboPoint2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPoint2.Location = new System.Drawing.Point(140, 40);
            this.cboPoint2.Name = "cboPoint2";
            this.cboPoint2.Size = new System.Drawing.Size(120, 21);
            this.cboPoint2.SelectedIndexChanged += new System.EventHandler(this.cboPoint_SelectedIndexChanged);
            this.txtElevation.Location = new System.Drawing.Point(140, 10);
            this.txtElevation.Name = "txtElevation";
            this.txtElevation.Size = new System.Drawing.Size(120, 20);
            this.btnOK.Location = new System.Drawing.Point(185, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.ClientSize = new System.Drawing.Size(270, 103);
            this.Controls.Add(this.lblPoint);
            this.Controls.Add(this.cboPoint1);
            this.Controls.Add(this.cboPoint2);
            this.Controls.Add(this.txtElevation);
            this.Controls.Add(this.btnOK);
            this.Name = "frmCalbyInterpopulation";
            this.Text = "Elevation by Interpolation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.ComboBox cboPoint1;
        private System.Windows.Forms.ComboBox cboPoint2;
        private System.Windows.Forms.TextBox txtElevation;
        private System.Windows.Forms.Button btnOK;
    }
}
