/*
 * Reads and writes curb ramps, their survey points, standard checks between pairs of points,
 * isometric lines and shapes, and shape types, all through one LINQ to SQL data context. Every
 * method is static and uses the shared db field, so objects loaded by one call stay tracked for
 * later calls, and each SubmitChanges writes whatever edits are pending at that moment. Save
 * methods update the row loaded by First when the view model's ID is positive, and otherwise
 * insert a row and return its new identity. Removals delete dependent rows before the rows they
 * refer to, and many queries are limited to the company, default project or user held in
 * PublicFunction. Most single-row lookups use First, so they throw when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using System.Linq.Expressions;
using System.ComponentModel;

namespace GALBERIX
{
    public class CurbRampCls
    {
        /// <summary>
        /// One context serves the whole process. LINQ to SQL hands back the already tracked object
        /// for a row it has seen, so a later query returns that object with its in-memory values.
        /// An edit that one method leaves unsaved is written by the next SubmitChanges from any
        /// method.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();
        /// <summary>
        /// Turns each point's ReferencePoint name into ReferencePointId, looking only within the
        /// same ramp. Points whose ReferencePoint is exactly "None" are not touched and keep their
        /// current ReferencePointId.
        /// </summary>
        public static int UpdateReferenceID(int CurbRampId)
        {
            // The query is deferred: the foreach runs it against the database, and the catch block
            // passes the same query to Refresh, which enumerates it again.
            var CRPLIst = from cc in db.TblCurbRampPoints
                          where cc.CurbRampId == CurbRampId &&  cc.ReferencePoint != "None"
                          select cc;

            foreach (TblCurbRampPoint _p in CRPLIst)
            {
                // Each lookup runs its own query through GetPointIdByName, matching trimmed names
                // without regard to case. A name with no matching point makes First throw here,
                // before the try block. Any ids already assigned in this loop then stay as pending
                // edits on the shared context.
                _p.ReferencePointId = GetPointIdByName(_p.ReferencePoint,CurbRampId);
            }
            // A failed submit puts the points back as stored and passes the error on, so 0 means
            // the change was saved.
            try
            {
                db.SubmitChanges();
            }
            catch
            {
                db.Refresh(RefreshMode.OverwriteCurrentValues, CRPLIst);
                throw;
            }
            return 0;

        }
        /// <summary>
        /// With ID greater than zero, every stored field of that point is overwritten from the view
        /// model and the same ID is returned. Otherwise a new row is inserted and its generated Id
        /// is returned. First throws when the positive ID has no row.
        /// </summary>
        public static int SaveCurbRampPoint(CurbRampPointVM KP)
        {
          

            if (KP.ID > 0)
            {
                TblCurbRampPoint _p = db.TblCurbRampPoints.First(x => x.Id == KP.ID);
                _p.Description = KP.Description;
                

                _p.Name = KP.Name;
                // An AlignmentId of 0 is stored as null, so 0 means no alignment: 0 becomes null,
                // 5 stays 5, and null stays null.
                _p.AlignmentId = KP.AlignmentId == 0 ? null: KP.AlignmentId;
                _p.Offset = KP.Offset;
                _p.Side = KP.Side;
                _p.Station = KP.Station;

                _p.PX = KP.PX;
                _p.PY = KP.PY;
                _p.PZ = KP.PZ;
                _p.Selected = KP.Selected;
                _p.CurbRampId = KP.CurbRampId;
                _p.Note = KP.Note;
                _p.ReferencePoint = KP.ReferencePoint;
                _p.ReferencePointId = KP.ReferencePointId;
                _p.StandardElevationValue = KP.StandardElevationValue;
                _p.StandardSlopeValue = KP.StandardSlopeValue;
                _p.Index = KP.Index;

                _p.Min_AR = KP.Min_AR;
                _p.Max_AR = KP.Max_AR;
                _p.Interval = KP.Interval;
                _p.CurrentValue_AR = KP.CurrentValue_AR;

                // This submit also writes any other edits pending on the shared context, not just
                // this point.
                db.SubmitChanges();
                return KP.ID;
            }
            else
            {
                // The new row gets the same fields as the update branch. Id is left to the
                // database.
                TblCurbRampPoint _p = new TblCurbRampPoint
                {
                    AlignmentId = KP.AlignmentId == 0 ? null : KP.AlignmentId,
                    Index = KP.Index,
                    Description = KP.Description,
                    Offset = KP.Offset,
                    Side = KP.Side,
                    Station = KP.Station,
                    Selected = KP.Selected,
                    Name = KP.Name,
                    ReferencePointId = KP.ReferencePointId,
                    PX = KP.PX,
                    PY = KP.PY,
                    PZ = KP.PZ,
                    CurbRampId = KP.CurbRampId,
                    Note = KP.Note,
                    ReferencePoint = KP.ReferencePoint,
                    StandardElevationValue = KP.StandardElevationValue,
                    StandardSlopeValue = KP.StandardSlopeValue,
                    Min_AR = KP.Min_AR,
                    Max_AR = KP.Max_AR,
                    Interval = KP.Interval,
                    CurrentValue_AR = KP.CurrentValue_AR
                };
                // This submit runs before the insert is queued, so it writes only edits that were
                // already pending. If it fails, the new point is never queued.
                db.SubmitChanges();
                db.TblCurbRampPoints.InsertOnSubmit(_p);
                db.SubmitChanges();
                // LINQ to SQL fills _p.Id from the generated identity during SubmitChanges, so the
                // value is only available after the line above.
                return _p.Id;

            }
        }

        /// <summary>
        /// Renames one point. Any ReferencePoint text on other points that holds the old name is
        /// not changed. First throws for an unknown id.
        /// </summary>
        public static void UpdateCurbRampPointName(int pointid, string pointname)
        {
            TblCurbRampPoint _p = db.TblCurbRampPoints.First(x => x.Id == pointid);
            _p.Name = pointname;
            db.SubmitChanges();
        }

        /// <summary>
        /// Overwrites only the elevation PZ of one point and submits at once. First throws for an
        /// unknown id.
        /// </summary>
        public static void UpdateCurbRampPointElevation(int pointid, double _ele)
        {
            TblCurbRampPoint _p = db.TblCurbRampPoints.First(x => x.Id == pointid);
            _p.PZ = _ele;
            db.SubmitChanges();
        }


        /// <summary>
        /// Returns null when no point has this Id. ReferencePoint is read through the
        /// self-reference TblCurbRampPoint1, and "None" is returned when ReferencePointId is empty.
        /// ReferencePointId itself is not copied into the result.
        /// </summary>
        public static CurbRampPointVM GetCurbRampPoint(int KPId)
        {

            // The whole projection runs as one SQL query, with joins to the alignment and to the
            // referenced point.
            CurbRampPointVM _KPF = db.TblCurbRampPoints.Where(x => x.Id == KPId).Select(KP => new CurbRampPointVM
            {
           
                AlignmentId =  (int?)KP.AlignmentId.Value,
                Index = KP.Index,
                Description = KP.Description,
                Offset = KP.Offset,
                Side = KP.Side,
                Station = KP.Station,
                Selected = KP.Selected,
                Name = KP.Name,
                AlignmentName = KP.TblAlignmentInProject.AlignmentName,
                PX = KP.PX,
                PY = KP.PY,
                PZ = KP.PZ,
                ID = KP.Id,
                CurbRampId = KP.CurbRampId,
                ReferencePoint = KP.ReferencePointId.HasValue ? KP.TblCurbRampPoint1.Name : "None",
                StandardElevationValue = KP.StandardElevationValue.Value,
                StandardSlopeValue = KP.StandardSlopeValue.Value,
                Note = KP.Note,
                Min_AR = KP.Min_AR,
                Max_AR = KP.Max_AR,
                Interval = KP.Interval,
                CurrentValue_AR = KP.CurrentValue_AR

            }).FirstOrDefault();

            return _KPF;
        }

        /// <summary>
        /// Returns 1 and deletes nothing while another point names this one as its reference point,
        /// or an isometric line or isometric shape point uses it.
        /// Otherwise its standard checks at either end are deleted first, then the point, and 0 is
        /// returned.
        /// </summary>
        public static int RemoveCurbRampPoint(int KPId)
        {
            // A point blocks removal if it is another point's reference, either end of an
            // isometric line, or a vertex of any isometric shape. Each test is a separate EXISTS
            // query.
            bool _has = db.TblCurbRampPoints.Any(x => x.ReferencePointId == KPId)
                || db.TblIsometricLines.Any(x => x.FirstPointId == KPId || x.SecondPointId == KPId)
                || db.TblIsometricShapePoints.Any(x => x.PointId == KPId);
            if (_has) { return 1; }
            else
            {
                // Standard checks that use this point at either end are submitted as deleted
                // before the point is touched, so no check row still refers to it when the point
                // row goes.
                var SCL = db.TblStandardCheckforPoints.Where(x => x.FirstPointId == KPId || x.SecondPointId == KPId);

                db.TblStandardCheckforPoints.DeleteAllOnSubmit(SCL);
                db.SubmitChanges();
               
                


                // If no point has this Id, the reference tests pass and the check deletion removes
                // nothing, and then First throws.
                TblCurbRampPoint _KPF = db.TblCurbRampPoints.First(x => x.Id == KPId);
                db.TblCurbRampPoints.DeleteOnSubmit(_KPF);

                db.SubmitChanges();
                return 0;
            }

        }

        /// <summary>
        /// Lowest elevation among one ramp's points, ignoring points with PZ null, zero or below.
        /// If no point qualifies, the query yields no value and the call fails instead of returning
        /// a number.
        /// </summary>
        public static double GetMinEle(int curbrampid)
        {
              return db.TblCurbRampPoints.Where(c => c.PZ > 0 && c.CurbRampId==curbrampid).Min(c => c.PZ.Value);
        }

        /// <summary>
        /// Highest elevation among one ramp's points, leaving out points with PZ null or 10000 and
        /// above. An empty result fails in the same way as GetMinEle.
        /// </summary>
        public static double GetMaxEle(int curbrampid)
        {
            return db.TblCurbRampPoints.Where(c => c.PZ < 10000 && c.CurbRampId == curbrampid).Max(c => c.PZ.Value);
        }

       

        /// <summary>
        /// Light rows for one ramp, ordered by Index, carrying name, coordinates and the four range
        /// fields only.
        /// </summary>
        public static List<CRPointSummaryVM> GetCRPointsList(int CurbRampId)
        {
            var _KPList = from cc in db.TblCurbRampPoints
                          where cc.CurbRampId == CurbRampId
                          orderby cc.Index
                          select cc;
            List<CRPointSummaryVM> KPCL = _KPList.Select(KP => new CRPointSummaryVM
            {
                Name = KP.Name,
                PX = KP.PX,
                PY = KP.PY,
                PZ = KP.PZ,
                ID = KP.Id,
                Min_AR = KP.Min_AR,
                Max_AR = KP.Max_AR,
                Interval = KP.Interval,
                CurrentValue_AR = KP.CurrentValue_AR
            }).ToList();

            return KPCL;
        }
        /// <summary>
        /// Must Used By Get ComboBox List
        /// </summary>
        public static List<CurbRampPointVM> GetCurbRampPointsList(int CurbRampId)
        {
            // Full view models for one ramp, ordered by Index. Unlike GetCurbRampPoint, this
            // method also fills ReferencePointId. It returns "NONE" in capitals where the
            // single-point and by-name queries return "None".
            var _KPList = from cc in db.TblCurbRampPoints
                          where cc.CurbRampId == CurbRampId
                          orderby cc.Index
                          select cc;
            List<CurbRampPointVM> KPCL = _KPList.Select(KP => new CurbRampPointVM
            {

                AlignmentId = (int?)KP.AlignmentId.Value,
                Description = KP.Description,
                Offset = KP.Offset,
                Side = KP.Side,
                Station = KP.Station,
                Selected = KP.Selected,
                Name = KP.Name,
                AlignmentName = KP.TblAlignmentInProject.AlignmentName,
                PX = KP.PX,
                PY = KP.PY,
                PZ = KP.PZ,
                ID = KP.Id,
                CurbRampId = KP.CurbRampId,
                Index = KP.Index,
                Note = KP.Note,
                ReferencePoint = KP.ReferencePointId.HasValue ? KP.TblCurbRampPoint1.Name : "NONE",
                ReferencePointId = KP.ReferencePointId,
                StandardElevationValue = KP.StandardElevationValue.Value,
                StandardSlopeValue = KP.StandardSlopeValue.Value,
                Min_AR = KP.Min_AR,
                Max_AR = KP.Max_AR,
                Interval = KP.Interval,
                CurrentValue_AR = KP.CurrentValue_AR

            }).ToList();

            return KPCL;
        }



        /// <summary>
        /// Only Name, coordinates and ID are filled, and the list is ordered by Name rather than by
        /// Index.
        /// </summary>
        public static List<CurbRampPointVM> GetCurbRampPointsSummaryList(int CurbRampId)
        {
            var _KPList = from cc in db.TblCurbRampPoints
                          where cc.CurbRampId == CurbRampId
                          orderby cc.Name
                          select cc;
            List<CurbRampPointVM> KPCL = _KPList.Select(KP => new CurbRampPointVM
            {
                Name = KP.Name,
                PX = KP.PX,
                PY = KP.PY,
                PZ = KP.PZ,
                ID = KP.Id,

            }).ToList();

            return KPCL;
        }

        /// <summary>
        /// Names of one ramp's points, sorted by name. Duplicate names are kept.
        /// </summary>
        public static List<string> GetPointsNameList(int CurbRampId)
        {
            var _KPList = from cc in db.TblCurbRampPoints
                          where cc.CurbRampId == CurbRampId
                          orderby cc.Name
                          select cc.Name;
            List<string> KPCL = _KPList.Select(KP => KP).ToList();

            return KPCL;
        }

        /// <summary>
        /// Returns the Id of the ramp in the default project whose trimmed name equals the trimmed
        /// argument. The comparison follows the database collation, with no ToUpper as in
        /// GetPointIdByName.
        /// </summary>
        public static int GetCurbRampIdbyName(string curbname)
        {

            // First throws when no ramp matches. When several match, the first row SQL returns is
            // used.
            return db.TblCurbRamps.First(x => x.Name.Trim() == curbname.Trim() && x.ProjectId == PublicFunction.DefaultProjectId).Id;


        }


        /// <summary>
        /// Matches the ramp name exactly, with no trimming, and only within
        /// PublicFunction.DefaultProjectId. Points come ordered by Index, and ReferencePointId is
        /// not filled.
        /// </summary>
        public static List<CurbRampPointVM> GetCurbRampPointsListbyName(string curbrampname)
        {
            var _KPList = from cc in db.TblCurbRampPoints
                          where cc.TblCurbRamp.Name == curbrampname && cc.TblCurbRamp.ProjectId == PublicFunction.DefaultProjectId
                          orderby cc.Index
                          select cc;
            List<CurbRampPointVM> KPCL = _KPList.Select(KP => new CurbRampPointVM
            {

                AlignmentId = (int?)KP.AlignmentId.Value,
                Description = KP.Description,
                Offset = KP.Offset,
                Side = KP.Side,
                Station = KP.Station,
                Selected = KP.Selected,
                Name = KP.Name,
                AlignmentName = KP.TblAlignmentInProject.AlignmentName,
                PX = KP.PX,
                PY = KP.PY,
                PZ = KP.PZ,
                ID = KP.Id,
                CurbRampId = KP.CurbRampId,
                Index = KP.Index,
                Note = KP.Note,
                ReferencePoint = KP.ReferencePointId.HasValue ? KP.TblCurbRampPoint1.Name : "None",
                StandardElevationValue = KP.StandardElevationValue.Value,
                StandardSlopeValue = KP.StandardSlopeValue.Value,
                Min_AR = KP.Min_AR,
                Max_AR = KP.Max_AR,
                Interval = KP.Interval,
                CurrentValue_AR = KP.CurrentValue_AR

            }).ToList();

            return KPCL;
        }



        /// <summary>
        /// An update changes description, name, design file and template, and records the current
        /// user. It leaves ProjectId and Locked as stored. The return value is the ramp Id in both
        /// branches.
        /// </summary>
        public static int SaveCurbRamp(CurbRampVM KP)
        {


            if (KP.ID > 0)
            {
                TblCurbRamp _p = db.TblCurbRamps.First(x => x.Id == KP.ID);
                _p.Description = KP.Description;
                _p.Name = KP.Name;
                _p.DesignFile = KP.DesignFile;
                _p.CurbRampTemplateId = KP.CurbRampTemplateId;
                _p.UserID = PublicFunction.UserID;
                db.SubmitChanges();
                return KP.ID;
            }
            else
            {
                // A new ramp always starts unlocked and owned by the current user.
                TblCurbRamp _p = new TblCurbRamp
                {
                    Description = KP.Description,
                    Name = KP.Name,
                    ProjectId = KP.ProjectId,
                    CurbRampTemplateId = KP.CurbRampTemplateId,
                    DesignFile = KP.DesignFile,
                    Locked=false,
                    UserID = PublicFunction.UserID
                };
                // Flushes edits already pending on the shared context before the new ramp is
                // queued, just as SaveCurbRampPoint does.
                db.SubmitChanges();
                db.TblCurbRamps.InsertOnSubmit(_p);
                db.SubmitChanges();
                return _p.Id;

            }
        }


        /// <summary>
        /// Sets Locked to KP.Lock, so the same call both locks and unlocks, and stamps the current
        /// user as the one who changed it. Only KP.ID and KP.Lock are read.
        /// </summary>
        public static int LockCurbRamp(CurbRampVM KP)
        {


            TblCurbRamp _p = db.TblCurbRamps.First(x => x.Id == KP.ID);
           _p.UserID = PublicFunction.UserID;
            _p.Locked = KP.Lock;
            db.SubmitChanges();
                return KP.ID;
            
        }

        /// <summary>
        /// Ramps of the named project within the current company, ordered by name. A ramp with no
        /// template fails when CurbRampTemplateId.Value is read.
        /// </summary>
        public static List<CurbRampVM> GetCurbRampList(string ProjectName)
        {
            var _KPList = from cc in db.TblCurbRamps
                          where cc.TblProject.ProjectName == ProjectName && cc.TblProject.CompanyId == PublicFunction.CompanyId
                          orderby cc.Name
                          select cc;
            List<CurbRampVM> KPCL = _KPList.Select(KP => new CurbRampVM
            {
                ID = KP.Id,
                Name = KP.Name,
                Description = KP.Description,
                CurbRampTemplateId = KP.CurbRampTemplateId.Value,
                DesignFile = KP.DesignFile
            }).ToList();

            return KPCL;
        }


       

        /// <summary>
        /// Every point of every ramp in the project, ordered by name. Names can repeat across
        /// ramps.
        /// </summary>
        public static List<PointSummaryVM> GetProjectCogoPoints(int projectid)
        {
            var _KPList = from cc in db.TblCurbRampPoints
                          where cc.TblCurbRamp.ProjectId == projectid
                          orderby cc.Name
                          select cc;
            List<PointSummaryVM> KPCL = _KPList.Select(KP => new PointSummaryVM
            {
                PointName = KP.Name,
                PX = KP.PX,
                PY = KP.PY,
                PZ = KP.PZ
            }).ToList();
            return KPCL;

        }



        /// <summary>
        /// Distinct point descriptions across all ramps of the current company's projects. A null
        /// description can appear once in the list.
        /// </summary>
        public static List<string> GetCurbPointDescription()
        {

            List<string> _KPCL =
            (from cc in db.TblCurbRampPoints
             where cc.TblCurbRamp.TblProject.CompanyId == PublicFunction.CompanyId
             orderby cc.Description
             select cc.Description).Distinct().ToList();
            return _KPCL;

        }




        /// <summary>
        /// First throws for an unknown id. Template, user and lock flag are read through .Value, so
        /// a ramp with a null in any of them cannot be loaded here.
        /// </summary>
        public static CurbRampVM GetCurbRamp(int curbrampid)
        {

            CurbRampVM _KPF = db.TblCurbRamps.Where(cc => cc.Id == curbrampid).Select(KP => new CurbRampVM
            {
                ID = KP.Id,
                Name = KP.Name,
                Description = KP.Description,
                CurbRampTemplateId = (int?)KP.CurbRampTemplateId.Value,
                DesignFile = KP.DesignFile,
                ProjectName=KP.TblProject.ProjectName,
                UserID=KP.UserID.Value,
                Lock = KP.Locked.Value

            }).First();
            return _KPF;
        }

        /// <summary>
        /// Deletes a ramp and everything hanging from it. Each SubmitChanges is its own round trip,
        /// so a failure partway leaves the earlier deletions in place.
        /// </summary>
        public static int RemoveCurbRamp(int KPId)
        {


            // delete in isometriclines
            var _AllIL = from x in db.TblIsometricLines where x.CurbRampId == KPId select x;
            // Lines go first because they refer to the ramp's points, which are deleted further
            // down.
            db.TblIsometricLines.DeleteAllOnSubmit(_AllIL); db.SubmitChanges();
            // delete shape points in isometric shape
            var _AllISL = from x in db.TblIsometricShapePoints where x.TblIsometricShape.CurbRampId == KPId select x;
            // Shape points are found through their shape's CurbRampId and must go before the
            // shapes they belong to.
            db.TblIsometricShapePoints.DeleteAllOnSubmit(_AllISL); db.SubmitChanges();
            // delete all shapes in isometirc shape
            var _AllISP = from x in db.TblIsometricShapes where x.CurbRampId == KPId select x;
            // Shapes are deleted once their points are gone.
            db.TblIsometricShapes.DeleteAllOnSubmit(_AllISP); db.SubmitChanges();

            var _SCP = from x in db.TblStandardCheckforPoints where x.CurbRampId == KPId select x;
            // Standard checks refer to pairs of points, so they are removed before the points.
            db.TblStandardCheckforPoints.DeleteAllOnSubmit(_SCP); db.SubmitChanges();
            // delete curb ramp points
            var _KPListtoDelete = from x in db.TblCurbRampPoints where x.CurbRampId == KPId select x;
            // All points are deleted together, including points that other points use as their
            // reference. RemoveCurbRampPoint would refuse to delete those one at a time.
            db.TblCurbRampPoints.DeleteAllOnSubmit(_KPListtoDelete); db.SubmitChanges();
            // delete curb ramp

            var _KPF = db.TblCurbRamps.First(x => x.Id == KPId);
            // First throws here when the ramp id does not exist. By then all matching child rows,
            // if any, are already deleted.
            db.TblCurbRamps.DeleteOnSubmit(_KPF);

            // The return value is always 0. A failure surfaces only as an exception.
            db.SubmitChanges();
            return 0;


        }


        /// <summary>
        /// The name test ignores case and surrounding spaces and is limited to the default project
        /// of the current company.
        /// A nonzero pointid is compared with the ramp Id, so a ramp being renamed does not match
        /// itself.
        /// </summary>
        public static bool CurbRampNameExist(string curbrampname, int pointid)
        {
            if (pointid == 0)
                return db.TblCurbRamps.Any(x => x.Name.Trim().ToUpper() == curbrampname.Trim().ToUpper() && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId);
            else
                return db.TblCurbRamps.Any(x => x.Name.Trim().ToUpper() == curbrampname.Trim().ToUpper() && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId && x.Id!=pointid);
        }

        /// <summary>
        /// Resolves a point name within one ramp, trimming both sides and upper-casing both, so "
        /// p1" matches "P1". First throws when no name matches.
        /// </summary>
        public static int GetPointIdByName(string PointName,int curbrampid)
        {
            return db.TblCurbRampPoints.First(x => x.CurbRampId==curbrampid && x.Name.Trim().ToUpper() == PointName.Trim().ToUpper()).Id;

        }





        /// <summary>
        /// Stores the measured value on one standard check. First throws for an unknown id.
        /// </summary>
        public static void UpdateCurrentValue(int standardid,double currentvalue)
        {
            TblStandardCheckforPoint  p = db.TblStandardCheckforPoints.First(x => x.Id == standardid);
            p.CurrentValue = currentvalue;
            db.SubmitChanges();

        }


        /// <summary>
        /// Only new checks (ID 0) are tested. A check counts as a duplicate only with the same
        /// ordered pair and the same type, so (A,B) does not match (B,A). The test ignores which
        /// ramp the check belongs to. For an existing check it always returns false.
        /// </summary>
        public static bool StandardExist(CurbRampStandardCheckVM  KP)
        {

            if (KP.ID == 0)
            {
                return db.TblStandardCheckforPoints.Any(x => x.FirstPointId == KP.FirstPointId && x.SecondPointId==KP.SecondPointId && x.StandardType==KP.StandardType);
            }
            else { return false; }

        }

        /// <summary>
        /// Stores TemplateOrCurbRampID in the CurbRampId column. An update overwrites every field,
        /// including both point ids, and returns KP.ID. An insert returns the generated Id.
        /// </summary>
        public static int SaveCurbRampStandard(CurbRampStandardCheckVM KP)
        {
           


            if (KP.ID > 0)
            {
                TblStandardCheckforPoint _p = db.TblStandardCheckforPoints.First(x => x.Id == KP.ID);
                _p.Note = KP.Note;

                _p.CurbRampId = KP.TemplateOrCurbRampID;
                _p.MaxValue = KP.MaxValue;
                _p.MinValue = KP.MinValue;

                _p.StandardType = KP.StandardType;

                _p.FirstPointId = KP.FirstPointId;
                _p.SecondPointId = KP.SecondPointId;

                _p.CurrentValue = KP.CurrentValue;

                db.SubmitChanges();
                return KP.ID;
            }
            else
            {
                TblStandardCheckforPoint _p = new TblStandardCheckforPoint
                {

                    Note = KP.Note,
                    CurbRampId = KP.TemplateOrCurbRampID,
                    MaxValue = KP.MaxValue,
                    MinValue = KP.MinValue,

                    StandardType = KP.StandardType,

                    FirstPointId = KP.FirstPointId,
                    SecondPointId = KP.SecondPointId,

                    CurrentValue = KP.CurrentValue
                };
                db.TblStandardCheckforPoints.InsertOnSubmit(_p);
                db.SubmitChanges();
                return _p.Id;

            }
        }


        /// <summary>
        /// Returns null for an unknown id. Point names come from the two point relations, and a
        /// missing CurrentValue comes back as -999. StandardType is read with .Value, so a null
        /// type cannot be loaded.
        /// </summary>
        public static CurbRampStandardCheckVM GetCurbRampStandard(int KPId)
        {

            CurbRampStandardCheckVM _KPF = db.TblStandardCheckforPoints.Where(x=>x.Id==KPId).Select(KP => new CurbRampStandardCheckVM
            {
                ID = KP.Id,

                Note = KP.Note,
                TemplateOrCurbRampID = KP.CurbRampId,
                MaxValue = KP.MaxValue,
                MinValue = KP.MinValue,

                StandardType = KP.StandardType.Value,

                FirstPointId = KP.FirstPointId,
                SecondPointId = KP.SecondPointId,

                FirstPointName = KP.TblCurbRampPoint.Name,
                SecondPointName = KP.TblCurbRampPoint1.Name,

                CurrentValue = KP.CurrentValue.HasValue?KP.CurrentValue.Value:-999

            }).FirstOrDefault();
            return _KPF;
        }


        /// <summary>
        /// Uses Where with DeleteAllOnSubmit rather than First, so an unknown id deletes nothing
        /// and still returns 0.
        /// </summary>
        public static int RemoveStandardInCurbRamp(int KPId)
        {
            var SCL = db.TblStandardCheckforPoints.Where(x => x.Id == KPId);
            db.TblStandardCheckforPoints.DeleteAllOnSubmit(SCL);
            db.SubmitChanges();
         
            return 0;
            

        }

        /// <summary>
        /// All checks of one ramp in database order, with the same field mapping and -999
        /// placeholder as GetCurbRampStandard.
        /// </summary>
        public static List<CurbRampStandardCheckVM> GetCurbRampStandardsList(int curbrampid)
        {
            var _KPList = from cc in db.TblStandardCheckforPoints
                          where cc.CurbRampId == curbrampid
                          select cc;
            List<CurbRampStandardCheckVM> KPCL = _KPList.Select(KP => new CurbRampStandardCheckVM
            {

                Note = KP.Note,
                ID = KP.Id,
                TemplateOrCurbRampID = KP.CurbRampId,
                MaxValue = KP.MaxValue,
                MinValue = KP.MinValue,

                StandardType = KP.StandardType.Value,

                FirstPointId = KP.FirstPointId,
                SecondPointId = KP.SecondPointId,

                FirstPointName = KP.TblCurbRampPoint.Name,
                SecondPointName = KP.TblCurbRampPoint1.Name,

                CurrentValue = KP.CurrentValue.HasValue ? KP.CurrentValue.Value : -999

            }).ToList();
            return KPCL;
        }


        /// <summary>
        /// Only checks with StandardType 1 are returned, with values the caller can use to test
        /// each pair.
        /// </summary>
        public static List<CRSCheckForSlopeVM> GetCurbRampStandardsAsSlopeList(int curbrampid)
        {
            var _KPList = from cc in db.TblStandardCheckforPoints
                          where cc.CurbRampId == curbrampid && cc.StandardType ==1 
                          select cc;

            // Distance is the plan distance from PX and PY alone, for example (0,0) to (3,4) gives
            // sqrt(9+16) = 5. A missing elevation is reported as 0. Null X or Y on either point
            // makes the row fail instead.
            List<CRSCheckForSlopeVM> KPCL = _KPList.Select(KP => new CRSCheckForSlopeVM
            {
               
                ID=KP.Id,
                MaxValue =(double?)KP.MaxValue,
                MinValue = (double?)KP.MinValue,

                FirstPointId = KP.FirstPointId,
                SecondPointId = KP.SecondPointId,

                FirstPointName = KP.TblCurbRampPoint.Name,
                SecondPointName = KP.TblCurbRampPoint1.Name,

                CurrentValue =(double?) (KP.CurrentValue.HasValue ? KP.CurrentValue.Value : -999),

                Distance=(double?)(Math.Sqrt((KP.TblCurbRampPoint.PX.Value - KP.TblCurbRampPoint1.PX.Value)* (KP.TblCurbRampPoint.PX.Value - KP.TblCurbRampPoint1.PX.Value) + (KP.TblCurbRampPoint.PY.Value - KP.TblCurbRampPoint1.PY.Value) * (KP.TblCurbRampPoint.PY.Value - KP.TblCurbRampPoint1.PY.Value))),
                FirstEle=KP.TblCurbRampPoint.PZ.HasValue?KP.TblCurbRampPoint.PZ.Value:0,
                SecondEle = KP.TblCurbRampPoint1.PZ.HasValue ? KP.TblCurbRampPoint1.PZ.Value : 0

            }).ToList();
            return KPCL;
        }
        #region Isometric Line


        /// <summary>
        /// Lines of one ramp in database order, with both point names resolved through the point
        /// relations.
        /// </summary>
        public static List<IsometricLineVM> GetIsometricLineList(int curbrampId)
        {

            var _KPList = from cc in db.TblIsometricLines
                          where cc.CurbRampId == curbrampId
                          select cc;
            List<IsometricLineVM> KPCL = _KPList.Select(KP => new IsometricLineVM
            {
                ID = KP.Id,

                FirstPointId = KP.FirstPointId,
                SecondPointId = KP.SecondPointId,

                FirstPointName = KP.TblCurbRampPoint.Name,
                SecondPointName = KP.TblCurbRampPoint1.Name,

                EleAdj1 = (double)KP.EleAdj1,
                EleAdj2 = (double)KP.EleAdj2

            }).ToList();
            return KPCL;

        }

        /// <summary>
        /// Updates only the point ids and both adjustments, leaving CurbRampId as stored.
        /// </summary>
        public static int SaveIsometricLine(IsometricLineVM KP)
        {



            if (KP.ID > 0)
            {
                TblIsometricLine _p = db.TblIsometricLines.First(x => x.Id == KP.ID);


                _p.FirstPointId = KP.FirstPointId;
                _p.SecondPointId = KP.SecondPointId;

                _p.EleAdj1 = KP.EleAdj1;
                _p.EleAdj2 = KP.EleAdj2;




                db.SubmitChanges();
                return KP.ID;
            }
            else
            {
                // A new line is refused with -1 when the same ramp already has a line with the
                // same ordered points and identical EleAdj1 and EleAdj2. Any difference in one
                // adjustment lets it through. Callers must check for -1 before using the result as
                // an id.
                if (db.TblIsometricLines.Any(x => x.CurbRampId == KP.CurbRampId && x.FirstPointId == KP.FirstPointId && x.SecondPointId == KP.SecondPointId && x.EleAdj1 == KP.EleAdj1 && x.EleAdj2==KP.EleAdj2)) return -1;

                TblIsometricLine _p = new TblIsometricLine
                {
                    FirstPointId = KP.FirstPointId,
                    SecondPointId = KP.SecondPointId,

                    EleAdj1 = KP.EleAdj1,
                    EleAdj2 = KP.EleAdj2,

                    CurbRampId = KP.CurbRampId
                };
                db.TblIsometricLines.InsertOnSubmit(_p);
                db.SubmitChanges();
                return _p.Id;

            }
        }

        /// <summary>
        /// An unknown id deletes nothing and still returns 0.
        /// </summary>
        public static int RemoveIsometricLine(int Id)
        {
            var SCL = db.TblIsometricLines.Where(x => x.Id == Id);
            db.TblIsometricLines.DeleteAllOnSubmit(SCL);
            db.SubmitChanges();

            return 0;

        }


        /// <summary>
        /// First throws for an unknown id.
        /// </summary>
        public static IsometricLineVM GetIsometricLine(int id)
        {
            IsometricLineVM _KPF = db.TblIsometricLines.Where(cc => cc.Id == id).Select(KP => new IsometricLineVM
            {
                ID = KP.Id,

                FirstPointId = KP.FirstPointId,
                SecondPointId = KP.SecondPointId,

                FirstPointName = KP.TblCurbRampPoint.Name,
                SecondPointName = KP.TblCurbRampPoint1.Name,

                EleAdj1 = (double)KP.EleAdj1,
                EleAdj2 = (double)KP.EleAdj2

            }).First();
            return _KPF;
        }

        #endregion Isometric Line


        #region Isometric Shape

        /// <summary>
        /// Shapes of one ramp, with fill and type name taken from the related shape type row.
        /// </summary>
        public static List<IsometricShapeVM> GetIsometricShapeList(int curbrampId)
        {

            var _KPList = from cc in db.TblIsometricShapes
                          where cc.CurbRampId == curbrampId
                          select cc;
            List<IsometricShapeVM> KPCL = _KPList.Select(KP => new IsometricShapeVM
            {
                ID = KP.Id,
                Description= KP.Description,
               
                FillColor = KP.TblIsometricShapeType.FillColor,
                FillMode =KP.TblIsometricShapeType.IsFill,
                ShapeType=KP.TblIsometricShapeType.TypeName,
                TypeID=KP.TypeId,
                CurbRampId=KP.CurbRampId


            }).ToList();
            return KPCL;

        }

        /// <summary>
        /// Saves the shape first so that a new shape has an Id, then writes it into each point view
        /// model and saves each point with SavePointInIsometricShape. Points with a positive ID are
        /// updated and the rest inserted. Stored points missing from PTList are not removed.
        /// </summary>
        public static int SaveIsometricShape(IsometricShapeVM KP, List<IsometricShapePointVM> PTList)
        {
            int _shapeID =0;


            if (KP.ID > 0)
            {
                TblIsometricShape _p = db.TblIsometricShapes.First(x => x.Id == KP.ID);


                _p.Description = KP.Description;
                _p.TypeId  = KP.TypeID;

                // The update keeps the shape's CurbRampId as stored.
                db.SubmitChanges();
                _shapeID = KP.ID;
            }
            else
            {
              

                TblIsometricShape _p = new TblIsometricShape
                {
                    Description = KP.Description,
                    TypeId = KP.TypeID,
                    CurbRampId = KP.CurbRampId
                };

                db.TblIsometricShapes.InsertOnSubmit(_p);
                db.SubmitChanges();
                _shapeID = _p.Id;
            }
            // Each point is its own SubmitChanges, so a failure partway leaves the shape and the
            // earlier points saved. A null PTList throws here, after the shape is already saved.
            foreach (IsometricShapePointVM _vm in PTList)
            {
                _vm.ShapeId = _shapeID;
             
                SavePointInIsometricShape(_vm);

            }
            return _shapeID;
        }


        /// <summary>
        /// Points are submitted as deleted before the shape row, which they refer to through
        /// ShapeId.
        /// </summary>
        public static int RemoveIsometricShape(int Id)
        {
           var PTList = db.TblIsometricShapePoints.Where(x => x.ShapeId == Id);

            db.TblIsometricShapePoints.DeleteAllOnSubmit(PTList);
            db.SubmitChanges();
            var SCL = db.TblIsometricShapes.Where(x => x.Id == Id);
            db.TblIsometricShapes.DeleteAllOnSubmit(SCL);
            db.SubmitChanges();

            return 0;

        }


        /// <summary>
        /// Only description and type fields are filled. ID, TypeID and CurbRampId stay at their
        /// defaults. First throws for an unknown id.
        /// </summary>
        public static IsometricShapeVM GetIsometricShape(int id)
        {
            IsometricShapeVM _KPF = db.TblIsometricShapes.Where(cc => cc.Id == id).Select(KP => new IsometricShapeVM
            {
                
                Description = KP.Description,

                FillColor = KP.TblIsometricShapeType.FillColor,
                FillMode = KP.TblIsometricShapeType.IsFill,
                ShapeType = KP.TblIsometricShapeType.TypeName

            }).First();
            return _KPF;
        }



        /// <summary>
        /// Vertices of one shape in database order, not by PIndex. GetPointsForShape is the one
        /// that sorts.
        /// </summary>
        public static List<IsometricShapePointVM> GetPointInIsometricShapeList(int ShapeId)
        {

            var _KPList = from cc in db.TblIsometricShapePoints
                          where cc.ShapeId == ShapeId
                          select cc;
            List<IsometricShapePointVM> KPCL = _KPList.Select(KP => new IsometricShapePointVM
            {
                ID = KP.Id,
                EleAdj=KP.EleAdj,
                PIndex=KP.Pindex,
                PointId=KP.PointId,
                PointName=KP.TblCurbRampPoint.Name



            }).ToList();
            return KPCL;

        }

        /// <summary>
        /// Builds the drawing points of a shape in PIndex order. Each vertex takes the X and Y of
        /// its curb ramp point, and its Z is that point's elevation plus the vertex's EleAdj. For
        /// example, PZ 100.5 with EleAdj -0.25 gives Z 100.25.
        /// </summary>
        public static MicroStationDGN.Point3d[] GetPointsForShape(int ShapeId)
        {

            var _KPList = from cc in db.TblIsometricShapePoints
                          where cc.ShapeId == ShapeId
                          orderby cc.Pindex
                          select cc;
            // A vertex whose point has null PX, PY or PZ makes the query fail instead of being
            // skipped.
            MicroStationDGN.Point3d[] KPCL = _KPList.Select(KP => new MicroStationDGN.Point3d 
            {
                X = KP.TblCurbRampPoint.PX.Value,
                Y = KP.TblCurbRampPoint.PY.Value,
                Z = KP.TblCurbRampPoint.PZ.Value + KP.EleAdj


            }).ToArray();
            return KPCL;

        }



        /// <summary>
        /// Follows the usual save pattern. On update, ShapeId is left as stored, and PIndex and the
        /// point reference are overwritten.
        /// </summary>
        public static int SavePointInIsometricShape(IsometricShapePointVM KP)
        {

            if (KP.ID > 0)
            {
                TblIsometricShapePoint _p = db.TblIsometricShapePoints.First(x => x.Id == KP.ID);


                _p.EleAdj = KP.EleAdj;
                _p.Pindex = KP.PIndex;
                _p.PointId = KP.PointId;
               

                db.SubmitChanges();
                return KP.ID;
            }
            else
            {


                TblIsometricShapePoint _p = new TblIsometricShapePoint
                {
                    EleAdj = KP.EleAdj,
                    Pindex = KP.PIndex,
                    PointId = KP.PointId,
                    ShapeId = KP.ShapeId
                };

                db.TblIsometricShapePoints.InsertOnSubmit(_p);
                db.SubmitChanges();
                return _p.Id;
            }

        }


        /// <summary>
        /// The argument is matched against ShapeId, so every point of the shape with that id is
        /// deleted. It is not a single point row.
        /// </summary>
        public static int RemovePointInIsometricShape(int Id)
        {
            var SCL = db.TblIsometricShapePoints.Where(x => x.ShapeId == Id);
            db.TblIsometricShapePoints.DeleteAllOnSubmit(SCL);
            db.SubmitChanges();

            return 0;

        }

        /// <summary>
        /// First throws for an unknown id.
        /// </summary>
        public static IsometricShapePointVM GetPointInIsometricShape(int id)
        {
            IsometricShapePointVM _KPF = db.TblIsometricShapePoints.Where(cc => cc.Id == id).Select(KP => new IsometricShapePointVM
            {
                ID = KP.Id,
                
                EleAdj = KP.EleAdj,
                PIndex = KP.Pindex,
                PointId = KP.PointId,
                PointName = KP.TblCurbRampPoint.Name


            }).First();
            return _KPF;
        }


        #endregion Isometric Shape

        #region Isometric Shape Type

        /// <summary>
        /// Type names of the current company only, in database order.
        /// </summary>
        public static List<string> GeIsometricShapeTypeList()
        {
            var _KPList = from cc in db.TblIsometricShapeTypes
                          where cc.CompanyId == PublicFunction.CompanyId
                          select cc;
            List<string> KPCL = _KPList.Select(KP => KP.TypeName).ToList();
            return KPCL;

        }

        /// <summary>
        /// Full rows of the current company's shape types.
        /// </summary>
        public static List<IsometricShapeTypeVM> GeIsometricShapeTypeDetailList()
        {
            var _KPList = from cc in db.TblIsometricShapeTypes
                          where cc.CompanyId == PublicFunction.CompanyId
                          select cc;
            List<IsometricShapeTypeVM> KPCL = _KPList.Select(KP => new IsometricShapeTypeVM
            {
                FillColor=KP.FillColor        ,
     IsFill=KP.IsFill                ,

     Note=KP.Note               ,
     TypeName=KP.TypeName            ,
     Color=KP.Color               ,
     LevelName=KP.LevelName           ,
     Lineweight=KP.Lineweight          ,
     ID=KP.Id 


                 
               

            }).ToList();
            return KPCL;

        }

     

        /// <summary>
        /// A new type is stamped with the current company, and an update leaves its company as
        /// stored. Names are not checked for duplicates, so two types can share a name.
        /// </summary>
        public static int SaveIsometricShapeType(IsometricShapeTypeVM KP)
        {



            if (KP.ID > 0)
            {
                TblIsometricShapeType _p = db.TblIsometricShapeTypes.First(x => x.Id == KP.ID);

                _p.TypeName=KP.TypeName;
                _p.FillColor=KP.FillColor;
                _p.IsFill=KP.IsFill;
                _p.Note=KP.Note;
                _p.Color=KP.Color;
                _p.LevelName=KP.LevelName;
                _p.Lineweight=KP.Lineweight;


                db.SubmitChanges();
                return KP.ID;
            }
            else
            {


                TblIsometricShapeType _p = new TblIsometricShapeType
                {
                    CompanyId = PublicFunction.CompanyId,
                    TypeName = KP.TypeName,
                    FillColor = KP.FillColor,
                    IsFill = KP.IsFill,
                    Note = KP.Note,
                    Color = KP.Color,
                    LevelName = KP.LevelName,
                    Lineweight = KP.Lineweight

                };
                db.TblIsometricShapeTypes.InsertOnSubmit(_p);
                db.SubmitChanges();
                return _p.Id;

            }
        }

        /// <summary>
        /// Deletes the type row only. Shapes that use this TypeId are not looked at here.
        /// </summary>
        public static int RemoveIsometricShapeType(int Id)
        {
            var SCL = db.TblIsometricShapeTypes.Where(x => x.Id == Id);
            db.TblIsometricShapeTypes.DeleteAllOnSubmit(SCL);
            db.SubmitChanges();

            return 0;

        }

        /// <summary>
        /// First throws for an unknown id.
        /// </summary>
        public static IsometricShapeTypeVM GetIsometricShapeType(int id)
        {
            IsometricShapeTypeVM _KPF = db.TblIsometricShapeTypes.Where(cc => cc.Id == id).Select(KP => new IsometricShapeTypeVM
            {
                ID = KP.Id,
             
               
           TypeName=KP.TypeName  ,
     FillColor=KP.FillColor             ,
     IsFill=KP.IsFill               ,
     Note=KP.Note               ,
     Color=KP.Color               ,
     LevelName=KP.LevelName           ,
     Lineweight=KP.Lineweight  }).First();
            return _KPF;
        }



        /// <summary>
        /// Matches the trimmed name within the current company. When several types share the name,
        /// the first row SQL returns wins, and First throws when none matches.
        /// </summary>
        public static int GetIsometricShapeTypeidByName(string _Name)
        {
          int _KP = db.TblIsometricShapeTypes.Where(cc => cc.CompanyId ==PublicFunction.CompanyId && cc.TypeName.Trim() == _Name.Trim()).Select(cc => cc.Id).First();
            return _KP;
        }

        #endregion Isometric Shape Type


    }
}
