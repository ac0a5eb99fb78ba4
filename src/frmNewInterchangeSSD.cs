/*
 * Runs an interchange sight-distance check against a MicroStation drawing. The Load handler fills
 * the Setting tab's lists from the project's roadways and alignments. In this code the over road
 * is the major road and the under road is the minor road. Picks on the Design tab put drawing
 * points into the point grid. Apply then reads the chosen control type, computes required
 * endpoints along the major alignment, finds the provided endpoints, writes both into the point
 * and case grids and draws required and provided triangles. Saving and printing read back from
 * those same grids, so results reach the stored record only after Apply has filled them.
 */
using MicroStationDGN;
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace GALBERIX
{
    public partial class frmNewInterchangeSSD : Form
    {
        /// <summary>
        /// Row labels for dgvPoint, in a fixed order. Each name's position is the row index that
        /// Pick, Apply and the save read and write: A=0, B=1, C=2, D=3, E=4, F=5, G=6, H=7, left
        /// provided=8 and right provided=9. Reordering this array shifts the meaning of every
        /// literal row index in this class, so the array and those indexes must change together.
        /// </summary>
        static readonly string[] pointNames = { "Left Conflict (A)", "Decision (B)", "Left Obstruction (C)", "Right Conflict (D)", "Right Obstruction (E)", "Left Required (F)", "Right Required (G)", "Right Decision (H)", "Left Provided", "Right Provided" };
        /// <summary>
        /// Instance helper used only for the on-screen point pick; every other PublicFunction call
        /// in this class is static.
        /// </summary>
        PublicFunction pf = new PublicFunction();
        /// <summary>
        /// Id of the saved sight-distance record. It starts at 0 and takes the value SaveISD
        /// returns, so each later save in the same form session sends that id back with the record.
        /// Printing looks the record up by this id.
        /// </summary>
        int isdId;

        /// <summary>
        /// Only builds the controls. The lists and grid rows are filled later, in the Load handler.
        /// </summary>
        public frmNewInterchangeSSD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both profile ids are looked up again on every read, from the current alignment and
        /// profile texts. Changing either combo box after a pick therefore changes which profile
        /// the later grade lookups in Apply and the save use.
        /// </summary>
        int majorProfileId { get { return ProfileId(cboOverAlignment.Text, cboOverRoadProfile.Text); } }
        int minorProfileId { get { return ProfileId(cboUnderAlignment.Text, cboUnderRoadProfile.Text); } }

        /// <summary>
        /// Returns the id of the first profile of the alignment whose name equals the profile text
        /// exactly. When no name matches, FirstOrDefault over ints returns 0, and that 0 then goes
        /// to the grade lookups and into the saved record.
        /// </summary>
        static int ProfileId(string alignment, string profile)
        {
            return AlignmentCls.GetProfileList(alignment).Where(x => x.Name == profile).Select(x => x.Id).FirstOrDefault();
        }

        /// <summary>
        /// Fills the lists from the project, clears the placeholder texts and makes the ten point rows and
        /// the left and right result rows that Apply fills.
        /// </summary>
        private void frmInterchangeSSD_Load(object sender, EventArgs e)
        {
            // The same roadway names fill both road lists, and the same alignment names fill both
            // alignment lists. The major and minor roads are picked from one pool, and nothing
            // here stops both from being the same entry.
            string[] roads = TypicalSectionCls.GetRoadwayList().Select(x => x.RoadwayName).ToArray();
            string[] alignments = AlignmentCls.GetAlignmentsNameByProjectName_ALL(PublicFunction.DefaultProject).Select(x => x.AlignmentName).ToArray();
            // Range(3, 14) yields 3 through 16, and multiplying by 5 gives the speed choices 15,
            // 20, ..., 80 as text. One array is shared by all three speed lists.
            string[] speeds = Enumerable.Range(3, 14).Select(x => (x * 5).ToString()).ToArray();
            cboOverRoadName.Items.AddRange(roads);
            cboUnderRoadName.Items.AddRange(roads);
            cboOverAlignment.Items.AddRange(alignments);
            cboUnderAlignment.Items.AddRange(alignments);
            foreach (ComboBox cbo in new[] { cboLTMajorDesignSpeed, cboRTMajorDesignSpeed, cboMinorDesignSpeed })
                cbo.Items.AddRange(speeds);
            // InitializeComponent gives these boxes prompt texts such as Road Name and Design
            // Speed. Blanking them here makes Apply's empty-text checks catch a box the user never
            // set. It also keeps a prompt such as Design Speed from reaching the number checks and
            // conversions.
            foreach (ComboBox cbo in new[] { cboOverRoadName, cboOverAlignment, cboOverRoadProfile, cboUnderRoadName, cboUnderAlignment, cboUnderRoadProfile, cboLTMajorDesignSpeed, cboRTMajorDesignSpeed, cboMinorDesignSpeed })
                cbo.Text = "";
            // The three design vehicle names and six control types come from PublicFunction by
            // index. A list position is therefore the index that Apply and the save use, and
            // cboType's index is the switch key in Apply.
            for (int i = 0; i < 3; i++)
                cboDesignVehicle.Items.Add(PublicFunction.GetDesignVehicleName(i));
            for (int i = 0; i < 6; i++)
                cboType.Items.Add(PublicFunction.GetISDType(i));
            cboDesignVehicle.SelectedIndex = 0;
            // Setting index 0 raises cboType_SelectedIndexChanged before the user sees the form.
            // Under type 0, every case check box and lane box handled by that method is disabled.
            cboType.SelectedIndex = 0;
            // One row per name in pointNames, in array order, so row indexes line up with the
            // point letters.
            foreach (string name in pointNames)
                dgvPoint.Rows.Add(name);
            // Two result rows: index 0 holds the left-side result and index 1 the right. Apply and
            // the save read them by those indexes only.
            dgvCase.Rows.Add(2);
            dgvCase.Rows[0].HeaderCell.Value = "LT";
            dgvCase.Rows[1].HeaderCell.Value = "RT";
        }

        /// <summary>
        /// Choosing the major road fills its alignment, its profile and both major design speeds.
        /// The left and right major speeds therefore start equal and can be edited apart
        /// afterwards.
        /// </summary>
        private void cboOverRoadName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowRoad(cboOverRoadName.Text, cboOverAlignment, cboOverRoadProfile, cboLTMajorDesignSpeed, cboRTMajorDesignSpeed);
        }

        /// <summary>
        /// The minor road has a single design speed, so only one speed box is passed.
        /// </summary>
        private void cboUnderRoadName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowRoad(cboUnderRoadName.Text, cboUnderAlignment, cboUnderRoadProfile, cboMinorDesignSpeed);
        }

        /// <summary>A road brings its alignment, profile and design speed.</summary>
        void ShowRoad(string name, ComboBox alignment, ComboBox profile, params ComboBox[] speeds)
        {
            // The road's stored defaults drive the boxes. The alignment is written before the
            // profile. If writing the alignment text selects a listed item and refills the profile
            // list through cboAlignment_SelectedIndexChanged, the profile text is still set after
            // that refill.
            RoadwayInProjectVM road = TypicalSectionCls.GetDefaultAlignmentAndProfile(name);
            alignment.Text = road.DefaultAlignmentName;
            profile.Text = road.DefaultProfileName;
            // Every speed box passed gets the same design speed as text; with no boxes passed, the
            // loop does nothing.
            foreach (ComboBox speed in speeds)
                speed.Text = road.DesignSpeed.ToString();
        }

        /// <summary>
        /// Shared handler for both alignment lists; the sender decides which profile list is
        /// rebuilt.
        /// </summary>
        private void cboAlignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any sender other than cboOverAlignment is treated as the minor alignment.
            ComboBox profile = sender == cboOverAlignment ? cboOverRoadProfile : cboUnderRoadProfile;
            // Clearing before adding keeps profiles of a previously chosen alignment out of the
            // list.
            profile.Items.Clear();
            profile.Items.AddRange(AlignmentCls.GetProfileNameList(((ComboBox)sender).Text).ToArray());
        }

        /// <summary>Opens the cases and lane boxes that the chosen control type reads.</summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabling a box keeps its Checked state or text, and Apply reads Checked and Text
            // without looking at Enabled.
            int type = cboType.SelectedIndex;
            // Enabling by type index works as follows. Types 1 and 2 open cases 1 and 3 with lane
            // boxes RT1, LT3 and RT3, and only type 1 opens case 2 and LT2. LT1 is open for types
            // 1 to 3, and only type 5 opens LT4 and RT4. Types 0 and 4 open none of them. For
            // example, type 3 opens only LT1, which is the one lane box Apply reads for that type.
            ckCase1.Enabled = ckCase3.Enabled = txtLaneRT1.Enabled = txtLaneLT3.Enabled = txtLaneRT3.Enabled = type == 1 || type == 2;
            ckCase2.Enabled = txtLaneLT2.Enabled = type == 1;
            txtLaneLT1.Enabled = type >= 1 && type <= 3;
            txtLaneLT4.Enabled = txtLaneRT4.Enabled = type == 5;
        }

        /// <summary>Takes a point from the drawing into the selected row, with its station, offset (left negative) and grades.</summary>
        private void btnPick_Point5_Click(object sender, EventArgs e)
        {
            // Writes into whichever row is current, so the user chooses A, B, C and so on by
            // selecting that row first. Computed rows such as F, G and the provided rows can be
            // overwritten this way too, and the next Apply overwrites them again.
            DataGridViewRow row = dgvPoint.CurrentRow;
            // Waits for a point in the drawing. The point's X and Y go into the row unchanged, and
            // the same point is projected onto both alignments below.
            Point3d point = pf.PickPointOnScreen();
            // The row's station and offset always come from the major alignment, even for a point
            // on the minor road. The minor projection is used only for the minor grade.
            PointInAlignmentVM major = AlignmentCls.GetPointByMainAlg(point, cboOverAlignment.Text, PublicFunction.DefaultProjectId);
            PointInAlignmentVM minor = AlignmentCls.GetPointByMainAlg(point, cboUnderAlignment.Text, PublicFunction.DefaultProjectId);
            row.Cells["ISD_X"].Value = point.X;
            row.Cells["ISD_Y"].Value = point.Y;
            row.Cells["ISD_Sta"].Value = major.Station;
            // Offsets are stored signed. A direction that reads LT after upper-casing and trimming
            // gives a negative number, and any other direction gives a positive one. For example,
            // direction "lt " with offset "12.5" stores -12.5, and RT with "12.5" stores 12.5.
            // Apply later passes this signed value, as text, when it builds points at new
            // stations.
            row.Cells["ISD_Off"].Value = major.Direction.ToUpper().Trim() == "LT" ? 0 - Double.Parse(major.Offset) : Double.Parse(major.Offset);
            // Each grade is taken at the picked point's station on that road's current profile,
            // after converting the station text to a number. Both grade columns are read-only and
            // are filled only by picks and by Apply.
            row.Cells["ISD_MajorGrade"].Value = AlignmentCls.GetProfileGradeOfAStation(PublicFunction.StationtoDouble(major.Station), majorProfileId);
            row.Cells["ISD_MinorGrade"].Value = AlignmentCls.GetProfileGradeOfAStation(PublicFunction.StationtoDouble(minor.Station), minorProfileId);
        }

        /// <summary>
        /// Returns the raw cell value of the point grid by row index and column name; an unfilled
        /// cell gives null.
        /// </summary>
        object PointCell(int row, string column)
        {
            return dgvPoint.Rows[row].Cells[column].Value;
        }

        double? CaseCell(int row, string column)
        {
            object value = dgvCase.Rows[row].Cells[column].Value;
            return value == null ? (double?)null : Convert.ToDouble(value);
        }

        /// <summary>
        /// A lane box that is blank or not a number becomes null, so disabled or unused lane boxes
        /// are saved as empty. Apply, by contrast, calls Double.Parse directly on the lane boxes it
        /// needs.
        /// </summary>
        static double? Lane(TextBox box)
        {
            return PublicFunction.IsDouble(box.Text) ? Double.Parse(box.Text) : (double?)null;
        }

        /// <summary>Keeps the check, as the grids show it, in the project's sight distance record.</summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            var isd = new ISDVM
            {
                ID = isdId,
                Name = txtName.Text,
                TypeId = cboType.SelectedIndex,
                DesignVehicleType = cboDesignVehicle.SelectedIndex,
                LTMajorDesignSpeed = Convert.ToInt32(cboLTMajorDesignSpeed.Text),
                RTMajorDesignSpeed = Convert.ToInt32(cboRTMajorDesignSpeed.Text),
                MinorDesignSpeed = Convert.ToInt32(cboMinorDesignSpeed.Text),
                MajorIsInbound = ckMajor.Checked,
                MinorIsInbound = ckMinor.Checked,
                ckCase1 = ckCase1.Checked,
                ckCase2 = ckCase2.Checked,
                ckCase3 = ckCase3.Checked,
                MajorRoadId = TypicalSectionCls.GetRoadwayIdbyName(cboOverRoadName.Text),
                MinorRoadId = TypicalSectionCls.GetRoadwayIdbyName(cboUnderRoadName.Text),
                MajorRoadAlignmentId = AlignmentCls.GetAlignmentIdByProjectName(PublicFunction.DefaultProject, cboOverAlignment.Text),
                MinorRoadAlignmentId = AlignmentCls.GetAlignmentIdByProjectName(PublicFunction.DefaultProject, cboUnderAlignment.Text),
                MajorRoadProfileId = majorProfileId,
                MinorRoadProfileId = minorProfileId,
                DgnFile = AutocadFunction.USTN.ActiveDesignFile.FullName,
                PAMajorProfileGrade = Convert.ToDouble(PointCell(0, "ISD_MajorGrade")),
                PBMinorProfileGrade = Convert.ToDouble(PointCell(1, "ISD_MinorGrade")),
                PDMajorProfileGrade = Convert.ToDouble(PointCell(3, "ISD_MajorGrade")),
                PFMajorProfileGrade = Convert.ToDouble(PointCell(5, "ISD_MajorGrade")),
                PGMajorProfileGrade = Convert.ToDouble(PointCell(6, "ISD_MajorGrade")),
                PAX = Convert.ToDouble(PointCell(0, "ISD_X")),
                PAY = Convert.ToDouble(PointCell(0, "ISD_Y")),
                PASta = Convert.ToString(PointCell(0, "ISD_Sta")),
                PAOffset = Convert.ToString(PointCell(0, "ISD_Off")),
                PBX = Convert.ToDouble(PointCell(1, "ISD_X")),
                PBY = Convert.ToDouble(PointCell(1, "ISD_Y")),
                PBSta = Convert.ToString(PointCell(1, "ISD_Sta")),
                PBOffset = Convert.ToString(PointCell(1, "ISD_Off")),
                PCX = Convert.ToDouble(PointCell(2, "ISD_X")),
                PCY = Convert.ToDouble(PointCell(2, "ISD_Y")),
                PCSta = Convert.ToString(PointCell(2, "ISD_Sta")),
                PCOffset = Convert.ToString(PointCell(2, "ISD_Off")),
                PDX = Convert.ToDouble(PointCell(3, "ISD_X")),
                PDY = Convert.ToDouble(PointCell(3, "ISD_Y")),
                PDSta = Convert.ToString(PointCell(3, "ISD_Sta")),
                PDOffset = Convert.ToString(PointCell(3, "ISD_Off")),
                PEX = Convert.ToDouble(PointCell(4, "ISD_X")),
                PEY = Convert.ToDouble(PointCell(4, "ISD_Y")),
                PESta = Convert.ToString(PointCell(4, "ISD_Sta")),
                PEOffset = Convert.ToString(PointCell(4, "ISD_Off")),
                PFX = Convert.ToDouble(PointCell(5, "ISD_X")),
                PFY = Convert.ToDouble(PointCell(5, "ISD_Y")),
                PFSta = Convert.ToString(PointCell(5, "ISD_Sta")),
                PFOffset = Convert.ToString(PointCell(5, "ISD_Off")),
                PGX = Convert.ToDouble(PointCell(6, "ISD_X")),
                PGY = Convert.ToDouble(PointCell(6, "ISD_Y")),
                PGSta = Convert.ToString(PointCell(6, "ISD_Sta")),
                PGOffset = Convert.ToString(PointCell(6, "ISD_Off")),
                PHX = Convert.ToDouble(PointCell(7, "ISD_X")),
                PHY = Convert.ToDouble(PointCell(7, "ISD_Y")),
                PHSta = Convert.ToString(PointCell(7, "ISD_Sta")),
                PHOffset = Convert.ToString(PointCell(7, "ISD_Off")),
                PMLX = Convert.ToDouble(PointCell(8, "ISD_X")),
                PMLY = Convert.ToDouble(PointCell(8, "ISD_Y")),
                PMLSta = Convert.ToString(PointCell(8, "ISD_Sta")),
                PMLOffset = Convert.ToString(PointCell(8, "ISD_Off")),
                PMRX = Convert.ToDouble(PointCell(9, "ISD_X")),
                PMRY = Convert.ToDouble(PointCell(9, "ISD_Y")),
                PMRSta = Convert.ToString(PointCell(9, "ISD_Sta")),
                PMROffset = Convert.ToString(PointCell(9, "ISD_Off")),
                LaneLT1 = Lane(txtLaneLT1),
                LaneRT1 = Lane(txtLaneRT1),
                LaneLT2 = Lane(txtLaneLT2),
                LaneLT3 = Lane(txtLaneLT3),
                LaneRT3 = Lane(txtLaneRT3),
                LaneLT4 = Lane(txtLaneLT4),
                LaneRT4 = Lane(txtLaneRT4),
                KeyCaseLT = (int?)CaseCell(0, "C_Case"),
                KeyCaseRT = (int?)CaseCell(1, "C_Case"),
                LaneLT = (int?)CaseCell(0, "C_Lane"),
                LaneRT = (int?)CaseCell(1, "C_Lane"),
                TimeGapLT = CaseCell(0, "C_TimeGap"),
                TimeGapRT = CaseCell(1, "C_TimeGap"),
                AdjFactorLT = CaseCell(0, "C_AdjFactor"),
                AdjFactorRT = CaseCell(1, "C_AdjFactor"),
                ISDRequiredLT = CaseCell(0, "C_ISDRequired"),
                ISDRequiredRT = CaseCell(1, "C_ISDRequired"),
                ISDProvidedLT = CaseCell(0, "C_ISDProvided"),
                ISDProvidedRT = CaseCell(1, "C_ISDProvided")
            };
            // The ok? column holds the text Apply writes. Only the exact text Yes counts as met,
            // any other text counts as not met, and an empty cell counts as unknown.
            object meetLT = dgvCase.Rows[0].Cells["C_Meet"].Value;
            object meetRT = dgvCase.Rows[1].Cells["C_Meet"].Value;
            isd.MeetLT = meetLT == null ? (bool?)null : meetLT.ToString() == "Yes";
            isd.MeetRT = meetRT == null ? (bool?)null : meetRT.ToString() == "Yes";
            // The overall result needs the left side met and the right side not failed. Left Yes
            // with right empty gives true, left Yes with right No gives false, and an empty left
            // always gives false.
            isd.IsMeet = isd.MeetLT == true && isd.MeetRT != false;
            // The returned id is kept for the next save and for printing.
            isdId = AlignmentCls.SaveISD(isd);
        }

        /// <summary>Keeps the check and prints its report into the project's working folder.</summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            // Saves first so that isdId names the record just written. The Report button has
            // Visible set to false in InitializeComponent, so this call is how the save runs from
            // the visible buttons.
            btnReport_Click(sender, e);
            // The report goes to the project's working folder, named from the storage name plus "
            // ISD.pdf". A storage name of Ramp1 gives "Ramp1 ISD.pdf", and an empty name gives "
            // ISD.pdf". Printing again with the same name targets the same path.
            PDFPrinter.PrintISD(AlignmentCls.GetISDListforSinglePrint(isdId), Path.Combine(BackupFileCls.GetWorkingPath(PublicFunction.DefaultProjectId), txtName.Text + " ISD.pdf"));
        }

        private void btnCloseISDST_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        private void gradeLineDataFile_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both file buttons fill their path box through the same dialog helper.
        /// </summary>
        private void currentSurface_Click(object sender, EventArgs e)
        {
            PickFile(currentSrfPath);
        }

        private void gradeLineSurface_Click(object sender, EventArgs e)
        {
            PickFile(gradeLineDataFile);
        }

        /// <summary>
        /// Shows a file dialog and writes the chosen path into the box only when the result is OK;
        /// a cancelled dialog leaves the box as it was. The using block disposes the dialog in
        /// either case.
        /// </summary>
        static void PickFile(TextBox box)
        {
            using (var dialog = new OpenFileDialog())
                if (dialog.ShowDialog() == DialogResult.OK)
                    box.Text = dialog.FileName;
        }

        /// <summary>
        /// Runs the sight-distance computation for the selected control type. The checks below stop
        /// at the first missing input, show a message and focus that box. After them, each
        /// computing branch reads picked rows from dgvPoint, derives required endpoints along the
        /// major alignment, finds provided endpoints, writes results to both grids and redraws the
        /// triangle groups. Nothing is saved here; the save reads the grids afterwards.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Names, alignments and profiles are checked only for empty text, so typed text that
            // matches no list entry passes. A profile name that matches nothing later yields
            // profile id 0.
            if (cboOverRoadName.Text == "")
            {
                MessageBox.Show("Please select Major Road");
                cboOverRoadName.Focus();
                return;
            }
            else if (cboOverAlignment.Text == "")
            {
                MessageBox.Show("Please select Alignment of Major Road");
                cboOverAlignment.Focus();
                return;
            }
            else if (cboOverRoadProfile.Text == "")
            {
                MessageBox.Show("Please select Profile of Major Road");
                cboOverRoadProfile.Focus();
                return;
            }

            else if (cboUnderRoadName.Text == "")
            {
                MessageBox.Show("Please select Minor Road");
                cboUnderRoadName.Focus();
                return;
            }
            else if (cboUnderAlignment.Text == "")
            {
                MessageBox.Show("Please select Alignment of Minor Road");
                cboUnderAlignment.Focus();
                return;
            }
            else if (cboUnderRoadProfile.Text == "")
            {
                MessageBox.Show("Please select Profile of Minor Road");
                cboUnderRoadProfile.Focus();
                return;
            }


            else if (!PublicFunction.IsDouble(cboLTMajorDesignSpeed.Text))
            {
                // Speeds are checked only with IsDouble. The conversions after the checks use
                // Convert.ToInt32, which needs whole-number text such as 55.
                MessageBox.Show("Please select Left Side Design Speed of Major Road");
                cboLTMajorDesignSpeed.Focus();
                return;
            }

            else if (!PublicFunction.IsDouble(cboRTMajorDesignSpeed.Text))
            {
                MessageBox.Show("Please select Right Side Design Speed of Major Road");
                cboRTMajorDesignSpeed.Focus();
                return;
            }


            else if (!PublicFunction.IsDouble(cboMinorDesignSpeed.Text))
            {
                MessageBox.Show("Please select Design Speed of Minor Road");
                cboMinorDesignSpeed.Focus();
                return;
            }
            // Per-side results that the case branches fill and then copy to the grids. Their
            // starting values are what a side shows when no branch sets it: case 1, lane 1, time
            // gap 0, factor 1, required length 0 and a point at the origin. Starting the required
            // lengths at 0 lets the first case computed on a side win any later greater-than
            // comparison.
            var leftCase = 1;
            var rightCase = 1;
            var leftTimeGap = 0.0;
            var rightTimeGap = 0.0;
            var leftLane = 1.0;
            var rightLane = 1.0;
            var leftAdjFactor = 1.0;
            var rightAdjFactor = 1.0;
            var leftISD = 0.0;
            var rightISD = 0.0;
            var leftPoint = new Point3d();
            var rightPoint = new Point3d();
            var leftOffset = "0";
            var rightOffset = "0";
            var leftStation = 0.0;
            var rightStation = 0.0;
            var leftGrade = 0.0;
            var rightGrade = 0.0;

            // Speeds become ints here. In the type 0 branch, the right-side extension multiplies
            // by the right speed and divides by the minor speed.
            var rightSpeed = Convert.ToInt32(cboRTMajorDesignSpeed.Text);
            var leftSpeed = Convert.ToInt32(cboLTMajorDesignSpeed.Text);
            var minorSpeed = Convert.ToInt32(cboMinorDesignSpeed.Text);
            var designVehicle = cboDesignVehicle.SelectedIndex;
            // The storage name plus one space prefixes every drawing group name. With suffixes
            // that start with a space this gives two spaces, for example "R1  Required Sight
            // Triangle"; an empty name gives a leading space.
            var namePrefix = txtName.Text + " ";
            // The switch key is the position in cboType, which was filled from GetISDType(0) to
            // GetISDType(5). Types 0, 1, 2, 3 and 5 compute, and type 4 only shows a message. Any
            // other index, such as -1 with nothing selected, runs no branch and leaves grids and
            // drawing unchanged.
            switch (cboType.SelectedIndex)
            {
                // Type 0 builds point B itself from the minor alignment, so only A, C, D and E
                // must be picked. Both sides start from LengthforCaseA and are grade-adjusted.
                case 0:
                    {
                        // A row counts as picked when both its X and Y cells hold numeric text.
                        // The station, offset and grade cells of the same row are read later with
                        // ToString and Parse, so the row must have been filled by Pick, which sets
                        // them together.
                        if (dgvPoint.Rows[0].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[0].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point A");
                            return;
                        };

                        if (dgvPoint.Rows[2].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[2].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point C");
                            return;
                        };

                        if (dgvPoint.Rows[3].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[3].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[3].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[3].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point D");
                            return;
                        };

                        if (dgvPoint.Rows[4].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[4].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[4].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[4].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point E");
                            return;
                        };

                        // Picked points are rebuilt from the grid text with Z set to 0 before any
                        // distance or intersection is taken.
                        var pointA = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointC = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointD = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[3].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[3].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointE = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[4].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[4].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        // A is projected onto the minor alignment to get its minor station and
                        // signed offset. B is placed on the minor road at that same offset.
                        var minorPoint = AlignmentCls.GetPointByMainAlg(pointA, cboUnderAlignment.Text,
                            PublicFunction.DefaultProjectId);
                        var minorStation = PublicFunction.StationtoDouble(minorPoint.Station);

                        var minorOffset = minorPoint.Direction.ToUpper().Trim() == "LT"
                                             ? 0 - Double.Parse(minorPoint.Offset)
                                             : Double.Parse(minorPoint.Offset);

                        // The minor leg length comes from the minor speed. B lies that far from A
                        // along the minor stations: before A when minor inbound is checked, after
                        // it otherwise.
                        var minorLeg = PublicFunction.LengthforCaseA(minorSpeed);

                        var stationB = ckMinor.Checked ? minorStation - minorLeg : minorStation + minorLeg;

                        // The minor grade is sampled at the first, unadjusted B station and shown
                        // in row B before its sign is changed. The adjusted B station below is not
                        // sampled again.
                        var minorGrade = AlignmentCls.GetProfileGradeOfAStation(stationB, minorProfileId);
                        dgvPoint.Rows[1].Cells["ISD_MinorGrade"].Value = minorGrade;

                        // The sign given to AdjustFactor depends on the minor inbound box: a
                        // sampled grade of 3 is passed as 3 when the box is checked and as -3 when
                        // it is not.
                        if (!ckMinor.Checked)
                        {
                            minorGrade = 0 - minorGrade;
                        }

                        // The factor scales the leg, and B's station is recomputed from the scaled
                        // leg. For example, a leg of 100 with factor 1.2 and minor station 500
                        // moves B from 400 to 380 when minor inbound is checked.
                        var minorAdjFactor = PublicFunction.AdjustFactor(minorSpeed, minorGrade);
                        minorLeg = minorLeg * minorAdjFactor;

                        stationB = ckMinor.Checked ? minorStation - minorLeg : minorStation + minorLeg;
                        // B is found by station and offset on the minor alignment element. The
                        // station is turned back into station text first, and the offset is the
                        // signed number as text.
                        var matchB = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboUnderAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationB), Offset = minorOffset.ToString() };
                        var pointB = PublicFunction.GetPointByStationAndOffset(matchB);

                        // Row B is overwritten with the computed point, station text and offset,
                        // so for this type any picked B is replaced.
                        dgvPoint.Rows[1].Cells["ISD_X"].Value = pointB.X;
                        dgvPoint.Rows[1].Cells["ISD_Y"].Value = pointB.Y;
                        dgvPoint.Rows[1].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(stationB);
                        dgvPoint.Rows[1].Cells["ISD_Off"].Value = minorOffset;

                        // The left side starts from A's major station and major grade as stored in
                        // row A.
                        var stationA = PublicFunction.StationtoDouble(dgvPoint.Rows[0].Cells["ISD_Sta"].Value.ToString());
                        var gradeA = Double.Parse(dgvPoint.Rows[0].Cells["ISD_MajorGrade"].Value.ToString());

                        // The left base length comes from the left major speed. It is placed
                        // behind A (station minus length) when major inbound is checked and ahead
                        // of A otherwise.
                        var requiredLT = PublicFunction.LengthforCaseA(leftSpeed);
                        var stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                        // Adjustment takes two passes. The grade is sampled at the unadjusted end
                        // and averaged with A's grade. The inbound box sets its sign, the result
                        // becomes a factor, and the length is scaled. The end station is then
                        // recomputed but not sampled again. For example, with base 400, grades 2
                        // and 4 and inbound checked, the average is 3; a factor of 1.1 would make
                        // the length 440 and move the end from A-400 to A-440.
                        var gradeLT = AlignmentCls.GetProfileGradeOfAStation(stationLT, majorProfileId);
                        // When major inbound is checked, the left side keeps the average as it is,
                        // while the right side below negates it. The two sides therefore get
                        // opposite signs for the same grades.
                        var avgGradeLT = ckMajor.Checked ? (gradeA + gradeLT) / 2 : 0 - (gradeA + gradeLT) / 2;

                        var adjLT = PublicFunction.AdjustFactor(leftSpeed, avgGradeLT);
                        requiredLT = requiredLT * adjLT;

                        stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                        // Point F is built at the adjusted station with A's own signed offset, on
                        // the major alignment element.
                        var matchLT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationLT), Offset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString() };
                        var pointLT = PublicFunction.GetPointByStationAndOffset(matchLT);

                        dgvPoint.Rows[5].Cells["ISD_X"].Value = pointLT.X;
                        dgvPoint.Rows[5].Cells["ISD_Y"].Value = pointLT.Y;
                        dgvPoint.Rows[5].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(stationLT);
                        // Row F copies A's offset cell value as it is. The station is written as
                        // station text from the adjusted length, and the grade is the value
                        // sampled at the unadjusted end.
                        dgvPoint.Rows[5].Cells["ISD_Off"].Value = dgvPoint.Rows[0].Cells["ISD_Off"].Value;
                        dgvPoint.Rows[5].Cells["ISD_MajorGrade"].Value = gradeLT;

                        // The left provided endpoint is whatever FindIntersection returns for the
                        // point pairs B–C and A–F. It goes to the left provided row and is
                        // projected back onto the major alignment for its station and signed
                        // offset.
                        var intersectionLT = PublicFunction.FindIntersection(pointB, pointC, pointA, pointLT);
                        dgvPoint.Rows[8].Cells["ISD_X"].Value = intersectionLT.X;
                        dgvPoint.Rows[8].Cells["ISD_Y"].Value = intersectionLT.Y;

                        var majorPoint = AlignmentCls.GetPointByMainAlg(intersectionLT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                        dgvPoint.Rows[8].Cells["ISD_Sta"].Value = majorPoint.Station;
                        dgvPoint.Rows[8].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                             ? 0 - Double.Parse(majorPoint.Offset)
                                             : Double.Parse(majorPoint.Offset);

                        // The right side starts from D's stored major station and grade.
                        var stationD = PublicFunction.StationtoDouble(dgvPoint.Rows[3].Cells["ISD_Sta"].Value.ToString());
                        var gradeD = Double.Parse(dgvPoint.Rows[3].Cells["ISD_MajorGrade"].Value.ToString());

                        // The right base length is extended by the plan distance from A to D
                        // scaled by the ratio of right major speed to minor speed. For example,
                        // A–D of 40 with right speed 60 and minor speed 30 adds 40 × 60 / 30 = 80.
                        // The multiplication happens first in double, so the int division does not
                        // truncate.
                        var requiredRT = PublicFunction.LengthforCaseA(rightSpeed);
                        Double distanceAD = AutocadFunction.USTN.Point3dDistance(ref pointA, ref pointD);
                        requiredRT += distanceAD * rightSpeed / minorSpeed;

                        // On the right the direction is mirrored: the end goes ahead of D (station
                        // plus length) when major inbound is checked and behind it otherwise.
                        var stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;

                        var gradeRT = AlignmentCls.GetProfileGradeOfAStation(stationRT, majorProfileId);
                        // The averaged grade of D and the unadjusted right end is negated when
                        // major inbound is checked.
                        var avgGradeRT = ckMajor.Checked ? 0 - (gradeD + gradeRT) / 2 : (gradeD + gradeRT) / 2;

                        var adjRT = PublicFunction.AdjustFactor(rightSpeed, avgGradeRT);
                        requiredRT = requiredRT * adjRT;

                        stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;

                        var matchRT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationRT), Offset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString() };
                        var pointRT = PublicFunction.GetPointByStationAndOffset(matchRT);

                        dgvPoint.Rows[6].Cells["ISD_X"].Value = pointRT.X;
                        dgvPoint.Rows[6].Cells["ISD_Y"].Value = pointRT.Y;
                        dgvPoint.Rows[6].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(stationRT);
                        dgvPoint.Rows[6].Cells["ISD_Off"].Value = dgvPoint.Rows[3].Cells["ISD_Off"].Value;
                        dgvPoint.Rows[6].Cells["ISD_MajorGrade"].Value = gradeRT;

                        // The right provided endpoint comes from the pairs B–E and D–G. It is
                        // written to the right provided row with its major station and signed
                        // offset.
                        var intersectionRT = PublicFunction.FindIntersection(pointB, pointE, pointD, pointRT);
                        dgvPoint.Rows[9].Cells["ISD_X"].Value = intersectionRT.X;
                        dgvPoint.Rows[9].Cells["ISD_Y"].Value = intersectionRT.Y;

                        majorPoint = AlignmentCls.GetPointByMainAlg(intersectionRT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                        dgvPoint.Rows[9].Cells["ISD_Sta"].Value = majorPoint.Station;
                        dgvPoint.Rows[9].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                             ? 0 - Double.Parse(majorPoint.Offset)
                                             : Double.Parse(majorPoint.Offset);

                        // Type 0 writes only the factor, required, provided and ok? cells of the
                        // case grid. The case, lane and time gap cells keep whatever an earlier
                        // run left there, and the save reads them as they are.
                        dgvCase.Rows[0].Cells["C_AdjFactor"].Value = adjLT;
                        dgvCase.Rows[1].Cells["C_AdjFactor"].Value = adjRT;
                        dgvCase.Rows[0].Cells["C_ISDRequired"].Value = requiredLT;
                        dgvCase.Rows[1].Cells["C_ISDRequired"].Value = requiredRT;

                        // The provided length on each side is the distance from the conflict
                        // point, A or D, to that side's provided endpoint.
                        Double providedLT = AutocadFunction.USTN.Point3dDistance(ref pointA, ref intersectionLT);
                        Double providedRT = AutocadFunction.USTN.Point3dDistance(ref pointD, ref intersectionRT);
                        dgvCase.Rows[0].Cells["C_ISDProvided"].Value = providedLT;
                        dgvCase.Rows[1].Cells["C_ISDProvided"].Value = providedRT;
                        // Type 0 counts a side as met when provided equals or exceeds required.
                        // The other computing types below require provided to be strictly greater.
                        dgvCase.Rows[0].Cells["C_Meet"].Value = (providedLT >= requiredLT) ? "Yes" : "No";
                        dgvCase.Rows[1].Cells["C_Meet"].Value = (providedRT >= requiredRT) ? "Yes" : "No";

                        // The required triangles A–B–F and D–B–G go into one named group, and
                        // RemoveGroup is called on that name before drawing. The value 50 is
                        // passed unchanged to CreateShape for every triangle in this method.
                        var groupName = namePrefix + " Required Sight Triangle";
                        PublicFunction.RemoveGroup(groupName);
                        var trianglePoints = new Point3d[3];
                        trianglePoints[0] = pointA;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = pointLT;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        trianglePoints[0] = pointD;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = pointRT;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);

                        // The provided triangles use the two intersection points in place of F and
                        // G, under their own group name.
                        groupName = namePrefix + " Provided Sight Triangle";
                        PublicFunction.RemoveGroup(groupName);
                        trianglePoints = new Point3d[3];
                        trianglePoints[0] = pointA;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = intersectionLT;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        trianglePoints[0] = pointD;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = intersectionRT;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);

                        break;
                    }
                // Type 1 takes B as picked, so all five points A to E must be picked. It evaluates
                // cases 1, 2 and 3 according to their check boxes and keeps, per side, the case
                // with the longest adjusted required length.
                case 1:
                    {
                        if (dgvPoint.Rows[0].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[0].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point A");
                            return;
                        };

                        if (dgvPoint.Rows[1].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[1].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[1].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[1].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point B");
                            return;
                        };

                        if (dgvPoint.Rows[2].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[2].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point C");
                            return;
                        };

                        if (dgvPoint.Rows[3].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[3].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[3].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[3].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point D");
                            return;
                        };

                        if (dgvPoint.Rows[4].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[4].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[4].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[4].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point E");
                            return;
                        };
                        var pointA = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointB = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[1].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[1].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointC = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointD = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[3].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[3].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointE = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[4].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[4].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        // The minor grade comes from row B's grade cell, set when B was picked. It
                        // is negated when minor inbound is unchecked.
                        var minorGrade = Double.Parse(dgvPoint.Rows[1].Cells["ISD_MinorGrade"].Value.ToString());

                        if (!ckMinor.Checked)
                        {
                            minorGrade = 0 - minorGrade;
                        }

                        // Case 1 fills both sides without comparison, using the LT1 and RT1 lane
                        // boxes with TimeGapforCaseB1. Double.Parse needs numeric text in those
                        // boxes, or the click ends in an exception.
                        if (ckCase1.Checked)
                        {
                            var laneLT = Double.Parse(txtLaneLT1.Text);
                            var timeGapLT = PublicFunction.TimeGapforCaseB1(designVehicle, laneLT, minorGrade);
                            // The base required length comes from the left speed and time gap,
                            // with 1.0 as the third argument. The grade adjustment follows, by the
                            // same two-pass pattern as type 0.
                            var requiredLT = PublicFunction.CalISDLength(leftSpeed, timeGapLT, 1.0);

                            var stationA = PublicFunction.StationtoDouble(dgvPoint.Rows[0].Cells["ISD_Sta"].Value.ToString());
                            var gradeA = Double.Parse(dgvPoint.Rows[0].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                            var gradeLT = AlignmentCls.GetProfileGradeOfAStation(stationLT, majorProfileId);
                            var avgGradeLT = ckMajor.Checked ? (gradeA + gradeLT) / 2 : 0 - (gradeA + gradeLT) / 2;

                            var adjLT = PublicFunction.AdjustFactor(leftSpeed, avgGradeLT);
                            requiredLT = requiredLT * adjLT;

                            stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                            var matchLT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationLT), Offset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString() };
                            var pointLT = PublicFunction.GetPointByStationAndOffset(matchLT);

                            // Case 1's results become the current left choice directly. Since case
                            // 1 runs first, cases 2 and 3 replace it only when they are longer.
                            leftPoint = pointLT;
                            leftGrade = gradeLT;
                            leftOffset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString();
                            leftStation = stationLT;
                            leftTimeGap = timeGapLT;
                            leftAdjFactor = adjLT;
                            leftLane = laneLT;
                            leftISD = requiredLT;
                            leftCase = 1;

                            // The right side of case 1 mirrors the left: it starts from D, with
                            // the right speed and the RT1 lane count.
                            var laneRT = Double.Parse(txtLaneRT1.Text);
                            var timeGapRT = PublicFunction.TimeGapforCaseB1(designVehicle, laneRT, minorGrade);
                            var requiredRT = PublicFunction.CalISDLength(rightSpeed, timeGapRT, 1.0);

                            var stationD = PublicFunction.StationtoDouble(dgvPoint.Rows[3].Cells["ISD_Sta"].Value.ToString());
                            var gradeD = Double.Parse(dgvPoint.Rows[3].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;

                            var gradeRT = AlignmentCls.GetProfileGradeOfAStation(stationRT, majorProfileId);
                            var avgGradeRT = ckMajor.Checked ? 0 - (gradeD + gradeRT) / 2 : (gradeD + gradeRT) / 2;

                            var adjRT = PublicFunction.AdjustFactor(rightSpeed, avgGradeRT);
                            requiredRT = requiredRT * adjRT;

                            stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;

                            var matchRT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationRT), Offset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString() };
                            var pointRT = PublicFunction.GetPointByStationAndOffset(matchRT);

                            rightPoint = pointRT;
                            rightGrade = gradeRT;
                            rightOffset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString();
                            rightStation = stationRT;
                            rightTimeGap = timeGapRT;
                            rightAdjFactor = adjRT;
                            rightLane = laneRT;
                            rightISD = requiredRT;
                            rightCase = 1;
                        }
                        // Case 2 computes only the left side, with LT2 and TimeGapforCaseB2B3; the
                        // right side is untouched by it.
                        if (ckCase2.Checked)
                        {
                            var laneLT = Double.Parse(txtLaneLT2.Text);
                            var timeGapLT = PublicFunction.TimeGapforCaseB2B3(designVehicle, laneLT, minorGrade);
                            var requiredLT = PublicFunction.CalISDLength(leftSpeed, timeGapLT, 1.0);

                            var stationA = PublicFunction.StationtoDouble(dgvPoint.Rows[0].Cells["ISD_Sta"].Value.ToString());
                            var gradeA = Double.Parse(dgvPoint.Rows[0].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                            var gradeLT = AlignmentCls.GetProfileGradeOfAStation(stationLT, majorProfileId);
                            var avgGradeLT = ckMajor.Checked ? (gradeA + gradeLT) / 2 : 0 - (gradeA + gradeLT) / 2;

                            var adjLT = PublicFunction.AdjustFactor(leftSpeed, avgGradeLT);
                            requiredLT = requiredLT * adjLT;

                            stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                            var matchLT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationLT), Offset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString() };
                            var pointLT = PublicFunction.GetPointByStationAndOffset(matchLT);

                            // Only a strictly greater length replaces the current choice, so a tie
                            // keeps the earlier case. For example, a case 1 left of 500 and a case
                            // 2 left of 620 make case 2 the left result; if case 2 also gave 500,
                            // case 1 would stay.
                            if (requiredLT > leftISD)
                            {
                                leftPoint = pointLT;
                                leftGrade = gradeLT;
                                leftOffset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString();
                                leftStation = stationLT;
                                leftTimeGap = timeGapLT;
                                leftAdjFactor = adjLT;
                                leftLane = laneLT;
                                leftISD = requiredLT;
                                leftCase = 2;
                            }
                        }
                        // Case 3 computes both sides with LT3, RT3 and TimeGapforCaseB2B3, and
                        // competes with the earlier cases on each side.
                        if (ckCase3.Checked)
                        {
                            var laneLT = Double.Parse(txtLaneLT3.Text);
                            var timeGapLT = PublicFunction.TimeGapforCaseB2B3(designVehicle, laneLT, minorGrade);
                            var requiredLT = PublicFunction.CalISDLength(leftSpeed, timeGapLT, 1.0);

                            var stationA = PublicFunction.StationtoDouble(dgvPoint.Rows[0].Cells["ISD_Sta"].Value.ToString());
                            var gradeA = Double.Parse(dgvPoint.Rows[0].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                            var gradeLT = AlignmentCls.GetProfileGradeOfAStation(stationLT, majorProfileId);
                            var avgGradeLT = ckMajor.Checked ? (gradeA + gradeLT) / 2 : 0 - (gradeA + gradeLT) / 2;

                            var adjLT = PublicFunction.AdjustFactor(leftSpeed, avgGradeLT);
                            requiredLT = requiredLT * adjLT;

                            stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                            var matchLT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationLT), Offset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString() };
                            var pointLT = PublicFunction.GetPointByStationAndOffset(matchLT);

                            if (requiredLT > leftISD)
                            {
                                leftPoint = pointLT;
                                leftGrade = gradeLT;
                                leftOffset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString();
                                leftStation = stationLT;
                                leftTimeGap = timeGapLT;
                                leftAdjFactor = adjLT;
                                leftLane = laneLT;
                                leftISD = requiredLT;
                                leftCase = 3;
                            }

                            // On the right only cases 1 and 3 compete, since case 2 has no right
                            // side.
                            var laneRT = Double.Parse(txtLaneRT3.Text);
                            var timeGapRT = PublicFunction.TimeGapforCaseB2B3(designVehicle, laneRT, minorGrade);
                            var requiredRT = PublicFunction.CalISDLength(rightSpeed, timeGapRT, 1.0);

                            var stationD = PublicFunction.StationtoDouble(dgvPoint.Rows[3].Cells["ISD_Sta"].Value.ToString());
                            var gradeD = Double.Parse(dgvPoint.Rows[3].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;

                            var gradeRT = AlignmentCls.GetProfileGradeOfAStation(stationRT, majorProfileId);
                            var avgGradeRT = ckMajor.Checked ? 0 - (gradeD + gradeRT) / 2 : (gradeD + gradeRT) / 2;

                            var adjRT = PublicFunction.AdjustFactor(rightSpeed, avgGradeRT);
                            requiredRT = requiredRT * adjRT;

                            stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;

                            var matchRT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationRT), Offset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString() };
                            var pointRT = PublicFunction.GetPointByStationAndOffset(matchRT);

                            // As on the left, the right result changes only when case 3's adjusted
                            // length is strictly longer than the current choice.
                            if (requiredRT > rightISD)
                            {
                                rightPoint = pointRT;
                                rightGrade = gradeRT;
                                rightOffset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString();
                                rightStation = stationRT;
                                rightTimeGap = timeGapRT;
                                rightAdjFactor = adjRT;
                                rightLane = laneRT;
                                rightISD = requiredRT;
                                rightCase = 3;
                            }
                        }

                        // Intersections use the chosen endpoints. With no case box checked, the
                        // chosen points are still the origin defaults and both required lengths
                        // are 0.
                        var intersectionLT = PublicFunction.FindIntersection(pointB, pointC, pointA, leftPoint);
                        var intersectionRT = PublicFunction.FindIntersection(pointB, pointE, pointD, rightPoint);

                        // Rows F and G and the provided rows are written from the chosen side
                        // values. The grid therefore shows the winning case's point, station text,
                        // offset and sampled grade.
                        dgvPoint.Rows[5].Cells["ISD_X"].Value = leftPoint.X;
                        dgvPoint.Rows[5].Cells["ISD_Y"].Value = leftPoint.Y;
                        dgvPoint.Rows[5].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(leftStation);
                        dgvPoint.Rows[5].Cells["ISD_Off"].Value = leftOffset;
                        dgvPoint.Rows[5].Cells["ISD_MajorGrade"].Value = leftGrade;

                        dgvPoint.Rows[8].Cells["ISD_X"].Value = intersectionLT.X;
                        dgvPoint.Rows[8].Cells["ISD_Y"].Value = intersectionLT.Y;

                        var majorPoint = AlignmentCls.GetPointByMainAlg(intersectionLT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                        dgvPoint.Rows[8].Cells["ISD_Sta"].Value = majorPoint.Station;
                        dgvPoint.Rows[8].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                             ? 0 - Double.Parse(majorPoint.Offset)
                                             : Double.Parse(majorPoint.Offset);

                        dgvPoint.Rows[6].Cells["ISD_X"].Value = rightPoint.X;
                        dgvPoint.Rows[6].Cells["ISD_Y"].Value = rightPoint.Y;
                        dgvPoint.Rows[6].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(rightStation);
                        dgvPoint.Rows[6].Cells["ISD_Off"].Value = rightOffset;
                        dgvPoint.Rows[6].Cells["ISD_MajorGrade"].Value = rightGrade;

                        dgvPoint.Rows[9].Cells["ISD_X"].Value = intersectionRT.X;
                        dgvPoint.Rows[9].Cells["ISD_Y"].Value = intersectionRT.Y;

                        majorPoint = AlignmentCls.GetPointByMainAlg(intersectionRT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                        dgvPoint.Rows[9].Cells["ISD_Sta"].Value = majorPoint.Station;
                        dgvPoint.Rows[9].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                             ? 0 - Double.Parse(majorPoint.Offset)
                                             : Double.Parse(majorPoint.Offset);

                        // Type 1 fills every case-grid column on both rows, including the winning
                        // case number and lane count.
                        dgvCase.Rows[0].Cells["C_Case"].Value = leftCase;
                        dgvCase.Rows[1].Cells["C_Case"].Value = rightCase;
                        dgvCase.Rows[0].Cells["C_Lane"].Value = leftLane;
                        dgvCase.Rows[1].Cells["C_Lane"].Value = rightLane;
                        dgvCase.Rows[0].Cells["C_TimeGap"].Value = leftTimeGap;
                        dgvCase.Rows[1].Cells["C_TimeGap"].Value = rightTimeGap;
                        dgvCase.Rows[0].Cells["C_AdjFactor"].Value = leftAdjFactor;
                        dgvCase.Rows[1].Cells["C_AdjFactor"].Value = rightAdjFactor;
                        dgvCase.Rows[0].Cells["C_ISDRequired"].Value = leftISD;
                        dgvCase.Rows[1].Cells["C_ISDRequired"].Value = rightISD;

                        Double providedLT = AutocadFunction.USTN.Point3dDistance(ref pointA, ref intersectionLT);
                        Double providedRT = AutocadFunction.USTN.Point3dDistance(ref pointD, ref intersectionRT);
                        dgvCase.Rows[0].Cells["C_ISDProvided"].Value = providedLT;
                        dgvCase.Rows[1].Cells["C_ISDProvided"].Value = providedRT;
                        // Here a side is met only when provided is strictly greater than required.
                        dgvCase.Rows[0].Cells["C_Meet"].Value = (providedLT > leftISD) ? "Yes" : "No";
                        dgvCase.Rows[1].Cells["C_Meet"].Value = (providedRT > rightISD) ? "Yes" : "No";

                        // These are the same group names as type 0, so type 0 and type 1 runs
                        // under one storage name share them.
                        var groupName = namePrefix + " Required Sight Triangle";

                        PublicFunction.RemoveGroup(groupName);
                        var trianglePoints = new Point3d[3];
                        trianglePoints[0] = pointA;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = leftPoint;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        trianglePoints[0] = pointD;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = rightPoint;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);

                        groupName = namePrefix + " Provided Sight Triangle";
                        PublicFunction.RemoveGroup(groupName);
                        trianglePoints = new Point3d[3];
                        trianglePoints[0] = pointA;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = intersectionLT;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        trianglePoints[0] = pointD;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = intersectionRT;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        break;
                    }
                // Type 2 builds B itself, as type 0 does, and runs case 1 and case 3 as separate
                // passes with TravelTimeofCaseC1. Each pass writes the grids and draws its own
                // groups.
                case 2:
                    {
                        // At least one of cases 1 and 3 is needed. With both checked, a message is
                        // shown and both passes still run. The case 3 pass starts from the case 1
                        // results, so its grid output holds whichever of the two is longer on each
                        // side.
                        if (!ckCase1.Checked && !ckCase3.Checked)
                        {
                            MessageBox.Show("Please select Case 1 or Case 3.");
                            return;
                        }
                        else if (ckCase1.Checked && ckCase3.Checked)
                        {
                            MessageBox.Show("Case 1 and Case 3 can be analyzed one time, but they are analyzed seperately as strong recommended. ");
                        }
                        // Row B is not checked here because both passes compute it.
                        if (dgvPoint.Rows[0].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[0].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point A");
                            return;
                        };

                        if (dgvPoint.Rows[2].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[2].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point C");
                            return;
                        };

                        if (dgvPoint.Rows[3].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[3].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[3].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[3].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point D");
                            return;
                        };

                        if (dgvPoint.Rows[4].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[4].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[4].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[4].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point E");
                            return;
                        };

                        var pointA = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointC = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointD = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[3].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[3].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointE = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[4].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[4].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };


                        if (ckCase1.Checked)
                        {
                            // Case 1 uses a fixed leg of 82.0 before the grade adjustment, in
                            // place of a speed-based leg.
                            var minorLeg = 82.0;

                            var minorPoint = AlignmentCls.GetPointByMainAlg(pointA, cboUnderAlignment.Text, PublicFunction.DefaultProjectId);
                            var minorStation = PublicFunction.StationtoDouble(minorPoint.Station);

                            var minorOffset = minorPoint.Direction.ToUpper().Trim() == "LT"
                                                 ? 0 - Double.Parse(minorPoint.Offset)
                                                 : Double.Parse(minorPoint.Offset);

                            // B's station lies before A's minor station when minor inbound is
                            // checked and after it otherwise; the grade is sampled there and then
                            // signed by the same box.
                            var stationB = ckMinor.Checked ? minorStation - minorLeg : minorStation + minorLeg;

                            var minorGrade = AlignmentCls.GetProfileGradeOfAStation(stationB, minorProfileId);
                            dgvPoint.Rows[1].Cells["ISD_MinorGrade"].Value = minorGrade;

                            if (!ckMinor.Checked)
                            {
                                minorGrade = 0 - minorGrade;
                            }

                            var minorAdjFactor = PublicFunction.AdjustFactor(minorSpeed, minorGrade);
                            minorLeg = minorLeg * minorAdjFactor;

                            stationB = ckMinor.Checked ? minorStation - minorLeg : minorStation + minorLeg;
                            var matchB = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboUnderAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationB), Offset = minorOffset.ToString() };
                            var pointB = PublicFunction.GetPointByStationAndOffset(matchB);

                            dgvPoint.Rows[1].Cells["ISD_X"].Value = pointB.X;
                            dgvPoint.Rows[1].Cells["ISD_Y"].Value = pointB.Y;
                            dgvPoint.Rows[1].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(stationB);
                            dgvPoint.Rows[1].Cells["ISD_Off"].Value = minorOffset;

                            // Lane counts LT1 and RT1 serve case 1 in this type as well.
                            var laneLT = Double.Parse(txtLaneLT1.Text);
                            // The time gap comes from TravelTimeofCaseC1, using the design
                            // vehicle, minor speed, signed minor grade and lane count. The minor
                            // grade is the one sampled at this pass's B.
                            var timeGapLT = PublicFunction.TravelTimeofCaseC1(designVehicle, minorSpeed, minorGrade, laneLT);
                            var requiredLT = PublicFunction.CalISDLength(leftSpeed, timeGapLT, 1.0);

                            var stationA = PublicFunction.StationtoDouble(dgvPoint.Rows[0].Cells["ISD_Sta"].Value.ToString());
                            var gradeA = Double.Parse(dgvPoint.Rows[0].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                            var gradeLT = AlignmentCls.GetProfileGradeOfAStation(stationLT, majorProfileId);
                            var avgGradeLT = ckMajor.Checked ? (gradeA + gradeLT) / 2 : 0 - (gradeA + gradeLT) / 2;

                            var adjLT = PublicFunction.AdjustFactor(leftSpeed, avgGradeLT);
                            requiredLT = requiredLT * adjLT;

                            stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;
                            var matchLT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationLT), Offset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString() };
                            var pointLT = PublicFunction.GetPointByStationAndOffset(matchLT);

                            leftPoint = pointLT;
                            leftGrade = gradeLT;
                            leftOffset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString();
                            leftStation = stationLT;
                            leftTimeGap = timeGapLT;
                            leftAdjFactor = adjLT;
                            leftLane = laneLT;
                            leftISD = requiredLT;
                            leftCase = 1;

                            var laneRT = Double.Parse(txtLaneRT1.Text);
                            var timeGapRT = PublicFunction.TravelTimeofCaseC1(designVehicle, minorSpeed, minorGrade, laneRT);
                            var requiredRT = PublicFunction.CalISDLength(rightSpeed, timeGapRT, 1.0);

                            var stationD = PublicFunction.StationtoDouble(dgvPoint.Rows[3].Cells["ISD_Sta"].Value.ToString());
                            var gradeD = Double.Parse(dgvPoint.Rows[3].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;

                            var gradeRT = AlignmentCls.GetProfileGradeOfAStation(stationRT, majorProfileId);
                            var avgGradeRT = ckMajor.Checked ? 0 - (gradeD + gradeRT) / 2 : (gradeD + gradeRT) / 2;

                            var adjRT = PublicFunction.AdjustFactor(rightSpeed, avgGradeRT);
                            requiredRT = requiredRT * adjRT;

                            stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;
                            var matchRT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationRT), Offset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString() };
                            var pointRT = PublicFunction.GetPointByStationAndOffset(matchRT);

                            rightPoint = pointRT;
                            rightGrade = gradeRT;
                            rightOffset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString();
                            rightStation = stationRT;
                            rightTimeGap = timeGapRT;
                            rightAdjFactor = adjRT;
                            rightLane = laneRT;
                            rightISD = requiredRT;
                            rightCase = 1;

                            // Each pass writes rows F and G and the provided rows. With both cases
                            // checked, the values from the case 3 pass are the ones left in the
                            // grid.
                            dgvPoint.Rows[5].Cells["ISD_X"].Value = leftPoint.X;
                            dgvPoint.Rows[5].Cells["ISD_Y"].Value = leftPoint.Y;
                            dgvPoint.Rows[5].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(leftStation);
                            dgvPoint.Rows[5].Cells["ISD_Off"].Value = leftOffset;
                            dgvPoint.Rows[5].Cells["ISD_MajorGrade"].Value = leftGrade;

                            var intersectionLT = PublicFunction.FindIntersection(pointB, pointC, pointA, leftPoint);
                            dgvPoint.Rows[8].Cells["ISD_X"].Value = intersectionLT.X;
                            dgvPoint.Rows[8].Cells["ISD_Y"].Value = intersectionLT.Y;

                            var majorPoint = AlignmentCls.GetPointByMainAlg(intersectionLT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                            dgvPoint.Rows[8].Cells["ISD_Sta"].Value = majorPoint.Station;
                            dgvPoint.Rows[8].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                                 ? 0 - Double.Parse(majorPoint.Offset)
                                                 : Double.Parse(majorPoint.Offset);

                            dgvPoint.Rows[6].Cells["ISD_X"].Value = rightPoint.X;
                            dgvPoint.Rows[6].Cells["ISD_Y"].Value = rightPoint.Y;
                            dgvPoint.Rows[6].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(rightStation);
                            dgvPoint.Rows[6].Cells["ISD_Off"].Value = rightOffset;
                            dgvPoint.Rows[6].Cells["ISD_MajorGrade"].Value = rightGrade;

                            var intersectionRT = PublicFunction.FindIntersection(pointB, pointE, pointD, rightPoint);
                            dgvPoint.Rows[9].Cells["ISD_X"].Value = intersectionRT.X;
                            dgvPoint.Rows[9].Cells["ISD_Y"].Value = intersectionRT.Y;

                            majorPoint = AlignmentCls.GetPointByMainAlg(intersectionRT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                            dgvPoint.Rows[9].Cells["ISD_Sta"].Value = majorPoint.Station;
                            dgvPoint.Rows[9].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                                 ? 0 - Double.Parse(majorPoint.Offset)
                                                 : Double.Parse(majorPoint.Offset);

                            // This pass fills every case-grid column on both rows, and met again
                            // means strictly greater.
                            dgvCase.Rows[0].Cells["C_Case"].Value = leftCase;
                            dgvCase.Rows[1].Cells["C_Case"].Value = rightCase;
                            dgvCase.Rows[0].Cells["C_Lane"].Value = leftLane;
                            dgvCase.Rows[1].Cells["C_Lane"].Value = rightLane;
                            dgvCase.Rows[0].Cells["C_TimeGap"].Value = leftTimeGap;
                            dgvCase.Rows[1].Cells["C_TimeGap"].Value = rightTimeGap;
                            dgvCase.Rows[0].Cells["C_AdjFactor"].Value = leftAdjFactor;
                            dgvCase.Rows[1].Cells["C_AdjFactor"].Value = rightAdjFactor;
                            dgvCase.Rows[0].Cells["C_ISDRequired"].Value = leftISD;
                            dgvCase.Rows[1].Cells["C_ISDRequired"].Value = rightISD;

                            Double providedLT = AutocadFunction.USTN.Point3dDistance(ref pointA, ref intersectionLT);
                            Double providedRT = AutocadFunction.USTN.Point3dDistance(ref pointD, ref intersectionRT);
                            dgvCase.Rows[0].Cells["C_ISDProvided"].Value = providedLT;
                            dgvCase.Rows[1].Cells["C_ISDProvided"].Value = providedRT;
                            dgvCase.Rows[0].Cells["C_Meet"].Value = (providedLT > leftISD) ? "Yes" : "No";
                            dgvCase.Rows[1].Cells["C_Meet"].Value = (providedRT > rightISD) ? "Yes" : "No";

                            // Case 1 groups carry Case Left Turn names. namePrefix ends with a
                            // space, so R1 gives "R1 Case Left Turn Required Sight Triangle" with
                            // a single space.
                            var groupName = namePrefix + "Case Left Turn Required Sight Triangle";

                            PublicFunction.RemoveGroup(groupName);
                            var trianglePoints = new Point3d[3];
                            trianglePoints[0] = pointA;
                            trianglePoints[1] = pointB;
                            trianglePoints[2] = leftPoint;
                            PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                            trianglePoints[0] = pointD;
                            trianglePoints[1] = pointB;
                            trianglePoints[2] = rightPoint;
                            PublicFunction.CreateShape(trianglePoints, groupName, 50d);

                            groupName = namePrefix + "Case Left Turn Provided Sight Triangle";
                            PublicFunction.RemoveGroup(groupName);
                            trianglePoints = new Point3d[3];
                            trianglePoints[0] = pointA;
                            trianglePoints[1] = pointB;
                            trianglePoints[2] = intersectionLT;
                            PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                            trianglePoints[0] = pointD;
                            trianglePoints[1] = pointB;
                            trianglePoints[2] = intersectionRT;
                            PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        }

                        if (ckCase3.Checked)
                        {
                            // The case 3 leg comes from MinorRoadLegofCaseC1 of the minor speed. B
                            // for this pass can differ from case 1's B, and row B is overwritten
                            // again.
                            var minorLeg = PublicFunction.MinorRoadLegofCaseC1(minorSpeed);

                            var minorPoint = AlignmentCls.GetPointByMainAlg(pointA, cboUnderAlignment.Text, PublicFunction.DefaultProjectId);
                            var minorStation = PublicFunction.StationtoDouble(minorPoint.Station);

                            var minorOffset = minorPoint.Direction.ToUpper().Trim() == "LT"
                                                 ? 0 - Double.Parse(minorPoint.Offset)
                                                 : Double.Parse(minorPoint.Offset);

                            var stationB = ckMinor.Checked ? minorStation - minorLeg : minorStation + minorLeg;

                            var minorGrade = AlignmentCls.GetProfileGradeOfAStation(stationB, minorProfileId);
                            dgvPoint.Rows[1].Cells["ISD_MinorGrade"].Value = minorGrade;

                            if (!ckMinor.Checked)
                            {
                                minorGrade = 0 - minorGrade;
                            }

                            var minorAdjFactor = PublicFunction.AdjustFactor(minorSpeed, minorGrade);
                            minorLeg = minorLeg * minorAdjFactor;

                            stationB = ckMinor.Checked ? minorStation - minorLeg : minorStation + minorLeg;
                            var matchB = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboUnderAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationB), Offset = minorOffset.ToString() };
                            var pointB = PublicFunction.GetPointByStationAndOffset(matchB);

                            dgvPoint.Rows[1].Cells["ISD_X"].Value = pointB.X;
                            dgvPoint.Rows[1].Cells["ISD_Y"].Value = pointB.Y;
                            dgvPoint.Rows[1].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(stationB);
                            dgvPoint.Rows[1].Cells["ISD_Off"].Value = minorOffset;

                            // Case 3 in this type reads the LT3 and RT3 lane boxes with the same
                            // travel-time helper as case 1.
                            var laneLT = Double.Parse(txtLaneLT3.Text);
                            var timeGapLT = PublicFunction.TravelTimeofCaseC1(designVehicle, minorSpeed, minorGrade, laneLT);
                            var requiredLT = PublicFunction.CalISDLength(leftSpeed, timeGapLT, 1.0);

                            var stationA = PublicFunction.StationtoDouble(dgvPoint.Rows[0].Cells["ISD_Sta"].Value.ToString());
                            var gradeA = Double.Parse(dgvPoint.Rows[0].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                            var gradeLT = AlignmentCls.GetProfileGradeOfAStation(stationLT, majorProfileId);
                            var avgGradeLT = ckMajor.Checked ? (gradeA + gradeLT) / 2 : 0 - (gradeA + gradeLT) / 2;

                            var adjLT = PublicFunction.AdjustFactor(leftSpeed, avgGradeLT);
                            requiredLT = requiredLT * adjLT;

                            stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;
                            var matchLT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationLT), Offset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString() };
                            var pointLT = PublicFunction.GetPointByStationAndOffset(matchLT);

                            // The comparison uses leftISD as case 1 left it, or the starting 0
                            // when case 1 did not run. With case 1 unchecked, any positive case 3
                            // length takes the side.
                            if (requiredLT > leftISD)
                            {
                                leftPoint = pointLT;
                                leftGrade = gradeLT;
                                leftOffset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString();
                                leftStation = stationLT;
                                leftTimeGap = timeGapLT;
                                leftAdjFactor = adjLT;
                                leftLane = laneLT;
                                leftISD = requiredLT;
                                leftCase = 3;
                            }

                            var laneRT = Double.Parse(txtLaneRT3.Text);
                            var timeGapRT = PublicFunction.TravelTimeofCaseC1(designVehicle, minorSpeed, minorGrade, laneRT);
                            var requiredRT = PublicFunction.CalISDLength(rightSpeed, timeGapRT, 1.0);

                            var stationD = PublicFunction.StationtoDouble(dgvPoint.Rows[3].Cells["ISD_Sta"].Value.ToString());
                            var gradeD = Double.Parse(dgvPoint.Rows[3].Cells["ISD_MajorGrade"].Value.ToString());

                            var stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;

                            var gradeRT = AlignmentCls.GetProfileGradeOfAStation(stationRT, majorProfileId);
                            var avgGradeRT = ckMajor.Checked ? 0 - (gradeD + gradeRT) / 2 : (gradeD + gradeRT) / 2;

                            var adjRT = PublicFunction.AdjustFactor(rightSpeed, avgGradeRT);
                            requiredRT = requiredRT * adjRT;

                            stationRT = ckMajor.Checked ? stationD + requiredRT : stationD - requiredRT;
                            var matchRT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationRT), Offset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString() };
                            var pointRT = PublicFunction.GetPointByStationAndOffset(matchRT);

                            if (requiredRT > rightISD)
                            {
                                rightPoint = pointRT;
                                rightGrade = gradeRT;
                                rightOffset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString();
                                rightStation = stationRT;
                                rightTimeGap = timeGapRT;
                                rightAdjFactor = adjRT;
                                rightLane = laneRT;
                                rightISD = requiredRT;
                                rightCase = 3;
                            }

                            dgvPoint.Rows[5].Cells["ISD_X"].Value = leftPoint.X;
                            dgvPoint.Rows[5].Cells["ISD_Y"].Value = leftPoint.Y;
                            dgvPoint.Rows[5].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(leftStation);
                            dgvPoint.Rows[5].Cells["ISD_Off"].Value = leftOffset;
                            dgvPoint.Rows[5].Cells["ISD_MajorGrade"].Value = leftGrade;

                            // The intersections use the chosen points, which may still be case 1's
                            // when case 3 was not longer. B, however, is always this pass's B.
                            var intersectionLT = PublicFunction.FindIntersection(pointB, pointC, pointA, leftPoint);
                            dgvPoint.Rows[8].Cells["ISD_X"].Value = intersectionLT.X;
                            dgvPoint.Rows[8].Cells["ISD_Y"].Value = intersectionLT.Y;

                            var majorPoint = AlignmentCls.GetPointByMainAlg(intersectionLT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                            dgvPoint.Rows[8].Cells["ISD_Sta"].Value = majorPoint.Station;
                            dgvPoint.Rows[8].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                                 ? 0 - Double.Parse(majorPoint.Offset)
                                                 : Double.Parse(majorPoint.Offset);

                            dgvPoint.Rows[6].Cells["ISD_X"].Value = rightPoint.X;
                            dgvPoint.Rows[6].Cells["ISD_Y"].Value = rightPoint.Y;
                            dgvPoint.Rows[6].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(rightStation);
                            dgvPoint.Rows[6].Cells["ISD_Off"].Value = rightOffset;
                            dgvPoint.Rows[6].Cells["ISD_MajorGrade"].Value = rightGrade;

                            var intersectionRT = PublicFunction.FindIntersection(pointB, pointE, pointD, rightPoint);
                            dgvPoint.Rows[9].Cells["ISD_X"].Value = intersectionRT.X;
                            dgvPoint.Rows[9].Cells["ISD_Y"].Value = intersectionRT.Y;

                            majorPoint = AlignmentCls.GetPointByMainAlg(intersectionRT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                            dgvPoint.Rows[9].Cells["ISD_Sta"].Value = majorPoint.Station;
                            dgvPoint.Rows[9].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                                 ? 0 - Double.Parse(majorPoint.Offset)
                                                 : Double.Parse(majorPoint.Offset);

                            dgvCase.Rows[0].Cells["C_Case"].Value = leftCase;
                            dgvCase.Rows[1].Cells["C_Case"].Value = rightCase;
                            dgvCase.Rows[0].Cells["C_Lane"].Value = leftLane;
                            dgvCase.Rows[1].Cells["C_Lane"].Value = rightLane;
                            dgvCase.Rows[0].Cells["C_TimeGap"].Value = leftTimeGap;
                            dgvCase.Rows[1].Cells["C_TimeGap"].Value = rightTimeGap;
                            dgvCase.Rows[0].Cells["C_AdjFactor"].Value = leftAdjFactor;
                            dgvCase.Rows[1].Cells["C_AdjFactor"].Value = rightAdjFactor;
                            dgvCase.Rows[0].Cells["C_ISDRequired"].Value = leftISD;
                            dgvCase.Rows[1].Cells["C_ISDRequired"].Value = rightISD;

                            Double providedLT = AutocadFunction.USTN.Point3dDistance(ref pointA, ref intersectionLT);
                            Double providedRT = AutocadFunction.USTN.Point3dDistance(ref pointD, ref intersectionRT);
                            dgvCase.Rows[0].Cells["C_ISDProvided"].Value = providedLT;
                            dgvCase.Rows[1].Cells["C_ISDProvided"].Value = providedRT;
                            dgvCase.Rows[0].Cells["C_Meet"].Value = (providedLT > leftISD) ? "Yes" : "No";
                            dgvCase.Rows[1].Cells["C_Meet"].Value = (providedRT > rightISD) ? "Yes" : "No";

                            // Case 3 groups use Case Crossing names. The RemoveGroup calls here do
                            // not name the case 1 groups.
                            var groupName = namePrefix + "Case Crossing Required Sight Triangle";

                            PublicFunction.RemoveGroup(groupName);
                            var trianglePoints = new Point3d[3];
                            trianglePoints[0] = pointA;
                            trianglePoints[1] = pointB;
                            trianglePoints[2] = leftPoint;
                            PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                            trianglePoints[0] = pointD;
                            trianglePoints[1] = pointB;
                            trianglePoints[2] = rightPoint;
                            PublicFunction.CreateShape(trianglePoints, groupName, 50d);

                            groupName = namePrefix + "Case Crossing Provided Sight Triangle";
                            PublicFunction.RemoveGroup(groupName);
                            trianglePoints = new Point3d[3];
                            trianglePoints[0] = pointA;
                            trianglePoints[1] = pointB;
                            trianglePoints[2] = intersectionLT;
                            PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                            trianglePoints[0] = pointD;
                            trianglePoints[1] = pointB;
                            trianglePoints[2] = intersectionRT;
                            PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        }
                        break;
                    }
                // Type 3 computes only the left side, from A, with the case 1 time gap and LT1. It
                // needs A, B and C picked and writes only row 0 of the case grid, row F and the
                // left provided row.
                case 3:
                    {
                        if (dgvPoint.Rows[0].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[0].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point A");
                            return;
                        };

                        if (dgvPoint.Rows[1].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[1].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[1].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[1].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point B");
                            return;
                        };

                        if (dgvPoint.Rows[2].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[2].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point C");
                            return;
                        };
                        var pointA = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointB = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[1].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[1].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointC = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        // Row B's minor grade, from its pick, signed by the minor inbound box.
                        var minorGrade = Double.Parse(dgvPoint.Rows[1].Cells["ISD_MinorGrade"].Value.ToString());

                        if (!ckMinor.Checked)
                        {
                            minorGrade = 0 - minorGrade;
                        }

                        // Only LT1 is read, matching the single lane box that
                        // cboType_SelectedIndexChanged enables for type 3.
                        var laneLT = Double.Parse(txtLaneLT1.Text);
                        var timeGapLT = PublicFunction.TimeGapforCaseB1(designVehicle, laneLT, minorGrade);
                        var requiredLT = PublicFunction.CalISDLength(leftSpeed, timeGapLT, 1.0);

                        var stationA = PublicFunction.StationtoDouble(dgvPoint.Rows[0].Cells["ISD_Sta"].Value.ToString());
                        var gradeA = Double.Parse(dgvPoint.Rows[0].Cells["ISD_MajorGrade"].Value.ToString());

                        var stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;

                        var gradeLT = AlignmentCls.GetProfileGradeOfAStation(stationLT, majorProfileId);
                        var avgGradeLT = ckMajor.Checked ? (gradeA + gradeLT) / 2 : 0 - (gradeA + gradeLT) / 2;

                        var adjLT = PublicFunction.AdjustFactor(leftSpeed, avgGradeLT);
                        requiredLT = requiredLT * adjLT;

                        stationLT = ckMajor.Checked ? stationA - requiredLT : stationA + requiredLT;
                        var matchLT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationLT), Offset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString() };
                        var pointLT = PublicFunction.GetPointByStationAndOffset(matchLT);

                        leftPoint = pointLT;
                        leftGrade = gradeLT;
                        leftOffset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString();
                        leftStation = stationLT;
                        leftTimeGap = timeGapLT;
                        leftAdjFactor = adjLT;
                        leftLane = laneLT;
                        leftISD = requiredLT;
                        leftCase = 1;

                        // The provided endpoint comes from the pairs B–C and A–F, as on the left
                        // side of the other types.
                        var intersectionLT = PublicFunction.FindIntersection(pointB, pointC, pointA, leftPoint);

                        dgvPoint.Rows[5].Cells["ISD_X"].Value = leftPoint.X;
                        dgvPoint.Rows[5].Cells["ISD_Y"].Value = leftPoint.Y;
                        dgvPoint.Rows[5].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(leftStation);
                        dgvPoint.Rows[5].Cells["ISD_Off"].Value = leftOffset;
                        dgvPoint.Rows[5].Cells["ISD_MajorGrade"].Value = leftGrade;

                        dgvPoint.Rows[8].Cells["ISD_X"].Value = intersectionLT.X;
                        dgvPoint.Rows[8].Cells["ISD_Y"].Value = intersectionLT.Y;

                        var majorPoint = AlignmentCls.GetPointByMainAlg(intersectionLT, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                        dgvPoint.Rows[8].Cells["ISD_Sta"].Value = majorPoint.Station;
                        dgvPoint.Rows[8].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                             ? 0 - Double.Parse(majorPoint.Offset)
                                             : Double.Parse(majorPoint.Offset);

                        // Row 1 of the case grid is not written. Any right-side values from an
                        // earlier run stay there and are saved with this result; with an empty
                        // right row, the save counts the right side as not failed.
                        dgvCase.Rows[0].Cells["C_Case"].Value = leftCase;

                        dgvCase.Rows[0].Cells["C_Lane"].Value = leftLane;

                        dgvCase.Rows[0].Cells["C_TimeGap"].Value = leftTimeGap;

                        dgvCase.Rows[0].Cells["C_AdjFactor"].Value = leftAdjFactor;

                        dgvCase.Rows[0].Cells["C_ISDRequired"].Value = leftISD;

                        // Met here means strictly greater, on the left row only.
                        Double providedLT = AutocadFunction.USTN.Point3dDistance(ref pointA, ref intersectionLT);
                        dgvCase.Rows[0].Cells["C_ISDProvided"].Value = providedLT;
                        dgvCase.Rows[0].Cells["C_Meet"].Value = (providedLT > leftISD) ? "Yes" : "No";

                        // Only the left triangles are drawn. RemoveGroup is called on each shared
                        // name before its single triangle is added.
                        var groupName = namePrefix + " Required Sight Triangle";

                        PublicFunction.RemoveGroup(groupName);
                        var trianglePoints = new Point3d[3];
                        trianglePoints[0] = pointA;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = leftPoint;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);

                        groupName = namePrefix + " Provided Sight Triangle";
                        PublicFunction.RemoveGroup(groupName);
                        trianglePoints = new Point3d[3];
                        trianglePoints[0] = pointA;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = intersectionLT;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        break;
                    }
                // Type 4 shows a message only; the grids and the drawing are left as they were.
                case 4:
                    MessageBox.Show("No ISD analysis is required for All-Way Stop Control.");
                    break;
                // Type 5 needs A, B, C, D, E and H and computes both sides with TimeGapforCaseF,
                // which takes no grade. The lane and speed pairings cross over. The RT4 lane and
                // right speed are measured from A and stored in the left variables. The LT4 lane
                // and left speed are measured from D and stored in the right variables.
                case 5:
                    {
                        if (dgvPoint.Rows[0].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[0].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point A");
                            return;
                        };

                        if (dgvPoint.Rows[1].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[1].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[1].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[1].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point B");

                            return;
                        };

                        if (dgvPoint.Rows[2].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[2].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point C");
                            return;
                        };

                        if (dgvPoint.Rows[3].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[3].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[3].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[3].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point D");
                            return;
                        };

                        if (dgvPoint.Rows[4].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[4].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[4].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[4].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point E");
                            return;
                        };

                        // H is checked at row index 7, the row named Right Decision (H).
                        if (dgvPoint.Rows[7].Cells["ISD_X"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[7].Cells["ISD_X"].Value.ToString()) ||
                            dgvPoint.Rows[7].Cells["ISD_Y"].Value == null || !PublicFunction.IsDouble(dgvPoint.Rows[7].Cells["ISD_Y"].Value.ToString())
                           )
                        {
                            MessageBox.Show("Please Pick Point H");
                            return;
                        };

                        var pointA = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[0].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointB = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[1].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[1].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointC = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[2].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointD = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[3].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[3].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointE = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[4].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[4].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        var pointH = new Point3d
                        {
                            X = Convert.ToDouble(dgvPoint.Rows[7].Cells["ISD_X"].Value.ToString()),
                            Y = Convert.ToDouble(dgvPoint.Rows[7].Cells["ISD_Y"].Value.ToString()),
                            Z = 0
                        };

                        // The endpoint from A uses the RT4 lane count and the right major speed.
                        var laneRT = Double.Parse(txtLaneRT4.Text);
                        var timeGapRT = PublicFunction.TimeGapforCaseF(designVehicle, laneRT);
                        var requiredRT = PublicFunction.CalISDLength(rightSpeed, timeGapRT, 1.0);

                        var stationA = PublicFunction.StationtoDouble(dgvPoint.Rows[0].Cells["ISD_Sta"].Value.ToString());
                        var gradeA = Double.Parse(dgvPoint.Rows[0].Cells["ISD_MajorGrade"].Value.ToString());

                        // From A, the endpoint goes ahead (station plus length) when major inbound
                        // is checked, and the averaged grade of A and the unadjusted end is
                        // negated when checked.
                        var stationRT = ckMajor.Checked ? stationA + requiredRT : stationA - requiredRT;

                        var gradeRT = AlignmentCls.GetProfileGradeOfAStation(stationRT, majorProfileId);
                        var avgGradeRT = ckMajor.Checked ? 0 - (gradeA + gradeRT) / 2 : (gradeA + gradeRT) / 2;

                        var adjRT = PublicFunction.AdjustFactor(rightSpeed, avgGradeRT);
                        requiredRT = requiredRT * adjRT;

                        stationRT = ckMajor.Checked ? stationA + requiredRT : stationA - requiredRT;
                        // The endpoint from A keeps A's signed offset.
                        var matchRT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationRT), Offset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString() };
                        var pointRT = PublicFunction.GetPointByStationAndOffset(matchRT);

                        // Stored as the left result with case number 4, so case-grid row 0 and row
                        // F show this endpoint.
                        leftPoint = pointRT;
                        leftGrade = gradeRT;
                        leftOffset = dgvPoint.Rows[0].Cells["ISD_Off"].Value.ToString();
                        leftStation = stationRT;
                        leftTimeGap = timeGapRT;
                        leftAdjFactor = adjRT;
                        leftLane = laneRT;
                        leftISD = requiredRT;
                        leftCase = 4;

                        // The endpoint from D uses the LT4 lane count and the left major speed.
                        var laneLT = Double.Parse(txtLaneLT4.Text);
                        var timeGapLT = PublicFunction.TimeGapforCaseF(designVehicle, laneLT);
                        var requiredLT = PublicFunction.CalISDLength(leftSpeed, timeGapLT, 1.0);

                        var stationD = PublicFunction.StationtoDouble(dgvPoint.Rows[3].Cells["ISD_Sta"].Value.ToString());
                        var gradeD = Double.Parse(dgvPoint.Rows[3].Cells["ISD_MajorGrade"].Value.ToString());

                        // From D, the endpoint goes behind (station minus length) when major
                        // inbound is checked, and the averaged grade is kept as it is when
                        // checked.
                        var stationLT = ckMajor.Checked ? stationD - requiredLT : stationD + requiredLT;

                        var gradeLT = AlignmentCls.GetProfileGradeOfAStation(stationLT, majorProfileId);
                        var avgGradeLT = ckMajor.Checked ? (gradeD + gradeLT) / 2 : 0 - (gradeD + gradeLT) / 2;

                        var adjLT = PublicFunction.AdjustFactor(leftSpeed, avgGradeLT);
                        requiredLT = requiredLT * adjLT;

                        stationLT = ckMajor.Checked ? stationD - requiredLT : stationD + requiredLT;

                        // The endpoint from D keeps D's signed offset.
                        var matchLT = new MatchStationVM { FirstAlg = AlignmentCls.GetAlignmentElement(cboOverAlignment.Text, PublicFunction.DefaultProjectId), Station = PublicFunction.DoubletoStation(stationLT), Offset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString() };
                        var pointLT = PublicFunction.GetPointByStationAndOffset(matchLT);

                        // Stored as the right result with case number 4, shown in case-grid row 1
                        // and row G.
                        rightPoint = pointLT;
                        rightGrade = gradeLT;
                        rightOffset = dgvPoint.Rows[3].Cells["ISD_Off"].Value.ToString();
                        rightStation = stationLT;
                        rightTimeGap = timeGapLT;
                        rightAdjFactor = adjLT;
                        rightLane = laneLT;
                        rightISD = requiredLT;
                        rightCase = 4;

                        // The provided endpoint on the A side comes from the pairs B–C and A with
                        // its endpoint.
                        var intersectionA = PublicFunction.FindIntersection(pointB, pointC, pointA, leftPoint);
                        // On the D side the pairs are H–E and D with its endpoint, so H takes the
                        // place that B has on the A side.
                        var intersectionD = PublicFunction.FindIntersection(pointH, pointE, pointD, rightPoint);

                        dgvPoint.Rows[5].Cells["ISD_X"].Value = leftPoint.X;
                        dgvPoint.Rows[5].Cells["ISD_Y"].Value = leftPoint.Y;
                        dgvPoint.Rows[5].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(leftStation);
                        dgvPoint.Rows[5].Cells["ISD_Off"].Value = leftOffset;
                        dgvPoint.Rows[5].Cells["ISD_MajorGrade"].Value = leftGrade;

                        dgvPoint.Rows[8].Cells["ISD_X"].Value = intersectionA.X;
                        dgvPoint.Rows[8].Cells["ISD_Y"].Value = intersectionA.Y;

                        var majorPoint = AlignmentCls.GetPointByMainAlg(intersectionA, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                        dgvPoint.Rows[8].Cells["ISD_Sta"].Value = majorPoint.Station;
                        dgvPoint.Rows[8].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                             ? 0 - Double.Parse(majorPoint.Offset)
                                             : Double.Parse(majorPoint.Offset);

                        dgvPoint.Rows[6].Cells["ISD_X"].Value = rightPoint.X;
                        dgvPoint.Rows[6].Cells["ISD_Y"].Value = rightPoint.Y;
                        dgvPoint.Rows[6].Cells["ISD_Sta"].Value = PublicFunction.DoubletoStation(rightStation);
                        dgvPoint.Rows[6].Cells["ISD_Off"].Value = rightOffset;
                        dgvPoint.Rows[6].Cells["ISD_MajorGrade"].Value = rightGrade;

                        dgvPoint.Rows[9].Cells["ISD_X"].Value = intersectionD.X;
                        dgvPoint.Rows[9].Cells["ISD_Y"].Value = intersectionD.Y;

                        majorPoint = AlignmentCls.GetPointByMainAlg(intersectionD, cboOverAlignment.Text, PublicFunction.DefaultProjectId);

                        dgvPoint.Rows[9].Cells["ISD_Sta"].Value = majorPoint.Station;
                        dgvPoint.Rows[9].Cells["ISD_Off"].Value = majorPoint.Direction.ToUpper().Trim() == "LT"
                                             ? 0 - Double.Parse(majorPoint.Offset)
                                             : Double.Parse(majorPoint.Offset);

                        dgvCase.Rows[0].Cells["C_Case"].Value = leftCase;
                        dgvCase.Rows[1].Cells["C_Case"].Value = rightCase;
                        dgvCase.Rows[0].Cells["C_Lane"].Value = leftLane;
                        dgvCase.Rows[1].Cells["C_Lane"].Value = rightLane;
                        dgvCase.Rows[0].Cells["C_TimeGap"].Value = leftTimeGap;
                        dgvCase.Rows[1].Cells["C_TimeGap"].Value = rightTimeGap;
                        dgvCase.Rows[0].Cells["C_AdjFactor"].Value = leftAdjFactor;
                        dgvCase.Rows[1].Cells["C_AdjFactor"].Value = rightAdjFactor;
                        dgvCase.Rows[0].Cells["C_ISDRequired"].Value = leftISD;
                        dgvCase.Rows[1].Cells["C_ISDRequired"].Value = rightISD;

                        // Provided lengths are plan distances from A and from D to their
                        // intersection points.
                        Double providedA = AutocadFunction.USTN.Point3dDistance(ref pointA, ref intersectionA);
                        Double providedD = AutocadFunction.USTN.Point3dDistance(ref pointD, ref intersectionD);
                        dgvCase.Rows[0].Cells["C_ISDProvided"].Value = providedA;
                        dgvCase.Rows[1].Cells["C_ISDProvided"].Value = providedD;
                        // Both rows count as met only when provided is strictly greater than
                        // required.
                        dgvCase.Rows[0].Cells["C_Meet"].Value = (providedA > leftISD) ? "Yes" : "No";
                        dgvCase.Rows[1].Cells["C_Meet"].Value = (providedD > rightISD) ? "Yes" : "No";

                        // Same shared group names as types 0, 1 and 3. RemoveGroup is called on
                        // each name before its two triangles are added.
                        var groupName = namePrefix + " Required Sight Triangle";

                        PublicFunction.RemoveGroup(groupName);
                        var trianglePoints = new Point3d[3];
                        trianglePoints[0] = pointA;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = leftPoint;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        trianglePoints[0] = pointD;
                        // The D-side triangles use H in place of B, in both the required and the
                        // provided groups.
                        trianglePoints[1] = pointH;
                        trianglePoints[2] = rightPoint;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);

                        groupName = namePrefix + " Provided Sight Triangle";
                        PublicFunction.RemoveGroup(groupName);
                        trianglePoints = new Point3d[3];
                        trianglePoints[0] = pointA;
                        trianglePoints[1] = pointB;
                        trianglePoints[2] = intersectionA;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);
                        trianglePoints[0] = pointD;
                        trianglePoints[1] = pointH;
                        trianglePoints[2] = intersectionD;
                        PublicFunction.CreateShape(trianglePoints, groupName, 50d);

                        break;
                    }
            }
        }
    }
}
