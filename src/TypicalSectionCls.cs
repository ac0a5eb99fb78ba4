/*
 * Stores and looks up roadway records for the current default project through the shared data
 * context db. SaveRoadway turns a RoadwayInProjectVM into a TblRoadwayInProject row, updating the
 * row when the model has a positive Id and inserting one otherwise, and returns the row's Id.
 * CopyRoadway builds on it: it reads an existing roadway through GetRoadwayInf, renames it, clears
 * its Id so SaveRoadway inserts, then hands the source's criteria Ids and the new Id to
 * CopyCriteria. The other methods read alignment and profile names and design speed, pair roadway
 * Ids with alignment Ids, and find which roadway's stored boundary polygon contains a given point.
 * Saves and most queries are tied to PublicFunction.DefaultProjectId, so that value must be set
 * before these methods are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {
        /// <summary>
        /// Duplicates roadway roadwayid under the name roadwayname and returns the new roadway's
        /// Id. The steps must run in this order: the source is read first, then inserted as a new
        /// row, and only then are its criteria copied, because CopyCriteria needs the new Id. The
        /// copy always lands in the current default project, whatever project the source belonged
        /// to.
        /// </summary>
        public static int CopyRoadway(string roadwayname, int roadwayid)
        {
            int TypicalsecId = roadwayid;
            RoadwayInProjectVM TS = GetRoadwayInf(TypicalsecId);
            TS.RoadwayName = roadwayname;
            // With Id at 0, SaveRoadway takes its insert branch. If the source Id were kept, the
            // source row would be overwritten with the new name and no copy would be made.
            TS.Id = 0;
            int newid = SaveRoadway(TS);
            List<int> criterialist = new List<int>();
            // The criteria are looked up by the source Id (TypicalsecId), not by newid. A source
            // with no criteria gives an empty list. The list created on the line above is simply
            // replaced.
            criterialist = db.TblCriteriaInRoadways.Where(cc => cc.RoadwayId == TypicalsecId).Select(cc => cc.Id).ToList();
            CopyCriteria(criterialist, newid);
            return newid;
        }


        #region 对TypicalSec 新建及修改

        /// <summary>
        /// A positive TS.Id updates the existing row, and 0 or a negative Id inserts a new one;
        /// either way the row's Id is returned. Both branches copy the same set of fields, so a new
        /// column must be added in both places or it will be saved in only one case.
        /// </summary>
        public static int SaveRoadway(RoadwayInProjectVM TS)
        {//新建或者修改道路 返回道路Id
            if (TS.Id > 0)
            {
                // First throws InvalidOperationException when no row has TS.Id. The assignments
                // below change the tracked entity only, and nothing reaches the database until
                // SubmitChanges runs.
                TblRoadwayInProject TypicalSec = db.TblRoadwayInProjects.First(x => x.Id == TS.Id);
                TypicalSec.CADFile = TS.CADFile;
                TypicalSec.DesignSpeed = TS.DesignSpeed;
                TypicalSec.DesignAADT = TS.DesignAADT;
                TypicalSec.CurrentYear = TS.CurrentYear;
                TypicalSec.ParkStripWidth = TS.ParkStripWidth;
                TypicalSec.CurrentAADT = TS.CurrentAADT;
                TypicalSec.Comments = TS.Comments;
                TypicalSec.CenterY = TS.CenterY;
                TypicalSec.CenterX = TS.CenterX;
                TypicalSec.Category = TS.Category;
                TypicalSec.DesignVehicle = TS.DesignVehicle;
                TypicalSec.DesignYear = TS.DesignYear;
                TypicalSec.FunctionClass = TS.FunctionClass;
                TypicalSec.PavementType = TS.PavementType;
                TypicalSec.PlanAnnotation = TS.PlanAnnotation;
                TypicalSec.PlanContours = TS.PlanContours;
                TypicalSec.PlanNote = TS.PlanNote;
                TypicalSec.planScale = TS.planScale;
                TypicalSec.PlanStation = TS.PlanStation;
                TypicalSec.PostSpeed = TS.PostSpeed;
                TypicalSec.Preferencefile = TS.Preferencefile;
                TypicalSec.ProfileName = TS.ProfileName;
                TypicalSec.ProfileNote = TS.ProfileNote;
                TypicalSec.ProfileScale = TS.ProfileScale;
                // ProjectId is taken from the default project, not from TS. Updating a roadway
                // therefore moves it into whichever project is currently the default.
                TypicalSec.ProjectId = PublicFunction.DefaultProjectId;
                TypicalSec.RoadwayName = TS.RoadwayName;
                TypicalSec.SidewalkWidth = TS.SidewalkWidth;
                TypicalSec.Terrian = TS.Terrian;
                TypicalSec.TotalLane = TS.TotalLane;
                TypicalSec.TruckPercentage = TS.TruckPercentage;
                TypicalSec.XSAnnotation = TS.XSAnnotation;
                TypicalSec.XSCreate = TS.XSCreate;
                TypicalSec.XSNote = TS.XSNote;
                TypicalSec.XSScale = TS.XSScale;
                TypicalSec.XSVolume = TS.XSVolume;
                TypicalSec.ProfileCADFile = TS.ProfileCADFile;
                TypicalSec.ProfileCenterX = TS.ProfileCenterX;
                TypicalSec.ProfileCenterY = TS.ProfileCenterY;
                TypicalSec.XSCADFile = TS.XSCADFile;
                TypicalSec.XSCenterX = TS.XSCenterX;
                TypicalSec.XSCenterY = TS.XSCenterY;
                TypicalSec.AlignmentID = TS.AlignmentID;
                TypicalSec.ProfileID = TS.ProfileID;
                TypicalSec.BaseDepth = TS.BaseDepth;
                TypicalSec.BorderWidth = TS.BorderWidth;
                TypicalSec.ClearZoneWidth = TS.ClearZoneWidth;
                TypicalSec.CornerRadiiDesignValue = TS.CornerRadiiDesignValue;
                TypicalSec.CurbandBarrierOffset = TS.CurbandBarrierOffset;
                TypicalSec.CurbandGutterType = TS.CurbandGutterType;
                TypicalSec.CurbandGutterWidth = TS.CurbandGutterWidth;
                TypicalSec.DrivewayCornerRadiiatCommericalArea = TS.DrivewayCornerRadiiatCommericalArea;
                TypicalSec.DrivewayCornerRadiiatResidentialArea = TS.DrivewayCornerRadiiatResidentialArea;
                TypicalSec.DrivewayMaximumChangeinGradeinCommericalArea = TS.DrivewayMaximumChangeinGradeinCommericalArea;
                TypicalSec.DrivewayMaximumChangeinGradeinResidentialArea = TS.DrivewayMaximumChangeinGradeinResidentialArea;
                TypicalSec.DrivewayMaximumGradeinCommericalArea = TS.DrivewayMaximumGradeinCommericalArea;
                TypicalSec.DrivewayMaximumGradeinResidentialArea = TS.DrivewayMaximumGradeinResidentialArea;
                TypicalSec.InsideShoulderType = TS.InsideShoulderType;
                TypicalSec.InsideShoulderWidth = TS.InsideShoulderWidth;
                TypicalSec.LaneWidths = TS.LaneWidths;
                TypicalSec.MergeTaperRate = TS.MergeTaperRate;
                TypicalSec.NormalCrossSlope = TS.NormalCrossSlope;
                TypicalSec.OutsideShoulderType = TS.OutsideShoulderType;
                TypicalSec.OutsideShoulderWidth = TS.OutsideShoulderWidth;
                TypicalSec.ShiftTaperRate = TS.ShiftTaperRate;
                TypicalSec.SideSlopeOutsideClearZone = TS.SideSlopeOutsideClearZone;
                TypicalSec.SideSlopeWithinClearZone = TS.SideSlopeWithinClearZone;
                TypicalSec.SubbaseDepth = TS.SubbaseDepth;
                TypicalSec.SubgradeDepth = TS.SubgradeDepth;
                TypicalSec.SurfaceDepth = TS.SurfaceDepth;
                TypicalSec.HorizontalMaximumAlgebraicDifference = TS.HorizontalMaximumAlgebraicDifference;
                TypicalSec.MaximumGradient = TS.MaximumGradient;
                TypicalSec.MinimumGradient = TS.MinimumGradient;
                TypicalSec.MinimumKValueofCrest = TS.MinimumKValueofCrest;
                TypicalSec.MinimumKValueofSag = TS.MinimumKValueofSag;
                TypicalSec.MinimumRadius = TS.MinimumRadius;
                TypicalSec.MinimumRadiusWithoutSuperelevation = TS.MinimumRadiusWithoutSuperelevation;
                TypicalSec.Superelevation = TS.Superelevation;
                TypicalSec.VerticalClearanceRailroadOverpass = TS.VerticalClearanceRailroadOverpass;
                TypicalSec.VerticalClearanceRailroadUnderpass = TS.VerticalClearanceRailroadUnderpass;
                TypicalSec.VerticalClearanceRoadway = TS.VerticalClearanceRoadway;
                TypicalSec.VerticalMaxAlgebraicDifference = TS.VerticalMaxAlgebraicDifference;
                TypicalSec.RoadLimit = TS.RoadLimit;
                db.SubmitChanges();
                // The update path returns the Id it was given, unchanged.
                return TS.Id;
            }
            else
            {//新建结点
                TblRoadwayInProject TypicalSec = new TblRoadwayInProject
                {
                    CADFile = TS.CADFile,
                    DesignSpeed = TS.DesignSpeed,
                    DesignAADT = TS.DesignAADT,
                    CurrentYear = TS.CurrentYear,
                    ParkStripWidth = TS.ParkStripWidth,
                    CurrentAADT = TS.CurrentAADT,
                    Comments = TS.Comments,
                    CenterY = TS.CenterY,
                    CenterX = TS.CenterX,
                    Category = TS.Category,
                    DesignVehicle = TS.DesignVehicle,
                    DesignYear = TS.DesignYear,
                    FunctionClass = TS.FunctionClass,
                    PavementType = TS.PavementType,
                    PlanAnnotation = TS.PlanAnnotation,
                    PlanContours = TS.PlanContours,
                    PlanNote = TS.PlanNote,
                    planScale = TS.planScale,
                    PlanStation = TS.PlanStation,
                    PostSpeed = TS.PostSpeed,
                    Preferencefile = TS.Preferencefile,
                    ProfileName = TS.ProfileName,
                    ProfileNote = TS.ProfileNote,
                    ProfileScale = TS.ProfileScale,
                    ProjectId = PublicFunction.DefaultProjectId,
                    RoadwayName = TS.RoadwayName,
                    SidewalkWidth = TS.SidewalkWidth,
                    Terrian = TS.Terrian,
                    TotalLane = TS.TotalLane,
                    TruckPercentage = TS.TruckPercentage,
                    XSAnnotation = TS.XSAnnotation,
                    XSCreate = TS.XSCreate,
                    XSNote = TS.XSNote,
                    XSScale = TS.XSScale,
                    XSVolume = TS.XSVolume,
                    ProfileCADFile = TS.ProfileCADFile,
                    ProfileCenterX = TS.ProfileCenterX,
                    ProfileCenterY = TS.ProfileCenterY,
                    XSCADFile = TS.XSCADFile,
                    XSCenterX = TS.XSCenterX,
                    XSCenterY = TS.XSCenterY,
                    AlignmentID = TS.AlignmentID,
                    ProfileID = TS.ProfileID,
                    BaseDepth = TS.BaseDepth,
                    BorderWidth = TS.BorderWidth,
                    ClearZoneWidth = TS.ClearZoneWidth,
                    CornerRadiiDesignValue = TS.CornerRadiiDesignValue,
                    CurbandBarrierOffset = TS.CurbandBarrierOffset,
                    CurbandGutterType = TS.CurbandGutterType,
                    CurbandGutterWidth = TS.CurbandGutterWidth,
                    DrivewayCornerRadiiatCommericalArea = TS.DrivewayCornerRadiiatCommericalArea,
                    DrivewayCornerRadiiatResidentialArea = TS.DrivewayCornerRadiiatResidentialArea,
                    DrivewayMaximumChangeinGradeinCommericalArea = TS.DrivewayMaximumChangeinGradeinCommericalArea,
                    DrivewayMaximumChangeinGradeinResidentialArea = TS.DrivewayMaximumChangeinGradeinResidentialArea,
                    DrivewayMaximumGradeinCommericalArea = TS.DrivewayMaximumGradeinCommericalArea,
                    DrivewayMaximumGradeinResidentialArea = TS.DrivewayMaximumGradeinResidentialArea,
                    InsideShoulderType = TS.InsideShoulderType,
                    InsideShoulderWidth = TS.InsideShoulderWidth,
                    LaneWidths = TS.LaneWidths,
                    MergeTaperRate = TS.MergeTaperRate,
                    NormalCrossSlope = TS.NormalCrossSlope,
                    OutsideShoulderType = TS.OutsideShoulderType,
                    OutsideShoulderWidth = TS.OutsideShoulderWidth,
                    ShiftTaperRate = TS.ShiftTaperRate,
                    SideSlopeOutsideClearZone = TS.SideSlopeOutsideClearZone,
                    SideSlopeWithinClearZone = TS.SideSlopeWithinClearZone,
                    SubbaseDepth = TS.SubbaseDepth,
                    SubgradeDepth = TS.SubgradeDepth,
                    SurfaceDepth = TS.SurfaceDepth,
                    HorizontalMaximumAlgebraicDifference = TS.HorizontalMaximumAlgebraicDifference,
                    MaximumGradient = TS.MaximumGradient,
                    MinimumGradient = TS.MinimumGradient,
                    MinimumKValueofCrest = TS.MinimumKValueofCrest,
                    MinimumKValueofSag = TS.MinimumKValueofSag,
                    MinimumRadius = TS.MinimumRadius,
                    MinimumRadiusWithoutSuperelevation = TS.MinimumRadiusWithoutSuperelevation,
                    Superelevation = TS.Superelevation,
                    VerticalClearanceRailroadOverpass = TS.VerticalClearanceRailroadOverpass,
                    VerticalClearanceRailroadUnderpass = TS.VerticalClearanceRailroadUnderpass,
                    VerticalClearanceRoadway = TS.VerticalClearanceRoadway,
                    VerticalMaxAlgebraicDifference = TS.VerticalMaxAlgebraicDifference,
                    RoadLimit = TS.RoadLimit



                };
                // The new entity is queued on db and written by the SubmitChanges call that
                // follows.
                db.TblRoadwayInProjects.InsertOnSubmit(TypicalSec);
                db.SubmitChanges();
                // Id is read only after SubmitChanges has run the insert.
                return TypicalSec.Id;
            }

        }
        #endregion

        #region 取得Alignment和profile的名称和设计速度
        /// <summary>
        /// Returns only the default alignment name, default profile name and design speed of the
        /// first roadway with this name in the default project. It returns null when there is no
        /// such roadway.
        /// </summary>
        public static RoadwayInProjectVM GetDefaultAlignmentAndProfile(string RoadwayName)
        {

            RoadwayInProjectVM TS = db.TblRoadwayInProjects.Where(x => (x.RoadwayName == RoadwayName) && (x.ProjectId == PublicFunction.DefaultProjectId))
                .Select(x => new RoadwayInProjectVM()
                {
                    DefaultAlignmentName = x.AlignmentID != null ? x.TblAlignmentInProject.AlignmentName : "",
                    DefaultProfileName = x.ProfileID != null ? x.TblProfileInAlignment.Name : "",
                    DesignSpeed = x.DesignSpeed
                }).FirstOrDefault();
            return TS;
        }
        #endregion
        #region 根据道路Algid 获取道路设计速度
        /// <summary>
        /// Returns the design speed of the first roadway whose AlignmentID equals algid, or 0 when
        /// there is none. Unlike the other queries it does not filter by project, so a match can
        /// come from any project. Any and First each send their own query.
        /// </summary>
        public static int GetDesignSpeedOfRoad(int algid)
        {
            if (db.TblRoadwayInProjects.Any(x => x.AlignmentID == algid))
            {
                return db.TblRoadwayInProjects.First(x => x.AlignmentID == algid).DesignSpeed;
            }
            else { return 0; }



        }

        #endregion

        #region 获取字典:Algnmentid:RoadwayId

        /// <summary>
        /// Returns one (Id, AlignmentID) pair for each roadway in the default project. The result
        /// is a list, not a dictionary, so several roadways can share an AlignmentID, and
        /// AlignmentID can be null.
        /// </summary>
        public static List<RoadwayInProjectVM> GetAlignmentIdlistInRoadway()
        {
            return db.TblRoadwayInProjects.Where(cc => cc.ProjectId == PublicFunction.DefaultProjectId)
                .Select(cc => new RoadwayInProjectVM { Id = cc.Id, AlignmentID = cc.AlignmentID }).ToList();

        }
        #endregion

        #region 根据坐标获取道路名称
        /// <summary>
        /// Finds the first roadway in the default project whose RoadLimit polygon contains (px,
        /// py), as judged by PublicFunction.IsPointInsidePolyon. It returns that roadway's full
        /// record from GetRoadwayInf, or null when no polygon matches.
        /// </summary>
        public static RoadwayInProjectVM GetRoadwayInfByPoint(int px, int py)
        {
            Point p = new Point() { X = px, Y = py };
            int tsid = 0;
            Point limitPoint = new Point();
            List<Point> polygon = new List<Point>();
            // Only Id and RoadLimit are loaded for the search. The full record is fetched later,
            // for the matching roadway only.
            List<RoadwayInProjectVM> roadways = db.TblRoadwayInProjects.Where(ts => ts.ProjectId == PublicFunction.DefaultProjectId)
                .Select(ts => new RoadwayInProjectVM { Id = ts.Id, RoadLimit = ts.RoadLimit }).ToList();
            foreach (RoadwayInProjectVM roadway in roadways)
            {
                // Roadways with a null or empty RoadLimit are skipped and can never be found by
                // point.
                if (roadway.RoadLimit != null && roadway.RoadLimit != "")
                {
                    // A single polygon list is reused for every roadway, so it is cleared before
                    // each one is parsed.
                    polygon.Clear();
                    // RoadLimit holds integers separated by commas, alternating X and Y. For
                    // example, "0,0,10,0,10,10" gives the points (0,0), (10,0) and (10,10). A
                    // non-integer entry makes int.Parse throw FormatException, and an odd number
                    // of entries makes strpoint[i + 1] throw IndexOutOfRangeException.
                    string[] strpoint = roadway.RoadLimit.Split(new char[] { ',' });
                    for (int i = 0; i < strpoint.Count(); i += 2)
                    {
                        limitPoint.X = int.Parse(strpoint[i]);
                        limitPoint.Y = int.Parse(strpoint[i + 1]);
                        // Point is a struct, so Add stores a copy. Reusing limitPoint on the next
                        // pass does not change points already in the list.
                        polygon.Add(limitPoint);
                    }
                    if (PublicFunction.IsPointInsidePolyon(polygon.ToArray(), p))
                    {
                        tsid = roadway.Id;
                        // The search stops at the first match in query order, so when polygons
                        // overlap the earlier roadway wins.
                        break;
                    }
                }
            }
            // A tsid of 0 is the not-found marker, so only a roadway with a positive Id can be
            // returned.
            if (tsid > 0)
                return GetRoadwayInf(tsid);
            else
                return null;
        }
        #endregion



    }

}
