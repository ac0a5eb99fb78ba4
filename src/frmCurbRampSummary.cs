/*
 * A Windows Forms window lists the default project's curb ramps and shows the selected ramp's
 * record, points and point-pair checks. It also edits point coordinates and elevations in the grid
 * and draws into the MicroStation model. The constructor fills the ramp list. Selecting a row
 * stores its ID in _CurbRampID and refills the point grid and the pair grid. The drawing menus
 * read the point IDs held in pair rows and look each point's coordinates up by ID from the store,
 * not from the grid. The template menu draws a cell for the ramp last loaded by selection. The
 * elevation tools change grid cells only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using iTextSharp.text;
using iTextSharp.text.pdf;


namespace GALBERIX
{
    public partial class frmCurbRampSummary : Form
    {
        /// <summary>
        /// Instance helper used only for the instance calls here, the group clearing and the screen
        /// pick; every other helper call goes through PublicFunction statically.
        /// </summary>
        PublicFunction pf = new PublicFunction();
        /// <summary>
        /// ID of the ramp whose details are shown. Selection sets it, removal resets it to 0, and
        /// the template menu reads it to choose which ramp's cell to draw.
        /// </summary>
        int _CurbRampID;
        /// <summary>
        /// Set to true after an elevation drop changes values in the point grid.
        /// </summary>
        bool _curbramppointchanged;

        public frmCurbRampSummary()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it adds rows to the designer-built grid and
            // reads its G_CurbRampID column.
            AddNewCurbRamps();
        }

        /// <summary>
        /// Lists the signed-in project's ramps that the list does not hold yet.
        /// </summary>
        private void AddNewCurbRamps()
        {
            // A ramp is appended only when no row's ID cell equals its ID. Rows keep their order
            // and selection on a rerun. Example: rows hold IDs 3 and 5 and the store returns 3, 5
            // and 8, so only 8 is added. Equals works here because the cell holds the same ID
            // value that Rows.Add put there.
            foreach (CurbRampVM cr in CurbRampCls.GetCurbRampList(PublicFunction.DefaultProject))
                if (!dgvCurbRamp.Rows.Cast<DataGridViewRow>().Any(r => cr.ID.Equals(r.Cells["G_CurbRampID"].Value)))
                    dgvCurbRamp.Rows.Add(cr.Name, cr.ID);
        }

        /// <summary>
        /// Shows the current ramp's record, its points and its point-pair checks.
        /// </summary>
        private void dgvCurbRamp_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCurbRamp.CurrentRow == null)
                return;
            // Parsing the cell's ToString result accepts the ID whatever type the cell holds.
            int id = int.Parse(dgvCurbRamp.CurrentRow.Cells["G_CurbRampID"].Value.ToString());
            // Remove deletes the ramp before its row leaves the list.
            if (!CurbRampCls.GetCurbRampList(PublicFunction.DefaultProject).Any(x => x.ID == id))
                return;
            // Stored before the loads below so the template menu later acts on the ramp shown
            // here.
            _CurbRampID = id;
            CurbRampVM cr = CurbRampCls.GetCurbRamp(_CurbRampID);
            txtName.Text = cr.Name;
            txtDecription.Text = cr.Description;
            txtFile.Text = cr.DesignFile;
            // A ramp without a template shows an empty box instead of a looked-up name.
            txtTemplate.Text = cr.CurbRampTemplateId.HasValue ? CurbRampTemplateCls.GetCurbRampTemplateName(cr.CurbRampTemplateId.Value) : "";
            // Cleared before refilling so switching ramps never mixes point rows from two ramps.
            dgvCurbRampPoint.Rows.Clear();
            // Values are added by position, so their order must match the grid's columns: check
            // box, C_Name, C_Easting, C_Northing, C_Elevation, C_Alignment.
            foreach (CurbRampPointVM p in CurbRampCls.GetCurbRampPointsList(_CurbRampID))
                dgvCurbRampPoint.Rows.Add(p.Selected, p.Name, p.PX, p.PY, p.PZ, p.AlignmentName);
            dgvPP.Rows.Clear();
            // Pair rows start unchecked. The two point IDs go to the P1_ID and P2_ID columns,
            // which the drawing menus read back.
            foreach (CurbRampStandardCheckVM s in CurbRampCls.GetCurbRampStandardsList(_CurbRampID))
                dgvPP.Rows.Add(false, s.FirstPointId, s.SecondPointId, s.FirstPointName, s.SecondPointName, s.MaxValue, s.MinValue);
        }

        /// <summary>
        /// Reads the point from the store, so coordinate edits made only in the grid are not drawn.
        /// A missing coordinate becomes 0 through GetValueOrDefault.
        /// </summary>
        private MicroStationDGN.Point3d Get3DPointbyID(int id)
        {
            CurbRampPointVM p = CurbRampCls.GetCurbRampPoint(id);
            return AutocadFunction.USTN.Point3dFromXYZ(p.PX.GetValueOrDefault(), p.PY.GetValueOrDefault(), p.PZ.GetValueOrDefault());
        }

        /// <summary>
        /// Draws a 3D line between the points and adds it to the named group, made when missing.
        /// </summary>
        private void DrawLine(MicroStationDGN.Point3d p1, MicroStationDGN.Point3d p2, string GroupName)
        {
            // CreateLineElement1 takes the vertices by ref, so they are placed in a local
            // two-point array first.
            MicroStationDGN.Point3d[] points = { p1, p2 };
            PublicFunction.AddToGroup(AutocadFunction.USTN.CreateLineElement1(null, ref points), GroupName);
        }

        private void Test5()
        {
        }

        /// <summary>
        /// draw all line in the current isometric setting
        /// </summary>
        private void drawAllLinesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            MicroStationDGN.Point3d selfPoint;
            int id1, id2;
            // The group name is the ramp's name plus " Isometric". A ramp named CR1 gives the
            // group "CR1 Isometric", and both drawing menus share that group.
            string GroupName = dgvCurbRamp.CurrentRow.Cells["G_CurbRamp"].Value.ToString() + " Isometric";
            // Runs on the named group before any new line is added, so whatever it takes out of
            // the group is gone before this pass adds lines.
            pf.RemoveElementfromGroup(GroupName, out selfPoint);
            // Only checked pair rows are drawn. Convert.ToBoolean turns a blank check cell into
            // false, so such rows are skipped.
            for (int i = 0; i < dgvPP.RowCount; i++)
                if (Convert.ToBoolean(dgvPP.Rows[i].Cells["pp_Selected"].Value))
                {
                    // Convert.ToInt32 throws OverflowException only for IDs outside the int
                    // range.
                    id1 = Convert.ToInt32(dgvPP.Rows[i].Cells["P1_ID"].Value);
                    id2 = Convert.ToInt32(dgvPP.Rows[i].Cells["P2_ID"].Value);
                    // Each end point is looked up separately, so a point shared by several pairs
                    // is read once per line.
                    DrawLine(Get3DPointbyID(id1), Get3DPointbyID(id2), GroupName);
                }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// draw current line
        /// </summary>
        private void drawCurrentLineToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            int id1, id2;
            string GroupName = dgvCurbRamp.CurrentRow.Cells["G_CurbRamp"].Value.ToString() + " Isometric";
            // Draws the pair under the cursor whether or not its box is checked. The group is not
            // cleared first, so repeated clicks add further lines to it.
            id1 = Convert.ToInt32(dgvPP.CurrentRow.Cells["P1_ID"].Value);
            id2 = Convert.ToInt32(dgvPP.CurrentRow.Cells["P2_ID"].Value);
            DrawLine(Get3DPointbyID(id1), Get3DPointbyID(id2), GroupName);
            this.Cursor = Cursors.Default;
        }

        private void isometricDrawingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void isometricSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Places a named cell from a library at a point the user picks, at unit scale and with no
        /// rotation. The library is attached only when its path differs from the one last attached.
        /// A shared cell is tried first and a normal cell second.
        /// </summary>
        private int DrawCell(string CellPath, string CellName)
        {
            MicroStationDGN.Point3d point;
            int result = 0;
            // pick a point on the screen 
            point = pf.PickPointOnScreen();

            MicroStationDGN.SharedCellElement sharedCell = null;
            MicroStationDGN.CellElement cell = null;

            MicroStationDGN.Point3d scale;
            // Unit scale on all three axes places the cell at the size it has in the library.
            scale.X = 1.0;
            scale.Y = 1.0;
            scale.Z = 1.0;

            MicroStationDGN.Matrix3d rotation;
            rotation = AutocadFunction.USTN.Matrix3dIdentity();
            try
            {
                // The last attached path is kept in a static field, so repeated draws from the
                // same library skip attaching it again.
                if (CellPath != PublicFunction.CurrentCellLibraryPath)
                {
                    AutocadFunction.USTN.AttachCellLibrary(CellPath, MicroStationDGN.MsdConversionMode.msdConversionModeAlways);
                    // Recorded only after the attach call returns, because an exception from it
                    // jumps past this line.
                    PublicFunction.CurrentCellLibraryPath = CellPath;

                }

            }
            catch (Exception ex)
            {
                result = -1;
            }

            try
            {

                //add a cell into current model 
                try
                {
                    // If creating or adding the shared cell throws, the catch below builds and
                    // adds a normal cell with the same name, point, scale and rotation.
                    sharedCell = AutocadFunction.USTN.CreateSharedCellElement2(CellName, ref point, ref scale, true, ref rotation);

                    AutocadFunction.USTN.ActiveModelReference.AddElement(sharedCell);
                    sharedCell.Redraw(MicroStationDGN.MsdDrawingMode.msdDrawingModeNormal);
                }
                catch (Exception ex)
                {
                    // not a shared cell 
                    cell = AutocadFunction.USTN.CreateCellElement2(CellName, ref point, ref scale, true, ref rotation);

                    AutocadFunction.USTN.ActiveModelReference.AddElement(cell);
                    cell.Redraw(MicroStationDGN.MsdDrawingMode.msdDrawingModeNormal);


                }

            }
            catch (Exception exp)
            {
                result = -2;

            }
            return 0;
        }

        private void openTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurbRampVM cr = CurbRampCls.GetCurbRamp(_CurbRampID);
            CurbRampTemplateVM crt;
            if (cr.CurbRampTemplateId.HasValue)
            {
                crt = CurbRampTemplateCls.GetCurbRampTemplate(cr.CurbRampTemplateId.Value);
                // A cell is drawn only when the template names both a library and a cell and the
                // library file exists on disk; otherwise a message says why nothing was drawn.
                if (crt.CellLibrary != null && crt.CellName != null && File.Exists(crt.CellLibrary))
                {
                    DrawCell(crt.CellLibrary, crt.CellName);

                }
                else
                {
                    MessageBox.Show("No Cell for curb ramp template.");
                }
            }
            else
            {
                MessageBox.Show("No Template for the curb ramp.");
            }

        }

        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
            frmNewCurbRamp t = new frmNewCurbRamp(0);
            // The dialog is modal, so the list is extended only after it closes. AddNewCurbRamps
            // then appends just the ramps not listed yet.
            t.ShowDialog();
            AddNewCurbRamps();
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            if (dgvCurbRamp.CurrentRow != null && dgvCurbRamp.CurrentRow.Index > -1)
            {
                string crname = dgvCurbRamp.CurrentRow.Cells["G_CurbRamp"].Value.ToString();
                if (MessageBox.Show(" Are you sure to remove curb ramp -- " + crname + "?", "IMM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The ramp is deleted from the store before its row is removed. A return value
                    // of 0 counts as success; any other value leaves the form unchanged.
                    int intreturn = CurbRampCls.RemoveCurbRamp(int.Parse(dgvCurbRamp.CurrentRow.Cells["G_CurbRampID"].Value.ToString()));

                    if (intreturn == 0)
                    {
                        // Clears the detail grids, boxes and stored ID so nothing of the deleted
                        // ramp stays on screen.
                        dgvCurbRampPoint.RowCount = 0;
                        dgvPP.RowCount = 0;
                        txtDecription.Text = "";
                        txtFile.Text = "";
                        txtName.Text = "";
                        txtTemplate.Text = "";
                        _CurbRampID = 0;
                        // Removing the row can make another row current. SelectionChanged then
                        // loads that ramp into the fields just cleared.
                        dgvCurbRamp.Rows.RemoveAt(dgvCurbRamp.CurrentRow.Index);

                        MessageBox.Show("Curb Ramp -- " + crname + " is removed.");
                    }

                }

            }
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {

        }

        private void byTemplateCellToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The points read from the cell are matched into the grid by name.
            LoadPointXY(PublicFunction.GetPointsInfFromCell());
        }

        private void importPointsByTemplateCellToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies easting and northing from the list into grid rows whose point name matches;
        /// elevation is left as it is. A null list changes nothing, and grid names missing from the
        /// list keep their values. When several list entries share a name, First takes the earliest
        /// one.
        /// </summary>
        private void LoadPointXY(List<PointSummaryVM> pointlist)
        {
            if (pointlist != null)
            {
                PointSummaryVM ps;
                for (int i = 0; i < dgvCurbRampPoint.RowCount; i++)
                {
                    string pointname = dgvCurbRampPoint.Rows[i].Cells["C_Name"].Value.ToString();
                    if (pointlist.Any(p => p.PointName == pointname))
                    {
                        ps = pointlist.First(p => p.PointName == pointname);
                        dgvCurbRampPoint.Rows[i].Cells["C_Easting"].Value = ps.PX;
                        dgvCurbRampPoint.Rows[i].Cells["C_Northing"].Value = ps.PY;
                    }
                }
            }
        }

        private void byTextElementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadPointXY(PublicFunction.GetPointsInfFromText());
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = "C:\\";
            openFileDialog1.Title = "Open Dgn Files";
            openFileDialog1.DefaultExt = "txt";
            openFileDialog1.Filter = "DGN files (*.dgn)|*.dgn|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            // Filter index 1 selects the DGN filter.
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the text box changes here; the chosen path is not stored anywhere else in
                // this form.
                txtFile.Text = openFileDialog1.FileName;

            }
        }

        /// <summary>
        /// Sets the elevation on every grid row with this name, so duplicate names all change. A
        /// name with no row changes nothing. Only the grid is updated.
        /// </summary>
        internal void SetElevationforPoint(string pointname, double _ele)
        {
            for (int i = 0; i < dgvCurbRampPoint.RowCount; i++)
            {
                if (dgvCurbRampPoint.Rows[i].Cells["C_Name"].Value.ToString() == pointname)
                    dgvCurbRampPoint.Rows[i].Cells["C_Elevation"].Value = _ele;
            }
        }

        private void btnapply_Click(object sender, EventArgs e)
        {
            // Each of the six name and elevation pairs is applied only when its name is not blank
            // and its elevation parses. Pairs run in order, so a later box wins for a repeated
            // point. Example: point A with 10 in box 1 and 12 in box 3 ends at 12.
            if (cboPoint1.Text != "" && PublicFunction.IsDouble(txtEle1.Text))
            {
                SetElevationforPoint(cboPoint1.Text, double.Parse(txtEle1.Text));

            }
            if (cboPoint2.Text != "" && PublicFunction.IsDouble(txtEle2.Text))
            {
                SetElevationforPoint(cboPoint2.Text, double.Parse(txtEle2.Text));
            }
            if (cboPoint3.Text != "" && PublicFunction.IsDouble(txtEle3.Text))
            {
                SetElevationforPoint(cboPoint3.Text, double.Parse(txtEle3.Text));
            }
            if (cboPoint4.Text != "" && PublicFunction.IsDouble(txtEle4.Text))
            {
                SetElevationforPoint(cboPoint4.Text, double.Parse(txtEle4.Text));
            }
            if (cboPoint5.Text != "" && PublicFunction.IsDouble(txtEle5.Text))
            {
                SetElevationforPoint(cboPoint5.Text, double.Parse(txtEle5.Text));
            }
            if (cboPoint6.Text != "" && PublicFunction.IsDouble(txtEle6.Text))
            {
                SetElevationforPoint(cboPoint6.Text, double.Parse(txtEle6.Text));
            }
            // The panel is hidden whether or not any pair was applied.
            gpele.Visible = false;
        }

        private void button2_Click_1(object sender, EventArgs e)
        {

            Test5();
        }

        private void byInterpolationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<CurbRampPointVM> seg1 = new List<CurbRampPointVM>();
            PointSummaryVM point = new PointSummaryVM();
            // Requires numeric easting and northing on the current row. Elevation is not needed
            // there because that row is the point to be interpolated.
            if (dgvCurbRampPoint.CurrentRow != null && dgvCurbRampPoint.CurrentRow.Index > -1 && dgvCurbRampPoint.CurrentRow.Cells["C_Easting"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.CurrentRow.Cells["C_Easting"].Value.ToString()) && dgvCurbRampPoint.CurrentRow.Cells["C_Northing"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.CurrentRow.Cells["C_Northing"].Value.ToString()))
            {
                int rowindex = dgvCurbRampPoint.CurrentRow.Index;
                for (int i = 0; i < dgvCurbRampPoint.RowCount; i++)
                {
                    // Every other row counts as a reference only when easting, northing and
                    // elevation all parse; partly filled rows are skipped.
                    if (i != rowindex)
                    {
                        if (dgvCurbRampPoint.Rows[i].Cells["C_Easting"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.Rows[i].Cells["C_Easting"].Value.ToString()) && dgvCurbRampPoint.Rows[i].Cells["C_Northing"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.Rows[i].Cells["C_Northing"].Value.ToString()) && dgvCurbRampPoint.Rows[i].Cells["C_Elevation"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.Rows[i].Cells["C_Elevation"].Value.ToString()))
                        {
                            CurbRampPointVM p = new CurbRampPointVM()
                            {
                                PX = double.Parse(dgvCurbRampPoint.Rows[i].Cells["C_Easting"].Value.ToString()),
                                PY = double.Parse(dgvCurbRampPoint.Rows[i].Cells["C_Northing"].Value.ToString()),
                                PZ = double.Parse(dgvCurbRampPoint.Rows[i].Cells["C_Elevation"].Value.ToString()),
                                Name = dgvCurbRampPoint.Rows[i].Cells["C_Name"].Value.ToString()
                            };
                            seg1.Add(p);
                        }
                    }
                    else
                    {
                        point.PX = double.Parse(dgvCurbRampPoint.Rows[i].Cells["C_Easting"].Value.ToString());
                        point.PY = double.Parse(dgvCurbRampPoint.Rows[i].Cells["C_Northing"].Value.ToString());
                        // Only the target's plan position and name are taken from the grid; its Z
                        // is passed as 0.
                        point.PZ = 0;
                        point.PointName = dgvCurbRampPoint.Rows[i].Cells["C_Name"].Value.ToString();
                    }

                }

                // Example: four rows with row 2 current, where row 1 lacks an elevation and rows 0
                // and 3 are complete, gives two references, so the dialog opens.
                if (seg1.Count < 2)
                {
                    MessageBox.Show("Reference points are less than two.");
                    return;
                }
                // This form is passed to the dialog as well as set as its owner.
                frmCalbyInterpopulation frm = new frmCalbyInterpopulation(this, seg1, point);
                frm.ShowDialog(this);
            }
        }

        private void byAlignmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvCurbRampPoint.CurrentRow != null && dgvCurbRampPoint.CurrentRow.Index > -1)
            {
                // Easting is checked before northing, so only the first invalid value is reported.
                if (dgvCurbRampPoint.CurrentRow.Cells["C_Easting"].Value == null || !PublicFunction.IsDouble(dgvCurbRampPoint.CurrentRow.Cells["C_Easting"].Value.ToString()))
                {
                    MessageBox.Show("Easting is invalid.");
                }
                else
                    if (dgvCurbRampPoint.CurrentRow.Cells["C_Northing"].Value == null || !PublicFunction.IsDouble(dgvCurbRampPoint.CurrentRow.Cells["C_Northing"].Value.ToString()))
                    {
                        MessageBox.Show("Northing is invalid.");
                    }
                    else
                    {
                        // Prefills the alignment box from the row when one is set; otherwise the
                        // box keeps its earlier text.
                        if (dgvCurbRampPoint.CurrentRow.Cells["C_Alignment"].Value != null)
                        {
                            cboalignmentforele.Text = dgvCurbRampPoint.CurrentRow.Cells["C_Alignment"].Value.ToString();
                        }
                        gpCalEle.Visible = true;
                    }
            }
        }



        /// <summary>
        /// Resets the six name boxes to "None" plus every grid point name in grid order, with
        /// nothing selected and the elevation boxes emptied. The first box is then preset to the
        /// current point, and to its elevation when that is numeric.
        /// </summary>
        private void otherPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cboPoint1.Items.Clear();
            cboPoint2.Items.Clear();
            cboPoint3.Items.Clear();
            cboPoint4.Items.Clear();
            cboPoint5.Items.Clear();
            cboPoint6.Items.Clear();

            cboPoint1.Items.Add("None");
            cboPoint2.Items.Add("None");
            cboPoint3.Items.Add("None");
            cboPoint4.Items.Add("None");
            cboPoint5.Items.Add("None");
            cboPoint6.Items.Add("None");
            cboPoint1.SelectedIndex = -1;
            cboPoint2.SelectedIndex = -1;
            cboPoint3.SelectedIndex = -1;
            cboPoint4.SelectedIndex = -1;
            cboPoint5.SelectedIndex = -1;
            cboPoint6.SelectedIndex = -1;
            txtEle1.Text = "";
            txtEle2.Text = ""; txtEle3.Text = ""; txtEle4.Text = ""; txtEle5.Text = ""; txtEle6.Text = "";
            string pointname;
            for (int i = 0; i < dgvCurbRampPoint.RowCount; i++)
            {
                pointname = dgvCurbRampPoint.Rows[i].Cells["C_Name"].Value.ToString();
                cboPoint1.Items.Add(pointname);
                cboPoint2.Items.Add(pointname);
                cboPoint3.Items.Add(pointname);
                cboPoint4.Items.Add(pointname);
                cboPoint5.Items.Add(pointname);
                cboPoint6.Items.Add(pointname);
            }
            if (dgvCurbRampPoint.CurrentRow != null && dgvCurbRampPoint.CurrentRow.Index > -1)
            {
                cboPoint1.Text = dgvCurbRampPoint.CurrentRow.Cells["C_Name"].Value.ToString();
                if (dgvCurbRampPoint.CurrentRow.Cells["C_Elevation"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.CurrentRow.Cells["C_Elevation"].Value.ToString()))
                {
                    txtEle1.Text = dgvCurbRampPoint.CurrentRow.Cells["C_Elevation"].Value.ToString();
                }
            }
            gpele.Visible = true;
        }

        private void dropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gpElevation.Visible = true;
        }

        private void btnCancelElevation_Click(object sender, EventArgs e)
        {
            gpElevation.Visible = false;
        }

        private void btnokelevation_Click(object sender, EventArgs e)
        {
            // An invalid drop keeps the panel open and returns focus to the box so the value can
            // be corrected.
            double drop = 0;
            if (PublicFunction.IsDouble(txtElevationDrop.Text))
            {
                drop = double.Parse(txtElevationDrop.Text);
            }
            else
            {
                MessageBox.Show("Elevation is invalid.");
                txtElevationDrop.Focus();
                return;
            }
            for (int i = 0; i < dgvCurbRampPoint.RowCount; i++)
            {
                // Adds the drop to every checked row with a numeric elevation; a negative drop
                // lowers the points. Example: 100.5 with a drop of -0.25 becomes 100.25. Rows with
                // a blank elevation are left unchanged.
                if (Convert.ToBoolean(dgvCurbRampPoint.Rows[i].Cells["C_Selected"].Value) && dgvCurbRampPoint.Rows[i].Cells["C_Elevation"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.Rows[i].Cells["C_Elevation"].Value.ToString()))
                    dgvCurbRampPoint.Rows[i].Cells["C_Elevation"].Value = double.Parse(dgvCurbRampPoint.Rows[i].Cells["C_Elevation"].Value.ToString()) + drop;
            }
            gpElevation.Visible = false;
            _curbramppointchanged = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control items; it stays null when the designer
            // created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
