/*
 * Reads, deletes and saves ramp points and interchanges through the shared static data context db,
 * using its LINQ to SQL change tracking. Reads project table rows into view models, and writes
 * copy view-model fields back onto tracked rows before SubmitChanges sends them to the database.
 * Interchanges are scoped to PublicFunction.DefaultProjectId: SaveInterchange stamps new rows with
 * it and GetInterchangeList returns only rows carrying it. Because db is shared, each
 * SubmitChanges call also sends any other pending changes tracked on that context.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace GALBERIX
{
    public partial class AlignmentCls
    {
        /// <summary>
        /// Returns null when no ramp point has the given id, because the projection ends in
        /// FirstOrDefault.
        /// </summary>
        public static RampPointVM GetRampPoint(int id)
        {
            // The projection runs as one query; PCriteria and XScriteria are taken from the
            // point's parent ramp through the TblRamp navigation, not from the point row itself.
            var rp= db.TblRampPoints.Where(iv => iv.Id == id).Select(iv => new RampPointVM
            {
                Id = iv.Id,
                Location = iv.Location,
                MainlineEle = iv.MainlineEle,
                MainlineOffset = iv.MainlineOffset,
                MainlinePointEle = iv.MainlinePointEle,
                MainlineStation = iv.MainlineStation,
                MainlineXS = iv.MainlineXS,
                RampEle = iv.RampEle,
                RampId = iv.RampId,
                RampOffset = iv.RampOffset,
                RampPointEle = iv.RampPointEle,
                RampStation = iv.RampStation,
                RampXS = iv.RampXS,
                Comment = iv.Comment,
                MeetCriteria = iv.MeetCriteria,
                IsForGradeBreakPoint = iv.IsGradeBreak,
                MP3X = iv.MP3X,
                MP3Y = iv.MP3Y,
                RP4X = iv.RP4X,
                RP4Y = iv.RP4Y,
                P3REle = iv.P3REle,
                P3RSta = iv.P3RSta,
                P3RXS = iv.P3RXS,
                P4REle = iv.P4REle,
                P4RSta = iv.P4RSta,
                P4RXS = iv.P4RXS,
                ProfileBreak = iv.ProfileBreak,
                XSBreakMG = iv.XSBreakMG,
                XSBreakRG = iv.XSBreakRG,
                PCriteria = iv.TblRamp.MaxGradeBreakforMainlineandRamp,
                XScriteria = iv.TblRamp.MaxXSBreakforShoulderandLane,
                P3GoreSlope = iv.P3GoreSlope,
                P3GoreWidth = iv.P3GoreWidth,
                P4GoreSlope = iv.P4GoreSlope,
                P4GoreWidth = iv.P4GoreWidth,
                p3MainlineWidth = iv.P3MainlineWidth,
                p3RampWidth = iv.P3RampWidth,
                p4MainlineWidth = iv.P4MainlineWidth,
                p4RampWidth = iv.P4RampWidth,
                P3EleFromMainline = iv.P3EleFromMainline,
                P4EleFromMainline = iv.P4EleFromMainline,
            }).FirstOrDefault();
            return rp;
        }
        /// <summary>
        /// Throws InvalidOperationException from First when no row has the id; otherwise it always
        /// returns 0.
        /// </summary>
        public static int RemoveRampPoint(int id)
        {
            var e = db.TblRampPoints.First(x => x.Id == id);
            // DeleteOnSubmit only marks the row; the delete reaches the database at the following
            // SubmitChanges.
            db.TblRampPoints.DeleteOnSubmit(e);
            db.SubmitChanges();
            return 0;
        }

        /// <summary>
        /// Chooses update or insert by iv.ID: any value above zero updates that row, and zero or a
        /// negative value inserts a new one; the returned number is the row's ID either way.
        /// </summary>
        public static int SaveInterchange(InterchangeVM iv)
        {
            if(iv.ID>0)
            {
                // First throws when iv.ID is positive but no interchange has that ID, so the
                // update never turns into an insert.
                var newE = db.TblInterchanges.First(x => x.ID == iv.ID);
                newE.BearingDepth = iv.BearingDepth;
                newE.BridgeId = iv.BridgeId;
                newE.CheckDate = iv.CheckDate;
                newE.Checker = iv.Checker;
                newE.Comment = iv.Comment;
                newE.DeckDepth = iv.DeckDepth;
                newE.Description = iv.Description;
                newE.DesignDate = iv.DesignDate;
                newE.Designer = iv.Designer;
                newE.DgnFile = iv.DgnFile;
                newE.GirderDepth = iv.GirderDepth;
                newE.LockDate = iv.LockDate;
                newE.Locked = iv.Locked;
                newE.Locker = iv.Locker;
                newE.MinClearance = iv.MinClearance;
                newE.Name = iv.Name;
                newE.OverRoadAlignmentId = iv.OverRoadAlignmentId;
                newE.OverRoadId = iv.OverRoadId;
                newE.OverRoadProfileId = iv.OverRoadProfileId;
                newE.PhotoPath = iv.PhotoPath;
                newE.PierCapDepth = iv.PierCapDepth;
                newE.StraddleDepth = iv.StraddleDepth;
                // The update path copies the same fields as the insert except ProjectId, which
                // stays at whatever value the existing row already holds.
                newE.PX = iv.PX;
                newE.PY = iv.PY;
                newE.ToleranceDepth = iv.ToleranceDepth;
                newE.Type = iv.Type;
                newE.UnderRoadAlignmentId = iv.UnderRoadAlignmentId;
                newE.UnderRoadId = iv.UnderRoadId;
                newE.UnderRoadProfileId = iv.UnderRoadProfileId;
                newE.VeriferDate = iv.VeriferDate;
                newE.Verifier = iv.Verifier;
                db.SubmitChanges();
                return iv.ID;
            }
            else
            {
                var i = new TblInterchange
                {
                    BearingDepth = iv.BearingDepth,
                    BridgeId = iv.BridgeId,
                    CheckDate = iv.CheckDate,
                    Checker = iv.Checker,
                    Comment = iv.Comment,
                    DeckDepth = iv.DeckDepth,
                    Description = iv.Description,
                    DesignDate = iv.DesignDate,
                    Designer = iv.Designer,
                    DgnFile = iv.DgnFile,
                    GirderDepth = iv.GirderDepth,
                    LockDate = iv.LockDate,
                    Locked = iv.Locked,
                    Locker = iv.Locker,
                    MinClearance = iv.MinClearance,
                    Name = iv.Name,
                    OverRoadAlignmentId = iv.OverRoadAlignmentId,
                    OverRoadId = iv.OverRoadId,
                    OverRoadProfileId = iv.OverRoadProfileId,
                    PhotoPath = iv.PhotoPath,
                    PierCapDepth = iv.PierCapDepth,
                    ProjectId = PublicFunction.DefaultProjectId,
                    StraddleDepth = iv.StraddleDepth,
                    ToleranceDepth = iv.ToleranceDepth,
                    Type = iv.Type,
                    UnderRoadAlignmentId = iv.UnderRoadAlignmentId,
                    UnderRoadId = iv.UnderRoadId,
                    UnderRoadProfileId = iv.UnderRoadProfileId,
                    VeriferDate = iv.VeriferDate,
                    Verifier = iv.Verifier,
                    PX=iv.PX,
                    PY=iv.PY
                };
                db.TblInterchanges.InsertOnSubmit(i);
                db.SubmitChanges();
                // i.ID is read only after SubmitChanges, the point at which a database-generated
                // key, if the mapping defines one, is filled in on the object.
                return i.ID;
            }
            
        }

        public static List<InterchangeSummaryVM> GetInterchangeList()
        {            
            // ToList runs the query at once and returns only ID, DgnFile and Name; rows from other
            // projects are left out.
            return db.TblInterchanges.Where(c => c.ProjectId == PublicFunction.DefaultProjectId).Select(c => new InterchangeSummaryVM
            {
                ID = c.ID,
                DgnFile = c.DgnFile,
                Name = c.Name
            }).ToList();
        }
    }
}
