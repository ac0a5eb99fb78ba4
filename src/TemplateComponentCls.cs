/*
 * Stores MicroStation cells and the records of template components for a project.
 * CreateCellbyElements builds a cell from the given elements, makes sure the requested cell
 * library is the one attached, and adds the cell to it, reporting the outcome as a numeric code.
 * The other methods read, save, delete and list template component rows through one shared data
 * context, copying rows into view models and back. Listings are limited to the current company's
 * rows plus those of company 1, sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MicroStationDGN;
using System.Data.Linq;

namespace GALBERIX
{
    public class TemplateComponentCls
    {
        /// <summary>
        /// One context is shared by every method here. Rows loaded by one call stay tracked, and a
        /// later SubmitChanges sends any pending changes made through it.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

        /// <summary>
        /// Returns 0 when the cell was added, 1 when the library file does not exist and 2 when no
        /// library is attached after the attach step. The cell element is built before the file
        /// check, so it is created even when the result is 1.
        /// </summary>
        public static int CreateCellbyElements(CellInfVM cinf, ref MicroStationDGN.Element[] refele)
        {
            MicroStationDGN.ApplicationClass myApplication = AutocadFunction.USTN;
            System.Array myMembers;
            MicroStationDGN.Point3d myPt;

            string cellName = cinf.CellName;
            // The elements and the origin are passed by reference to the creation call, so they go
            // through these locals, with the elements held as a System.Array.
            myMembers = refele;
            myPt = cinf.ori_Point;
            MicroStationDGN.CellElement myElement = myApplication.CreateCellElement1(cellName, ref myMembers, ref myPt, cinf.PointCell);
            if (System.IO.File.Exists(cinf.CellLibrary))
            {
                // The || short-circuits, so AttachedCellLibrary is only read when a library is
                // attached. Paths are compared trimmed and upper-cased, so "roads.cel " and
                // "ROADS.CEL" count as the same library and no reattach happens.
                if (AutocadFunction.USTN.IsCellLibraryAttached != true || cinf.CellLibrary.Trim().ToUpper() != AutocadFunction.USTN.AttachedCellLibrary.FullName.Trim().ToUpper())
                {
                    AutocadFunction.USTN.AttachCellLibrary(cinf.CellLibrary, MicroStationDGN.MsdConversionMode.msdConversionModeMastersToMsd);
                }

                // Checked after the attach attempt, so if no library ends up attached the method
                // returns 2 instead of adding the cell.
                if (AutocadFunction.USTN.IsCellLibraryAttached == true)
                {
                    AutocadFunction.USTN.AttachedCellLibrary.AddCell(myElement, cinf.CellName, cinf.Description, cinf.PointCell);
                }
                else //the file can not attached
                {
                    return 2;//"This file can not attached correctly!";
                }
            }
            else
            {
                return 1;//"The file is not exist, please check it!";
            }

            return 0;           
        }

        public static int SaveTemplateComponent(TemplateComponentVM TS)
        {
            TblTemplateComponent TSR;
            // A positive ID means an existing row to update, while 0 or a negative ID means a new
            // row. First() throws InvalidOperationException if no row has that ID.
            if (TS.ID > 0)
            {
                TSR = (from x in db.TblTemplateComponents where x.ID == TS.ID select x).First();
                // Every column but ID is copied. The insert branch below and GetTemplateComponent
                // list the same columns, so a new column has to be added in all three places.
                TSR.Agency = TS.Agency;
                TSR.Category = TS.Category;
                TSR.CompanyId = TS.CompanyId;
                TSR.Description = TS.Description;
                TSR.Group = TS.Group;
                TSR.Name = TS.Name;
                TSR.Photo = TS.Photo;
                TSR.AltSurface = TS.AltSurface;
                TSR.Code = TS.Code;
                TSR.DisplayRule = TS.DisplayRule;
                TSR.LevelName = TS.LevelName;
                TSR.LineColor = TS.LineColor;
                TSR.LineStyle = TS.LineStyle;
                TSR.LineWeight = TS.LineWeight;
                TSR.ParametricConstraints = TS.ParametricConstraints;
                TSR.PointControl = TS.PointControl;
                TSR.Points = TS.Points;
                TSR.Side = TS.Side;
                TSR.Library = TS.Library;
                TSR.TemplateName = TS.TemplateName;


                db.SubmitChanges();
                return TS.ID;
            }
            else
            {
                TSR = new TblTemplateComponent
                {
                    Agency = TS.Agency,
                    Category = TS.Category,
                    CompanyId = TS.CompanyId,
                    Description = TS.Description,
                    Group = TS.Group,
                    Name = TS.Name,
                    Photo = TS.Photo,
                    AltSurface = TS.AltSurface,
                    Code = TS.Code,
                    DisplayRule = TS.DisplayRule,
                    LevelName = TS.LevelName,
                    LineColor = TS.LineColor,
                    LineStyle = TS.LineStyle,
                    LineWeight = TS.LineWeight,
                    ParametricConstraints = TS.ParametricConstraints,
                    PointControl = TS.PointControl,
                    Points = TS.Points,
                    Side = TS.Side,
                    Library = TS.Library,
                    TemplateName = TS.TemplateName,
                };
                db.SubmitChanges();
                db.TblTemplateComponents.InsertOnSubmit(TSR);
                db.SubmitChanges();
                // The ID is read after the insert is submitted, so any value the database
                // generates for it is what the caller receives.
                return TSR.ID;
            }
        }

        public static TemplateComponentVM GetTemplateComponent(int KPId)
        {
            // The projection runs inside the query. FirstOrDefault gives null when no row has this
            // ID, so callers must handle null rather than an exception.
            return db.TblTemplateComponents.Where(x => x.ID == KPId).Select(TS => new TemplateComponentVM()
            {
                ID = TS.ID,
                Agency = TS.Agency,
                Category = TS.Category,
                CompanyId = TS.CompanyId,
                Description = TS.Description,
                Group = TS.Group,
                Name = TS.Name,
                Photo = TS.Photo,
                AltSurface = TS.AltSurface,
                Code = TS.Code,
                DisplayRule = TS.DisplayRule,
                LevelName = TS.LevelName,
                LineColor = TS.LineColor,
                LineStyle = TS.LineStyle,
                LineWeight = TS.LineWeight,
                ParametricConstraints = TS.ParametricConstraints,
                PointControl = TS.PointControl,
                Points = TS.Points,
                Side = TS.Side,
                Library = TS.Library,
                TemplateName = TS.TemplateName
            }).FirstOrDefault();
        }

        public static int RemoveTemplateComponent(int KPId)
        {
            // Returns 1 without deleting when any typical section still refers to this template,
            // which keeps referenced components in place; 0 means the row was deleted. First()
            // throws if no row with the ID exists.
            if (db.TblTemplateforTypicalSections.Any(x => x.TemplateId == KPId)) return 1;
            TblTemplateComponent TSR = (from x in db.TblTemplateComponents
                                        where x.ID == KPId
                                        select x).First();
            db.TblTemplateComponents.DeleteOnSubmit(TSR);           
            db.SubmitChanges();
            return 0;
        }
        public static List<TemplateComponentSummaryVM> GetTemplateComponentList()
        {
            // Company 1's rows are listed for every company alongside its own. For example, with
            // PublicFunction.CompanyId set to 7, rows of companies 7 and 1 are returned, ordered
            // by Name.
            List<TemplateComponentSummaryVM> TCS = (from cc in db.TblTemplateComponents
                                                    where (cc.CompanyId == PublicFunction.CompanyId || cc.CompanyId == 1)
                                                    orderby cc.Name
                                                    select new TemplateComponentSummaryVM()
                                                    {                                    
                                                        CompanyId = cc.CompanyId,
                                                        Name = cc.Name,
                                                        Code = cc.Code,
                                                        ID = cc.ID,
                                                        Library=cc.Library,
                                                        TemplateName=cc.TemplateName,
                                                        Photo=cc.Photo,
                                                        Description=cc.Description

                                                    }).ToList();

            return TCS;
        }


        /// <summary>
        /// An empty argument turns its filter into LIKE '%%', which keeps every row whose column is
        /// not null. A row with a null Agency, Category or Group is never returned, even when all
        /// arguments are empty.
        /// </summary>
        public static List<TemplateComponentSummaryVM> GetTemplateComponentListBySearch(string agency, string category, string cgroup, string name)
        {
            // Each argument narrows the list as a substring match, which becomes LIKE in SQL. The
            // name text may match Name, Code or Description.
            List<TemplateComponentSummaryVM> TCS = (from cc in db.TblTemplateComponents
                                                    where (cc.CompanyId == PublicFunction.CompanyId || cc.CompanyId == 1) && cc.Agency.Contains(agency)
                                                    && cc.Category.Contains(category) && cc.Group.Contains(cgroup) && (cc.Name.Contains(name) || cc.Code.Contains(name) || cc.Description.Contains(name))
                                                    orderby cc.Name
                                                    select new TemplateComponentSummaryVM()
                                                    {
                                                        // Description is searched but not copied into these
                                                        // summaries, unlike in GetTemplateComponentList, so
                                                        // callers of the search get no Description.
                                                        CompanyId = cc.CompanyId,
                                                        Code = cc.Code,
                                                        Name = cc.Name,
                                                        Library = cc.Library,
                                                        TemplateName = cc.TemplateName,
                                                        ID = cc.ID,
                                                        Photo = cc.Photo
                                                    }).ToList();

            return TCS;
        }

    }

}
