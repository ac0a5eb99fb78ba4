/*
 * Stores and reads curb ramp templates through LINQ to SQL: the templates, their named points,
 * checks between two points, isometric lines, and isometric shapes with their points. Every method
 * goes through one static data context, so tracked rows and pending changes are shared by all
 * callers, and each save or remove submits at once. Saves follow one pattern: an ID above zero
 * loads and overwrites that row, otherwise a new row is inserted and the Id the database gives it
 * is returned. RemoveCurbRampTemplate deletes a template's child rows before the template, with
 * one submit per table. Template name lookups mostly filter by PublicFunction.CompanyId and often
 * compare trimmed, upper-cased names.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;

namespace GALBERIX
{
    public class CurbRampTemplateCls
    {
        /// <summary>
        /// One context shared by every static method and every caller, not one per request, so an
        /// entity loaded or changed in one call is still tracked in the next, and any SubmitChanges
        /// sends all pending changes together.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

        #region 曲線斜坡Template中點的設定

        /// <summary>
        /// 儲存CurbRampTemplate中新增刪除的點
        /// </summary>
        /// <returns>現在新增點的ID</returns>
        public static int SaveCurbRampTemplatePoint(PointsInCurbRampTemplateVM KP)
        {
            TblPointsInCurbRampTemplate _KP;
            // An ID above zero means the row already exists. First throws
            // InvalidOperationException if no row has that Id; zero or a negative ID creates a new
            // row instead.
            if (KP.ID > 0)
            {
                _KP = db.TblPointsInCurbRampTemplates.First(x => x.Id == (KP.ID));
                _KP.Description = KP.Description;
                _KP.Name = KP.Name;
                _KP.Selected = KP.Selected;
                _KP.TemplateId = KP.TemplateId;
                _KP.Note = KP.Note;
                // Both the reference name and its Id are stored; UpdateReferenceID later rebuilds
                // ReferencePointId from this name for the whole template.
                _KP.ReferencePoint = KP.ReferencePoint;
                _KP.ReferencePointId = KP.ReferencePointId;
                _KP.StandardElevationValue = KP.StandardElevationValue;
                _KP.StandardSlopeValue = KP.StandardSlopeValue;
                // Index sets the order in which GetCurbRampTemplatePointsList and
                // GetPointsNameList return the template's points.
                _KP.Index = KP.Index;
                db.SubmitChanges();
                return KP.ID;

            }
            else
            {
                // The new row has no Id until it is submitted; the database assigns it.
                _KP = new TblPointsInCurbRampTemplate
                {
                    Index = KP.Index,
                    Description = KP.Description,
                    Selected = KP.Selected,
                    Name = KP.Name,
                    ReferencePointId = KP.ReferencePointId,
                    TemplateId = KP.TemplateId,
                    Note = KP.Note,
                    ReferencePoint = KP.ReferencePoint,
                    StandardElevationValue = KP.StandardElevationValue,
                    StandardSlopeValue = KP.StandardSlopeValue
                };
                db.SubmitChanges();
                db.TblPointsInCurbRampTemplates.InsertOnSubmit(_KP);
                // After this submit LINQ to SQL writes the generated key back into _KP.Id, which
                // is what the caller receives.
                db.SubmitChanges();
                return _KP.Id;
            }
        }


        /// <summary>
        ///取得CurbRampTemplate中的點的資訊
        /// </summary>
        /// <param name="KPId">點的ID</param>
        public static PointsInCurbRampTemplateVM GetCurbRampPoint(int KPId)
        {
            // FirstOrDefault makes a missing Id return null rather than throw. The reference name
            // comes from the self-referencing association TblPointsInCurbRampTemplate1; when
            // ReferencePointId is null the text "None" is used, the same marker that
            // UpdateReferenceID skips.
            return db.TblPointsInCurbRampTemplates
                .Where(x => x.Id == KPId)
                .Select(KP => new PointsInCurbRampTemplateVM
                {
                    Index = KP.Index,
                    Description = KP.Description,
                    Selected = KP.Selected,
                    Name = KP.Name,
                    ReferencePointId = KP.ReferencePointId,
                    ID = KP.Id,
                    TemplateId = KP.TemplateId,
                    ReferencePoint = KP.ReferencePointId == null ? "None" : KP.TblPointsInCurbRampTemplate1.Name,
                    StandardElevationValue = (double)KP.StandardElevationValue,
                    StandardSlopeValue = (double)KP.StandardSlopeValue,
                    Note = KP.Note
                }).FirstOrDefault();
        }

        /// <summary>
        /// 移除CurbRampTemplate裡的點資訊
        /// </summary>
        /// <param name="KPId">點的ID</param>
        public static int RemovePointInCurbRampTemplate(int KPId)
        {
            // Pair checks can name the point at either end, so both columns are matched. They are
            // deleted and submitted before the point itself, so no check is left pointing at a
            // removed point. A point still used by a line, a shape point or another point is not
            // removed: 1 is returned and nothing is deleted.
            if (db.TblIsometricLineInTemplates.Any(x => x.FirstPointId == KPId || x.SecondPointId == KPId)
                || db.TblIsometricShapePointInTemplates.Any(x => x.PointId == KPId)
                || db.TblPointsInCurbRampTemplates.Any(x => x.ReferencePointId == KPId && x.Id != KPId))
                return 1;

            var standardin = from x in db.TblStandardInCurbRampTemplates where x.FirstPointId == KPId || x.SecondPointId == KPId select x;

            db.TblStandardInCurbRampTemplates.DeleteAllOnSubmit(standardin);
            db.SubmitChanges();


            var kp = db.TblPointsInCurbRampTemplates.First(x => x.Id == KPId);
            db.TblPointsInCurbRampTemplates.DeleteOnSubmit(kp);
            db.SubmitChanges();

            // 0 means the point and its checks were deleted; the in-use guard above returns 1
            // instead.
            return 0;
        }


        /// <summary>
        /// 取出CurbRampTemplate裡的點檔資訊
        /// </summary>
        /// <param name="TemplateId">Template的id</param>
        public static List<PointsInCurbRampTemplateVM> GetCurbRampTemplatePointsList(int TemplateId)
        {
            List<PointsInCurbRampTemplateVM> kplist;
            // Sorting by Index keeps the points in the template's defined order; for Index values
            // 3, 1, 2 the list comes back as 1, 2, 3. An unknown template gives an empty list.
            kplist = db.TblPointsInCurbRampTemplates
                .Where(cc => cc.TemplateId == TemplateId)
                .OrderBy(cc => cc.Index)
                .Select(cc => new PointsInCurbRampTemplateVM
                {
                    TemplateId = cc.TemplateId,
                    Description = cc.Description,
                    Selected = cc.Selected,
                    Name = cc.Name,
                    ReferencePointId = cc.ReferencePointId,
                    ID = cc.Id,
                    Index = cc.Index,
                    Note = cc.Note,
                    ReferencePoint = cc.ReferencePointId == null ? "None" : cc.TblPointsInCurbRampTemplate1.Name,
                    StandardElevationValue = (double)cc.StandardElevationValue,
                    StandardSlopeValue = (double)cc.StandardSlopeValue
                }).ToList();

            return kplist;
        }


        /// <summary>
        /// 取得CurbRampTemplate裡的點名稱列表
        /// </summary>
        /// <param name="TemplateId">Template的id</param>
        public static List<string> GetPointsNameList(int TemplateId)
        {
            List<string> kplist;
            // Uses the same filter and Index order as GetCurbRampTemplatePointsList, so position i
            // holds the same point in both lists.
            kplist = db.TblPointsInCurbRampTemplates
                .Where(cc => cc.TemplateId == TemplateId).
                OrderBy(cc => cc.Index)
                .Select(cc => cc.Name)
                .ToList();

            return kplist;
        }

        /// <summary>
        /// 取得CurbRampTemplate某Point的ID
        /// </summary>
        /// <param name="PointName">點的名稱</param>
        /// <param name="templateid">Template的id</param>
        public static int GetPointIdByName(string PointName, int templateid)
        {
            // Both sides are trimmed and upper-cased, so " p1 " finds a point named "P1". The
            // match is limited to one template but not to a company. First throws if nothing
            // matches; if two points share a name, the query has no order, so which one is found
            // is not fixed.
            return db.TblPointsInCurbRampTemplates.First(x => x.TemplateId == templateid && x.Name.Trim().ToUpper() == PointName.Trim().ToUpper()).Id;
        }

        
        #endregion

        /// <summary>
        /// 透過名稱取得
        /// </summary>
        public static int GetCurbRampTemplateIdbyName(string Templatename)
        {
            // Names are trimmed but not upper-cased, so case sensitivity follows the database
            // column's collation. The result is limited to the current company, and First throws
            // when no template matches.
            return db.TblCurbRampTemplates.Where(x =>
            x.Name.Trim() == (Templatename.Trim()) && x.CompanyId == PublicFunction.CompanyId)
            .First()
            .Id;
        }

        /// <summary>
        /// Matches the template name exactly, with no trimming or case folding, within the current
        /// company. An unknown name returns an empty list rather than throwing.
        /// </summary>
        public static List<PointsInCurbRampTemplateVM> GetCurbRampTemplatePointsListbyName(string Templatename)
        {
            List<PointsInCurbRampTemplateVM> kplist;
            kplist = db.TblPointsInCurbRampTemplates
                .Where(cc => cc.TblCurbRampTemplate.Name == Templatename && cc.TblCurbRampTemplate.CompanyId == PublicFunction.CompanyId)
                .OrderBy(cc => cc.Index)
                .Select(cc => new PointsInCurbRampTemplateVM
                {
                    TemplateId = cc.TemplateId,
                    Description = cc.Description,
                    Selected = cc.Selected,
                    Name = cc.Name,
                    ReferencePointId = cc.ReferencePointId,
                    ID = cc.Id,
                    Index = cc.Index,
                    Note = cc.Note,
                    ReferencePoint = cc.ReferencePointId == null ? "None" : cc.TblPointsInCurbRampTemplate1.Name,
                    StandardElevationValue = (double)cc.StandardElevationValue,
                    StandardSlopeValue = (double)cc.StandardSlopeValue
                }).ToList();

            return kplist;
        }

        #region 單一曲線斜坡Template編輯
        /// <summary>
        /// 儲存CurbRampTemplate
        /// </summary>
        /// <returns>現在新增的ID</returns>
        public static int SaveCurbRampTemplate(CurbRampTemplateVM KP)
        {
            TblCurbRampTemplate _KP;
            // Same save pattern as the point save: an ID above zero updates, anything else
            // inserts. First throws if the ID has no row.
            if (KP.ID > 0)
            {
                _KP = db.TblCurbRampTemplates.First(x => x.Id == (KP.ID));
                _KP.Description = KP.Description;
                _KP.Name = KP.Name;
                _KP.CompanyId = KP.CompanyId;
                _KP.ImagePath = KP.ImagePath;
                _KP.Name = KP.Name;
                _KP.Page = KP.Page;
                _KP.AppliedFor = KP.AppliedFor;
                _KP.CellLibrary = KP.CellLibrary;
                // ReferencebookId is written only when the row is created, so editing keeps the
                // value stored at insert.
                _KP.CellName = KP.CellName;
                db.SubmitChanges();
                return KP.ID;
            }
            else
            {
                _KP = new TblCurbRampTemplate
                {
                    Description = KP.Description,
                    Name = KP.Name,
                    CompanyId = KP.CompanyId,
                    ImagePath = KP.ImagePath,
                    Page = KP.Page,
                    ReferencebookId = KP.ReferencebookId,
                    AppliedFor = KP.AppliedFor,
                    CellName = KP.CellName,
                    CellLibrary = KP.CellLibrary
                };
                db.SubmitChanges();
                db.TblCurbRampTemplates.InsertOnSubmit(_KP);
                // The submit fills _KP.Id with the database key, which is returned as the new
                // template's ID.
                db.SubmitChanges();
                return _KP.Id;
            }
        }


        /// <summary>
        /// 取得CurbRampTemplate列表
        /// </summary>
        public static List<CurbRampTemplateVM> GetCurbRampTemplateList()
        {
            // Only templates of the current company are returned, in the order the database gives
            // them.
            return db.TblCurbRampTemplates.Where(cc => cc.CompanyId == PublicFunction.CompanyId)
                .Select(cc => new CurbRampTemplateVM
                {
                    CompanyId = cc.CompanyId,
                    Description = cc.Description,
                    ID = cc.Id,
                    ImagePath = cc.ImagePath,
                    Name = cc.Name,
                    Page = cc.Page,
                    ReferencebookId = cc.ReferencebookId,
                    AppliedFor = cc.AppliedFor,
                    CellLibrary = cc.CellLibrary,
                    CellName = cc.CellName
                }
                 ).ToList();
        }

        /// <summary>
        /// 取得CurbRampTemplate名稱列表
        /// </summary>
        public static List<string> GetCurbRampTemplateNameList()
        {
            // Same company filter as GetCurbRampTemplateList, returning only the names.
            return db.TblCurbRampTemplates.Where(cc => cc.CompanyId == PublicFunction.CompanyId)
                .Select(cc => cc.Name)
                .ToList();

        }

        /// <summary>
        /// 透過ID取得CurbRampTemplate名稱
        /// </summary>
        /// <param name="curbrampTemplateid">Template的ID</param>
        public static string GetCurbRampTemplateName(int curbrampTemplateid)
        {
            // Looks up by Id alone, with no company filter. First throws if the Id does not exist.
            return db.TblCurbRampTemplates.Where(cc => cc.Id == curbrampTemplateid).Select(cc => cc.Name).First();
        }

        public static int GetCurbRampTemplateID(string curbrampTemplatename)
        {
            // The comparison is trimmed and case-insensitive, unlike GetCurbRampTemplateIdbyName,
            // which only trims. For example " ramp a" finds "Ramp A" within the current company;
            // First throws when there is no match.
            return db.TblCurbRampTemplates.Where(cc => cc.Name.Trim().ToUpper() == curbrampTemplatename.Trim().ToUpper()
                && cc.CompanyId == PublicFunction.CompanyId
                ).Select(cc => cc.Id).First();
        }

        public static CurbRampTemplateVM GetCurbRampTemplate(int curbrampTemplateid)
        {
            // First throws for an unknown Id, whereas GetCurbRampPoint returns null in the same
            // case.
            return db.TblCurbRampTemplates.Where(cc => cc.Id == curbrampTemplateid)
                .Select(cc => new CurbRampTemplateVM
                {
                    ID = cc.Id,
                    Name = cc.Name,
                    Description = cc.Description,
                    CompanyId = cc.CompanyId,
                    Page = cc.Page,
                    ReferencebookId = cc.ReferencebookId,
                    ImagePath = cc.ImagePath,
                    AppliedFor = cc.AppliedFor,
                    CellLibrary = cc.CellLibrary,
                    CellName = cc.CellName
                })
                 .First();
        }

        /// <summary>
        /// 確認templete有沒有被使用
        /// </summary>
        /// <param name="curbrampTemplateid">Template的ID</param>
        public static bool CurbRampTempleteInUse(int curbrampTemplateid)
        {
            // True as soon as one curb ramp row refers to the template. RemoveCurbRampTemplate
            // does not call this check.
            return db.TblCurbRamps.Any(x => x.CurbRampTemplateId == curbrampTemplateid);
        }

        /// <summary>
        /// 移除曲線斜坡Template
        /// </summary>
        /// <param name="KPId">Template的ID</param>
        public static int RemoveCurbRampTemplate(int KPId)
        {
            // Order matters. Checks, lines and shape points refer to points, and shape points
            // refer to shapes, so they are deleted before shapes and points. Points refer to the
            // template, so the template goes last. Each step is submitted on its own, so steps
            // already done stay committed if a later one fails.
            var standardin = from x in db.TblStandardInCurbRampTemplates where x.CurbRampTemplateId == KPId select x;
            db.TblStandardInCurbRampTemplates.DeleteAllOnSubmit(standardin);
            db.SubmitChanges();

            var line = from x in db.TblIsometricLineInTemplates where x.TemplateId == KPId select x;
            db.TblIsometricLineInTemplates.DeleteAllOnSubmit(line);
            db.SubmitChanges();

            // Shape points are selected through their shape's TemplateId, because the shape point
            // rows are reached only through the shape.
            var shape = from x in db.TblIsometricShapePointInTemplates where x.TblIsometricShapeInTemplate.TemplateId == KPId select x;
            db.TblIsometricShapePointInTemplates.DeleteAllOnSubmit(shape);
            db.SubmitChanges();

            var shapein = from x in db.TblIsometricShapeInTemplates where x.TemplateId == KPId select x;
            db.TblIsometricShapeInTemplates.DeleteAllOnSubmit(shapein);
            db.SubmitChanges();

            var kplist = from x in db.TblPointsInCurbRampTemplates where x.TemplateId == KPId select x;
            db.TblPointsInCurbRampTemplates.DeleteAllOnSubmit(kplist);
            db.SubmitChanges();

            // First throws if the template Id does not exist, after the child deletes above have
            // already been submitted.
            var kp = db.TblCurbRampTemplates.First(x => x.Id == KPId);
            db.TblCurbRampTemplates.DeleteOnSubmit(kp);
            db.SubmitChanges();

            return 0;
        }
        #endregion

        #region 設定曲線斜坡Template的檢核項

        /// <summary>
        /// Reports whether another template of the current company already has this name, ignoring
        /// case and surrounding spaces. The second parameter is the template's own Id. Zero, for a
        /// new template, counts every match. Any other value leaves out that row, so template 5
        /// named "Ramp A" saved again as "ramp a " with Id 5 returns false.
        /// </summary>
        public static bool CurbRampTemplateNameExist(String curbramptemplatename, int pointid)
        {
            if (pointid == 0)
            {
                return db.TblCurbRampTemplates.Any(x => (x.Name.Trim().ToUpper() == curbramptemplatename.Trim().ToUpper()) && x.CompanyId == PublicFunction.CompanyId);
            }
            else
            {
                return db.TblCurbRampTemplates.Any(x => (x.Name.Trim().ToUpper() == curbramptemplatename.Trim().ToUpper()) && x.CompanyId == PublicFunction.CompanyId && x.Id != pointid);
            }
            
        }




        /// <summary>
        /// 儲存CurbRampTemplate中新增刪除的標準
        /// </summary>
        /// <returns>現在新增點的ID</returns>
        public static int SaveCurbRampTemplateStandard(CurbRampStandardCheckVM KP)
        {
            TblStandardInCurbRampTemplate _KP;
            // Same update-or-insert pattern. TemplateOrCurbRampID is stored in the
            // CurbRampTemplateId column.
            if (KP.ID > 0)
            {
                _KP = db.TblStandardInCurbRampTemplates.First(x => x.Id == (KP.ID));
                _KP.Note = KP.Note;
                _KP.CurbRampTemplateId = KP.TemplateOrCurbRampID;
                _KP.MaxValue = KP.MaxValue;
                _KP.MinValue = KP.MinValue;
                _KP.StandardType = KP.StandardType;
                _KP.FirstPointId = KP.FirstPointId;
                _KP.SecondPointId = KP.SecondPointId;
                db.SubmitChanges();
                return KP.ID;

            }
            else
            {
                _KP = new TblStandardInCurbRampTemplate
                {
                    Note = KP.Note,
                    CurbRampTemplateId = KP.TemplateOrCurbRampID,
                    MaxValue = KP.MaxValue,
                    MinValue = KP.MinValue,
                    StandardType = KP.StandardType,
                    FirstPointId = KP.FirstPointId,
                    SecondPointId = KP.SecondPointId,
                };
                db.TblStandardInCurbRampTemplates.InsertOnSubmit(_KP);
                db.SubmitChanges();
                // The Id generated by the database on submit is returned for the new check.
                return _KP.Id;
            }
        }

        /// <summary>
        ///取得檢核項的相關資訊
        /// </summary>
        /// <param name="KPId">檢核項的ID</param>
        public static CurbRampStandardCheckVM GetCurbRampStandard(int KPId)
        {

            // Returns null when the check does not exist. The two point names come from two
            // associations: TblPointsInCurbRampTemplate for the first point and
            // TblPointsInCurbRampTemplate1 for the second.
            return db.TblStandardInCurbRampTemplates
                .Where(x => x.Id == KPId)
                .Select(KP => new CurbRampStandardCheckVM
                {
                    ID = KP.Id,
                    Note = KP.Note,
                    TemplateOrCurbRampID = KP.CurbRampTemplateId,
                    MaxValue = KP.MaxValue,
                    MinValue = KP.MinValue,
                    StandardType = (int)KP.StandardType,
                    FirstPointId = KP.FirstPointId,
                    SecondPointId = KP.SecondPointId,
                    FirstPointName = KP.TblPointsInCurbRampTemplate.Name,
                    SecondPointName = KP.TblPointsInCurbRampTemplate1.Name
                }).FirstOrDefault();
        }


        /// <summary>
        /// 移除CurbRampTemplate裡的檢核項
        /// </summary>
        /// <param name="KPId">檢核項的ID</param>
        public static int RemoveStandardInCurbRampTemplate(int KPId)
        {
            // Deletes zero or one row; an unknown Id is not an error and still returns 0.
            var kp = from x in db.TblStandardInCurbRampTemplates where x.Id == KPId select x;
            db.TblStandardInCurbRampTemplates.DeleteAllOnSubmit(kp);
            db.SubmitChanges();

            return 0;
        }


        /// <summary>
        /// 取出CurbRampTemplate裡的檢核項列表資訊
        /// </summary>
        /// <param name="TemplateId">Template的id</param>
        public static List<CurbRampStandardCheckVM> GetCurbRampStandardsList(int TemplateId)
        {
            List<CurbRampStandardCheckVM> KPlist;
            // Every check of the template, with both point names resolved, in database order
            // rather than any defined sort.
            KPlist = db.TblStandardInCurbRampTemplates
                .Where(cc => cc.CurbRampTemplateId == TemplateId)
                .Select(cc => new CurbRampStandardCheckVM
                {
                    Note = cc.Note,
                    ID = cc.Id,
                    TemplateOrCurbRampID = cc.CurbRampTemplateId,
                    MaxValue = cc.MaxValue,
                    MinValue = cc.MinValue,
                    StandardType = (int)cc.StandardType,
                    FirstPointId = cc.FirstPointId,
                    SecondPointId = cc.SecondPointId,
                    FirstPointName = cc.TblPointsInCurbRampTemplate.Name,
                    SecondPointName = cc.TblPointsInCurbRampTemplate1.Name
                }).ToList();

            return KPlist;
        }


        /// <summary>
        /// 更新點名稱改變對於建立在其之上的setout的修改
        /// </summary>
        /// <param name="templaterId">Template的id</param>
        public static int UpdateReferenceID(int templaterId)
        {
            // For each point of the template whose reference name is not "None", ReferencePointId
            // is rebuilt from that name. This keeps the Ids matching after points are renamed or
            // recreated. For example, if point B has ReferencePoint "a", B's ReferencePointId
            // becomes the Id of the point named "A".
            var poinst = from cc in db.TblPointsInCurbRampTemplates
                         where cc.TemplateId == templaterId
                         && cc.ReferencePoint != "None"
                         select cc;
            foreach (var type in poinst)
            {
                // GetPointIdByName throws if the stored name matches no point in the template;
                // that happens before anything is submitted.
                type.ReferencePointId = GetPointIdByName(type.ReferencePoint, templaterId);
            }
            try
            {
                db.SubmitChanges();
            }
            catch
            {
                // Reloads the affected points from the database, discarding the Ids assigned
                // above. This keeps the shared context from resubmitting them on a later call. The
                // original exception is then rethrown.
                db.Refresh(RefreshMode.OverwriteCurrentValues, poinst);
                throw;
            }
            return 0;
        }
        #endregion

        #region isometric line

        /// <summary>
        /// 取得TemplateCurbRamp中直線設定的列表
        /// </summary>
        /// <param name="templateId">Template的ID</param>
        public static List<IsometricLineVM> GetIsometricLineList(int templateId)
        {
            List<IsometricLineVM> KPlist;
            // Each line carries both endpoint names through the two point associations; the rows
            // are not sorted.
            KPlist = db.TblIsometricLineInTemplates
                .Where(cc => cc.TemplateId == templateId)
                
                .Select(cc => new IsometricLineVM
                {
                    ID = cc.Id,
                    FirstPointId = cc.FirstPointId,
                    SecondPointId = cc.SecondPointId,
                    FirstPointName = cc.TblPointsInCurbRampTemplate.Name,
                    SecondPointName = cc.TblPointsInCurbRampTemplate1.Name,
                    EleAdj1 = cc.EleAdj1,
                    EleAdj2 = cc.EleAdj2,
                }
                 ).ToList();

            return KPlist;
        }




        /// <summary>
        /// 儲存TemplateCurbRamp中直線定義
        /// </summary>
        /// <returns>現在新增點的ID</returns>
        public static int SaveIsometricLineInTemplate(IsometricLineVM KP)
        {
            TblIsometricLineInTemplate _KP;
            // An update changes the endpoints and adjustments but never TemplateId, which is set
            // only on insert from CurbRampId.
            if (KP.ID > 0)
            {
                _KP = db.TblIsometricLineInTemplates.First(x => x.Id == (KP.ID));

                _KP.FirstPointId = KP.FirstPointId;
                _KP.SecondPointId = KP.SecondPointId;
                _KP.EleAdj1 = KP.EleAdj1;
                _KP.EleAdj2 = KP.EleAdj2;

                db.SubmitChanges();
                return KP.ID;
            }
            else
            {
                // A new line that matches an existing line exactly, with the same template, points
                // in the same order and both adjustments, returns -1 and inserts nothing. A→B and
                // B→A are not duplicates. Updates skip this check.
                if (db.TblIsometricLineInTemplates.Any(x => x.TemplateId == KP.CurbRampId && x.FirstPointId == KP.FirstPointId && x.SecondPointId == KP.SecondPointId && x.EleAdj1 == KP.EleAdj1 && x.EleAdj2 == KP.EleAdj2))
                    return -1;

                _KP = new TblIsometricLineInTemplate
                {
                    FirstPointId = KP.FirstPointId,
                    SecondPointId = KP.SecondPointId,
                    EleAdj1 = KP.EleAdj1,
                    EleAdj2 = KP.EleAdj2,
                    TemplateId = KP.CurbRampId
                };

                db.TblIsometricLineInTemplates.InsertOnSubmit(_KP);
                db.SubmitChanges();
                return _KP.Id;

            }
        }


        /// <summary>
        /// 移除curbrampIsometricLine中的斜線
        /// </summary>
        /// <param name="Id">直線的ID</param>
        public static int RemoveIsometricLine(int Id)
        {
            // Deletes zero or one line and returns 0 either way.
            var kp = from x in db.TblIsometricLineInTemplates where x.Id == Id select x;

            db.TblIsometricLineInTemplates.DeleteAllOnSubmit(kp);
            db.SubmitChanges();

            return 0;
        }


        /// <summary>
        ///取得TemplateCurbRamp中直線定義
        /// </summary>
        /// <param name="id">直線的ID</param>
        public static IsometricLineVM GetIsometricLine(int id)
        {
            IsometricLineVM sl;
            // First throws when no line has this Id.
            sl = db.TblIsometricLineInTemplates
                .Where(cc => cc.Id == id)
                
                .Select(cc => new IsometricLineVM
                {
                    ID = cc.Id,
                    FirstPointId = cc.FirstPointId,
                    SecondPointId = cc.SecondPointId,
                    FirstPointName = cc.TblPointsInCurbRampTemplate.Name,
                    SecondPointName = cc.TblPointsInCurbRampTemplate1.Name,
                    EleAdj1 = cc.EleAdj1,
                    EleAdj2 = cc.EleAdj2,
                }
                 )
                 .First();

            return sl;

        }

        #endregion

        #region Isometric Shape
        /// <summary>
        /// 取的CurbRamp的Isometric 形狀 列表
        /// </summary>
        /// <param name="templateId">Template的ID</param>
        public static List<IsometricShapeVM> GetIsometricShapeList(int templateId)
        {
            List<IsometricShapeVM> kplist;
            // Fill colour, fill mode and type name are read from the shape's type row, not from
            // the shape itself.
            kplist = db.TblIsometricShapeInTemplates
                .Where(cc => cc.TemplateId == templateId)
                
                .Select(cc => new IsometricShapeVM
                {

                    ID = cc.Id,
                    Description = cc.Description,
                    FillColor = cc.TblIsometricShapeType.FillColor,
                    FillMode = cc.TblIsometricShapeType.IsFill,
                    ShapeType = cc.TblIsometricShapeType.TypeName,
                    TypeID = cc.TypeId,
                }
                 ).ToList();

            return kplist;
        }

        /// <summary>
        /// 儲存CurbRamp的Isometric 形狀及其中定義的點
        /// </summary>
        /// <returns>形狀的ID</returns>
        public static int SaveIsometricShape(IsometricShapeVM KP, List<IsometricShapePointVM> PTList)
        {
            // The shape is saved first so its Id is known. Each point is then given that ShapeId
            // and saved by SavePointInIsometricShapeInTemplate, which updates points with an ID
            // above zero and inserts the rest. Points of the shape that are missing from PTList
            // are left untouched. An empty list saves only the shape.
            int shapeid;

            TblIsometricShapeInTemplate _KP;
            if (KP.ID > 0)
            {
                _KP = db.TblIsometricShapeInTemplates.First(x => x.Id == (KP.ID));
                _KP.Description = KP.Description;
               
                _KP.TypeId = KP.TypeID;
                db.SubmitChanges();
                shapeid = KP.ID;
            }
            else
            {
                _KP = new TblIsometricShapeInTemplate
                {
                    Description = KP.Description,
                    TypeId = KP.TypeID,
                    TemplateId = KP.CurbRampId
                };
                db.TblIsometricShapeInTemplates.InsertOnSubmit(_KP);
                db.SubmitChanges();
                shapeid = _KP.Id;
            }

            foreach (var pt in PTList)
            {
                // This writes the shape Id into the caller's own objects.
                // SavePointInIsometricShapeInTemplate uses it only when inserting.
                pt.ShapeId = shapeid;
                SavePointInIsometricShapeInTemplate(pt);
            }

            return shapeid;

        }



        /// <summary>
        /// 移除curbRampIsometricShape形狀及其中的point
        /// </summary>
        /// <param name="Id">形狀的ID</param>
        public static int RemoveIsometricShape(int Id)
        {
            // The shape's points are deleted and submitted first because they refer to the shape
            // by ShapeId.
            var kp = from x in db.TblIsometricShapePointInTemplates where x.ShapeId == Id select x;

            db.TblIsometricShapePointInTemplates.DeleteAllOnSubmit(kp);
            db.SubmitChanges();



            var kp1 = from x in db.TblIsometricShapeInTemplates where x.Id == Id select x;

            db.TblIsometricShapeInTemplates.DeleteAllOnSubmit(kp1);
            db.SubmitChanges();


            return 0;
        }

        /// <summary>
        ///取得curbRampIsometricShape形狀的相關資訊
        /// </summary>
        /// <param name="id">形狀的ID</param>
        public static IsometricShapeVM GetIsometricShapeInTemplate(int id)
        {
            IsometricShapeVM sl;
            // Only the description and the type display fields are filled; ID and TypeID keep
            // their default values. First throws for an unknown Id.
            sl = db.TblIsometricShapeInTemplates
                .Where(cc => cc.Id == id)
                .Select(cc => new IsometricShapeVM
                {
                    Description = cc.Description,
                    FillColor = cc.TblIsometricShapeType.FillColor,
                    FillMode = cc.TblIsometricShapeType.IsFill,
                    ShapeType = cc.TblIsometricShapeType.TypeName,
                }
                 )
                 .First();

            return sl;

        }

        /// <summary>
        /// 取得curbRampIsometricShape形狀中定義的點
        /// </summary>
        /// <param name="ShapeId">形狀的ID</param>
        public static List<IsometricShapePointVM> GetPointInIsometricShapeInTemplateList(int ShapeId)
        {
            List<IsometricShapePointVM> KPlist;
            // The rows come back in database order, not sorted by PIndex.
            KPlist = db.TblIsometricShapePointInTemplates
                .Where(cc => cc.ShapeId == ShapeId)
                
                .Select(cc => new IsometricShapePointVM
                {
                    ID = cc.Id,
                    EleAdj = cc.EleAdj,
                    PIndex = cc.Pindex,
                    PointId = cc.PointId,
                    PointName = cc.TblPointsInCurbRampTemplate.Name,
                }
                 ).ToList();

            return KPlist;
        }

        /// <summary>
        /// 儲存curbRampIsometricShape形狀中定義的點
        /// </summary>
        /// <returns>現在新增點的ID</returns>
        public static int SavePointInIsometricShapeInTemplate(IsometricShapePointVM KP)
        {
            TblIsometricShapePointInTemplate _KP;
            if (KP.ID > 0)
            {
                // An update changes EleAdj, PIndex and PointId but keeps the point's ShapeId,
                // which is set only on insert.
                _KP = db.TblIsometricShapePointInTemplates.First(x => x.Id == (KP.ID));

                _KP.EleAdj = KP.EleAdj;
                _KP.Pindex = KP.PIndex;
                _KP.PointId = KP.PointId;
               
                db.SubmitChanges();
                return KP.ID;

            }
            else
            {
                _KP = new TblIsometricShapePointInTemplate
                {
                    EleAdj = KP.EleAdj,
                    Pindex = KP.PIndex,
                    PointId = KP.PointId,
                    ShapeId = KP.ShapeId,
                };
                db.TblIsometricShapePointInTemplates.InsertOnSubmit(_KP);
                db.SubmitChanges();
                return _KP.Id;
            }
        }


        /// <summary>
        /// 移除curbRampIsometricShape形狀中定義的點
        /// </summary>
        /// <param name="Id">形狀的ID</param>
        public static int RemovePointInIsometricShape(int Id)
        {
            // The parameter is a shape Id, so every point of that shape is deleted, not a single
            // point. It returns 0 even when the shape has none.
            var kp = from x in db.TblIsometricShapePointInTemplates where x.ShapeId == Id select x;
            db.TblIsometricShapePointInTemplates.DeleteAllOnSubmit(kp);
            db.SubmitChanges();

            return 0;
        }



        /// <summary>
        ///取得curbRampIsometricShape形狀中定義的點
        /// </summary>
        /// <param name="id">點的ID</param>
        public static IsometricShapePointVM GetPointInIsometricShapeInTemplate(int id)
        {
            IsometricShapePointVM sl;
            // First throws when no shape point has this Id.
            sl = db.TblIsometricShapePointInTemplates
                .Where(cc => cc.Id == id)
                .Select(cc => new IsometricShapePointVM
                {
                    ID = cc.Id,
                    EleAdj = cc.EleAdj,
                    PIndex = cc.Pindex,
                    PointId = cc.PointId,
                    PointName = cc.TblPointsInCurbRampTemplate.Name,
                }
                 )
                 .First();

            return sl;

        }

        #endregion


    }

}
