using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using MicroStationDGN;

namespace GALBERIX
{
    public class PublicFunction
    {
        #region session
        public static int CompanyId;
        public static int UserID;
        public static string UserName;
        public static int DefaultProjectId;
        public static string DefaultProject;
        /// <summary>This program's code in TblSoftwareManagements.</summary>
        public const int SOFTWAREID = 1;
        public static string CurrentCellLibraryPath;
        public static string Default_Alignment_Name;
        public static string ProjectConnectString { get { return Properties.Settings.Default.IMMConnectionString; } }
        #endregion

        #region names
        static string Lookup(string[] names, int code)
        {
            return code >= 0 && code < names.Length ? names[code] : "";
        }

        public static string GetISDType(int TypeId)
        {
            return Lookup(new[] { "No Control", "Stop Control on Minor Road", "Yield Control on Minor Road", "Traffic Signal Control", "All-Way Stop Control", "Left Turn from Major Road" }, TypeId);
        }

        public static string GetDesignVehicleName(int type)
        {
            return Lookup(new[] { "Passenger Car", "Single-Unit Truck", "Combination Truck" }, type);
        }

        public static string GetCrossingType(int type)
        {
            return Lookup(new[] { "Highway", "Railroad", "Pedestrian" }, type);
        }

        public static string GetCalTypeName(int type)
        {
            return Lookup(new[] { "Vertical Clearance", "Structure Depth" }, type);
        }

        public static string GetInterchangeName(int type)
        {
            return Lookup(new[] { "Bridge", "Sign Structure", "Overhead Utility" }, type);
        }

        public static string GuardrailSystem(int system)
        {
            return Lookup(new[] { "Flexible", "Semi-Rigid", "Rigid" }, system);
        }

        static readonly string[][] barrierTypes =
        {
            new[] { "Cable Barrier", "Weak-Post W-Beam" },
            new[] { "Strong-Post W-Beam", "Thrie-Beam", "Box Beam" },
            new[] { "Concrete Safety Shape", "Single-Slope Concrete", "Vertical Concrete Wall" }
        };

        public static string BarrierType(int system, int barrierType)
        {
            return system >= 0 && system < barrierTypes.Length ? Lookup(barrierTypes[system], barrierType) : "";
        }

        public static string GuardrailDeviceType(int type)
        {
            return Lookup(new[] { "Energy-Absorbing Terminal", "Non-Energy-Absorbing Terminal", "Buried-in-Backslope Terminal", "Crash Cushion", "Connection to Bridge Rail" }, type);
        }

        /// <summary>Traffic volume (vehicles/day) bands of the runout-length table.</summary>
        public static readonly string[] ADT = { "Over 10,000", "5,000 - 10,000", "1,000 - 5,000", "Under 1,000" };
        public static readonly string[] ObstacleType = { "Fixed Object", "Non-Traversable Slope", "Water" };
        #endregion

        #region stations
        public static bool IsDouble(string text)
        {
            double value;
            return double.TryParse(text, out value);
        }

        /// <summary>"12+34.56" gives 1234.56; text without a plus is read as a plain number.</summary>
        public static double StationtoDouble(string station)
        {
            return double.Parse(station.Replace("+", "").Trim(), CultureInfo.InvariantCulture);
        }

        /// <summary>1234.56 gives "12+34.56" (hundreds before the plus, two decimals).</summary>
        public static string DoubletoStation(double station)
        {
            long cents = (long)Math.Round(Math.Abs(station) * 100);
            return (station < 0 ? "-" : "") + (cents / 10000) + "+" + (cents % 10000 / 100.0).ToString("00.00", CultureInfo.InvariantCulture);
        }
        #endregion

        #region intersection sight distance (US units: mph, ft, s, grade in percent)
        // Tabulated for design speeds 15, 20, ... 80 mph; other speeds use the next tabulated speed up.
        static int SpeedIndex(int speed)
        {
            return Math.Max(0, Math.Min(13, (speed - 11) / 5));
        }

        static readonly double[] caseALeg = { 70, 90, 115, 140, 165, 195, 220, 245, 285, 325, 365, 405, 445, 485 };
        static readonly double[] caseC1Leg = { 75, 100, 130, 160, 195, 235, 275, 320, 370, 420, 470, 530, 590, 650 };
        static readonly double[] caseC1Ta = { 3.4, 3.7, 4.0, 4.4, 4.8, 5.1, 5.5, 5.9, 6.3, 6.7, 7.1, 7.5, 7.9, 8.3 };
        // Approach grade factors for grades -6, -5, -4, +4, +5, +6 percent; -3 to +3 percent is 1.0.
        static readonly double[][] gradeFactors =
        {
            new[] { 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 },
            new[] { 1.0, 1.0, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.2, 1.2, 1.2 },
            new[] { 1.0, 1.0, 1.0, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1, 1.1 },
            new[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.9, 0.9, 0.9, 0.9, 0.9, 0.9 },
            new[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.9, 0.9, 0.9, 0.9, 0.9, 0.9, 0.9 },
            new[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.9, 0.9, 0.9, 0.9, 0.9, 0.9, 0.9, 0.9 }
        };
        // Design vehicles 0 passenger car, 1 single-unit truck, 2 combination truck.
        static readonly double[] vehicleLength = { 19, 30, 73.5 };

        /// <summary>Added time per extra lane crossed: 0.5 s for a passenger car, 0.7 s for trucks.</summary>
        static double ExtraLanes(int vehicle, double lanes, double included)
        {
            return Math.Max(0, lanes - included) * (vehicle == 0 ? 0.5 : 0.7);
        }

        /// <summary>Case A (no control): leg of the sight triangle on each approach.</summary>
        public static double LengthforCaseA(int speed)
        {
            return caseALeg[SpeedIndex(speed)];
        }

        /// <summary>Case C1 (crossing from a yield-controlled approach): leg on the minor road.</summary>
        public static double MinorRoadLegofCaseC1(int speed)
        {
            return caseC1Leg[SpeedIndex(speed)];
        }

        public static double AdjustFactor(int speed, double grade)
        {
            int g = (int)Math.Round(grade, MidpointRounding.AwayFromZero);
            if (Math.Abs(g) <= 3)
                return 1.0;
            g = Math.Max(-6, Math.Min(6, g));
            return gradeFactors[g < 0 ? g + 6 : g - 1][SpeedIndex(speed)];
        }

        /// <summary>ISD = 1.47 V tg (ft), times the factor.</summary>
        public static double CalISDLength(int speed, double timeGap, double factor)
        {
            return 1.47 * speed * timeGap * factor;
        }

        /// <summary>Case B1 (left turn from stop): 7.5/9.5/11.5 s, per lane crossed beyond one, 0.2 s per percent of an upgrade over 3 percent.</summary>
        public static double TimeGapforCaseB1(int vehicle, double lanes, double grade)
        {
            return new[] { 7.5, 9.5, 11.5 }[vehicle] + ExtraLanes(vehicle, lanes, 1) + (grade > 3 ? 0.2 * grade : 0);
        }

        /// <summary>Cases B2/B3 (right turn, crossing from stop): 6.5/8.5/10.5 s, per lane crossed beyond two, 0.1 s per percent of an upgrade over 3 percent.</summary>
        public static double TimeGapforCaseB2B3(int vehicle, double lanes, double grade)
        {
            return new[] { 6.5, 8.5, 10.5 }[vehicle] + ExtraLanes(vehicle, lanes, 2) + (grade > 3 ? 0.1 * grade : 0);
        }

        /// <summary>Case F (left turn from the major road): 5.5/6.5/7.5 s, per opposing lane crossed beyond one.</summary>
        public static double TimeGapforCaseF(int vehicle, double lanes)
        {
            return new[] { 5.5, 6.5, 7.5 }[vehicle] + ExtraLanes(vehicle, lanes, 1);
        }

        /// <summary>
        /// Case C1: tg = ta + (w + La) / (0.88 V), ta grade-adjusted, w = 12 ft per lane crossed, La the
        /// vehicle length, V the minor-road speed; never less than the Case B3 time gap.
        /// </summary>
        public static double TravelTimeofCaseC1(int vehicle, int speed, double grade, double lanes)
        {
            double tg = caseC1Ta[SpeedIndex(speed)] * AdjustFactor(speed, grade) + (12 * lanes + vehicleLength[vehicle]) / (0.88 * speed);
            return Math.Max(tg, TimeGapforCaseB2B3(vehicle, lanes, grade));
        }
        #endregion

        #region geometry (plan view; offsets right of the direction of stationing are positive)
        static Point3d[] Vertices(Element ele, bool invert)
        {
            Point3d[] p = ele.GetVertices();
            if (invert)
                Array.Reverse(p);
            return p;
        }

        static double Distance(Point3d a, Point3d b)
        {
            return Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
        }

        public static double ElementLength(Element ele)
        {
            Point3d[] p = ele.GetVertices();
            double length = 0;
            for (int i = 1; i < p.Length; i++)
                length += Distance(p[i - 1], p[i]);
            return length;
        }

        /// <summary>The point at a distance along the element (extended past its ends), offset sideways; angle is the direction there in radians.</summary>
        public static Point3d OffsetPoint(Element ele, double distance, double offset, bool invert, out double angle)
        {
            Point3d[] p = Vertices(ele, invert);
            int i = 0;
            while (i < p.Length - 2 && distance > Distance(p[i], p[i + 1]))
            {
                distance -= Distance(p[i], p[i + 1]);
                i++;
            }
            double length = Distance(p[i], p[i + 1]);
            double ux = (p[i + 1].X - p[i].X) / length, uy = (p[i + 1].Y - p[i].Y) / length;
            angle = Math.Atan2(uy, ux);
            return new Point3d
            {
                X = p[i].X + ux * distance + uy * offset,
                Y = p[i].Y + uy * distance - ux * offset,
                Z = p[i].Z + (p[i + 1].Z - p[i].Z) * distance / length
            };
        }

        /// <summary>Station, offset and side ("LT"/"RT") of a point against the element; startPoint is its foot on the element.</summary>
        public static void StationforPoint(Element ele, Point3d pt, bool invert, double startStation, out string station, out string offset, out string direction, out Point3d startPoint)
        {
            Point3d[] p = Vertices(ele, invert);
            double best = double.MaxValue, along = 0, side = 0, walked = 0;
            startPoint = p[0];
            for (int i = 0; i < p.Length - 1; i++)
            {
                double length = Distance(p[i], p[i + 1]);
                double ux = (p[i + 1].X - p[i].X) / length, uy = (p[i + 1].Y - p[i].Y) / length;
                double t = (pt.X - p[i].X) * ux + (pt.Y - p[i].Y) * uy;
                if (i > 0) t = Math.Max(0, t);
                if (i < p.Length - 2) t = Math.Min(length, t);
                var foot = new Point3d { X = p[i].X + ux * t, Y = p[i].Y + uy * t, Z = p[i].Z + (p[i + 1].Z - p[i].Z) * t / length };
                double d = Distance(foot, pt);
                if (d < best)
                {
                    best = d;
                    along = walked + t;
                    side = ux * (pt.Y - p[i].Y) - uy * (pt.X - p[i].X);
                    startPoint = foot;
                }
                walked += length;
            }
            station = DoubletoStation(startStation + along);
            offset = Math.Round(best, 2).ToString();
            direction = side > 0 ? "LT" : "RT";
        }

        /// <summary>The point at the station and signed offset (left negative) on the alignment.</summary>
        public static Point3d GetPointByStationAndOffset(MatchStationVM match)
        {
            double angle;
            return OffsetPoint(match.FirstAlg.Ele, StationtoDouble(match.Station) - match.FirstAlg.StartStation, double.Parse(match.Offset), match.FirstAlg.Invert, out angle);
        }

        /// <summary>Where the line through a1, a2 meets the line through b1, b2.</summary>
        public static Point3d FindIntersection(Point3d a1, Point3d a2, Point3d b1, Point3d b2)
        {
            double dax = a2.X - a1.X, day = a2.Y - a1.Y, dbx = b2.X - b1.X, dby = b2.Y - b1.Y;
            double t = ((b1.X - a1.X) * dby - (b1.Y - a1.Y) * dbx) / (dax * dby - day * dbx);
            return new Point3d { X = a1.X + t * dax, Y = a1.Y + t * day, Z = a1.Z + t * (a2.Z - a1.Z) };
        }

        public static bool IsPointInsidePolyon(System.Drawing.Point[] polygon, System.Drawing.Point p)
        {
            bool inside = false;
            for (int i = 0, j = polygon.Length - 1; i < polygon.Length; j = i++)
                if ((polygon[i].Y > p.Y) != (polygon[j].Y > p.Y) &&
                    p.X < (double)(polygon[j].X - polygon[i].X) * (p.Y - polygon[i].Y) / (polygon[j].Y - polygon[i].Y) + polygon[i].X)
                    inside = !inside;
            return inside;
        }
        #endregion

        #region drawing
        public static void CreateShape(Point3d[] points, string groupName, double transparency)
        {
            ShapeElement shape = AutocadFunction.USTN.CreateShapeElement1(null, ref points);
            shape.Transparency = transparency;
            AddToGroup(shape, groupName);
        }

        /// <summary>Adds the element to the design and to the named group, made when missing.</summary>
        internal static void AddToGroup(Element element, string groupName)
        {
            ApplicationClass app = AutocadFunction.USTN;
            app.ActiveModelReference.AddElement(element);
            NamedGroupElement group = app.ActiveModelReference.GetNamedGroup(groupName);
            if (group == null)
            {
                group = app.CreateNamedGroupElement(groupName);
                app.ActiveModelReference.AddElement(group);
            }
            group.Members.Add(element);
        }

        /// <summary>Deletes the named group and the elements in it; nothing happens when there is no such group.</summary>
        public static void RemoveGroup(string groupName)
        {
            ModelReference model = AutocadFunction.USTN.ActiveModelReference;
            NamedGroupElement group = model.GetNamedGroup(groupName);
            if (group == null)
                return;
            foreach (Element member in group.Members)
                model.RemoveElement(member);
            model.RemoveElement(group);
        }

        /// <summary>Deletes the elements of the named group and keeps the empty group; selfPoint is the first point of its first element.</summary>
        public void RemoveElementfromGroup(string groupName, out Point3d selfPoint)
        {
            ModelReference model = AutocadFunction.USTN.ActiveModelReference;
            NamedGroupElement group = model.GetNamedGroup(groupName);
            selfPoint = new Point3d();
            if (group == null)
                return;
            if (group.Members.Count > 0 && group.Members[0].GetVertices().Length > 0)
                selfPoint = group.Members[0].GetVertices()[0];
            foreach (Element member in group.Members)
                model.RemoveElement(member);
            group.Members.Clear();
        }

        public Point3d PickPointOnScreen()
        {
            Point3d point;
            AutocadFunction.USTN.GetDataPoint(out point);
            return point;
        }

        /// <summary>Cells of the drawing as named points: the cell name and its origin.</summary>
        public static List<PointSummaryVM> GetPointsInfFromCell()
        {
            return AutocadFunction.USTN.ActiveModelReference.Elements.OfType<CellElement>()
                .Select(c => new PointSummaryVM { PointName = c.Name, PX = c.Origin.X, PY = c.Origin.Y, PZ = c.Origin.Z }).ToList();
        }

        /// <summary>Texts of the drawing as named points: the text and its origin.</summary>
        public static List<PointSummaryVM> GetPointsInfFromText()
        {
            return AutocadFunction.USTN.ActiveModelReference.Elements.OfType<TextElement>()
                .Select(t => new PointSummaryVM { PointName = t.Text, PX = t.Origin.X, PY = t.Origin.Y, PZ = t.Origin.Z }).ToList();
        }
        #endregion

        #region alignment elements
        static void AddVertex(List<Point3d> points, double x, double y)
        {
            if (points.Count == 0 || points[points.Count - 1].X != x || points[points.Count - 1].Y != y)
                points.Add(new Point3d { X = x, Y = y });
        }

        static Element Polyline(List<Point3d> points)
        {
            Point3d[] vertices = points.ToArray();
            return AutocadFunction.USTN.CreateLineElement1(null, ref vertices);
        }

        /// <summary>
        /// Reads an alignment text file: each line "station, X, Y" (commas, spaces or tabs) is a vertex, the
        /// first one's station is the start station; other non-blank lines are returned as fileInfo.
        /// </summary>
        public Element GetAlgElementFromFile(string textFile, out double startStation, out string fileInfo)
        {
            var points = new List<Point3d>();
            var info = new List<string>();
            startStation = 0;
            foreach (string line in File.ReadAllLines(textFile))
            {
                string[] f = line.Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                double station, x, y;
                if (f.Length == 3 && double.TryParse(f[0].Replace("+", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out station)
                    && double.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                    && double.TryParse(f[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                {
                    if (points.Count == 0)
                        startStation = station;
                    AddVertex(points, x, y);
                }
                else if (line.Trim() != "")
                    info.Add(line.Trim());
            }
            fileInfo = string.Join(Environment.NewLine, info);
            return Polyline(points);
        }

        /// <summary>The element with this id in the open drawing, or null.</summary>
        public Element GetAlgElementById(string elementId, string parentFile, string currentFile, string modelName)
        {
            long id;
            return long.TryParse(elementId, out id) ? AutocadFunction.USTN.ActiveModelReference.GetElementByID(id) : null;
        }

        /// <summary>
        /// Rebuilds the alignment from its stored records in Index order: tangents from PC to PT, curves
        /// about CC traced in 1 ft arcs (the turn whose length is nearer the stored Length). Null when there are no records.
        /// </summary>
        public Element GetAlgElementFromDatabase(int alignmentId, out double startStation)
        {
            List<TblRecordInAlignment> records;
            using (var db = new RALNEZOProjectDataContext())
                records = db.TblRecordInAlignments.Where(r => r.AlignmentId == alignmentId).OrderBy(r => r.Index).ToList();
            startStation = 0;
            if (records.Count == 0)
                return null;
            startStation = StationtoDouble(records[0].PC_Station);
            var points = new List<Point3d>();
            foreach (TblRecordInAlignment r in records)
            {
                AddVertex(points, r.PC_Easting, r.PC_Northing);
                if (!r.IsLinear && r.CC_Easting.HasValue && r.CC_Northing.HasValue)
                {
                    double cx = r.CC_Easting.Value, cy = r.CC_Northing.Value;
                    double radius = r.Radius ?? Math.Sqrt((r.PC_Easting - cx) * (r.PC_Easting - cx) + (r.PC_Northing - cy) * (r.PC_Northing - cy));
                    double a0 = Math.Atan2(r.PC_Northing - cy, r.PC_Easting - cx);
                    double ccw = Math.Atan2(r.PT_Northing - cy, r.PT_Easting - cx) - a0;
                    if (ccw <= 0) ccw += 2 * Math.PI;
                    double sweep = Math.Abs(ccw * radius - r.Length) <= Math.Abs((2 * Math.PI - ccw) * radius - r.Length) ? ccw : ccw - 2 * Math.PI;
                    int n = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) * radius));
                    for (int k = 1; k < n; k++)
                        AddVertex(points, cx + radius * Math.Cos(a0 + sweep * k / n), cy + radius * Math.Sin(a0 + sweep * k / n));
                }
                AddVertex(points, r.PT_Easting, r.PT_Northing);
            }
            return Polyline(points);
        }
        #endregion
    }
}
