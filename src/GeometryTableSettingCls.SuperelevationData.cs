/*
 * Reads and writes per-alignment superelevation data through one shared LINQ to SQL context. It
 * covers three kinds of data: calculation rows, one parameter row, and station records. The save
 * methods either replace an alignment's rows (delete, then insert) or update-or-insert its
 * parameter row, and the read methods project table rows into view models. GetCurveinf builds on
 * GetSuperelevationCalDetails to find the curve row whose PC–PT range covers a station. Every
 * method uses the static db context, so entities and pending changes it tracks carry over from one
 * call to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace GALBERIX
{
    public partial class GeometryTableSettingCls
    {
        /// <summary>
        /// Shared by every method here and every caller. A SubmitChanges in any method also sends
        /// changes left pending by another, and loaded entities stay tracked across calls.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();
        public static List<SuperelevationCalVM> GetSuperelevationCalDetails(int alignmentid)
        {

            // The query is deferred until ToList below. Ordering by Id fixes the list positions
            // that GetCurveinf depends on when it skips index 0.
            var details = from c in db.TblDSandEofAlignments
                          where c.AlignmentId == alignmentid
                          orderby c.Id
                          select new SuperelevationCalVM()
                          {
                              CDS = c.CDS,
                              CES = c.CES,
                              CLR = c.CLR,
                              Direction = c.Direction,
                              e2Lr = c.e2Lr,
                              FULLBegin = c.FULLBegin,
                              FULLEnd = c.FULLEnd,
                              Item = c.Item,
                              NCStaBegin = c.NCStaBegin,
                              NCStaEnd=c.NCStaEnd,
                              PCSta=c.PCSta,
                              PTSta=c.PTSta,
                              Radius=c.Radius,
                              RCStaBegin=c.RCStaBegin,
                              RCStaEnd=c.RCStaEnd,
                              RunoffLength=c.RunoffLength,
                              Sta0Begin=c.Sta0Begin,
                              Sta0End=c.Sta0End,
                              TotoalRunoffLength=c.TotoalRunoffLength,
                              TransitionOnCurve=c.TransitionOnCurve,
                              TransitionOnTangent=c.TransitionOnTangent,
                              Included=c.Included,
                              Note=c.Note
                          };
            return details.ToList();
        }
        /// <summary>
        /// Returns the first row, from index 1 on, whose PC and PT stations (converted by
        /// PublicFunction.StationtoDouble) bracket sta inclusively, or null when none does.
        /// Example: a row at index 1 with PC 100 and PT 200 matches sta 100, 150 and 200, but not
        /// 200.1.
        /// </summary>
        public static SuperelevationCalVM GetCurveinf(double sta, int alignmentID)
        {
            List<SuperelevationCalVM> item = GetSuperelevationCalDetails(alignmentID);
            // ToList never returns null, so only the count test matters here; a list with one row
            // returns null without any test.
            if (item != null && item.Count > 1)
            {
                // Index 0 is never tested, so the first stored row can never be returned.
                for (int i = 1; i < item.Count; i++)
                {
                    // Where two ranges touch or overlap, the earlier row in Id order wins.
                    if (PublicFunction.StationtoDouble(item[i].PCSta) <= sta && PublicFunction.StationtoDouble(item[i].PTSta) >= sta)
                    {
                        return item[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps one parameter row per alignment by updating it if present, otherwise inserting it.
        /// The view model's Ratio is stored in the Rotio column. Both paths return 1.
        /// </summary>
        public static int SaveSuperelevationParameter(SuperelevationParameterVM SP)
        {
            TblSuperelevationParameter newItem;
            int alignmentid = SP.AlignmentID;
            // Any and First are separate queries; if several rows share the alignment, only the
            // first one is updated.
            if (db.TblSuperelevationParameters.Any(x => x.AlignmentId == alignmentid))
            {
                newItem = db.TblSuperelevationParameters.First(x => x.AlignmentId == alignmentid);
                newItem.BS = SP.BS;
                newItem.BSRXS = SP.BSRXS;
                newItem.BSLXS = SP.BSLXS;
                newItem.DS = SP.DS;
                newItem.ES = SP.ES;
                newItem.ESLXS = SP.ESLXS;
                newItem.ESRXS = SP.ESRXS;
                newItem.Maxe = SP.Maxe;
                newItem.RoadType = SP.RoadType;
                newItem.RotationDirection = SP.RotationDirection;
                newItem.Rotio = SP.Ratio;
                newItem.RotLane = SP.RotLane;
                newItem.SuperelevationType = SP.SuperelevationType;
                // The entity is tracked by the shared context, so this submit writes the field
                // changes made above.
                db.SubmitChanges();
            }
            else
            {
                newItem = new TblSuperelevationParameter()
                {
                    AlignmentId = alignmentid,
                    BS = SP.BS,
                    BSRXS = SP.BSRXS,
                    BSLXS = SP.BSLXS,
                    DS = SP.DS,
                    ES = SP.ES,
                    ESLXS = SP.ESLXS,
                    ESRXS = SP.ESRXS,
                    Maxe = SP.Maxe,
                    RoadType = SP.RoadType,
                    RotationDirection = SP.RotationDirection,
                    Rotio = SP.Ratio,
                    RotLane = SP.RotLane,
                    SuperelevationType = SP.SuperelevationType
                };
                db.TblSuperelevationParameters.InsertOnSubmit(newItem);
                db.SubmitChanges();
            }
            return 1;
        }

        /// <summary>
        /// Replaces all calculation rows of the alignment with the given list, in list order, and
        /// returns 1.
        /// </summary>
        public static int SaveSuperelevationData(List<SuperelevationCalVM> PVM, int alignmentid)
        {
            // Deferred query; it is resolved when DeleteAllOnSubmit enumerates it.
            var items = db.TblDSandEofAlignments.Where(x => x.AlignmentId == alignmentid);
            // The delete is submitted before any insert, so an empty list still removes the old rows.
            db.TblDSandEofAlignments.DeleteAllOnSubmit(items);
            // Committed on its own, so if a later insert throws, the old rows are gone and only
            // the rows inserted so far remain.
            db.SubmitChanges();
            foreach (SuperelevationCalVM p in PVM)
            {
                TblDSandEofAlignment di = new TblDSandEofAlignment
                {
                    AlignmentId = alignmentid,
                    CDS = p.CDS,
                    CES = p.CES,
                    CLR = p.CLR,
                    Direction = p.Direction,
                    e2Lr = p.e2Lr,
                    FULLBegin = p.FULLBegin,
                    FULLEnd = p.FULLEnd,
                    Item = p.Item,
                    NCStaBegin = p.NCStaBegin,
                    NCStaEnd = p.NCStaEnd,
                    PCSta = p.PCSta,
                    PTSta = p.PTSta,
                    Radius = p.Radius,
                    RCStaBegin = p.RCStaBegin,
                    RCStaEnd = p.RCStaEnd,
                    RunoffLength = p.RunoffLength,
                    Sta0Begin = p.Sta0Begin,
                    Sta0End = p.Sta0End,
                    TotoalRunoffLength = p.TotoalRunoffLength,
                    TransitionOnCurve = p.TransitionOnCurve,
                    TransitionOnTangent = p.TransitionOnTangent,
                    Included = p.Included,
                    Note = p.Note
                };
                db.TblDSandEofAlignments.InsertOnSubmit(di);
                // Each row is submitted separately, one round trip per row, so the inserts do not
                // form one unit.
                db.SubmitChanges();
            }
            return 1;
        }
        /// <summary>
        /// Returns null through FirstOrDefault when the alignment has no parameter row.
        /// AlignmentName is read through the row's link to TblAlignmentInProject.
        /// </summary>
        public static SuperelevationParameterVM GetSuperelevationParameter(int alignmentid)
        {
            var SP = from t in db.TblSuperelevationParameters
                     where t.AlignmentId == alignmentid
                     select new SuperelevationParameterVM
                     {
                         Ratio = t.Rotio,
                         BS = t.BS,
                         BSRXS = t.BSRXS,
                         BSLXS = t.BSLXS,
                         DS = t.DS,
                         ES = t.ES,
                         ESLXS = t.ESLXS,
                         ESRXS = t.ESRXS,
                         Maxe = t.Maxe,
                         RoadType = t.RoadType,
                         RotationDirection = t.RotationDirection,
                         RotLane = t.RotLane,
                         SuperelevationType = t.SuperelevationType,
                         AlignmentName = t.TblAlignmentInProject.AlignmentName
                     };

            // Only the first matching row is returned if several exist.
            return SP.FirstOrDefault();
        }

        /// <summary>
        /// The alignment whose old records are removed comes from the first list element only. An
        /// empty list makes First throw InvalidOperationException before anything is deleted.
        /// </summary>
        public static int SaveSuperelevationRecord(List<SuperelevationRecordVM> SRList)
        {
            var items = db.TblSuperelevationRecords.Where(x => x.AlignmentId == SRList.First().AlignmentID);
            // Only queued here; the delete is sent together with the first insert by SubmitChanges
            // below.
            db.TblSuperelevationRecords.DeleteAllOnSubmit(items);
            foreach (SuperelevationRecordVM s in SRList)
            {
                TblSuperelevationRecord S1 = new TblSuperelevationRecord
                {
                    AlignmentId = s.AlignmentID,
                    Index = s.Index,
                    LXS = s.LXS,
                    RXS = s.RXS,
                    Station = s.Station
                };
                db.TblSuperelevationRecords.InsertOnSubmit(S1);
                // Later records are submitted one by one, each in its own round trip.
                db.SubmitChanges();
            }
            return 1;
        }
        /// <summary>
        /// Records come back sorted by Index, then Station. AlignmentID is not projected, so it
        /// keeps its default value in the returned view models.
        /// </summary>
        public static List<SuperelevationRecordVM> GetSuperelevationRecord(int alignmentid)
        {
            var details = from c in db.TblSuperelevationRecords
                          where c.AlignmentId == alignmentid
                          orderby c.Index, c.Station
                          select new SuperelevationRecordVM()
                          {
                              Index = c.Index,
                              Station = c.Station,
                              RXS = c.RXS,
                              LXS = c.LXS
                          };

            return details.ToList();
        }
        /// <summary>
        /// Returns the stored RotationDirection for the alignment, or 1 when it has no parameter
        /// row.
        /// </summary>
        public static int GetRotType(int alignmentid)
        {
            if (db.TblSuperelevationParameters.Any(x => x.AlignmentId == alignmentid))
            {
                var SP = db.TblSuperelevationParameters.First(x => x.AlignmentId == alignmentid);

                return SP.RotationDirection;
            }
            else
            { return 1; }
        }
    }
}
