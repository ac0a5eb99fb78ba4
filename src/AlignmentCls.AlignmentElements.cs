/*
 * Resolves alignments saved for a project into MicroStation elements with their start station,
 * then uses them to compute stations, offsets, directions and positions of points. Each lookup
 * reads a row from TblAlignmentInProjects, matched either by trimmed, case-insensitive name within
 * a project or by its Id. The stored method value picks where the element comes from: 0 loads it
 * by element id from a design file and model, 1 reads it from a text file, and any other value
 * builds it from the database. The point functions resolve alignments this way first and then pass
 * the element, its invert flag and its start station to PublicFunction routines.
 */
using System;
using System.Linq;
using System.Data.Linq;
using MicroStationDGN;
using DPoint3d = MicroStationDGN.Point3d;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        /// <summary>
        /// One data context is held in a static field, so every method here and every caller of
        /// this class shares it and whatever it has loaded.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();
        #region GetAlignmentElement(string AlignmentName ,int projectid )
        /// <summary>
        /// Looks up the alignment by project and name and turns it into an AlgObjVM holding the
        /// element, its start station and whether it is inverted.
        /// </summary>
        public static AlgObjVM GetAlignmentElement(string AlignmentName, int projectid)
        {

            // Names are compared after Trim and ToUpper on both sides, so "  main " and "MAIN"
            // match. First() throws if no row matches, and if several match, one is returned
            // without any ordering.
            PublicFunction pub = new PublicFunction();
            // kiểm tra có lưu trong database hay không
            AlignmentVM alg = (from cc in db.TblAlignmentInProjects
                               where (cc.ProjectId == projectid && cc.AlignmentName.Trim().ToUpper() == AlignmentName.Trim().ToUpper())
                               select new AlignmentVM()
                               {
                                   AlignmentMethod = cc.AligmentMethod,
                                   CurrentFile = cc.CurrentFile,
                                   AlignmentName = cc.AlignmentName,
                                   Description = cc.Description,
                                   ElementId = cc.ElementId,
                                   FirstPointStation = cc.FirstPointStation,
                                   Id = cc.Id,
                                   Inverted = cc.Inverted,
                                   ParentFile = cc.ParentFile,
                                   ProjectId = projectid,
                                   TextFile = cc.TextFile,
                                   ModelName = cc.ModelName,
                                   Purpose = cc.Purpose
                               }).First();
            
                // Method 1 takes the element and start station from the stored text file. Invert
                // is forced to false and isExistEle is false because the element is built rather
                // than taken from a drawing.
                if (alg.AlignmentMethod == 1)
                {
                    double startStation;
                    string fileInfo;
                    MicroStationDGN.Element algele = (MicroStationDGN.Element)(object)pub.GetAlgElementFromFile(alg.TextFile, out startStation, out fileInfo);
                    return new AlgObjVM() { AlgName = alg.AlignmentName, Ele = algele, Invert = false, StartStation = startStation, isExistEle = false };
                }
                else if (alg.AlignmentMethod == 0)
                {
                    // Method 0 fetches an existing element by its stored id from the parent or
                    // current file and model. This is the only branch that uses the stored
                    // Inverted flag and sets isExistEle to true.
                    MicroStationDGN.Element algele = pub.GetAlgElementById(alg.ElementId, alg.ParentFile, alg.CurrentFile, alg.ModelName);
                    // FirstPointStation is parsed directly when it is a plain number. Otherwise it
                    // goes through StationtoDouble as a formatted station string. The cast of
                    // Inverted throws if the column is null.
                    return new AlgObjVM() { AlgName = alg.AlignmentName, Ele = algele, Invert = (bool)alg.Inverted, StartStation = PublicFunction.IsDouble(alg.FirstPointStation) ? double.Parse(alg.FirstPointStation) : PublicFunction.StationtoDouble(alg.FirstPointStation), isExistEle = true };

                }
                else
                {
                    double startStation;
                    // Any other method value builds the element from data stored under the
                    // alignment's Id, which also supplies the start station.
                    MicroStationDGN.Element algele = (MicroStationDGN.Element)(object)pub.GetAlgElementFromDatabase(alg.Id, out startStation);
                    return new AlgObjVM() { AlgName = alg.AlignmentName, Ele = algele, Invert = false, StartStation = startStation, isExistEle = false };
                }

        }
        #endregion
        #region GetAlignmentElementbyAlignmentID(int alignmentid)
        /// <summary>
        /// Works the same way as GetAlignmentElement but selects the row by primary key, so project
        /// and name play no part. First() still throws when the Id is absent.
        /// </summary>
        public static AlgObjVM GetAlignmentElementbyAlignmentID(int alignmentid)
        {

            PublicFunction pub = new PublicFunction();
            // kiểm tra có lưu trong database hay không
            AlignmentVM alg = (from cc in db.TblAlignmentInProjects
                               where (cc.Id == alignmentid)
                               select new AlignmentVM()
                               {
                                   AlignmentMethod = cc.AligmentMethod,
                                   CurrentFile = cc.CurrentFile,
                                   AlignmentName = cc.AlignmentName,
                                   Description = cc.Description,
                                   ElementId = cc.ElementId,
                                   FirstPointStation = cc.FirstPointStation,
                                   Id = cc.Id,
                                   Inverted = cc.Inverted,
                                   ParentFile = cc.ParentFile,
                                   TextFile = cc.TextFile,
                                   ModelName = cc.ModelName,
                                   Purpose = cc.Purpose
                               }).First();

            if (alg.AlignmentMethod == 1)
            {
                double startStation;
                string fileInfo;
                MicroStationDGN.Element algele = (MicroStationDGN.Element)(object)pub.GetAlgElementFromFile(alg.TextFile, out startStation, out fileInfo);
                return new AlgObjVM() { AlgName = alg.AlignmentName, Ele = algele, Invert = false, StartStation = startStation, isExistEle = false };
            }
            else if (alg.AlignmentMethod == 0)
            {
                MicroStationDGN.Element algele = pub.GetAlgElementById(alg.ElementId, alg.ParentFile, alg.CurrentFile, alg.ModelName);
                return new AlgObjVM() { AlgName = alg.AlignmentName, Ele = algele, Invert = (bool)alg.Inverted, StartStation = PublicFunction.IsDouble(alg.FirstPointStation) ? double.Parse(alg.FirstPointStation) : PublicFunction.StationtoDouble(alg.FirstPointStation), isExistEle = true };

            }
            else
            {
                double startStation;
                MicroStationDGN.Element algele = (MicroStationDGN.Element)(object)pub.GetAlgElementFromDatabase(alg.Id, out startStation);
                return new AlgObjVM() { AlgName = alg.AlignmentName, Ele = algele, Invert = false, StartStation = startStation, isExistEle = false };
            }

        }
        #endregion
        #region ISD
        #region Hàm kiểm tra path alignment có tồn tại hay không ************
        /// <summary>
        /// Reports whether the alignment's source can still be reached. Method 0 needs the element
        /// to be found, method 1 needs the text file to exist on disk, and any other method is
        /// always treated as valid. A missing row throws from First() instead of returning false.
        /// </summary>
        public static bool AlignmentValid(string AlignmentName, int projectid)
        {
            PublicFunction pub = new PublicFunction();
            // kiểm tra có lưu trong database hay không
            AlignmentVM alg = (from cc in db.TblAlignmentInProjects
                               where (cc.ProjectId == projectid && cc.AlignmentName.Trim().ToUpper() == AlignmentName.Trim().ToUpper())
                               select new AlignmentVM()
                               {
                                   AlignmentMethod = cc.AligmentMethod,
                                   CurrentFile = cc.CurrentFile,
                                   AlignmentName = cc.AlignmentName,
                                   Description = cc.Description,
                                   ElementId = cc.ElementId,
                                   FirstPointStation = cc.FirstPointStation,
                                   Id = cc.Id,
                                   Inverted = cc.Inverted,
                                   ParentFile = cc.ParentFile,
                                   ProjectId = projectid,
                                   TextFile = cc.TextFile,
                                   ModelName = cc.ModelName,
                                   Purpose = cc.Purpose
                               }).First();
 
                if (alg.AlignmentMethod == 0)
                {
                    MicroStationDGN.Element algele = pub.GetAlgElementById(alg.ElementId, alg.ParentFile, alg.CurrentFile, alg.ModelName);
                    if (algele == null) return false;
                    return true;
                }
                else if (alg.AlignmentMethod == 1)
                {
                    if (System.IO.File.Exists(alg.TextFile)) return true;
                    return false;
                }
                else return true;

        }
        #endregion

        #region Hàm lấy lý trình theo tham chiếu và offset từ alignment chính  ISD *****
        /// <summary>
        /// Finds the point lying a given distance further along a path alignment from a reference
        /// point, offsets it sideways twice to place a structure and a sign, and reports the
        /// structure's station, offset and direction on the main alignment. It returns null when
        /// the path element cannot be loaded or when the target distance runs past the path's end.
        /// </summary>
        public static PointInAlignmentVM GetPointProperty(DPoint3d Refpoint, string mainAlg, string pathalignment, int projectid, double distance, double structureoffset, double signoffset)
        {
            PublicFunction my_pub = new PublicFunction();
            //Lấy alignment path
            AlgObjVM tuyenduongdan = AlignmentCls.GetAlignmentElement(pathalignment, projectid);
            if (tuyenduongdan.Ele == null)
            {
                return null;
            }
            //Lấy alignment chinh
            AlgObjVM Tuyenchinh = AlignmentCls.GetAlignmentElement(mainAlg, projectid);

            string station, offset, direction;
            DPoint3d startPoint;
            // The reference point's station on the path is found first, so the requested distance
            // is measured from that point rather than from the start of the path.
            PublicFunction.StationforPoint(tuyenduongdan.Ele, Refpoint, tuyenduongdan.Invert, tuyenduongdan.StartStation, out station, out offset, out direction, out startPoint);
            // This converts a station into a length along the element. For example, if the station
            // converts to 1250, the distance is 30 and the start station is 1000, the result is
            // 280 along the element.
            distance = PublicFunction.StationtoDouble(station) + distance - tuyenduongdan.StartStation;

            // Continuing that example, a path element only 250 long gives 280 > 250, so null is
            // returned.
            if (distance > PublicFunction.ElementLength(tuyenduongdan.Ele))
            {
                return null;
            }

            double hg_sign = 0;
            double hg_structure = 0;

            // Both points sit at the same length along the path and differ only in their sideways
            // offset. The angle from the structure call is kept as StructureAngle.
            DPoint3d point_structure = PublicFunction.OffsetPoint(tuyenduongdan.Ele, distance, structureoffset, tuyenduongdan.Invert, out hg_structure);
            DPoint3d point_sign = PublicFunction.OffsetPoint(tuyenduongdan.Ele, distance, signoffset, tuyenduongdan.Invert, out hg_sign);


            // Station, offset and direction are overwritten here, so the values returned are
            // measured against the main alignment at the structure point, not against the path.
            PublicFunction.StationforPoint(Tuyenchinh.Ele, point_structure, Tuyenchinh.Invert, Tuyenchinh.StartStation, out station, out offset, out direction, out startPoint);

            PointInAlignmentVM point = new PointInAlignmentVM()
            {
                X_Sign = point_sign.X,
                Y_Sign = point_sign.Y,
                Z_Sign = point_sign.Z,

                X_Structure = point_structure.X,
                Y_Structure = point_structure.Y,
                Z_Structure = point_structure.Z,

                Station = station,
                Direction = direction,
                Offset = offset,

                StructureAngle = hg_structure,

            };
            return point;
        }
        #endregion
        #region Funtion get point by mainalg ISD XD
        /// <summary>
        /// Gives the station, offset and direction of a point on the named alignment. No null
        /// checks are made, so a name with no matching row throws.
        /// </summary>
        public static PointInAlignmentVM GetPointByMainAlg(DPoint3d Refpoint, string alignment, int projectid)
        {
            AlgObjVM Tuyenchinh = AlignmentCls.GetAlignmentElement(alignment, projectid);
            // Z is set to 0 before the lookup, so the point passed on lies at elevation zero.
            Refpoint.Z = 0;
            string station, offset, direction;
            DPoint3d startPoint;
            PublicFunction.StationforPoint(Tuyenchinh.Ele, Refpoint, Tuyenchinh.Invert, Tuyenchinh.StartStation, out station, out offset, out direction, out startPoint);
            PointInAlignmentVM point = new PointInAlignmentVM()
            {
                Station = station,
                Offset = offset,
                Direction = direction
            };
            return point;
        }

        #region Funtion get point by mainalg ISD XD
        /// <summary>
        /// Does the same as GetPointByMainAlg but resolves the alignment by its Id instead of by
        /// project and name.
        /// </summary>
        public static PointInAlignmentVM GetPointByMainAlgbyAlignmentID(DPoint3d Refpoint, int AlignmentID)
        {
            AlgObjVM Tuyenchinh = AlignmentCls.GetAlignmentElementbyAlignmentID(AlignmentID);
            Refpoint.Z = 0;
            string station, offset, direction;
            DPoint3d startPoint;
            PublicFunction.StationforPoint(Tuyenchinh.Ele, Refpoint, Tuyenchinh.Invert, Tuyenchinh.StartStation, out station, out offset, out direction, out startPoint);
            PointInAlignmentVM point = new PointInAlignmentVM()
            {
                Station = station,
                Offset = offset,
                Direction = direction
            };
            return point;
        }
        #endregion

        #endregion
        #endregion

        
    }
}
