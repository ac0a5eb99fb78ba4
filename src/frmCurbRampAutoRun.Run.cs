/*
 * Turns the ticked rows of the point grid and the slope-standard grid into an elevation search,
 * runs it, and offers to save what it finds. U_Run drives the work: U_ClearSelectPoint reads
 * points into U_CRPList and AllPointList, and U_ClearStandard reads standards into U_CRSList and
 * gives each selected point an elevation range. It builds those ranges first from unticked
 * neighbours with known elevations, then by passing ranges from point to point along the
 * standards. Points left without a range are dropped together with their standards, the rest
 * become CRPList and CRSL, and AnalysisStandard decides whether a solution exists.
 * btnContinue_Click reuses CRPList to look for the next solution, so it depends on a prior U_Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALBERIX
{
    public partial class frmCurbRampAutoRun : Form
    {
        /// <summary>
        /// Rebuilds both lists from scratch on every run. Each ticked row becomes a full entry in
        /// U_CRPList, and every row, ticked or not, adds its ID and elevation to AllPointList so
        /// U_ClearStandard can use unticked points as fixed anchors. A blank current value reads as
        /// 0, and a blank or non-numeric interval as 0.05. Easting, northing, elevation, ID and
        /// name must parse, or the parse throws.
        /// </summary>
        private void U_ClearSelectPoint()
        {
            U_CRPList = new List<CRPointSummaryVM>();
            AllPointList = new List<CRPointSummaryVM>();
            for (int Ri = 0; Ri < dgvCurbRampPoint.RowCount; Ri++)
            {
                if (Convert.ToBoolean(dgvCurbRampPoint.Rows[Ri].Cells["C_Selected"].Value))
                {
                    var c = new CRPointSummaryVM()
                    {
                        CurrentValue_AR = dgvCurbRampPoint.Rows[Ri].Cells["C_CurrentValue"].Value != null ? double.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_CurrentValue"].Value.ToString()) : 0,
                        ID = int.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_ID"].Value.ToString()),
                        Interval = dgvCurbRampPoint.Rows[Ri].Cells["C_Interval"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.Rows[Ri].Cells["C_Interval"].Value.ToString()) ? double.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_Interval"].Value.ToString()) : 0.05,
                        PX = double.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_Easting"].Value.ToString()),
                        PY = double.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_Northing"].Value.ToString()),
                        PZ = double.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_Elevation"].Value.ToString()),
                        Name = dgvCurbRampPoint.Rows[Ri].Cells["C_Name"].Value.ToString(),
                        Selected = true,
                        ValueRangeSet = false
                    };
                    // A blank or non-numeric Max or Min leaves that bound unset, so
                    // U_ClearStandard can fill it or tighten it later.
                    if (dgvCurbRampPoint.Rows[Ri].Cells["C_Max"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.Rows[Ri].Cells["C_Max"].Value.ToString()))
                        c.Max_AR = double.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_Max"].Value.ToString());
                    if (dgvCurbRampPoint.Rows[Ri].Cells["C_Min"].Value != null && PublicFunction.IsDouble(dgvCurbRampPoint.Rows[Ri].Cells["C_Min"].Value.ToString()))
                        c.Min_AR = double.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_Min"].Value.ToString());
                    U_CRPList.Add(c);
                }
                CRPointSummaryVM cp_All = new CRPointSummaryVM()
                {
                    ID = int.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_ID"].Value.ToString()),
                    PZ = double.Parse(dgvCurbRampPoint.Rows[Ri].Cells["C_Elevation"].Value.ToString())
                };
                AllPointList.Add(cp_All);
            }
            // Remove Check Point
            foreach (CRPointSummaryVM item in U_CRPList)
            {
                // Every entry was created with Selected true, so only the answer of
                // pointinstandard decides whether the point stays selected.
                if (item.Selected)
                {
                    item.Selected = pointinstandard(item.ID);
                }
            }
        }
        /// <summary>
        /// Needs U_CRPList and AllPointList from U_ClearSelectPoint. A ticked standard is kept only
        /// when both of its points are selected. When exactly one end is selected, the other end's
        /// stored elevation fixes the selected point's range directly, and no standard is kept.
        /// When neither end is selected, the row is ignored.
        /// </summary>
        private void U_ClearStandard()
        {
            U_CRSList = new List<CRSCheckForSlopeVM>();
            for (int Ri = 0; Ri < dgvPP.RowCount; Ri++)
            {
                #region I.第一次計算
                if (Convert.ToBoolean(dgvPP.Rows[Ri].Cells["pp_Selected"].Value))
                {
                    int p1_ID = int.Parse(dgvPP.Rows[Ri].Cells["P1_ID"].Value.ToString());
                    int p2_ID = int.Parse(dgvPP.Rows[Ri].Cells["P2_ID"].Value.ToString());
                    if (U_CRPList.Any(x => x.ID == p1_ID) && U_CRPList.Any(x => x.ID == p2_ID))
                    {
                        CRSCheckForSlopeVM CS = new CRSCheckForSlopeVM()
                        {
                            FirstPointId = p1_ID,
                            SecondPointId = p2_ID,
                            Distance = double.Parse(dgvPP.Rows[Ri].Cells["P_Distance"].Value.ToString()),
                            MaxValue = double.Parse(dgvPP.Rows[Ri].Cells["PP_MaxValue"].Value.ToString()),
                            MinValue = double.Parse(dgvPP.Rows[Ri].Cells["PP_MinValue"].Value.ToString()),
                            Selected = true
                        };
                        U_CRSList.Add(CS);
                    }
                    else
                    {
                        if (U_CRPList.Any(x => x.ID == p1_ID) && !(U_CRPList.Any(x => x.ID == p2_ID)))
                        {
                            double distance = double.Parse(dgvPP.Rows[Ri].Cells["P_Distance"].Value.ToString());
                            double max = double.Parse(dgvPP.Rows[Ri].Cells["PP_MaxValue"].Value.ToString());
                            double min = double.Parse(dgvPP.Rows[Ri].Cells["PP_MinValue"].Value.ToString());
                            var p2_Elev = AllPointList.Find(x => x.ID == p2_ID).PZ.Value;
                            // The anchor elevation counts only when it lies strictly between 0 and
                            // 10000. Otherwise the row adds nothing, and the point may still get a
                            // range in the propagation passes below.
                            if (p2_Elev > 0 && p2_Elev < 10000)
                            {

                                // Slopes are percentages with first = second + distance * slope /
                                // 100. For example, an anchor at 100, a distance of 10 and slopes
                                // from -2 to 2 give 99.8 to 100.2.
                                double U_CRSMin = p2_Elev + distance * min / 100;
                                double U_CRSmax = p2_Elev + distance * max / 100;
                                var cpp = U_CRPList.Find(x => x.ID == p1_ID);
                                // Intersects rather than replaces: the lower bound only rises and
                                // the upper only falls. Several anchors, or a Min/Max typed in the
                                // grid, therefore narrow the range together.
                                if (!cpp.Min_AR.HasValue || cpp.Min_AR < U_CRSMin)
                                    cpp.Min_AR = U_CRSMin;
                                if (!cpp.Max_AR.HasValue || cpp.Max_AR > U_CRSmax)
                                    cpp.Max_AR = U_CRSmax;

                                cpp.RefPoint = p2_ID;
                                cpp.ValueRangeSet = true;
                            }
                        }
                        else if (!(U_CRPList.Any(x => x.ID == p1_ID)) && U_CRPList.Any(x => x.ID == p2_ID))
                        {
                            double distance = double.Parse(dgvPP.Rows[Ri].Cells["P_Distance"].Value.ToString());
                            double max = double.Parse(dgvPP.Rows[Ri].Cells["PP_MaxValue"].Value.ToString());
                            double min = double.Parse(dgvPP.Rows[Ri].Cells["PP_MinValue"].Value.ToString());
                            var p1_Elev = AllPointList.Find(x => x.ID == p1_ID).PZ.Value;
                            if (p1_Elev > 0 && p1_Elev < 10000)
                            {
                                // Here the selected point is the second end, so second = first -
                                // distance * slope / 100. The larger slope gives the lower
                                // elevation, so the two names swap roles. With the anchor at 100,
                                // a distance of 10 and slopes from -2 to 2, U_CRSmax is 99.8 and
                                // becomes the lower bound, and U_CRSMin is 100.2 and becomes the
                                // upper.
                                double U_CRSMin = p1_Elev - distance * min / 100;
                                double U_CRSmax = p1_Elev - distance * max / 100;
                                var cpp = U_CRPList.Find(x => x.ID == p2_ID);
                                if (!cpp.Min_AR.HasValue || cpp.Min_AR < U_CRSmax)
                                    cpp.Min_AR = U_CRSmax;
                                if (!cpp.Max_AR.HasValue || cpp.Max_AR > U_CRSMin)
                                    cpp.Max_AR = U_CRSMin;

                                cpp.RefPoint = p1_ID;
                                cpp.ValueRangeSet = true;
                            }
                        }
                    }
                }
                #endregion
            }
            // Propagation passes. A point without a range takes one from any standard whose other
            // end already has a range, including ends set earlier in the same pass. The count of
            // points caps the passes, so points with no chain to an anchored point end the loop
            // still unset.
            int loopCount = 0;
            int pointCount = U_CRPList.Count();
            while (NotAllSetRange(U_CRPList) && loopCount < pointCount)
            {
                loopCount++;
                foreach (CRPointSummaryVM cp in U_CRPList)
                {
                    if (!cp.ValueRangeSet)
                    {
                        int pointId = cp.ID;
                        // The loop does not stop at the first match. Each standard whose other end
                        // has a range overwrites cp's range, so the last such standard in
                        // U_CRSList decides it, with no intersection.
                        foreach (CRSCheckForSlopeVM u_crsl in U_CRSList)
                        {
                            if (u_crsl.FirstPointId == pointId && U_CRPList.Find(x => x.ID == u_crsl.SecondPointId).ValueRangeSet)
                            {
                                var refPoint = U_CRPList.Find(x => x.ID == u_crsl.SecondPointId);
                                // Point is the first end, so the neighbour's range shifts up by
                                // distance * slope / 100. A neighbour at 99.8 to 100.2, a distance
                                // of 10 and slopes from -2 to 2 give 99.6 to 100.4.
                                cp.Min_AR = refPoint.Min_AR + u_crsl.Distance * u_crsl.MinValue / 100;
                                cp.Max_AR = refPoint.Max_AR + u_crsl.Distance * u_crsl.MaxValue / 100;
                                cp.ValueRangeSet = true;
                                cp.RefPoint = u_crsl.SecondPointId;
                            }
                            else if (u_crsl.SecondPointId == pointId && U_CRPList.Find(x => x.ID == u_crsl.FirstPointId).ValueRangeSet)
                            {
                                var refPoint = U_CRPList.Find(x => x.ID == u_crsl.FirstPointId);
                                // Point is the second end, so the shift is subtracted and the max
                                // slope sets the lower bound. The same numbers as above again give
                                // 99.6 to 100.4.
                                cp.Min_AR = refPoint.Min_AR - u_crsl.Distance * u_crsl.MaxValue / 100;
                                cp.Max_AR = refPoint.Max_AR - u_crsl.Distance * u_crsl.MinValue / 100;
                                cp.ValueRangeSet = true;
                                cp.RefPoint = u_crsl.FirstPointId;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only selected points count, and an empty list gives false.
        /// </summary>
        private bool NotAllSetRange(List<CRPointSummaryVM> CR)
        {
            return CR.Any(x => x.Selected && !x.ValueRangeSet);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes whichever answer is given, and unsaved work is dropped on No.
            if (!_Save)
                if (MessageBox.Show("Do you want to save before close?", "IMM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveValue();
                }
            this.Close();
        }

        /// <summary>
        /// Marks every standard touching the point as unselected, so U_Run leaves it out of CRSL.
        /// </summary>
        private void UnselectStandard(int pointid)
        {
            foreach (CRSCheckForSlopeVM item in U_CRSList)
            {
                if (item.FirstPointId == pointid || item.SecondPointId == pointid)
                    item.Selected = false;
            }
        }
        /// <summary>
        /// The Continue button is disabled at the start and enabled again only after a search has
        /// run. Any early message or a No at the size prompt leaves Continue off until a later run
        /// reaches the search.
        /// </summary>
        private void U_Run()
        {
            btnContinue.Enabled = false;
            U_ClearSelectPoint();
            U_ClearStandard();
            // A point still selected but without a range cannot be searched, so the point and all
            // its standards are dropped.
            foreach (CRPointSummaryVM item in U_CRPList)
            {
                CRPointSummaryVM R = item;
                if (R.Selected && !R.ValueRangeSet)
                {
                    UnselectStandard(R.ID);
                    R.Selected = false;
                }
            }
            CRPList = new List<CRPointSummaryVM>();
            foreach (CRPointSummaryVM item in U_CRPList)
            {
                CRPointSummaryVM R = item;
                if (R.Selected)
                    CRPList.Add(R);
            }

            if (CRPList == null || CRPList.Count() == 0)
            {
                MessageBox.Show("Auto run parameters need to be set.");
            }
            else
            {
                CRSL = U_CRSList.Where(x => x.Selected).ToList();
                // Keeps only points that appear in at least one kept standard, so a point with
                // nothing to check against is not searched.
                CRPList = CRPList.Where(x => CRSL.Any(y => y.FirstPointId == x.ID || y.SecondPointId == x.ID)).ToList();
                // More than 21 points is refused outright, whatever the ranges.
                if (CRPList.Count() > 21)
                {
                    MessageBox.Show("too parameter set.");
                }
                else
                {
                    string ss = string.Empty;
                    bool bb = false;
                    foreach (CRPointSummaryVM item in CRPList)
                    {
                        CRPointSummaryVM R = item;
                        // Collects every point whose bounds crossed, so the message names them all
                        // rather than only the first.
                        if (R.Min_AR.Value > R.Max_AR.Value)
                        {
                            ss += "\n\t" + R.Name;
                            bb = true;
                        }
                    }
                    if (bb)
                    {
                        MessageBox.Show("No solution can be found because Minimum Value is larger than Maximum Value." + ss);
                    }
                    else
                    {
                        // Estimates the search size as the product of the number of steps per
                        // point, ((max - min) / interval) + 1 rounded by Convert.ToInt32. For
                        // example, 99.8 to 100.2 at 0.05 gives 9 values, and three such points
                        // give 729. Multiplying stops once the total passes 1,000,000, since only
                        // that threshold matters.
                        int O = 1;
                        foreach (CRPointSummaryVM item in CRPList)
                        {
                            CRPointSummaryVM R = item;
                            O *= Convert.ToInt32(((R.Max_AR.Value - R.Min_AR.Value) / R.Interval.Value) + 1);
                            if (O > 1000000)
                            { break; }
                        }

                        if (O > 1000000)
                            if (MessageBox.Show("there are more than 1,000,000 probability based on current setting, do you want to continue?\n Yes -- Continue  \n No -- Stop and change setting", "IMM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return;
                        // The wait cursor covers the search, and both outcomes restore it
                        // afterwards.
                        this.Cursor = Cursors.WaitCursor;
                        if (AnalysisStandard())
                        {
                            UpdateValue();
                            if (MessageBox.Show("A solution is found, do you want to save it now?", "IMM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                SaveValue();
                                MessageBox.Show("All elevation of the points are updated in database.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("No solution can be found.");
                        }
                        this.Cursor = Cursors.Default;
                        btnContinue.Enabled = true;
                    }
                }
            }
        }
        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Start each point at the value last found, then step the first point that still has
            // room by one interval; the points before it start again from their lowest value, as
            // a counter carries. The search then begins just past the solution last shown, and
            // CheckStandardList gives the points their whole range back once it gets there.
            FullMin = CRPList.Select(x => x.Min_AR).ToList();
            for (int Ri = 0; Ri < CRPList.Count; Ri++)
            {
                CRPList[Ri].Min_AR = CRPList[Ri].CurrentValue_AR;
            }
            // Stays false only when no point can step another interval. In that case the loop
            // below has already put every Min_AR back to FullMin.
            bool bnochagn = false;
            for (int Ri = 0; Ri < CRPList.Count; Ri++)
            {
                // For example, with intervals of 0.05, a first point at 100.2 with a max of 100.2
                // cannot step and is reset. A second point at 99.9 with a max of 100.2 then moves
                // to 99.95, and the loop stops there.
                if (((CRPList[Ri].Min_AR.Value + CRPList[Ri].Interval.Value) <= CRPList[Ri].Max_AR.Value))
                {
                    CRPList[Ri].Min_AR += CRPList[Ri].Interval.Value;
                    bnochagn = true;
                    break;
                }
                CRPList[Ri].Min_AR = FullMin[Ri];
            }
            if (!bnochagn)
                MessageBox.Show("No more solution can be found.");
            else
            {
                this.Cursor = Cursors.WaitCursor;
                if (AnalysisStandard())
                {
                    UpdateValue();
                    if (MessageBox.Show("A solution is found, do you want to save it now?", "IMM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SaveValue();
                        MessageBox.Show("All elevation of the points are updated in database.");
                    }
                }
                else
                {
                    MessageBox.Show("No solution can be found.");
                }
                this.Cursor = Cursors.Default;
            }
        }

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
            // Lets the base form release its own controls and window handle after the designer
            // components.
            base.Dispose(disposing);
        }
    }
}
