/*
 * Fills the template list from CurbRampTemplateCls and checks the name. It then builds a
 * CurbRampVM for the default project and hands it to CurbRampCls.SaveCurbRamp before closing.
 */
using System;
using System.Windows.Forms;

namespace GALBERIX
{
    /// <summary>
    /// A curb ramp's name, description and template; OK saves it in the signed-in project (id 0 makes a new ramp).
    /// </summary>
    public partial class frmNewCurbRamp : Form
    {
        int _CurbRampID;

        public frmNewCurbRamp(int id)
        {
            InitializeComponent();
            _CurbRampID = id;
            cboTemplate.Items.AddRange(CurbRampTemplateCls.GetCurbRampTemplateNameList().ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty. The ramp's own id is passed with the name to
            // the existence check.
            if (txtName.Text.Trim() == "" || CurbRampCls.CurbRampNameExist(txtName.Text, _CurbRampID))
            {
                MessageBox.Show("The name is empty or already used.");
                return;
            }
            // An empty template choice saves a null template id; otherwise the id is looked up
            // from the chosen template name.
            CurbRampCls.SaveCurbRamp(new CurbRampVM
            {
                ID = _CurbRampID,
                Name = txtName.Text.Trim(),
                Description = txtDescription.Text,
                ProjectId = PublicFunction.DefaultProjectId,
                CurbRampTemplateId = cboTemplate.Text == "" ? (int?)null : CurbRampTemplateCls.GetCurbRampTemplateIdbyName(cboTemplate.Text)
            });
            Close();
        }
    }
}
