/*
 * Lists station ranges and reads and saves typical-section drawing settings through the shared
 * static db context, whose SubmitChanges and InsertOnSubmit calls are LINQ to SQL. Station ranges
 * are filtered by corridor name within one project and returned in Index order. A setting is saved
 * as an update when its ID is positive and as an insert otherwise. It is read back either by id or
 * by name within the current company. Every read projects rows into view models inside the query
 * and materializes them before returning, so callers get detached copies, not tracked entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {
        /// <summary>
        /// Both sides of the corridor comparison are trimmed and upper-cased, so " i-10 " matches a
        /// stored "I-10". The project filter goes through the linked typical-section-in-project
        /// row. No match gives an empty list, not null.
        /// </summary>
        public static List<StationRangeVM> GetStationRangeInCorridor(string corridor,int projectid)
        {

            // Ordering by Index returns ranges in their stored sequence. The typical section name
            // is reached through two navigation properties and flattened into the view model.
            return db.TblStationRangeTs.Where(cc => cc.Corridor.Trim().ToUpper() == corridor.ToUpper().Trim() && cc.TblTypicalSectionInProject.ProjectId == projectid).OrderBy(cc => cc.Index).Select(cc => new StationRangeVM
            {
                ID = cc.Id,
                Alignment = cc.Alignment,
                BeginStation = cc.BeginStation,
                Corridor = cc.Corridor,
                EndStation = cc.EndStation,
                Index = cc.Index,
                Note = cc.Note,
                TypicalSectionInProjectId = cc.TypicalSectionInProjectId,
                TypicalSection = cc.TblTypicalSectionInProject.TblTypicalSection.Name
            }).ToList();
        }
        /// <summary>
        /// An ID of 0 or below means a new setting. Either branch returns the Id of the row
        /// written, so the caller can store it and pass it back later to update the same row.
        /// </summary>
        public static int SaveSetting(TypicalSectionSettingVM gts)
        {
            TblTypicalSectionSetting updated;
            if (gts.ID > 0)
            {
                // First throws if no row has this ID, so a stale or deleted ID fails here and
                // nothing is written.
                updated = db.TblTypicalSectionSettings.First(x => x.Id == gts.ID);
                updated.CompanyId = gts.CompanyId;
                updated.Description = gts.Description;
                updated.Name = gts.Name;
                updated.CorridorColor = gts.CorridorColor;
                updated.CorridorColor = gts.CorridorColor;
                updated.CorridorLevel = gts.CorridorLevel;
                updated.CorridorTextStyle = gts.CorridorTextStyle;
                updated.CorridorWeight = gts.CorridorWeight;
                updated.ScaleX = gts.ScaleX;
                updated.ScaleY = gts.ScaleY;
                updated.ScaleZ = gts.ScaleZ;
                updated.StationRangeColor = gts.StationRangeColor;
                updated.StationRangeLevel = gts.StationRangeLevel;
                updated.StationRangeTextStyle = gts.StationRangeTextStyle;
                updated.StationRangeWeight = gts.StationRangeWeight;
                updated.OffsetCellandCell = gts.OffsetCellandCell;
                updated.OffsetCellandSR = gts.OffsetCellandSR;
                updated.OffsetSRandCorridor = gts.OffsetSRandCorridor;
                // The row was fetched through the context, so it is tracked and this single submit
                // persists every assignment above.
                db.SubmitChanges();
                return updated.Id;
            }
            else
            {
                // Id is not set here; the row gets its key when the insert is submitted.
                updated = new TblTypicalSectionSetting
                {
                    Name = gts.Name,
                    CompanyId = gts.CompanyId,
                    Description = gts.Description,
                    CorridorColor = gts.CorridorColor,
                    CorridorLevel = gts.CorridorLevel,
                    CorridorTextStyle = gts.CorridorTextStyle,
                    CorridorWeight = gts.CorridorWeight,
                    ScaleX = gts.ScaleX,
                    ScaleY = gts.ScaleY,
                    ScaleZ = gts.ScaleZ,
                    StationRangeColor = gts.StationRangeColor,
                    StationRangeLevel = gts.StationRangeLevel,
                    StationRangeTextStyle = gts.StationRangeTextStyle,
                    StationRangeWeight = gts.StationRangeWeight,
                    OffsetCellandCell = gts.OffsetCellandCell,
                    OffsetCellandSR = gts.OffsetCellandSR,
                    OffsetSRandCorridor = gts.OffsetSRandCorridor
                };
                db.SubmitChanges();
                db.TblTypicalSectionSettings.InsertOnSubmit(updated);
                // Only after this submit does updated.Id hold the new row's key, so the return
                // must follow it.
                db.SubmitChanges();
                return updated.Id;
            }
        }
        /// <summary>
        /// Returns null when no row has this id, for example when called with 0 for a setting that
        /// was never saved.
        /// </summary>
        public static TypicalSectionSettingVM GetTableSetting(int gtsId)
        {
            return db.TblTypicalSectionSettings.Where(x => x.Id == gtsId).Select(gts => new TypicalSectionSettingVM
            {
                ID = gts.Id,
                Name = gts.Name,
                CompanyId = gts.CompanyId,
                Description = gts.Description,
                CorridorColor = gts.CorridorColor,
                CorridorLevel = gts.CorridorLevel,
                CorridorTextStyle = gts.CorridorTextStyle,
                CorridorWeight = gts.CorridorWeight,
                ScaleX = gts.ScaleX,
                ScaleY = gts.ScaleY,
                ScaleZ = gts.ScaleZ,
                StationRangeColor = gts.StationRangeColor,
                StationRangeLevel = gts.StationRangeLevel,
                StationRangeTextStyle = gts.StationRangeTextStyle,
                StationRangeWeight = gts.StationRangeWeight,
                OffsetCellandCell = gts.OffsetCellandCell,
                OffsetCellandSR = gts.OffsetCellandSR,
                OffsetSRandCorridor = gts.OffsetSRandCorridor
            }
            ).FirstOrDefault();
        }
        /// <summary>
        /// The match ignores case and surrounding spaces and is limited to
        /// PublicFunction.CompanyId, so a same-named setting in another company is not found. No
        /// match gives null, and with several matches FirstOrDefault returns one of them. ID is not
        /// among the copied fields, so it keeps the view model's default.
        /// </summary>
        public static TypicalSectionSettingVM GetSettingByName(string gtsName)
        {
            return db.TblTypicalSectionSettings.Where(x => x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId).Select(gts => new TypicalSectionSettingVM
            {
                Name = gts.Name,
                CompanyId = gts.CompanyId,
                Description = gts.Description,
                CorridorColor = gts.CorridorColor,
                CorridorLevel = gts.CorridorLevel,
                CorridorTextStyle = gts.CorridorTextStyle,
                CorridorWeight = gts.CorridorWeight,
                ScaleX = gts.ScaleX,
                ScaleY = gts.ScaleY,
                ScaleZ = gts.ScaleZ,
                StationRangeColor = gts.StationRangeColor,
                StationRangeLevel = gts.StationRangeLevel,
                StationRangeTextStyle = gts.StationRangeTextStyle,
                StationRangeWeight = gts.StationRangeWeight,
                OffsetCellandCell = gts.OffsetCellandCell,
                OffsetCellandSR = gts.OffsetCellandSR,
                OffsetSRandCorridor = gts.OffsetSRandCorridor
            }
            ).FirstOrDefault();
        }
    }
}
