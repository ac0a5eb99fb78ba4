/*
 * Reads alignment rows of the current company's projects, picking the project by its name with
 * outer spaces and letter case ignored. The two single lookups also need an exact alignment name
 * and take the first match, returning either a full view model or just its Id. The two list
 * queries keep only AligmentMethod 1 or 2, sort by alignment name and return summary rows, and the
 * geometry-table variant also filters by Purpose. All four query the shared static db context and
 * filter on PublicFunction.CompanyId as it stands at call time, so a project of the same name in
 * another company is never returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
  public partial class AlignmentCls
    {
      /// <summary>
      /// Returns null when no alignment matches. The project name is trimmed and compared
      /// case-insensitively, the alignment name only as given, and both are limited to the current
      /// company.
      /// </summary>
      public static AlignmentVM GetAlignmentByProjectName(string projectname,string alignmentname)
      {
          AlignmentVM itemvm;
        // No ordering is applied, so if two rows share both names, this query does not fix which
        // one FirstOrDefault picks. The alignment name is not trimmed, so ' A1' does not match a
        // stored 'A1'.
        itemvm = (from cc in db.TblAlignmentInProjects
                  where cc.TblProject.ProjectName.Trim().ToUpper() == projectname.Trim().ToUpper() && cc.TblProject.CompanyId == PublicFunction.CompanyId && cc.AlignmentName == alignmentname

                  select new AlignmentVM
                  {
                      // ProjectName is copied from the argument, not from the stored row, so it
                      // keeps whatever spacing and casing the caller passed.
                      AlignmentMethod = cc.AligmentMethod,
                      AlignmentName = cc.AlignmentName,
                     CurrentFile = cc.CurrentFile,
                      TextFile = cc.TextFile,
                      ProjectId = cc.ProjectId,
                      ParentFile = cc.ParentFile,
                      ModelName = cc.ModelName,
                      Inverted = cc.Inverted,
                      Description = cc.Description,
                      ElementId = cc.ElementId,
                      FirstPointStation = cc.FirstPointStation,
                      Id = cc.Id,
                      ProjectName = projectname,
                      Purpose = cc.Purpose


                  }).FirstOrDefault();
          return itemvm;

      }

      /// <summary>
      /// Uses the same filter as GetAlignmentByProjectName but projects only Id, so no other column
      /// is mapped.
      /// </summary>
      public static int GetAlignmentIdByProjectName(string projectname, string alignmentname)
      {
          AlignmentVM itemvm;
          itemvm = (from cc in db.TblAlignmentInProjects
                    where cc.TblProject.ProjectName.Trim().ToUpper() == projectname.Trim().ToUpper() && cc.TblProject.CompanyId == PublicFunction.CompanyId && cc.AlignmentName == alignmentname

                    select new AlignmentVM
                    {
                        Id = cc.Id

                    }).FirstOrDefault();
          // A result of 0 means no alignment with that name exists in the project.
          return itemvm == null ? 0 : itemvm.Id;

      }
        
        
        /// <summary>
        /// Only rows whose AligmentMethod is 1 or 2 are included, ordered by alignment name. Gives
        /// an empty list when nothing matches.
        /// </summary>
        public static List<AlignmentSummaryVM> GetAlignmentsNameByProjectName_ALL(string projectname)
      {
          List<AlignmentSummaryVM> dtVerticalSP;


          // Both sides are trimmed and upper-cased before the comparison, so an argument of ' main
          // road ' matches a project stored as 'Main Road'.
          dtVerticalSP = (from cc in db.TblAlignmentInProjects.Where(c => c.TblProject.ProjectName.Trim().ToUpper() == projectname.Trim().ToUpper() && c.TblProject.CompanyId == PublicFunction.CompanyId && (c.AligmentMethod == 1 || c.AligmentMethod == 2))
                          orderby cc.AlignmentName
                          select new AlignmentSummaryVM
                          {
                              AlignmentID = cc.Id,
                              AlignmentName = cc.AlignmentName,
                              TextFile = cc.TextFile,
                              Description = cc.Description,
                              Purpose = cc.Purpose,
                              AlignmentMethod = cc.AligmentMethod
                          }).ToList();


          return dtVerticalSP;
      }



      /// <summary>
      /// Same filter as the _ALL query, further limited to Purpose 1 or 3.
      /// </summary>
      public static List<AlignmentSummaryVM> GetAlignmentsNameByProjectName_Geometrytable(string projectname)
      {
          List<AlignmentSummaryVM> dtVerticalSP;


          // A row with Purpose 2 passes the _ALL query but not this one. Rows with Purpose 1 or 3
          // appear in both.
          dtVerticalSP = (from cc in db.TblAlignmentInProjects.Where(c => c.TblProject.ProjectName.Trim().ToUpper() == projectname.Trim().ToUpper() && c.TblProject.CompanyId == PublicFunction.CompanyId && (c.AligmentMethod == 1 || c.AligmentMethod == 2) && (c.Purpose == 1 || c.Purpose == 3))
                orderby cc.AlignmentName
                select new AlignmentSummaryVM
                        {
                            AlignmentID = cc.Id,
                            AlignmentName = cc.AlignmentName,
                            TextFile = cc.TextFile,
                            Description = cc.Description,
                            Purpose = cc.Purpose,
                            AlignmentMethod =cc.AligmentMethod
                        }).ToList();


          return dtVerticalSP;
      }

    }
}
