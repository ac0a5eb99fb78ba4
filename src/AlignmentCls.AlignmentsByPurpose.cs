/*
 * Three static queries read the project-alignment rows from the shared db context and return them
 * as AlignmentVM lists. Each matches the project name case-insensitively with outer spaces
 * ignored, limits rows to projects of PublicFunction.CompanyId and sorts by AlignmentName. The
 * three differ only in the Purpose values they admit: {2,3}, {1,3} or any.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        /// <summary>
        /// 按照ProjectName中断面文件列表
        /// </summary>
        public static List<AlignmentVM> GetAlignmentsByProjectName_Measurement(string projectname)
        {
            // Both sides are trimmed and upper-cased, so an argument such as " road1 " matches a
            // stored "ROAD1". Purpose 3 passes this filter and also the one in
            // GetAlignmentsByProjectName_GeometryTable, so such rows appear in both lists.
            var datas = from cc in db.TblAlignmentInProjects
                        where cc.TblProject.ProjectName.Trim().ToUpper() == projectname.ToUpper().Trim() &&
                        cc.TblProject.CompanyId == PublicFunction.CompanyId && (cc.Purpose == 2 || cc.Purpose == 3)
                        orderby cc.AlignmentName
                        select new AlignmentVM()
                        {
                            // ProjectName below is the caller's argument as passed, untrimmed and
                            // in its own casing, not the stored project name. Every row in the
                            // result therefore carries the same string.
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
                        };
            // The query is deferred until here, so it runs against db only at this point. With no
            // matching rows it returns an empty list rather than null.
            return datas.ToList();
        }
        /// <summary>
        /// 按照ProjectName中断面文件列表
        /// </summary>
        public static List<AlignmentVM> GetAlignmentsByProjectName_GeometryTable(string projectname)
        {
            // This is the same filter as the measurement query except that Purpose must be 1 or 3,
            // so rows with Purpose 2 are left out here.
            var datas = from cc in db.TblAlignmentInProjects
                        where cc.TblProject.ProjectName.Trim().ToUpper() == projectname.ToUpper().Trim() &&
                        cc.TblProject.CompanyId == PublicFunction.CompanyId && (cc.Purpose == 1 || cc.Purpose == 3)
                        orderby cc.AlignmentName
                        select new AlignmentVM()
                        {
                            // The projection is identical to the other two methods, so a field
                            // added to AlignmentVM must be mapped in all three.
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
                        };
            // Runs the query and materialises the matching rows.
            return datas.ToList();
        }
        /// <summary>
        /// 按照ProjectName中断面文件列表
        /// </summary>
        public static List<AlignmentVM> GetAlignmentsByProjectName_ALL(string projectname)
        {
            // No Purpose condition is applied, so this returns every alignment of the matched
            // project and company, whatever its Purpose value.
            var datas = from cc in db.TblAlignmentInProjects
                        where cc.TblProject.ProjectName.Trim().ToUpper() == projectname.ToUpper().Trim() &&
                        cc.TblProject.CompanyId == PublicFunction.CompanyId
                        orderby cc.AlignmentName
                        select new AlignmentVM()
                        {
                            // Here too, ProjectName is copied from the argument rather than read
                            // from the database.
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
                        };
            // Executes the query when called, giving an empty list if no project matches.
            return datas.ToList();
        }
    }
}
