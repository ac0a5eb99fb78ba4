/*
 * Searches candidate elevations for a curb ramp's points until every selected slope check passes,
 * then shows and stores the result. Load binds the ramp's points and slope standards to two grids,
 * and the run button hands off to U_Run. AnalysisStandard walks the combinations of
 * CurrentValue_AR values in CRPList. It uses a fixed nested-loop method for 13 to 18 points and
 * the recursive AnalysisLevel for other counts, calling CheckStandardList at each innermost step.
 * CRPList and CRSL must be set before a search, and the first passing combination is left in
 * CRPList. UpdateValue copies that combination into the points grid, and SaveValue then persists
 * what the grid shows.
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
        /// Set by the constructor and read by Load to choose which ramp's points and standards fill
        /// the two grids.
        /// </summary>
        private int _CurbRampID;
        /// <summary>
        /// Starts true. UpdateValue sets it false when it shows a solution and SaveValue sets it
        /// true after storing one, so false marks a shown but unsaved solution.
        /// </summary>
        private bool _Save = true;
        /// <summary>
        /// Each CRPList entry needs Min_AR, Max_AR and Interval with values, because the search
        /// reads them through .Value, which throws InvalidOperationException when empty.
        /// CurrentValue_AR is the entry's candidate during a search and its answer after a search
        /// succeeds.
        /// </summary>
        private List<CRPointSummaryVM> CRPList, U_CRPList, AllPointList;
        /// <summary>
        /// CRSL holds the slope checks the search must satisfy. Each check's FirstPointId and
        /// SecondPointId must be IDs found in CRPList, because CheckStandardList looks both up
        /// there and reads the result without a null test.
        /// </summary>
        private List<CRSCheckForSlopeVM> U_CRSList, CRSL;
        // Each searched point's lowest value while Continue starts the search past the last solution.
        private List<double?> FullMin;

        /// <summary>
        /// Only stores the ramp ID. The grids are filled in Load, which runs after this constructor
        /// returns and so sees _CurbRampID already set.
        /// </summary>
        public frmCurbRampAutoRun(int curbRampId)
        {
            InitializeComponent();
            _CurbRampID = curbRampId;
        }

        private void frmCurbRampAutoRun_Load(object sender, EventArgs e)
        {
            // pointinstandard later reads the pp_Selected, P1_ID and P2_ID columns of dgvPP, and
            // UpdateValue and SaveValue read C_ID, C_CurrentValue and C_Elevation of
            // dgvCurbRampPoint, so these grids must carry those columns.
            dgvCurbRampPoint.DataSource = CurbRampCls.GetCRPointsList(_CurbRampID);
            dgvPP.DataSource = CurbRampCls.GetCurbRampStandardsAsSlopeList(_CurbRampID);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            U_Run();
        }

        /// <summary>
        /// Tells whether pointid is one end of any standard the user has ticked in dgvPP. Rows are
        /// scanned in order and the first match returns true. Unticked rows never count, and an
        /// empty grid gives false.
        /// </summary>
        private bool pointinstandard(int pointid)
        {
            for (int Ri = 0; Ri < dgvPP.RowCount; Ri++)
            {
                // The && short-circuits, so ID cells are parsed only on ticked rows.
                // Convert.ToBoolean turns a null tick cell into false, while int.Parse throws on
                // an ID cell that does not hold a whole number. Example: a ticked row with P1_ID 4
                // and P2_ID 9 makes pointid 9 return true.
                if (Convert.ToBoolean(dgvPP.Rows[Ri].Cells["pp_Selected"].Value) && (int.Parse(dgvPP.Rows[Ri].Cells["P1_ID"].Value.ToString()) == pointid || int.Parse(dgvPP.Rows[Ri].Cells["P2_ID"].Value.ToString()) == pointid))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when every check in CRSL holds for the CurrentValue_AR elevations: the slope
        /// (first - second) / distance * 100 lies within its Min and Max.
        /// </summary>
        private bool CheckStandardList()
        {
            // Every level has taken its start value by the first check, so from here on each one
            // runs its whole range again.
            if (FullMin != null)
            {
                // The loops read Min_AR afresh each time they restart. After this restore, only
                // restarts that come after the first check see the full range, while the
                // combination just reached stays where the Continue start put it. FullMin must
                // hold at least CRPList.Count entries.
                for (int i = 0; i < CRPList.Count; i++)
                    CRPList[i].Min_AR = FullMin[i];
                // Cleared so the restore happens once per Continue run and later checks go
                // straight to the slopes.
                FullMin = null;
            }
            // The loop stops at the first failing slope, so check order affects only speed. An
            // empty CRSL lets every combination pass, so the first one tried is returned.
            foreach (CRSCheckForSlopeVM cs in CRSL)
            {
                // Rounded, so a value on a range edge built from the same slope is not lost to
                // floating-point noise.
                double slope = Math.Round((CRPList.Find(x => x.ID == cs.FirstPointId).CurrentValue_AR.Value - CRPList.Find(x => x.ID == cs.SecondPointId).CurrentValue_AR.Value) / cs.Distance.Value * 100, 6);
                // Both bounds are inclusive. Example: first point 10.5, second 10.0 and Distance
                // 25 give 0.5 / 25 * 100 = 2, which passes a check with MinValue 0 and MaxValue 2.
                // The sign follows point order, so swapping the points gives -2.
                if (slope < cs.MinValue.Value || slope > cs.MaxValue.Value)
                    return false;
            }
            // Reached only when no check failed, which includes the case of an empty CRSL.
            return true;
        }

        /// <summary>
        /// The same search as Analysis_13 to Analysis_18, for any number of CRPList entries: the
        /// last entry is the outermost loop and drives the progress bar, index 0 varies fastest.
        /// </summary>
        private bool AnalysisStandard()
        {
            // Counts 13 to 18 take the fixed nested-loop methods, which reset and size the
            // progress bar themselves. Every other nonzero count falls through to the recursive
            // search below.
            switch (CRPList.Count)
            {
                // With no points there is nothing to vary, so the result is false without calling
                // CheckStandardList, and FullMin stays as it was.
                case 0: return false;
                case 13: return Analysis_13();
                case 14: return Analysis_14();
                case 15: return Analysis_15();
                case 16: return Analysis_16();
                case 17: return Analysis_17();
                case 18: return Analysis_18();
            }
            int top = CRPList.Count - 1;
            tpb.Step = 1;
            tpb.Value = 0;
            // This is the number of values the outer level takes, used as the bar's maximum.
            // Convert.ToInt16 rounds the quotient to the nearest whole number, with halves going
            // to even, and throws OverflowException above 32767. Example: Min 0, Max 1.25 and
            // Interval 0.5 give 2.5, which rounds to 2, plus 1 is 3, matching the loop's 0, 0.5
            // and 1.0. This Min_AR is read before any Continue restore, so the count starts from
            // the Continue start.
            Int32 CountCase = Convert.ToInt16((CRPList[top].Max_AR.Value - CRPList[top].Min_AR.Value) / CRPList[top].Interval.Value) + 1;
            // When Max lies below Min the count is zero or negative, so the bar gets a maximum of
            // 1 and the top loop body never runs, returning false. Example: Min 5, Max 3 and
            // Interval 1 give -2 + 1 = -1.
            tpb.Maximum = CountCase > 0 ? CountCase : 1;
            // When this returns true, every CurrentValue_AR still holds the passing combination,
            // because nothing writes them after the check that passed.
            return AnalysisLevel(top);
        }

        /// <summary>
        /// Depth-first search from the top index down to 0. Level i sets its candidate, then either
        /// runs the checks (level 0) or searches every lower level under that candidate. True rises
        /// straight up without touching any value, so the passing combination stays in
        /// CurrentValue_AR. False means every value of this level and all levels below failed.
        /// </summary>
        private bool AnalysisLevel(int i)
        {
            // The initializer reads Min_AR each time this loop starts. A lower level therefore
            // restarts from its current Min_AR on every new value of the level above, which is how
            // CheckStandardList's restore widens later passes. The value grows by repeated
            // addition of Interval up to an inclusive Max.
            for (double v = CRPList[i].Min_AR.Value; v <= CRPList[i].Max_AR.Value; v += CRPList[i].Interval.Value)
            {
                CRPList[i].CurrentValue_AR = v;
                // Example with level 1 over 0 and 1 and level 0 over 0, 0.5 and 1, written as
                // (level 0, level 1): the checks see (0,0), (0.5,0), (1,0), (0,1), (0.5,1), (1,1),
                // stopping at the first pass.
                if (i == 0 ? CheckStandardList() : AnalysisLevel(i - 1))
                    return true;
                // Only the outermost level ticks the bar, once for each of its values whose whole
                // inner search failed.
                if (i == CRPList.Count - 1)
                    tpb.Value += 1;
            }
            // Reached when this level's range is empty or all its values failed. The last value
            // tried then remains in CurrentValue_AR.
            return false;
        }

        /// <summary>
        /// Shows the solution found in the Solution column of the searched points.
        /// </summary>
        private void UpdateValue()
        {
            // Each grid row is matched to CRPList by its C_ID. Rows for points outside the search
            // find null and keep their shown value, and a C_ID cell that is null or not a whole
            // number throws.
            foreach (DataGridViewRow row in dgvCurbRampPoint.Rows)
            {
                CRPointSummaryVM cp = CRPList.Find(x => x.ID == int.Parse(row.Cells["C_ID"].Value.ToString()));
                if (cp != null)
                    row.Cells["C_CurrentValue"].Value = cp.CurrentValue_AR;
            }
            // Marks the shown solution as not yet stored, until SaveValue sets the flag back.
            _Save = false;
        }

        /// <summary>
        /// Stores the solution shown for the searched points as their elevations.
        /// </summary>
        private void SaveValue()
        {
            foreach (DataGridViewRow row in dgvCurbRampPoint.Rows)
            {
                int id = int.Parse(row.Cells["C_ID"].Value.ToString());
                // Only points that took part in the search are written. Other rows are neither
                // stored nor changed here.
                if (CRPList.Any(x => x.ID == id))
                {
                    CurbRampCls.UpdateCurbRampPointElevation(id, Convert.ToDouble(row.Cells["C_CurrentValue"].Value));
                    row.Cells["C_Elevation"].Value = row.Cells["C_CurrentValue"].Value;
                }
            }
            // Set only after every row has been handled. An exception partway through leaves it
            // false even though earlier rows were already stored.
            _Save = true;
        }

        /// <summary>
        /// Fixed 13-level form of the search, with CRPList index 12 as the outer loop and index 0
        /// innermost. Each loop writes its value into its entry's CurrentValue_AR before going
        /// deeper, so at every check all 13 entries hold one combination. CRPList must have at
        /// least 13 entries with Min_AR, Max_AR and Interval set.
        /// </summary>
        private bool Analysis_13()
        {
            // Step 1 with Value reset to 0 makes the bar count outer values from zero on every
            // run.
            tpb.Step = 1;
            tpb.Value = 0;

            // These locals only mirror CurrentValue_AR; CheckStandardList reads CRPList, not them.
            // The two innermost loops declare their own variables instead.
            double CR_CR_PR_Min_SlopeX, CR_CR_PR_Min_SlopeY, RCP_CR_PR_Min_SlopeX, RCP_CR_PR_Min_SlopeY, RSH_SG_FG_Min_SlopeX, RSH_SG_FG_Min_SlopeY, FS_Min_SlopeX, FS_Min_SlopeY, RHR_Min_Slope, SGR_Min_Slope, AR_Min;
            // Example: Min 0, Max 2 and Interval 0.5 for index 12 give (2 - 0) / 0.5 = 4, plus 1
            // is 5 outer values, so a full failed search leaves the bar at 5.
            Int32 CountCase = Convert.ToInt16((Convert.ToDouble(CRPList[12].Max_AR.Value) - CRPList[12].Min_AR.Value) / CRPList[12].Interval.Value) + 1;

            tpb.Maximum = CountCase > 0 ? CountCase : 1;
            // An inner loop's initializer runs again each time the loop around it advances, so
            // every restart reads that entry's current Min_AR.
            for (AR_Min = CRPList[12].Min_AR.Value; AR_Min <= CRPList[12].Max_AR.Value; AR_Min += CRPList[12].Interval.Value)
            {
                CRPList[12].CurrentValue_AR = AR_Min;
                for (SGR_Min_Slope = CRPList[11].Min_AR.Value; SGR_Min_Slope <= CRPList[11].Max_AR.Value; SGR_Min_Slope += CRPList[11].Interval.Value)
                {
                    CRPList[11].CurrentValue_AR = SGR_Min_Slope;
                    for (RHR_Min_Slope = CRPList[10].Min_AR.Value; RHR_Min_Slope <= CRPList[10].Max_AR.Value; RHR_Min_Slope += CRPList[10].Interval.Value)
                    {
                        CRPList[10].CurrentValue_AR = RHR_Min_Slope;
                        for (FS_Min_SlopeY = CRPList[9].Min_AR.Value; FS_Min_SlopeY <= CRPList[9].Max_AR.Value; FS_Min_SlopeY += CRPList[9].Interval.Value)
                        {
                            CRPList[9].CurrentValue_AR = FS_Min_SlopeY;
                            for (FS_Min_SlopeX = CRPList[8].Min_AR.Value; FS_Min_SlopeX <= CRPList[8].Max_AR.Value; FS_Min_SlopeX += CRPList[8].Interval.Value)
                            {
                                CRPList[8].CurrentValue_AR = FS_Min_SlopeX;
                                for (RSH_SG_FG_Min_SlopeY = CRPList[7].Min_AR.Value; RSH_SG_FG_Min_SlopeY <= CRPList[7].Max_AR.Value; RSH_SG_FG_Min_SlopeY += CRPList[7].Interval.Value)
                                {
                                    CRPList[7].CurrentValue_AR = RSH_SG_FG_Min_SlopeY;
                                    for (RSH_SG_FG_Min_SlopeX = CRPList[6].Min_AR.Value; RSH_SG_FG_Min_SlopeX <= CRPList[6].Max_AR.Value; RSH_SG_FG_Min_SlopeX += CRPList[6].Interval.Value)
                                    {
                                        CRPList[6].CurrentValue_AR = RSH_SG_FG_Min_SlopeX;
                                        for (RCP_CR_PR_Min_SlopeY = CRPList[5].Min_AR.Value; RCP_CR_PR_Min_SlopeY <= CRPList[5].Max_AR.Value; RCP_CR_PR_Min_SlopeY += CRPList[5].Interval.Value)
                                        {
                                            CRPList[5].CurrentValue_AR = RCP_CR_PR_Min_SlopeY;
                                            for (RCP_CR_PR_Min_SlopeX = CRPList[4].Min_AR.Value; RCP_CR_PR_Min_SlopeX <= CRPList[4].Max_AR.Value; RCP_CR_PR_Min_SlopeX += CRPList[4].Interval.Value)
                                            {
                                                CRPList[4].CurrentValue_AR = RCP_CR_PR_Min_SlopeX;
                                                for (CR_CR_PR_Min_SlopeY = CRPList[3].Min_AR.Value; CR_CR_PR_Min_SlopeY <= CRPList[3].Max_AR.Value; CR_CR_PR_Min_SlopeY += CRPList[3].Interval.Value)
                                                {
                                                    CRPList[3].CurrentValue_AR = CR_CR_PR_Min_SlopeY;
                                                    for (CR_CR_PR_Min_SlopeX = CRPList[2].Min_AR.Value; CR_CR_PR_Min_SlopeX <= CRPList[2].Max_AR.Value; CR_CR_PR_Min_SlopeX += CRPList[2].Interval.Value)
                                                    {
                                                        CRPList[2].CurrentValue_AR = CR_CR_PR_Min_SlopeX;
                                                        for (double RPL_V3_ToPC_Min = CRPList[1].Min_AR.Value; RPL_V3_ToPC_Min <= CRPList[1].Max_AR.Value; RPL_V3_ToPC_Min += CRPList[1].Interval.Value)
                                                        {
                                                            CRPList[1].CurrentValue_AR = RPL_V3_ToPC_Min;
                                                            for (double RPL_V2_Max = CRPList[0].Min_AR.Value; RPL_V2_Max <= CRPList[0].Max_AR.Value; RPL_V2_Max += CRPList[0].Interval.Value)
                                                            {
                                                                CRPList[0].CurrentValue_AR = RPL_V2_Max;

                                                                // Returning here leaves every CurrentValue_AR on the
                                                                // passing combination and the bar without the tick
                                                                // for the current outer value.
                                                                if (CheckStandardList())
                                                                {
                                                                    return true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Ticks once per outer value whose whole inner search failed. No tick is made for
                // the value that yields a solution, since the return comes first.
                tpb.Value += 1;
            }
            // False only after every combination has failed. With 3 values per level that is 3^13
            // = 1,594,323 checks.
            return false;
        }

        /// <summary>
        /// Same search as Analysis_13 with one more outer level. Index 13 drives the bar, and index
        /// 12 now runs its full range once for each of index 13's values.
        /// </summary>
        private bool Analysis_14()
        {
            tpb.Step = 1;
            tpb.Value = 0;

            // LAP_Min is the only local added here, and like the rest it only mirrors its entry's
            // CurrentValue_AR, here index 13.
            double CR_CR_PR_Min_SlopeX, CR_CR_PR_Min_SlopeY, RCP_CR_PR_Min_SlopeX, RCP_CR_PR_Min_SlopeY, RSH_SG_FG_Min_SlopeX, RSH_SG_FG_Min_SlopeY, FS_Min_SlopeX, FS_Min_SlopeY, RHR_Min_Slope, SGR_Min_Slope, AR_Min, LAP_Min;
            // Example: Min 1.0, Max 1.5 and Interval 0.25 for index 13 give (1.5 - 1.0) / 0.25 =
            // 2, plus 1 is 3 outer values: 1.0, 1.25 and 1.5.
            Int32 CountCase = Convert.ToInt16((Convert.ToDouble(CRPList[13].Max_AR.Value) - CRPList[13].Min_AR.Value) / CRPList[13].Interval.Value) + 1;

            tpb.Maximum = CountCase > 0 ? CountCase : 1;
            // The outermost initializer runs once, so index 13 starts from whatever Min_AR held
            // when the search began. Inner levels restart many times and pick up any restored
            // Min_AR.
            for (LAP_Min = CRPList[13].Min_AR.Value; LAP_Min <= CRPList[13].Max_AR.Value; LAP_Min += CRPList[13].Interval.Value)
            {
                CRPList[13].CurrentValue_AR = LAP_Min;
                for (AR_Min = CRPList[12].Min_AR.Value; AR_Min <= CRPList[12].Max_AR.Value; AR_Min += CRPList[12].Interval.Value)
                {
                    CRPList[12].CurrentValue_AR = AR_Min;
                    for (SGR_Min_Slope = CRPList[11].Min_AR.Value; SGR_Min_Slope <= CRPList[11].Max_AR.Value; SGR_Min_Slope += CRPList[11].Interval.Value)
                    {
                        CRPList[11].CurrentValue_AR = SGR_Min_Slope;
                        for (RHR_Min_Slope = CRPList[10].Min_AR.Value; RHR_Min_Slope <= CRPList[10].Max_AR.Value; RHR_Min_Slope += CRPList[10].Interval.Value)
                        {
                            CRPList[10].CurrentValue_AR = RHR_Min_Slope;
                            for (FS_Min_SlopeY = CRPList[9].Min_AR.Value; FS_Min_SlopeY <= CRPList[9].Max_AR.Value; FS_Min_SlopeY += CRPList[9].Interval.Value)
                            {
                                CRPList[9].CurrentValue_AR = FS_Min_SlopeY;
                                for (FS_Min_SlopeX = CRPList[8].Min_AR.Value; FS_Min_SlopeX <= CRPList[8].Max_AR.Value; FS_Min_SlopeX += CRPList[8].Interval.Value)
                                {
                                    CRPList[8].CurrentValue_AR = FS_Min_SlopeX;
                                    for (RSH_SG_FG_Min_SlopeY = CRPList[7].Min_AR.Value; RSH_SG_FG_Min_SlopeY <= CRPList[7].Max_AR.Value; RSH_SG_FG_Min_SlopeY += CRPList[7].Interval.Value)
                                    {
                                        CRPList[7].CurrentValue_AR = RSH_SG_FG_Min_SlopeY;
                                        for (RSH_SG_FG_Min_SlopeX = CRPList[6].Min_AR.Value; RSH_SG_FG_Min_SlopeX <= CRPList[6].Max_AR.Value; RSH_SG_FG_Min_SlopeX += CRPList[6].Interval.Value)
                                        {
                                            CRPList[6].CurrentValue_AR = RSH_SG_FG_Min_SlopeX;
                                            for (RCP_CR_PR_Min_SlopeY = CRPList[5].Min_AR.Value; RCP_CR_PR_Min_SlopeY <= CRPList[5].Max_AR.Value; RCP_CR_PR_Min_SlopeY += CRPList[5].Interval.Value)
                                            {
                                                CRPList[5].CurrentValue_AR = RCP_CR_PR_Min_SlopeY;
                                                for (RCP_CR_PR_Min_SlopeX = CRPList[4].Min_AR.Value; RCP_CR_PR_Min_SlopeX <= CRPList[4].Max_AR.Value; RCP_CR_PR_Min_SlopeX += CRPList[4].Interval.Value)
                                                {
                                                    CRPList[4].CurrentValue_AR = RCP_CR_PR_Min_SlopeX;
                                                    for (CR_CR_PR_Min_SlopeY = CRPList[3].Min_AR.Value; CR_CR_PR_Min_SlopeY <= CRPList[3].Max_AR.Value; CR_CR_PR_Min_SlopeY += CRPList[3].Interval.Value)
                                                    {
                                                        CRPList[3].CurrentValue_AR = CR_CR_PR_Min_SlopeY;
                                                        for (CR_CR_PR_Min_SlopeX = CRPList[2].Min_AR.Value; CR_CR_PR_Min_SlopeX <= CRPList[2].Max_AR.Value; CR_CR_PR_Min_SlopeX += CRPList[2].Interval.Value)
                                                        {
                                                            CRPList[2].CurrentValue_AR = CR_CR_PR_Min_SlopeX;
                                                            for (double RPL_V3_ToPC_Min = CRPList[1].Min_AR.Value; RPL_V3_ToPC_Min <= CRPList[1].Max_AR.Value; RPL_V3_ToPC_Min += CRPList[1].Interval.Value)
                                                            {
                                                                CRPList[1].CurrentValue_AR = RPL_V3_ToPC_Min;
                                                                for (double RPL_V2_Max = CRPList[0].Min_AR.Value; RPL_V2_Max <= CRPList[0].Max_AR.Value; RPL_V2_Max += CRPList[0].Interval.Value)
                                                                {
                                                                    CRPList[0].CurrentValue_AR = RPL_V2_Max;

                                                                    // Each added level multiplies the work by its value
                                                                    // count. With 3 values each that is 3^14 = 4,782,969
                                                                    // combinations, three times Analysis_13.
                                                                    if (CheckStandardList())
                                                                    {
                                                                        return true;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs only after index 13's current value has been tried against every
                // combination of indexes 0 to 12.
                tpb.Value += 1;
            }
            // When false is returned, each CurrentValue_AR holds the last value its loop tried,
            // not a solution.
            return false;
        }

        /// <summary>
        /// Fifteen-level form, with index 14 as the outer loop and indexes 13 down to 0 inside it
        /// in the same order as Analysis_14.
        /// </summary>
        private bool Analysis_15()
        {
            tpb.Step = 1;
            tpb.Value = 0;

            // LARR_Min is added for index 14. Its order in this declaration has no effect, since
            // each loop assigns its own variable.
            double CR_CR_PR_Min_SlopeX, CR_CR_PR_Min_SlopeY, RCP_CR_PR_Min_SlopeX, RCP_CR_PR_Min_SlopeY, RSH_SG_FG_Min_SlopeX, RSH_SG_FG_Min_SlopeY, FS_Min_SlopeX, FS_Min_SlopeY, RHR_Min_Slope, SGR_Min_Slope, AR_Min, LAP_Min, LARR_Min;
            // Convert.ToInt16 throws OverflowException when the rounded quotient exceeds 32767.
            // Example: Max - Min of 40 with Interval 0.001 gives 40000, which throws before any
            // loop runs.
            Int32 CountCase = Convert.ToInt16((Convert.ToDouble(CRPList[14].Max_AR.Value) - CRPList[14].Min_AR.Value) / CRPList[14].Interval.Value) + 1;

            tpb.Maximum = CountCase > 0 ? CountCase : 1;
            // If any inner level has Min_AR above Max_AR, that loop never runs and the innermost
            // check is never reached. This method then returns false after walking every outer
            // combination.
            for (LARR_Min = CRPList[14].Min_AR.Value; LARR_Min <= CRPList[14].Max_AR.Value; LARR_Min += CRPList[14].Interval.Value)
            {
                CRPList[14].CurrentValue_AR = LARR_Min;
                for (LAP_Min = CRPList[13].Min_AR.Value; LAP_Min <= CRPList[13].Max_AR.Value; LAP_Min += CRPList[13].Interval.Value)
                {
                    CRPList[13].CurrentValue_AR = LAP_Min;
                    for (AR_Min = CRPList[12].Min_AR.Value; AR_Min <= CRPList[12].Max_AR.Value; AR_Min += CRPList[12].Interval.Value)
                    {
                        CRPList[12].CurrentValue_AR = AR_Min;
                        for (SGR_Min_Slope = CRPList[11].Min_AR.Value; SGR_Min_Slope <= CRPList[11].Max_AR.Value; SGR_Min_Slope += CRPList[11].Interval.Value)
                        {
                            CRPList[11].CurrentValue_AR = SGR_Min_Slope;
                            for (RHR_Min_Slope = CRPList[10].Min_AR.Value; RHR_Min_Slope <= CRPList[10].Max_AR.Value; RHR_Min_Slope += CRPList[10].Interval.Value)
                            {
                                CRPList[10].CurrentValue_AR = RHR_Min_Slope;
                                for (FS_Min_SlopeY = CRPList[9].Min_AR.Value; FS_Min_SlopeY <= CRPList[9].Max_AR.Value; FS_Min_SlopeY += CRPList[9].Interval.Value)
                                {
                                    CRPList[9].CurrentValue_AR = FS_Min_SlopeY;
                                    for (FS_Min_SlopeX = CRPList[8].Min_AR.Value; FS_Min_SlopeX <= CRPList[8].Max_AR.Value; FS_Min_SlopeX += CRPList[8].Interval.Value)
                                    {
                                        CRPList[8].CurrentValue_AR = FS_Min_SlopeX;
                                        for (RSH_SG_FG_Min_SlopeY = CRPList[7].Min_AR.Value; RSH_SG_FG_Min_SlopeY <= CRPList[7].Max_AR.Value; RSH_SG_FG_Min_SlopeY += CRPList[7].Interval.Value)
                                        {
                                            CRPList[7].CurrentValue_AR = RSH_SG_FG_Min_SlopeY;
                                            for (RSH_SG_FG_Min_SlopeX = CRPList[6].Min_AR.Value; RSH_SG_FG_Min_SlopeX <= CRPList[6].Max_AR.Value; RSH_SG_FG_Min_SlopeX += CRPList[6].Interval.Value)
                                            {
                                                CRPList[6].CurrentValue_AR = RSH_SG_FG_Min_SlopeX;
                                                for (RCP_CR_PR_Min_SlopeY = CRPList[5].Min_AR.Value; RCP_CR_PR_Min_SlopeY <= CRPList[5].Max_AR.Value; RCP_CR_PR_Min_SlopeY += CRPList[5].Interval.Value)
                                                {
                                                    CRPList[5].CurrentValue_AR = RCP_CR_PR_Min_SlopeY;
                                                    for (RCP_CR_PR_Min_SlopeX = CRPList[4].Min_AR.Value; RCP_CR_PR_Min_SlopeX <= CRPList[4].Max_AR.Value; RCP_CR_PR_Min_SlopeX += CRPList[4].Interval.Value)
                                                    {
                                                        CRPList[4].CurrentValue_AR = RCP_CR_PR_Min_SlopeX;
                                                        for (CR_CR_PR_Min_SlopeY = CRPList[3].Min_AR.Value; CR_CR_PR_Min_SlopeY <= CRPList[3].Max_AR.Value; CR_CR_PR_Min_SlopeY += CRPList[3].Interval.Value)
                                                        {
                                                            CRPList[3].CurrentValue_AR = CR_CR_PR_Min_SlopeY;
                                                            for (CR_CR_PR_Min_SlopeX = CRPList[2].Min_AR.Value; CR_CR_PR_Min_SlopeX <= CRPList[2].Max_AR.Value; CR_CR_PR_Min_SlopeX += CRPList[2].Interval.Value)
                                                            {
                                                                CRPList[2].CurrentValue_AR = CR_CR_PR_Min_SlopeX;
                                                                for (double RPL_V3_ToPC_Min = CRPList[1].Min_AR.Value; RPL_V3_ToPC_Min <= CRPList[1].Max_AR.Value; RPL_V3_ToPC_Min += CRPList[1].Interval.Value)
                                                                {
                                                                    CRPList[1].CurrentValue_AR = RPL_V3_ToPC_Min;
                                                                    for (double RPL_V2_Max = CRPList[0].Min_AR.Value; RPL_V2_Max <= CRPList[0].Max_AR.Value; RPL_V2_Max += CRPList[0].Interval.Value)
                                                                    {
                                                                        CRPList[0].CurrentValue_AR = RPL_V2_Max;
                                                                        // Example check: with 3 values per level, reaching
                                                                        // this line for the first time takes 15 loop entries
                                                                        // and one check. A full failure takes 3^15 =
                                                                        // 14,348,907 checks.
                                                                        if (CheckStandardList())
                                                                        {
                                                                            return true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The bar moves once per value of index 14, so for long inner searches it can stay
                // still for a long time between ticks.
                tpb.Value += 1;
            }
            // Reached only when index 14's range was empty or every combination failed.
            return false;
        }

        /// <summary>
        /// Sixteen-level form, with index 15 as the outer loop. A level whose Min_AR equals its
        /// Max_AR takes exactly one value, which holds that point fixed throughout the search.
        /// </summary>
        private bool Analysis_16()
        {
            tpb.Step = 1;
            tpb.Value = 0;

            // LARL_Min is added for index 15; all other locals match Analysis_15.
            double CR_CR_PR_Min_SlopeX, CR_CR_PR_Min_SlopeY, RCP_CR_PR_Min_SlopeX, RCP_CR_PR_Min_SlopeY, RSH_SG_FG_Min_SlopeX, RSH_SG_FG_Min_SlopeY, FS_Min_SlopeX, FS_Min_SlopeY, RHR_Min_Slope, SGR_Min_Slope, AR_Min, LAP_Min, LARR_Min, LARL_Min;
            // Example: Min 2, Max 2 and Interval 0.1 for index 15 give 0 / 0.1 = 0, plus 1 is 1,
            // so the bar needs a single tick and the outer loop runs once.
            Int32 CountCase = Convert.ToInt16((Convert.ToDouble(CRPList[15].Max_AR.Value) - CRPList[15].Min_AR.Value) / CRPList[15].Interval.Value) + 1;

            tpb.Maximum = CountCase > 0 ? CountCase : 1;
            // Index 15 changes least often: each of its values triggers a full pass over indexes 0
            // to 14.
            for (LARL_Min = CRPList[15].Min_AR.Value; LARL_Min <= CRPList[15].Max_AR.Value; LARL_Min += CRPList[15].Interval.Value)
            {
                CRPList[15].CurrentValue_AR = LARL_Min;
                for (LARR_Min = CRPList[14].Min_AR.Value; LARR_Min <= CRPList[14].Max_AR.Value; LARR_Min += CRPList[14].Interval.Value)
                {
                    CRPList[14].CurrentValue_AR = LARR_Min;
                    for (LAP_Min = CRPList[13].Min_AR.Value; LAP_Min <= CRPList[13].Max_AR.Value; LAP_Min += CRPList[13].Interval.Value)
                    {
                        CRPList[13].CurrentValue_AR = LAP_Min;
                        for (AR_Min = CRPList[12].Min_AR.Value; AR_Min <= CRPList[12].Max_AR.Value; AR_Min += CRPList[12].Interval.Value)
                        {
                            CRPList[12].CurrentValue_AR = AR_Min;
                            for (SGR_Min_Slope = CRPList[11].Min_AR.Value; SGR_Min_Slope <= CRPList[11].Max_AR.Value; SGR_Min_Slope += CRPList[11].Interval.Value)
                            {
                                CRPList[11].CurrentValue_AR = SGR_Min_Slope;
                                for (RHR_Min_Slope = CRPList[10].Min_AR.Value; RHR_Min_Slope <= CRPList[10].Max_AR.Value; RHR_Min_Slope += CRPList[10].Interval.Value)
                                {
                                    CRPList[10].CurrentValue_AR = RHR_Min_Slope;
                                    for (FS_Min_SlopeY = CRPList[9].Min_AR.Value; FS_Min_SlopeY <= CRPList[9].Max_AR.Value; FS_Min_SlopeY += CRPList[9].Interval.Value)
                                    {
                                        CRPList[9].CurrentValue_AR = FS_Min_SlopeY;
                                        for (FS_Min_SlopeX = CRPList[8].Min_AR.Value; FS_Min_SlopeX <= CRPList[8].Max_AR.Value; FS_Min_SlopeX += CRPList[8].Interval.Value)
                                        {
                                            CRPList[8].CurrentValue_AR = FS_Min_SlopeX;
                                            for (RSH_SG_FG_Min_SlopeY = CRPList[7].Min_AR.Value; RSH_SG_FG_Min_SlopeY <= CRPList[7].Max_AR.Value; RSH_SG_FG_Min_SlopeY += CRPList[7].Interval.Value)
                                            {
                                                CRPList[7].CurrentValue_AR = RSH_SG_FG_Min_SlopeY;
                                                for (RSH_SG_FG_Min_SlopeX = CRPList[6].Min_AR.Value; RSH_SG_FG_Min_SlopeX <= CRPList[6].Max_AR.Value; RSH_SG_FG_Min_SlopeX += CRPList[6].Interval.Value)
                                                {
                                                    CRPList[6].CurrentValue_AR = RSH_SG_FG_Min_SlopeX;
                                                    for (RCP_CR_PR_Min_SlopeY = CRPList[5].Min_AR.Value; RCP_CR_PR_Min_SlopeY <= CRPList[5].Max_AR.Value; RCP_CR_PR_Min_SlopeY += CRPList[5].Interval.Value)
                                                    {
                                                        CRPList[5].CurrentValue_AR = RCP_CR_PR_Min_SlopeY;
                                                        for (RCP_CR_PR_Min_SlopeX = CRPList[4].Min_AR.Value; RCP_CR_PR_Min_SlopeX <= CRPList[4].Max_AR.Value; RCP_CR_PR_Min_SlopeX += CRPList[4].Interval.Value)
                                                        {
                                                            CRPList[4].CurrentValue_AR = RCP_CR_PR_Min_SlopeX;
                                                            for (CR_CR_PR_Min_SlopeY = CRPList[3].Min_AR.Value; CR_CR_PR_Min_SlopeY <= CRPList[3].Max_AR.Value; CR_CR_PR_Min_SlopeY += CRPList[3].Interval.Value)
                                                            {
                                                                CRPList[3].CurrentValue_AR = CR_CR_PR_Min_SlopeY;
                                                                for (CR_CR_PR_Min_SlopeX = CRPList[2].Min_AR.Value; CR_CR_PR_Min_SlopeX <= CRPList[2].Max_AR.Value; CR_CR_PR_Min_SlopeX += CRPList[2].Interval.Value)
                                                                {
                                                                    CRPList[2].CurrentValue_AR = CR_CR_PR_Min_SlopeX;
                                                                    for (double RPL_V3_ToPC_Min = CRPList[1].Min_AR.Value; RPL_V3_ToPC_Min <= CRPList[1].Max_AR.Value; RPL_V3_ToPC_Min += CRPList[1].Interval.Value)
                                                                    {
                                                                        CRPList[1].CurrentValue_AR = RPL_V3_ToPC_Min;
                                                                        for (double RPL_V2_Max = CRPList[0].Min_AR.Value; RPL_V2_Max <= CRPList[0].Max_AR.Value; RPL_V2_Max += CRPList[0].Interval.Value)
                                                                        {
                                                                            CRPList[0].CurrentValue_AR = RPL_V2_Max;

                                                                            // With 3 values per level, a full failure takes 3^16
                                                                            // = 43,046,721 checks before false is returned.
                                                                            if (CheckStandardList())
                                                                            {
                                                                                return true;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The tick comes after the inner loops for the current index 15 value are
                // exhausted, never before them.
                tpb.Value += 1;
            }
            // Any CurrentValue_AR changes made during a failed search stay in CRPList. UpdateValue
            // would show them if it were called after this returns.
            return false;
        }

        /// <summary>
        /// Seventeen-level form, with index 16 as the outer loop and the same inner order as
        /// Analysis_16.
        /// </summary>
        private bool Analysis_17()
        {
            tpb.Step = 1;
            tpb.Value = 0;

            // FRFS_Min is added for index 16, and the local count now matches the seventeen loops.
            double CR_CR_PR_Min_SlopeX, CR_CR_PR_Min_SlopeY, RCP_CR_PR_Min_SlopeX, RCP_CR_PR_Min_SlopeY, RSH_SG_FG_Min_SlopeX, RSH_SG_FG_Min_SlopeY, FS_Min_SlopeX, FS_Min_SlopeY, RHR_Min_Slope, SGR_Min_Slope, AR_Min, LAP_Min, LARR_Min, LARL_Min, FRFS_Min;
            // Example: Min 0, Max 1 and Interval 0.3 for index 16 give 3.33, which rounds to 3,
            // plus 1 is 4. That matches the loop's 0, 0.3, 0.6 and about 0.9, since the next
            // value, about 1.2, exceeds Max.
            Int32 CountCase = Convert.ToInt16((Convert.ToDouble(CRPList[16].Max_AR.Value) - CRPList[16].Min_AR.Value) / CRPList[16].Interval.Value) + 1;

            tpb.Maximum = CountCase > 0 ? CountCase : 1;
            // The value grows by repeated addition, so steps that are not exact in binary drift
            // slightly. Example: 0.1 added three times gives about 0.30000000000000004.
            for (FRFS_Min = CRPList[16].Min_AR.Value; FRFS_Min <= CRPList[16].Max_AR.Value; FRFS_Min += CRPList[16].Interval.Value)
            {
                CRPList[16].CurrentValue_AR = FRFS_Min;
                for (LARL_Min = CRPList[15].Min_AR.Value; LARL_Min <= CRPList[15].Max_AR.Value; LARL_Min += CRPList[15].Interval.Value)
                {
                    CRPList[15].CurrentValue_AR = LARL_Min;
                    for (LARR_Min = CRPList[14].Min_AR.Value; LARR_Min <= CRPList[14].Max_AR.Value; LARR_Min += CRPList[14].Interval.Value)
                    {
                        CRPList[14].CurrentValue_AR = LARR_Min;
                        for (LAP_Min = CRPList[13].Min_AR.Value; LAP_Min <= CRPList[13].Max_AR.Value; LAP_Min += CRPList[13].Interval.Value)
                        {
                            CRPList[13].CurrentValue_AR = LAP_Min;
                            for (AR_Min = CRPList[12].Min_AR.Value; AR_Min <= CRPList[12].Max_AR.Value; AR_Min += CRPList[12].Interval.Value)
                            {
                                CRPList[12].CurrentValue_AR = AR_Min;
                                for (SGR_Min_Slope = CRPList[11].Min_AR.Value; SGR_Min_Slope <= CRPList[11].Max_AR.Value; SGR_Min_Slope += CRPList[11].Interval.Value)
                                {
                                    CRPList[11].CurrentValue_AR = SGR_Min_Slope;
                                    for (RHR_Min_Slope = CRPList[10].Min_AR.Value; RHR_Min_Slope <= CRPList[10].Max_AR.Value; RHR_Min_Slope += CRPList[10].Interval.Value)
                                    {
                                        CRPList[10].CurrentValue_AR = RHR_Min_Slope;
                                        for (FS_Min_SlopeY = CRPList[9].Min_AR.Value; FS_Min_SlopeY <= CRPList[9].Max_AR.Value; FS_Min_SlopeY += CRPList[9].Interval.Value)
                                        {
                                            CRPList[9].CurrentValue_AR = FS_Min_SlopeY;
                                            for (FS_Min_SlopeX = CRPList[8].Min_AR.Value; FS_Min_SlopeX <= CRPList[8].Max_AR.Value; FS_Min_SlopeX += CRPList[8].Interval.Value)
                                            {
                                                CRPList[8].CurrentValue_AR = FS_Min_SlopeX;
                                                for (RSH_SG_FG_Min_SlopeY = CRPList[7].Min_AR.Value; RSH_SG_FG_Min_SlopeY <= CRPList[7].Max_AR.Value; RSH_SG_FG_Min_SlopeY += CRPList[7].Interval.Value)
                                                {
                                                    CRPList[7].CurrentValue_AR = RSH_SG_FG_Min_SlopeY;
                                                    for (RSH_SG_FG_Min_SlopeX = CRPList[6].Min_AR.Value; RSH_SG_FG_Min_SlopeX <= CRPList[6].Max_AR.Value; RSH_SG_FG_Min_SlopeX += CRPList[6].Interval.Value)
                                                    {
                                                        CRPList[6].CurrentValue_AR = RSH_SG_FG_Min_SlopeX;
                                                        for (RCP_CR_PR_Min_SlopeY = CRPList[5].Min_AR.Value; RCP_CR_PR_Min_SlopeY <= CRPList[5].Max_AR.Value; RCP_CR_PR_Min_SlopeY += CRPList[5].Interval.Value)
                                                        {
                                                            CRPList[5].CurrentValue_AR = RCP_CR_PR_Min_SlopeY;
                                                            for (RCP_CR_PR_Min_SlopeX = CRPList[4].Min_AR.Value; RCP_CR_PR_Min_SlopeX <= CRPList[4].Max_AR.Value; RCP_CR_PR_Min_SlopeX += CRPList[4].Interval.Value)
                                                            {
                                                                CRPList[4].CurrentValue_AR = RCP_CR_PR_Min_SlopeX;
                                                                for (CR_CR_PR_Min_SlopeY = CRPList[3].Min_AR.Value; CR_CR_PR_Min_SlopeY <= CRPList[3].Max_AR.Value; CR_CR_PR_Min_SlopeY += CRPList[3].Interval.Value)
                                                                {
                                                                    CRPList[3].CurrentValue_AR = CR_CR_PR_Min_SlopeY;
                                                                    for (CR_CR_PR_Min_SlopeX = CRPList[2].Min_AR.Value; CR_CR_PR_Min_SlopeX <= CRPList[2].Max_AR.Value; CR_CR_PR_Min_SlopeX += CRPList[2].Interval.Value)
                                                                    {
                                                                        CRPList[2].CurrentValue_AR = CR_CR_PR_Min_SlopeX;
                                                                        for (double RPL_V3_ToPC_Min = CRPList[1].Min_AR.Value; RPL_V3_ToPC_Min <= CRPList[1].Max_AR.Value; RPL_V3_ToPC_Min += CRPList[1].Interval.Value)
                                                                        {
                                                                            CRPList[1].CurrentValue_AR = RPL_V3_ToPC_Min;
                                                                            for (double RPL_V2_Max = CRPList[0].Min_AR.Value; RPL_V2_Max <= CRPList[0].Max_AR.Value; RPL_V2_Max += CRPList[0].Interval.Value)
                                                                            {
                                                                                CRPList[0].CurrentValue_AR = RPL_V2_Max;

                                                                                // With 3 values per level, a full failure takes 3^17
                                                                                // = 129,140,163 checks. Each check walks CRSL and
                                                                                // calls Find twice per slope.
                                                                                if (CheckStandardList())
                                                                                {
                                                                                    return true;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Ticks once per value of index 16 that led to no solution.
                tpb.Value += 1;
            }
            // False after index 16's range is used up. The bar then holds one tick per value the
            // loop took.
            return false;
        }

        /// <summary>
        /// Eighteen-level form and the deepest fixed one, with index 17 as the outer loop. Counts
        /// above 18 go to AnalysisLevel instead.
        /// </summary>
        private bool Analysis_18()
        {
            tpb.Step = 1;
            tpb.Value = 0;

            // FRT_Min is added for index 17, giving one local per loop, eighteen in all.
            double CR_CR_PR_Min_SlopeX, CR_CR_PR_Min_SlopeY, RCP_CR_PR_Min_SlopeX, RCP_CR_PR_Min_SlopeY, RSH_SG_FG_Min_SlopeX, RSH_SG_FG_Min_SlopeY, FS_Min_SlopeX, FS_Min_SlopeY, RHR_Min_Slope, SGR_Min_Slope, AR_Min, LAP_Min, LARR_Min, LARL_Min, FRT_Min, FRFS_Min;
            // Example: Min 10, Max 11 and Interval 0.25 for index 17 give (11 - 10) / 0.25 = 4,
            // plus 1 is 5 outer values: 10, 10.25, 10.5, 10.75 and 11.
            Int32 CountCase = Convert.ToInt16((Convert.ToDouble(CRPList[17].Max_AR.Value) - CRPList[17].Min_AR.Value) / CRPList[17].Interval.Value) + 1;

            tpb.Maximum = CountCase > 0 ? CountCase : 1;
            // On a Continue run, index 17 begins from the Continue start. Once the first check
            // restores FullMin, inner restarts use the full ranges, but this loop keeps the start
            // it read once.
            for (FRT_Min = CRPList[17].Min_AR.Value; FRT_Min <= CRPList[17].Max_AR.Value; FRT_Min += CRPList[17].Interval.Value)
            {
                CRPList[17].CurrentValue_AR = FRT_Min;
                for (FRFS_Min = CRPList[16].Min_AR.Value; FRFS_Min <= CRPList[16].Max_AR.Value; FRFS_Min += CRPList[16].Interval.Value)
                {
                    CRPList[16].CurrentValue_AR = FRFS_Min;
                    for (LARL_Min = CRPList[15].Min_AR.Value; LARL_Min <= CRPList[15].Max_AR.Value; LARL_Min += CRPList[15].Interval.Value)
                    {
                        CRPList[15].CurrentValue_AR = LARL_Min;
                        for (LARR_Min = CRPList[14].Min_AR.Value; LARR_Min <= CRPList[14].Max_AR.Value; LARR_Min += CRPList[14].Interval.Value)
                        {
                            CRPList[14].CurrentValue_AR = LARR_Min;
                            for (LAP_Min = CRPList[13].Min_AR.Value; LAP_Min <= CRPList[13].Max_AR.Value; LAP_Min += CRPList[13].Interval.Value)
                            {
                                CRPList[13].CurrentValue_AR = LAP_Min;
                                for (AR_Min = CRPList[12].Min_AR.Value; AR_Min <= CRPList[12].Max_AR.Value; AR_Min += CRPList[12].Interval.Value)
                                {
                                    CRPList[12].CurrentValue_AR = AR_Min;
                                    for (SGR_Min_Slope = CRPList[11].Min_AR.Value; SGR_Min_Slope <= CRPList[11].Max_AR.Value; SGR_Min_Slope += CRPList[11].Interval.Value)
                                    {
                                        CRPList[11].CurrentValue_AR = SGR_Min_Slope;
                                        for (RHR_Min_Slope = CRPList[10].Min_AR.Value; RHR_Min_Slope <= CRPList[10].Max_AR.Value; RHR_Min_Slope += CRPList[10].Interval.Value)
                                        {
                                            CRPList[10].CurrentValue_AR = RHR_Min_Slope;
                                            for (FS_Min_SlopeY = CRPList[9].Min_AR.Value; FS_Min_SlopeY <= CRPList[9].Max_AR.Value; FS_Min_SlopeY += CRPList[9].Interval.Value)
                                            {
                                                CRPList[9].CurrentValue_AR = FS_Min_SlopeY;
                                                for (FS_Min_SlopeX = CRPList[8].Min_AR.Value; FS_Min_SlopeX <= CRPList[8].Max_AR.Value; FS_Min_SlopeX += CRPList[8].Interval.Value)
                                                {
                                                    CRPList[8].CurrentValue_AR = FS_Min_SlopeX;
                                                    for (RSH_SG_FG_Min_SlopeY = CRPList[7].Min_AR.Value; RSH_SG_FG_Min_SlopeY <= CRPList[7].Max_AR.Value; RSH_SG_FG_Min_SlopeY += CRPList[7].Interval.Value)
                                                    {
                                                        CRPList[7].CurrentValue_AR = RSH_SG_FG_Min_SlopeY;
                                                        for (RSH_SG_FG_Min_SlopeX = CRPList[6].Min_AR.Value; RSH_SG_FG_Min_SlopeX <= CRPList[6].Max_AR.Value; RSH_SG_FG_Min_SlopeX += CRPList[6].Interval.Value)
                                                        {
                                                            CRPList[6].CurrentValue_AR = RSH_SG_FG_Min_SlopeX;
                                                            for (RCP_CR_PR_Min_SlopeY = CRPList[5].Min_AR.Value; RCP_CR_PR_Min_SlopeY <= CRPList[5].Max_AR.Value; RCP_CR_PR_Min_SlopeY += CRPList[5].Interval.Value)
                                                            {
                                                                CRPList[5].CurrentValue_AR = RCP_CR_PR_Min_SlopeY;
                                                                for (RCP_CR_PR_Min_SlopeX = CRPList[4].Min_AR.Value; RCP_CR_PR_Min_SlopeX <= CRPList[4].Max_AR.Value; RCP_CR_PR_Min_SlopeX += CRPList[4].Interval.Value)
                                                                {
                                                                    CRPList[4].CurrentValue_AR = RCP_CR_PR_Min_SlopeX;
                                                                    for (CR_CR_PR_Min_SlopeY = CRPList[3].Min_AR.Value; CR_CR_PR_Min_SlopeY <= CRPList[3].Max_AR.Value; CR_CR_PR_Min_SlopeY += CRPList[3].Interval.Value)
                                                                    {
                                                                        CRPList[3].CurrentValue_AR = CR_CR_PR_Min_SlopeY;
                                                                        for (CR_CR_PR_Min_SlopeX = CRPList[2].Min_AR.Value; CR_CR_PR_Min_SlopeX <= CRPList[2].Max_AR.Value; CR_CR_PR_Min_SlopeX += CRPList[2].Interval.Value)
                                                                        {
                                                                            CRPList[2].CurrentValue_AR = CR_CR_PR_Min_SlopeX;
                                                                            for (double RPL_V3_ToPC_Min = CRPList[1].Min_AR.Value; RPL_V3_ToPC_Min <= CRPList[1].Max_AR.Value; RPL_V3_ToPC_Min += CRPList[1].Interval.Value)
                                                                            {
                                                                                CRPList[1].CurrentValue_AR = RPL_V3_ToPC_Min;
                                                                                for (double RPL_V2_Max = CRPList[0].Min_AR.Value; RPL_V2_Max <= CRPList[0].Max_AR.Value; RPL_V2_Max += CRPList[0].Interval.Value)
                                                                                {
                                                                                    CRPList[0].CurrentValue_AR = RPL_V2_Max;

                                                                                    // With 3 values per level, a full failure takes 3^18
                                                                                    // = 387,420,489 checks. On success, all eighteen
                                                                                    // CurrentValue_AR values are left in place for
                                                                                    // UpdateValue.
                                                                                    if (CheckStandardList())
                                                                                    {
                                                                                        return true;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs after indexes 0 to 16 have each used up their range for the current index
                // 17 value.
                tpb.Value += 1;
            }
            // False only when index 17's range is empty or every combination failed, leaving the
            // last values tried in CRPList.
            return false;
        }
    }
}
