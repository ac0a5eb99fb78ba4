/*
 * The user picks two reference points from lists, and the elevation is recomputed whenever either
 * choice changes. On OK a valid number goes back to the owning summary form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALBERIX
{
    /// <summary>
    /// A point's elevation interpolated between two reference points: the point is projected in plan onto the
    /// line through them. OK writes the elevation into the summary's point grid.
    /// </summary>
    public partial class frmCalbyInterpopulation : Form
    {
        frmCurbRampSummary _summary;
        /// <summary>
        /// Kept in the combo boxes' order, so a selected index is also an index into this list.
        /// </summary>
        List<CurbRampPointVM> _refs;
        PointSummaryVM _point;

        public frmCalbyInterpopulation(frmCurbRampSummary summary, List<CurbRampPointVM> refs, PointSummaryVM point)
        {
            InitializeComponent();
            _summary = summary;
            _refs = refs;
            _point = point;
            lblPoint.Text = point.PointName;
            foreach (CurbRampPointVM p in refs)
            {
                cboPoint1.Items.Add(p.Name);
                cboPoint2.Items.Add(p.Name);
            }
            // Setting these indexes fires the change handler, so with two or more references the
            // form opens with an elevation already shown. With fewer than two references, one list
            // stays unselected and nothing is computed.
            cboPoint1.SelectedIndex = refs.Count > 0 ? 0 : -1;
            cboPoint2.SelectedIndex = refs.Count > 1 ? 1 : -1;
        }

        private void cboPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPoint1.SelectedIndex < 0 || cboPoint2.SelectedIndex < 0)
                return;
            CurbRampPointVM a = _refs[cboPoint1.SelectedIndex], b = _refs[cboPoint2.SelectedIndex];
            double dx = b.PX.Value - a.PX.Value, dy = b.PY.Value - a.PY.Value;
            // The result t is the plan projection parameter along a→b. For example, a=(0,0,10),
            // b=(10,0,20) and the point (4,3) give t=(4·10+3·0)/100=0.4 and an elevation of
            // 10+0.4·10=14. Values of t outside 0..1 extrapolate beyond the pair.
            double t = ((_point.PX.Value - a.PX.Value) * dx + (_point.PY.Value - a.PY.Value) * dy) / (dx * dx + dy * dy);
            txtElevation.Text = Math.Round(a.PZ.Value + t * (b.PZ.Value - a.PZ.Value), 3).ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Text that IsDouble rejects, such as a hand-edited entry, is not written back, but
            // the form closes either way.
            if (PublicFunction.IsDouble(txtElevation.Text))
                _summary.SetElevationforPoint(_point.PointName, double.Parse(txtElevation.Text));
            Close();
        }
    }
}
