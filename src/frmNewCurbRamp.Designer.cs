namespace GALBERIX
{
    partial class frmNewCurbRamp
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(10, 13);
            this.lblName.Size = new System.Drawing.Size(75, 20);
            this.lblName.Text = "Name";
            this.lblDescription.Location = new System.Drawing.Point(10, 40);
            this.lblDescription.Size = new System.Drawing.Size(75, 20);
            this.lblDescription.Text = "Description";
            this.lblTemplate.Location = new System.Drawing.Point(10, 67);
            this.lblTemplate.Size = new System.Drawing.Size(75, 20);
            this.lblTemplate.Text = "Template";
            this.txtName.Location = new System.Drawing.Point(90, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtDescription.Location = new System.Drawing.Point(90, 37);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(220, 20);
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.Location = new System.Drawing.Point(90, 64);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(220, 21);
            this.btnOK.Location = new System.Drawing.Point(235, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.ClientSize = new System.Drawing.Size(320, 128);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cboTemplate);
            this.Controls.Add(this.btnOK);
            this.Name = "frmNewCurbRamp";
            this.Text = "New Curb Ramp";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.ComboBox cboTemplate;
        private System.Windows.Forms.Button btnOK;
    }
}
