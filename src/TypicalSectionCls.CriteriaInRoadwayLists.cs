/*
 * Reads the criteria-in-roadway records from the shared static db source and turns each one into a
 * CriteriaInRoadwaySummaryVM. The five queries are independent of each other and differ in two
 * ways: how they filter rows (by one roadway ID, or by every roadway in the project held in
 * PublicFunction.DefaultProjectId, optionally only rows whose criterion is not met) and which
 * view-model fields they fill. Each query runs at once through ToList. None of them keeps any
 * state between calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Cryptography;

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {

        /// <summary>
        /// 取得特定Roadway的所有設計標準資訊
        /// </summary>
        public static List<CriteriaInRoadwaySummaryVM> GetCriteriaInRoadwayList(int roadwayID)
        {
            List<CriteriaInRoadwaySummaryVM> CriteriaInRoadwaySummaryVM = new List<CriteriaInRoadwaySummaryVM>();
            // Rows are matched only on RoadwayId. The query runs when ToList is called, so a
            // roadway with no records yields an empty list rather than null.
            CriteriaInRoadwaySummaryVM = (from cc in db.TblCriteriaInRoadways
                                          where cc.RoadwayId == roadwayID
                                          select
                                          new CriteriaInRoadwaySummaryVM
                                              {
                                                  // This is the fullest projection and the only one
                                                  // that carries the CAD file, the center coordinates,
                                                  // the criteria and item IDs and the three status
                                                  // codes. The status columns are cast to int and
                                                  // IsException and MeetCriteria to bool to fit the
                                                  // view model's field types.
                                                  Id = cc.Id,
                                                  CADFile = cc.CADFile,
                                                  CenterX = cc.CenterX,
                                                  CenterY = cc.CenterY,
                                                  CriteriaName = cc.TblCriteria.Name,
                                                  CriteriaId = cc.CriteriaId,
                                                  StandardValue = cc.TblCriteriaValue.CriteriaValue,
                                                  CriteriaItemId = cc.CriteriaItemId,
                                                  IniComments = cc.IniComments,
                                                  IniStatus = (int)cc.IniStatus,
                                                  IsException = (bool)cc.IsException,
                                                  QAComments = cc.QAComments,
                                                  QCComments = cc.QCComments,
                                                  CurrentValue = cc.CurrentValue,
                                                  ExceptionForm = cc.ExceptionForm,
                                                  QAStatus = (int)cc.QAStatus,
                                                  QCStatus = (int)cc.QCStatus,
                                                  RoadwayId = cc.RoadwayId,
                                                  Location = cc.Location,
                                                  MeetCriteria =(bool) cc.MeetCriteria
                                              }).ToList();
            // The list holds new view-model objects, not the db entities, so editing its items
            // changes nothing in db.
            return CriteriaInRoadwaySummaryVM;
        }
        /// <summary>
        /// 取得特定Roadway的所有設計標準資訊
        /// </summary>
        public static List<CriteriaInRoadwaySummaryVM> GetSummaryCriteriaInRoadwayList(int roadwayID)
        {
            List<CriteriaInRoadwaySummaryVM> CriteriaInRoadwaySummaryVM = new List<CriteriaInRoadwaySummaryVM>();
            // Uses the same roadway filter as GetCriteriaInRoadwayList but builds a much lighter
            // row.
            CriteriaInRoadwaySummaryVM = (from cc in db.TblCriteriaInRoadways
                                          where cc.RoadwayId == roadwayID
                                          select
                                              new CriteriaInRoadwaySummaryVM
                                              {
                                                  // Only Id, CriteriaName and Location are set. Every
                                                  // other field keeps its type default, for example
                                                  // CriteriaId 0, IsException false and StandardValue
                                                  // null, so callers of this list must not read those
                                                  // fields as data. Id is the one key kept, which lets
                                                  // a caller match a row back to its full record.
                                                  Id = cc.Id,
                                                  CriteriaName = cc.TblCriteria.Name,
                                                  Location = cc.Location
                                              }).ToList();
            return CriteriaInRoadwaySummaryVM;
        }
        /// <summary>
        /// 取得特定Roadway的所有設計標準資訊(列印用)
        /// </summary>
        public static List<CriteriaInRoadwaySummaryVM> GetCriteriaInSingleRoadwayforPrint(int roadwayID)
        {
            List<CriteriaInRoadwaySummaryVM> CriteriaInRoadwaySummaryVM = new List<CriteriaInRoadwaySummaryVM>();
            // Matches the same single roadway as the lists above and also pulls in the roadway's
            // name through TblRoadwayInProject.
            CriteriaInRoadwaySummaryVM = (from cc in db.TblCriteriaInRoadways
                                          where cc.RoadwayId == roadwayID
                                          select
                                              new CriteriaInRoadwaySummaryVM
                                              {
                                                  // The print rows leave out Id, CriteriaId and the
                                                  // status codes and keep only readable names, values
                                                  // and comments. Because of this, a printed row
                                                  // cannot be traced back to its record by key.
                                                  CriteriaName = cc.TblCriteria.Name,
                                                  StandardValue = cc.TblCriteriaValue.CriteriaValue,
                                                  CurrentValue = cc.CurrentValue,
                                                  IniComments = cc.IniComments,
                                                  IsException = (bool)cc.IsException,
                                                  QAComments = cc.QAComments,
                                                  QCComments = cc.QCComments,
                                                  Location = cc.Location,
                                                  MeetCriteria = (bool)cc.MeetCriteria,
                                                  RoadwayName = cc.TblRoadwayInProject.RoadwayName
                                              }).ToList();
            return CriteriaInRoadwaySummaryVM;
        }
        /// <summary>
        /// 取得所有設計標準的資訊(列印用)
        /// </summary>
        public static List<CriteriaInRoadwaySummaryVM> GetCriteriaInEntireRoadwayforPrint()
        {
            List<CriteriaInRoadwaySummaryVM> CriteriaInRoadwaySummaryVM = new List<CriteriaInRoadwaySummaryVM>();
            // The scope widens from one roadway to every roadway whose project is
            // PublicFunction.DefaultProjectId, a value read at call time. Changing that value
            // between calls changes which rows come back.
            CriteriaInRoadwaySummaryVM = (from cc in db.TblCriteriaInRoadways
                                          where cc.TblRoadwayInProject.ProjectId == PublicFunction.DefaultProjectId
                                          select
                                              new CriteriaInRoadwaySummaryVM
                                              {
                                                  // The fields match
                                                  // GetCriteriaInSingleRoadwayforPrint exactly, so
                                                  // rows from either method have the same shape. Here
                                                  // RoadwayName tells the different roadways of the
                                                  // project apart.
                                                  CriteriaName = cc.TblCriteria.Name,
                                                  StandardValue = cc.TblCriteriaValue.CriteriaValue,
                                                  CurrentValue = cc.CurrentValue,
                                                  IniComments = cc.IniComments,
                                                  IsException = (bool)cc.IsException,
                                                  QAComments = cc.QAComments,
                                                  QCComments = cc.QCComments,
                                                  Location = cc.Location,
                                                  MeetCriteria = (bool)cc.MeetCriteria,
                                                  RoadwayName = cc.TblRoadwayInProject.RoadwayName
                                              }).ToList();
            return CriteriaInRoadwaySummaryVM;
        }
        /// <summary>
        /// 取得不符合的設計標準資訊(列印用)
        /// </summary>
        public static List<CriteriaInRoadwaySummaryVM> GetCriteriaInRoadwayListforPrintNotMeet()
        {
            List<CriteriaInRoadwaySummaryVM> CriteriaInRoadwaySummaryVM = new List<CriteriaInRoadwaySummaryVM>();
            // Adds !cc.MeetCriteria to the project filter, so only records whose current value
            // fails its criterion are returned.
            CriteriaInRoadwaySummaryVM = (from cc in db.TblCriteriaInRoadways
                                          where cc.TblRoadwayInProject.ProjectId == PublicFunction.DefaultProjectId && !cc.MeetCriteria
                                          select
                                              new CriteriaInRoadwaySummaryVM
                                              {
                                                  // MeetCriteria is still projected even though the
                                                  // filter forces it to false on every row here.
                                                  // IsException then shows which of those failures
                                                  // were marked as exceptions.
                                                  CriteriaName = cc.TblCriteria.Name,
                                                  StandardValue = cc.TblCriteriaValue.CriteriaValue,
                                                  CurrentValue = cc.CurrentValue,
                                                  IniComments = cc.IniComments,
                                                  IsException = (bool)cc.IsException,
                                                  QAComments = cc.QAComments,
                                                  QCComments = cc.QCComments,
                                                  Location = cc.Location,
                                                  MeetCriteria = (bool)cc.MeetCriteria,
                                                  RoadwayName = cc.TblRoadwayInProject.RoadwayName
                                              }).ToList();
            // If every record in the project meets its criterion, this returns an empty list.
            return CriteriaInRoadwaySummaryVM;
        }
    }
}
