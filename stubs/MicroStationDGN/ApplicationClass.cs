// Stands in for the CAD program's COM interop (MicroStationDGN): the running application.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MicroStationDGN
{
    public class ApplicationClass
    {
        readonly Queue<Point3d> dataPoints = new Queue<Point3d>();

        public DesignFile ActiveDesignFile { get; private set; } = new DesignFile(Path.Combine(Path.GetTempPath(), "Default.dgn"));
        public ModelReference ActiveModelReference { get { return ActiveDesignFile.DefaultModelReference; } }
        public CellLibrary AttachedCellLibrary { get; private set; } = new CellLibrary("");
        public bool IsCellLibraryAttached { get { return AttachedCellLibrary.FullName != ""; } }

        public DesignFile OpenDesignFile(string fileName)
        {
            return ActiveDesignFile = new DesignFile(fileName);
        }

        /// <summary>The host closes the program: the design is saved.</summary>
        public void Quit()
        {
            ActiveDesignFile.Save();
        }

        /// <summary>The host hands over a point the user picks; pick members take them in order.</summary>
        public void SendDataPoint(Point3d point)
        {
            dataPoints.Enqueue(point);
        }

        /// <summary>Takes "x,y,z" (z may be left out).</summary>
        public void SendDataPoint(string xyz)
        {
            var v = xyz.Split(',').Select(s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            SendDataPoint(new Point3d { X = v[0], Y = v[1], Z = v.Length > 2 ? v[2] : 0 });
        }

        /// <summary>False when no point is waiting, as when the user resets.</summary>
        public bool GetDataPoint(out Point3d point)
        {
            bool waiting = dataPoints.Count > 0;
            point = waiting ? dataPoints.Dequeue() : new Point3d();
            return waiting;
        }

        public void AttachCellLibrary(string fileName, MsdConversionMode mode)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Cell library not found", fileName);
            AttachedCellLibrary = new CellLibrary(fileName);
        }

        /// <summary>
        /// Unlike MicroStation, which builds the cell from the given member elements, this stub
        /// ignores members and isPointCell and returns an empty named cell at the origin.
        /// </summary>
        public CellElement CreateCellElement1(string name, ref Array members, ref Point3d origin, bool isPointCell)
        {
            return new CellElement(name, origin);
        }

        public CellElement CreateCellElement2(string name, ref Point3d origin, ref Point3d scale, bool trueScale, ref Matrix3d rotation)
        {
            CheckCell(name);
            return new CellElement(name, origin);
        }

        public SharedCellElement CreateSharedCellElement2(string name, ref Point3d origin, ref Point3d scale, bool trueScale, ref Matrix3d rotation)
        {
            CheckCell(name);
            return new SharedCellElement(name, origin);
        }

        void CheckCell(string name)
        {
            if (!AttachedCellLibrary.HasCell(name))
                throw new ArgumentException("Cell not found: " + name);
        }

        /// <summary>
        /// The template element is ignored here. In MicroStation it supplies the new element's
        /// symbology, and the same applies to the shape and text creators below.
        /// </summary>
        public LineElement CreateLineElement1(Element template, ref Point3d[] vertices)
        {
            return new LineElement((Point3d[])vertices.Clone());
        }

        public ShapeElement CreateShapeElement1(Element template, ref Point3d[] vertices)
        {
            return new ShapeElement((Point3d[])vertices.Clone());
        }

        public TextElement CreateTextElement1(Element template, string text, ref Point3d origin, ref Matrix3d rotation)
        {
            return new TextElement(text, origin);
        }

        public NamedGroupElement CreateNamedGroupElement(string name)
        {
            return new NamedGroupElement(name);
        }

        public Point3d Point3dFromXYZ(double x, double y, double z)
        {
            return new Point3d { X = x, Y = y, Z = z };
        }

        public double Point3dDistance(ref Point3d point1, ref Point3d point2)
        {
            double dx = point1.X - point2.X, dy = point1.Y - point2.Y, dz = point1.Z - point2.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        public Matrix3d Matrix3dIdentity()
        {
            return new Matrix3d { RowX = Point3dFromXYZ(1, 0, 0), RowY = Point3dFromXYZ(0, 1, 0), RowZ = Point3dFromXYZ(0, 0, 1) };
        }
    }
}
