/*
 * Static helpers on the shared `db` data context read and write project alignments and look up a
 * vertical profile grade at a station. GetProfileGradeOfAStation finds the profile record whose
 * PVC–PVT span contains the station and picks one of its grades. SaveAlignment and AlignmentExist
 * work as a pair for editing: both treat Id 0 as a new alignment and a non-zero Id as an existing
 * row. RemoveAlignment deletes the alignment's records before the alignment itself.
 * GetFirstAlignmentId also sets PublicFunction.Default_Alignment_Name as a side effect.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Xml.Xsl;
using System.Data.OleDb;
using System.Data.Linq;
using System.Data.SqlClient;
namespace GALBERIX
{
    public partial class AlignmentCls
    {
        public static double GetProfileGradeOfAStation(double curSta, int ProfileId)
        {
            // Stays 0 when no profile record spans the station, so callers cannot tell a flat
            // grade from a station outside every record.
            double grade = 0;
            var records = from pa in db.TblRecordInProfiles
                          where pa.ProfileId == ProfileId && curSta >= pa.PVCStation && curSta <= pa.PVTStation
                          select new RecordInProfileVM
                          {
                              EntranceGrade = pa.EntranceGrade,
                              ExitGrade = pa.ExitGrade,
                              IsLinear = pa.IsLinear,
                              ProfileId = pa.ProfileId,
                              PVCElevation = pa.PVCElevation,
                              PVCStation = pa.PVCStation,
                              PVIElevation = pa.PVIElevation,
                              PVIStation = pa.PVIStation,
                              PVTElevation = pa.PVTElevation,
                              PVTStation = pa.PVTStation,
                              TangentGrade = pa.TangentGrade,
                              TangentLength = pa.TangentLength,
                              VCLength = pa.VCLength
                          };
            // Both span bounds are inclusive, so a station shared by two adjacent records matches
            // both; the query has no ordering, so which one FirstOrDefault returns is not fixed
            // here.
            var record = records.FirstOrDefault();
            if (record != null)
            {
                if (record.IsLinear)
                    grade = (double)record.TangentGrade;
                else
                {
                    // A curved record uses the entrance grade up to and including the PVI station
                    // and the exit grade after it. With PVC 100, PVI 150 and PVT 200, station 150
                    // gives EntranceGrade and station 150.5 gives ExitGrade.
                    if (curSta <= record.PVIStation)
                        grade = (double)record.EntranceGrade;
                    else grade = (double)record.ExitGrade;
                }
            }
            return grade;
        }
        public static int GetFirstAlignmentId()
        {
            // Any and then First run two separate queries. When the default project has no
            // alignment, the name becomes "NONE" and 0 is returned, so callers treat 0 as no
            // alignment.
            if (db.TblAlignmentInProjects.Any(x => x.ProjectId == PublicFunction.DefaultProjectId))
            {
                TblAlignmentInProject t = db.TblAlignmentInProjects.First(x => x.ProjectId == PublicFunction.DefaultProjectId);
                PublicFunction.Default_Alignment_Name = t.AlignmentName;
                return t.Id;
            }
            else
            {
                PublicFunction.Default_Alignment_Name = "NONE";
                return 0;
            }
        }
       
        public static int SaveAlignment(AlignmentVM Alignment)
        {
            TblAlignmentInProject t;
            
            
            // A positive Id means update: First throws if no row has that Id. An Id of 0 or below
            // takes the insert branch.
            if (Alignment.Id > 0)
            {
                t = db.TblAlignmentInProjects.First(x => x.Id==Alignment.Id);
                t.AligmentMethod = Alignment.AlignmentMethod;
                t.AlignmentName = Alignment.AlignmentName;
                t.CurrentFile = Alignment.CurrentFile;
                t.Description = Alignment.Description;
                t.ElementId = Alignment.ElementId;
                t.FirstPointStation = Alignment.FirstPointStation;
                t.Inverted = Alignment.Inverted;
                t.ParentFile = Alignment.ParentFile;
                t.ProjectId = Alignment.ProjectId;
                t.TextFile = Alignment.TextFile;
                t.ModelName = Alignment.ModelName;
                t.Purpose = Alignment.Purpose;
                db.SubmitChanges();
                return Alignment.Id;
            }
            else
            {
                t = new TblAlignmentInProject()
                {
                    AligmentMethod = Alignment.AlignmentMethod,
                    AlignmentName = Alignment.AlignmentName,
                    CurrentFile = Alignment.CurrentFile,
                    Description = Alignment.Description,
                    ElementId = Alignment.ElementId,
                    FirstPointStation = Alignment.FirstPointStation,
                    Inverted = Alignment.Inverted,
                    ParentFile = Alignment.ParentFile,
                    ProjectId = Alignment.ProjectId,
                    TextFile = Alignment.TextFile,
                    ModelName = Alignment.ModelName,
                    Purpose = Alignment.Purpose
                };
                db.TblAlignmentInProjects.InsertOnSubmit(t);
                db.SubmitChanges();
                // The Id is read after SubmitChanges, so it is the value the database assigned to
                // the new row.
                return t.Id;
            }
        }
        public static bool AlignmentExist(string AlignmentName,  int projectId,int AlignmentID)
        {
            // Both sides are trimmed and uppercased, so " road a" clashes with "ROAD A" in the
            // same project. A non-zero AlignmentID leaves out that alignment's own row, so saving
            // an edited alignment under its unchanged name is not reported as a duplicate.
            if (AlignmentID == 0)
                return (db.TblAlignmentInProjects.Any(x=> x.AlignmentName.Trim().ToUpper() == AlignmentName.Trim().ToUpper() && x.ProjectId == projectId));
            else
                return (db.TblAlignmentInProjects.Any(x => x.AlignmentName.Trim().ToUpper() == AlignmentName.Trim().ToUpper() && x.ProjectId == projectId && x.Id != AlignmentID  ));
        }
        public static AlignmentVM GetAlignment(int AlignmentId)
        {
            AlignmentVM Alignment;
            var records = from cc in db.TblAlignmentInProjects
                          where cc.Id == AlignmentId
                          select new AlignmentVM
                          {
                              AlignmentMethod = cc.AligmentMethod,
                              AlignmentName = cc.AlignmentName,
                              CurrentFile = cc.CurrentFile,
                              TextFile = cc.TextFile,
                              ProjectId = cc.ProjectId,
                              ParentFile = cc.ParentFile,
                              Inverted = cc.Inverted,
                              Description = cc.Description,
                              ElementId = cc.ElementId,
                              FirstPointStation = cc.FirstPointStation,
                              Id = cc.Id,
                              ProjectName=cc.TblProject.ProjectName,
                              ModelName = cc.ModelName,
                              Purpose = cc.Purpose
                          };
            
            // Returns null when no row has the given Id. ProjectName is read through the
            // TblProject relation.
            Alignment = records.FirstOrDefault();
            return Alignment;
        }
        public static bool AlignmentInProject(int alignmentId)
        {
            return  db.TblAlignmentInProjects.Any(x => x.Id == alignmentId);
           
        }

        /// <summary>
        /// Returns 0 after deleting and -1 when the Id does not exist.
        /// </summary>
        public static int RemoveAlignment(int AlignmentId)
        {
            if (AlignmentInProject(AlignmentId))
            {
                IQueryable<TblRecordInAlignment> alds = db.TblRecordInAlignments.Where(x => x.AlignmentId == AlignmentId);
                db.TblRecordInAlignments.DeleteAllOnSubmit(alds);
                // The records that point to this alignment are deleted and committed in their own
                // SubmitChanges before the alignment row is deleted, so a failure in the second
                // submit leaves the alignment without its records.
                db.SubmitChanges();
                TblAlignmentInProject t = db.TblAlignmentInProjects.First(x => x.Id == AlignmentId);
                db.TblAlignmentInProjects.DeleteOnSubmit(t);
                db.SubmitChanges();
                return 0;
            }
            else
                return -1;
            
        }

    }
}
