/*
 * Looks up alignment records through the shared static `db` context and returns their names, ids
 * or summary objects, scoped either to `PublicFunction.DefaultProjectId` or to a project name
 * within `PublicFunction.CompanyId`. Each method runs its own queries and keeps no state between
 * calls, so they can be called in any order. Lookups that find nothing return an empty list, 0 or
 * an empty string rather than throwing.
 */
namespace GALBERIX
{
    using System.Windows.Forms;
    using System.Data;
    using System.Linq;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;

    public partial class AlignmentCls
    {
        static public List<string> GetAlignmentsName_Geometrytable()
        {
            // Keeps only rows whose `AligmentMethod` is 1 or 2 and whose `Purpose` is 1 or 3,
            // sorted by name.
            List<string> alignmentlist = db.TblAlignmentInProjects.Where(cc => cc.ProjectId == PublicFunction.DefaultProjectId &&
            (cc.AligmentMethod == 1 || cc.AligmentMethod == 2) && (cc.Purpose == 1 || cc.Purpose == 3)).OrderBy(cc => cc.AlignmentName).Select(cc => cc.AlignmentName).ToList();
            return alignmentlist;
        }
        static public List<AlignmentandProfileCheckSummary> GetAlignmentanProfileInProject()
        {
            List<AlignmentandProfileCheckSummary> allist = new List<AlignmentandProfileCheckSummary>();
            // Starts from `TblRecordInAlignments`, so an alignment with no record rows never
            // appears in the result.
            var aligmentlist = db.TblRecordInAlignments.Where(cc => cc.TblAlignmentInProject.ProjectId == PublicFunction.DefaultProjectId).Select(cc => new AlignmentandProfileCheckSummary()
            {
                IsAlignment = true,
                AlignmentID = cc.AlignmentId,
                AlignmentName = cc.TblAlignmentInProject.AlignmentName
            }).Distinct().ToList();
            // Builds a flat list where each alignment entry is followed directly by its profiles,
            // and runs one profile query per alignment.
            foreach (var alg in aligmentlist)
            {
                allist.Add(alg);
                // Profile entries have `IsAlignment` false and copy the parent's name, so callers
                // can group them without a further lookup.
                var proflist = db.TblProfileInAlignments.Where(cc => cc.AlignmentId == alg.AlignmentID).Select(cc => new AlignmentandProfileCheckSummary()
                {
                    IsAlignment = false,
                    ProfileID = cc.Id,
                    ProfileName = cc.Name,
                    AlignmentID = cc.AlignmentId,
                    AlignmentName = alg.AlignmentName
                }).ToList();
                allist.AddRange(proflist);

            }
            return allist;
        }
        static public List<AlignmentSummaryVM> GetAlignmentsNameByProjectName_Measurement(string projectname)
        {
            // The project name is compared trimmed and upper-cased, so " road a" matches "Road A".
            // `Purpose` must be 2 or 3, unlike the 1 or 3 filter in
            // `GetAlignmentsName_Geometrytable`.
            List<AlignmentSummaryVM> alignmentlist = db.TblAlignmentInProjects.Where(cc => cc.TblProject.ProjectName.Trim().ToUpper() == projectname.ToUpper().Trim() && cc.TblProject.CompanyId == PublicFunction.CompanyId &&
           (cc.AligmentMethod == 1 || cc.AligmentMethod == 2) && (cc.Purpose == 2 || cc.Purpose == 3))
            .OrderBy(cc => cc.AlignmentName).Select(cc => new AlignmentSummaryVM()
            {
                AlignmentID = cc.Id,
                AlignmentName = cc.AlignmentName,
                TextFile = cc.TextFile,
                Description = cc.Description,
                Purpose = Convert.ToInt32(cc.Purpose),
                AlignmentMethod = Convert.ToInt32(cc.AligmentMethod)
            }).ToList();
            return alignmentlist;
        }
        static public List<string> GetAlignmentsNameListByProjectName()
        {
            List<string> alignmentlist = db.TblAlignmentInProjects.Where(cc => cc.ProjectId == PublicFunction.DefaultProjectId)
            .OrderBy(cc => cc.AlignmentName).Select(cc => cc.AlignmentName).ToList();
            return alignmentlist;
        }
        static public int GetAlignmentIdByName(string AlignmentName, int projectid)
        {
            // Names match ignoring case and surrounding spaces. `Any` and then `First` issue two
            // queries, and an unmatched name returns 0.
            if (db.TblAlignmentInProjects.Any(x => x.AlignmentName.Trim().ToUpper() == AlignmentName.Trim().ToUpper() && x.ProjectId == projectid))
            {
                return db.TblAlignmentInProjects.First(x => x.AlignmentName.Trim().ToUpper() == AlignmentName.Trim().ToUpper() && x.ProjectId == projectid).Id;
            }
            return 0;
        }
        static public string GetAlignmentNameById(int alignmentid)
        {
            // An unknown id yields an empty string instead of an exception.
            if (db.TblAlignmentInProjects.Any(x => x.Id == alignmentid))
            {
                return db.TblAlignmentInProjects.First(x => x.Id == alignmentid).AlignmentName;
            }
            else
                return "";
        }
    }
}
